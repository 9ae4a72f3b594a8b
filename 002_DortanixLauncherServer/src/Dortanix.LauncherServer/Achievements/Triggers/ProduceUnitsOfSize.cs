/*
 * Counts produced ships whose unit type falls into a chosen UnitSize, mapping each produced type
 * to its size with XUnitType.Size.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;


namespace Dortanix.Achievements.Triggers;


[BsonIgnoreExtraElements]
[MessagePackObject]
public class ProduceUnitsOfSize : ASingleTrigger<IUnitsProducedAction>
{
    #region MemberVariables

    /// <summary>
    /// Holds the size to match, serialized under MessagePack key 4.
    /// </summary>
    [Key(4)]
    public UnitSize Type { get; set; }

    #endregion MemberVariables

    #region Constructor

    public ProduceUnitsOfSize()
    {
    }

    public ProduceUnitsOfSize(ProduceUnitsOfSize other) : base(other)
    {
        // Copies Type so that a copy keeps the same size filter.
        Type = other.Type;
    }

    #endregion Constructor

    #region Trigger

    public override AGenericTrigger GetCopy()
        => new ProduceUnitsOfSize(this);

    protected sealed override bool Trigger(IUnitsProducedAction action)
    {
        // The produced type is converted to a size first. A different size returns false; a
        // matching size adds the whole Amount and returns true.
        var size = XUnitType.Size(action.Type);
        if (size != Type)
            return false;

        AddProgress(action.Amount);
        return true;
    }

    #endregion Trigger

    #region Miscellaneous

    public override string ToString()
    {
        if (Needed > 1)
            return $"Produce {Needed} {Type} ships.";

        return $"Produce a {Type} ship.";
    }

    #endregion Miscellaneous
}
