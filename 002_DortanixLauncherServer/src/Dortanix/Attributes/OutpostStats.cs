using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes;

namespace Dortanix.Attributes
{
    /// <summary>
    /// Stats for Outposts
    /// </summary>
    public class OutpostStats
    {
        /// <summary>
        /// Umbrella type that will calculate base attributes
        /// </summary>
        public OutpostAttributeHolder AttributeHolder { get; set; }

        /// <summary>
        /// Supplies the data that effects require
        /// </summary>
        [BsonIgnore]
        public OutpostContext Context { get; set; }

        /// <summary>
        /// Definition of the outpost type
        /// </summary>
        [BsonIgnore]
        public OutpostDefinition Definition => OutpostRules.GetDefinition(Context.Type);

        /// <inheritdoc cref="GetAttribute(Attrib,int)"/>
        public double this[Attrib attribute] => GetAttribute(attribute);

        /// <inheritdoc />
        public OutpostStats(Outpost outpost, OutpostAttributeHolder attributeHolder)
        {
            AttributeHolder = outpost.AttributeHolder;
            Context = new OutpostContext(outpost);
        }

        /// <inheritdoc />
        public OutpostStats(AStation supplier, HexIndex position, OutpostType type, int level = 1)
        {
            // Builds stats from a supplying station, a position, a type and a level instead of an
            // existing Outpost, with a new holder created for the type.
            Context = new OutpostContext(supplier, position, type, level);
            AttributeHolder = new OutpostAttributeHolder(type);
        }

        /// <summary>
        /// Get an attribute at the current level
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public double GetAttribute(Attrib attribute)
        {
            return AttributeHolder.GetValue(attribute, Context, Context.Level);
        }

        /// <summary>
        /// Get an attribute at the given level
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public double GetAttribute(Attrib attribute, int atLevel)
        {
            return AttributeHolder.GetValue(attribute, Context, atLevel);
        }

        /// <summary>
        /// Get the modifier for the provided attribute given the current context
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public Modifier GetModifier(Attrib attribute)
        {
            return AttributeHolder.GetModifier(attribute, Context);
        }

        #region Useful Code

        /// <summary>
        /// Returns the current hit points of the Outpost
        /// </summary>
        [BsonIgnore]
        public double HitPoints => GetAttribute(Attrib.OP_HITPOINTS);

        /// <summary>
        /// Returns the current Signal Interference of the Outpost
        /// </summary>
        [BsonIgnore]
        public double SignalInterference => GetAttribute(Attrib.OP_SIGINT);

        /// <summary>
        /// Returns the current upkeep of the Outpost
        /// </summary>
        [BsonIgnore]
        public double Upkeep => GetAttribute(Attrib.COST_UPKEEP);
        #endregion Useful Code

        /// <summary>
        /// Gets the upgrade cost
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetCost()
        {
            // Costs are read at Context.Level, whereas CostFor reads them at a chosen level. The
            // upkeep attribute fills the first resource slot, and the total is scaled by
            // GameRules.StructureCostModifier.
            var people = GetAttribute(Attrib.COST_UPKEEP);
            var metals = GetAttribute(Attrib.COST_MTL);
            var gas = GetAttribute(Attrib.COST_GAS);
            var influence = GetAttribute(Attrib.COST_CRS);
            return new DynamicResource(people, metals, gas, influence) * GameRules.StructureCostModifier;
        }

        /// <summary>
        /// Gets the construction cost for the given level
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        public DynamicResource CostFor(int level = 1)
        {
            // Levels of zero or below are priced as level 1, so CostFor(0) equals CostFor(1).
            if (level <= 0)
                level = 1;

            var people = GetAttribute(Attrib.COST_UPKEEP, level);
            var metals = GetAttribute(Attrib.COST_MTL, level);
            var gas = GetAttribute(Attrib.COST_GAS, level);
            var influence = GetAttribute(Attrib.COST_CRS, level);
            return new DynamicResource(people, metals, gas, influence) * GameRules.StructureCostModifier;
        }

        /// <summary>
        /// Gets the upgrade cost for the outpost based off the current level.  An optional toLevel can be defined if Attribtue.STAT_OP_UPGRCOST contains skipping levels.
        /// </summary>
        /// <param name="toLevel">Defines the target level for upgraded</param>
        /// <returns></returns>
        public DynamicResource GetUpgradeCost(int toLevel = 1)
        {
            // A toLevel of 1, the default, is read as the level after Context.Level, so an upgrade
            // to level 1 can't be requested explicitly. For example, at level 3 this prices level
            // 4.
            if (toLevel == 1)
                toLevel = Context.Level + 1;
            // The upgrade-cost modifier applied to 1 gives a plain factor on the whole cost. For
            // example, a modifier yielding 1.25 raises every resource of the cost by a quarter.
            return CostFor(toLevel) * GetModifier(Attrib.STAT_OP_UPGRCOST).GetModified(1);
        }
    }
}
