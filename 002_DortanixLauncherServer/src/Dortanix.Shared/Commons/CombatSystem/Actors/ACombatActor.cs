/*
 * Holds a combat actor's attributes, keyed by Attrib, along with running totals of damage
 * received, restored and dealt. It is serialized with MessagePack under the shown keys, with union
 * tags for its concrete subtypes.
 */
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Commons.CombatSystem.Actors;

[MessagePackObject]
[Union(0, typeof(Units.ACombatUnit))]
[Union(01, typeof(Structures.ACombatStructure))]
[Union(2, typeof(Structures.Stations.CombatBuilding))]
public abstract class ACombatActor : ICombatActor
{
    [Key(0)]
    public Dictionary<Attrib, double> Stats = new Dictionary<Attrib, double>();

    [Key(1)] 
    public double TotalDamageReceived { get; set; }

    [Key(2)] 
    public double TotalDamageRestored { get; set; }

    [Key(3)] 
    public double TotalDamageDealt { get; set; }

    /// <summary>
    /// Clears only the three damage totals, while Stats keeps its values.
    /// </summary>
    public virtual void Reset()
    {
        TotalDamageDealt = 0;
        TotalDamageRestored = 0;
        TotalDamageReceived = 0;
    }

    public double GetAttribute(Attrib attribute)
        => Stats.TryGetValue(attribute, out var val) ? val : 0.0f;

    protected double SetAttribute(Attrib attribute, double value) => Stats[attribute] = value;
}
