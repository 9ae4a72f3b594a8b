using Dortanix.Attributes.Effects;
using Dortanix.Attributes.RestrictionsConditions;
using System;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    /// <summary>
    /// Summary:<br></br>
    ///     An effect consists of 3 Spaces of its existence
    ///         - ORIGIN:       Where does the effect come from, what entity produces it.<br></br>
    ///         - COVERAGE:     The relation to the source that this effect should affect. All, Empire, Alliance. <br></br>
    ///         - DESTINATION:  Local Entity, Empire Entities, All Empire Entities, All Alliance Entities<br></br>
    ///         <br></br>
    ///         - TARGET:       The attribute that this effect will consider using vs the attribute that will be modified. A card may require willpower to target but only modifies Unit attack.<br></br>
    ///         - TYPE:         The Type of Effect that this is:  <b>Modifier, PercentageModifier, Multiplier</b> <br></br>
    /// </summary>
    public interface IEffect
    {
        /// <summary>
        /// The members below combine. Coverage picks which relations receive the effect,
        /// Destination picks which entities, TargetAttribute picks what changes, and Type picks how
        /// Modifier is applied. For example, a Multiplier with Modifier 1.05 turns 100 into 105. A
        /// Radius of 0 keeps the effect on its own location.
        /// </summary>
        bool Unique { get; }

        /// <summary>
        /// The Name of the Effect
        /// </summary>
        string Identifier { get; }

        /// <summary>
        ///Which issue our target. For Station Cards it should be target stations.
        ///For fleet cards it should be fleet. For situations it should be station 
        ///and for sabotaged stations it should be sabotaged station
        /// </summary>
        EffectTarget Target { get; }

        /// <summary>
        /// Determining the source/origin of this effect
        /// </summary>
        EffectOrigin Origin { get; }

        /// <summary>
        /// The relation of what entities will receive this effect
        /// </summary>
        EffectCoverage Coverage { get; }

        /// <summary>
        /// Determining the destination of this effect
        /// </summary>
        EffectDestination Destination { get; }

        /// <summary>
        /// The Attribute that this effect will attempt affect
        /// </summary>
        Attrib TargetAttribute { get; }

        /// <summary>
        /// The Method that this effect will modify its target attribute
        /// </summary>
        EffectType Type { get; }

        /// <summary>
        /// The Level of this effect
        /// Level -1 Low
        /// Level 0 Medium
        /// Level 1 High
        /// </summary>
        int Tier { get; }

        /// <summary>
        /// The Radial distance that this effect applies to. 
        /// A value of 0 indicates that it only effects the location
        /// </summary>
        int Radius { get; }

        /// <summary>
        /// The Value that is applied to the target attribute.
        /// </summary>
        double Modifier { get; }

        /// <summary>
        /// Conditions has no setter. Through this interface, only the list's contents can change,
        /// not the reference itself.
        /// </summary>
        List<ICondition> Conditions { get; }
    }

}
