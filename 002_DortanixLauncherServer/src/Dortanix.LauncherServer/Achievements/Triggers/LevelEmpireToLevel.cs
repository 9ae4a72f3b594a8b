/*
 * Tracks the empire level against a target Needed, mirroring the reported level instead of
 * accumulating.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers;

[BsonIgnoreExtraElements]
[MessagePackObject]
public class LevelEmpireToLevel : ASingleTrigger<EmpireLevelChanged>
{
    #region Constructor

    public LevelEmpireToLevel()
    {
    }

    public LevelEmpireToLevel(LevelEmpireToLevel other) : base(other)
    {
    }

    #endregion Constructor

    #region Trigger

    public override AGenericTrigger GetCopy()
        => new LevelEmpireToLevel(this);

    /// <summary>
    /// Sets Progress to the level carried by the action through SetProgress and returns its result.
    /// Reaching level 7 and then 8 leaves Progress at 8, not 15.
    /// </summary>
    protected sealed override bool Trigger(EmpireLevelChanged action)
        => SetProgress(action.Level);

    #endregion Trigger

    #region Miscellaneous

    public override string ToString()
    {
        return $"Reach Level {Needed}";
    }

    #endregion Miscellaneous
}
