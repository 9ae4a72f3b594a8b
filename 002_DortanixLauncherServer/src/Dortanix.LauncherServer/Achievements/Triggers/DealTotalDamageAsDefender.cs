/*
 * Accumulates damage dealt while defending, taken from defence actions, toward a total of Needed.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;


namespace Dortanix.Achievements.Triggers;


[BsonIgnoreExtraElements]
[MessagePackObject]
public class DealTotalDamageAsDefender : ASingleTrigger<IDefenceAction>
{
    #region Constructor

    public DealTotalDamageAsDefender()
    {
    }

    public DealTotalDamageAsDefender(DealTotalDamageAsDefender other) : base(other)
    {
    }

    #endregion Constructor

    #region Trigger

    public override AGenericTrigger GetCopy()
        => new DealTotalDamageAsDefender(this);

    /// <summary>
    /// Keeps the same running sum as the attacker variant but is fed by IDefenceAction. Progress
    /// plus DamageDone goes to UpdateProgress, and its result is returned.
    /// </summary>
    protected sealed override bool Trigger(IDefenceAction action)
        => UpdateProgress(Progress + action.DamageDone);

    #endregion Trigger

    #region Miscellaneous

    public override string ToString()
    {
        // Needed is printed as a plain number even when it is 1.
        return $"Deal {Needed} damage when defending.";
    }

    #endregion Miscellaneous
}
