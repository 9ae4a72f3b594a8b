/*
 * Reads an empire's stat values by evaluating attributes from a shared EmpireAttributeHolder
 * against an EmpireContext that the constructor builds once around the empire. Every getter goes
 * through GetAttribute or GetModifier, so the holder and the context are the only state used.
 * Fleet limits apply only when the empire is the concrete Empire type; any other AEmpire gets a
 * cap of 0 and can never assemble fleets.
 */
namespace Dortanix.Commons.Attributes
{
    using System.Collections.Generic;
    using System.Linq;

    using global::Dortanix.Attributes.Effects.Context;
    using global::Dortanix.Entities.Empires;
    using global::Dortanix.Entities.Stations;
    using global::Dortanix.Shared.Commons.Attributes;
    using global::Dortanix.Shared.Commons.Attributes.Effects;

    public class EmpireStats
    {
        public EmpireContext Context { get; }

        public EmpireAttributeHolder AttributeHolder { get; }

        public AEmpire Empire => this.Context.Empire;

        public EmpireStats ( AEmpire empire, EmpireAttributeHolder attributeHolder )
        {
            this.Context = new EmpireContext ( empire );

            this.AttributeHolder = attributeHolder;
        }

        public IEnumerable<IEffect> GetEffects ( )
        {
            return this.AttributeHolder.GetAllEffects ( this.Context );
        }

        public double GetAttribute ( Attrib attribute )
        {
            return this.AttributeHolder.GetValue ( attribute, this.Context, 0 );
        }

        public Modifier GetModifier ( Attrib attribute )
        {
            return this.AttributeHolder.GetModifier ( attribute, this.Context );
        }

        public bool CanAssembleMoreFleets ( )
        {
            if ( this.Empire is global::Dortanix.Entities.Empires.Empire empire )
            {
                int count = empire.Fleets.Count ( );

                int cap = this.GetFleetCap ( );

                // Assembly is allowed only while the fleet count is strictly below the cap. With a
                // cap of 5, four fleets allow one more and five do not.
                if ( count >= cap ) return false;

                return true;
            }

            return false;
        }

        public bool IsOverFleetCap ( )
        {
            if ( this.Empire is global::Dortanix.Entities.Empires.Empire empire )
            {
                // The comparison is strict, so an empire holding exactly its cap is not over it,
                // even though CanAssembleMoreFleets already refuses another fleet.
                return empire.Fleets.Count() > this.GetFleetCap ( );
            }

            return false;
        }

        public int GetFleetCap ( )
        {
            if ( this.Empire is global::Dortanix.Entities.Empires.Empire empire )
            {
                // The attribute is truncated toward zero before the providers' share is added, so
                // an attribute of 3.7 plus 2 from providers gives a cap of 5.
                return ( int ) this.GetAttribute ( Attrib.STAT_FLEETLIM ) + empire.FleepCapFromProviders();
            }

            return 0;
        }

        public double GetBoostYield ( )
        {
            // The yield is a quarter of the regen modifier, so a modifier of 2 yields 0.5.
            return 0.25 * this.GetAttribute ( Attrib.BOOST_OUTPOST_POINT_REGEN_MODIFIER );
        }

        public double GetMaxBoosts ( )
        {
            // Flooring means a fractional value such as 3.9 allows only 3 boosts.
            return System.Math.Floor ( this.GetAttribute ( Attrib.BOOST_OUTPOST_POINTS_COUNT ) );
        }

        public double GetMaxOperatives ( )
        {
            return System.Math.Floor ( this.GetAttribute ( Attrib.OPERATIVES_COUNT ) );
        }

        public int GetMoveSpeedBoostChargeMaximum ( )
        {
            return ( int ) this.GetAttribute ( Attrib.EMPIRE_MOVEMENT_SPEEDBOOST_CHARGES_MAX );
        }

        public double GetOperativeStrength ( )
        {
            return this.GetAttribute ( Attrib.OPERATIVES_STRENGTH );
        }

        public double GetOperativeYield ( )
        {
            return this.GetAttribute ( Attrib.OPERATIVES_POINT_REGEN_MODIFIER );
        }

        public double GetPrestigeYield ( )
        {
            return this.GetAttribute ( Attrib.OP_TP_PRESTIGE_YIELD );
        }

        public double GetOperativeRandomFactor ( )
        {
            return this.GetAttribute ( Attrib.OPERATIVES_RANDOM_FACTOR );
        }

        public double GetInfluenceYield ( IEnumerable<AStation> stations )
        {
            // An empty station list sums to 0 before the empire XP yield modifier is applied to
            // the total.
            return this.GetModifier ( Attrib.EMPIRE_XP_YIELD ).GetModified ( stations.Select ( s => s.InfluenceYield ).DefaultIfEmpty ( ).Sum ( ) );
        }

    }
}
