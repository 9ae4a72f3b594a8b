/*
 * Accumulates damage dealt in attack actions toward a total of Needed. GetCopy goes through the
 * copy constructor, so a copy keeps the concrete trigger type.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;


namespace Dortanix.Achievements.Triggers;


[BsonIgnoreExtraElements]
[MessagePackObject]
public class DealTotalDamageAsAttacker : ASingleTrigger<IAttackAction>
{
    #region Constructor

    public DealTotalDamageAsAttacker()
    {
    }

    public DealTotalDamageAsAttacker(DealTotalDamageAsAttacker other) : base(other)
    {
    }

    #endregion Constructor

    #region Trigger

    public override AGenericTrigger GetCopy()
        => new DealTotalDamageAsAttacker(this);

    /// <summary>
    /// Adds this attack's DamageDone to the running Progress and passes the sum to UpdateProgress,
    /// returning its result. For example, Progress 120 with DamageDone 30 passes 150.
    /// </summary>
    protected sealed override bool Trigger(IAttackAction action)
        => UpdateProgress(Progress + action.DamageDone);

    #endregion Trigger

    #region Miscellaneous

    public override string ToString()
        => $"Deal {Needed} damage as the attacker.";

    #endregion Miscellaneous
}
