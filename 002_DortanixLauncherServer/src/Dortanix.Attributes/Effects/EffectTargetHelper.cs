/*
 * Maps unit, outpost and building-role enums onto EffectTarget values and answers whether one
 * target counts as a kind of another. This lets effects aimed at a broad category be matched to
 * concrete units and structures. The relation comes from a lazily built table in which each target
 * lists the categories it belongs to. Lookups test membership in that one set and do not follow a
 * chain of parents. Wildcard entries such as AllUnits list the targets they cover, so for them the
 * relation runs the other way. The enum overloads convert to an EffectTarget first and then
 * consult the table.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using OutpostType = Dortanix.Entities.Outposts.OutpostType;
using Dortanix.GamePieces.Structures.Buildings;
using System;
using System.Collections.Generic;
using System.Linq;
using static Dortanix.Attributes.Effects.EffectTarget;

namespace Dortanix.Attributes.Effects
{
    public static class _EffectTargetHelper_
    {
        /// <summary>
        /// Backing field for Hierarchy; it stays null until the first query builds the table.
        /// </summary>
        private static Dictionary<EffectTarget, HashSet<EffectTarget>> _hierarchy;
        /// <summary>
        /// Each key spells out all of its ancestors, because IsSubTypeOf reads only that key's own
        /// set. MetalRefinery names Buildings directly but does not reach Structures, even though
        /// Buildings lists Structures. A target with no key, such as Commander, is a sub-type of
        /// nothing. For wildcard keys the direction is inverted: AllBuildings.IsSubTypeOf(Foundry)
        /// is true, while Foundry.IsSubTypeOf(AllBuildings) is false.
        /// </summary>
        private static Dictionary<EffectTarget, HashSet<EffectTarget>> Hierarchy =>
            _hierarchy ?? (_hierarchy = new Dictionary<EffectTarget, HashSet<EffectTarget>>
            {
                /* UNIT HIERARCHY (child, parents ... ) */
                [LightAssault] = new HashSet<EffectTarget> { Units, SmallShips, Assault, MilitaryUnits, LightShips, CombatShips },
                [LightDefense] = new HashSet<EffectTarget> { Units, SmallShips, Defense, MilitaryUnits, LightShips, CombatShips },
                [HeavyAssault] = new HashSet<EffectTarget> { Units, LargeShips, Assault, MilitaryUnits, HeavyShips, CombatShips, ArmoredShips },
                [HeavyDefense] = new HashSet<EffectTarget> { Units, LargeShips, Defense, MilitaryUnits, HeavyShips, CombatShips, ArmoredShips },
                [Carrier] = new HashSet<EffectTarget> { Units, CapitalShips, Defense, MilitaryUnits, SpecialShips },
                [Dreadnought] = new HashSet<EffectTarget> { Units, CapitalShips, Assault, MilitaryUnits, SpecialShips },
                [TroopCarrier] = new HashSet<EffectTarget> { Units, LargeShips, MilitaryUnits, TransportShips },
                [Bomber] = new HashSet<EffectTarget> { Units, LargeShips, Assault, MilitaryUnits },
                [Scout] = new HashSet<EffectTarget> { Units, SmallShips, CivilianUnits, SpecialShips },
                [Industrial] = new HashSet<EffectTarget> { Units, SmallShips, CivilianUnits, SupportShips, TransportShips },
                [HeavyScout] = new HashSet<EffectTarget> { Units, SmallShips, MilitaryUnits },
                [Freighter] = new HashSet<EffectTarget> { Units, LargeShips, CivilianUnits, SupportShips, TransportShips, ArmoredShips },

                /* BUILDING HIERARCHY (child, parents ... ) */
                [IndustrialBuildings] = new HashSet<EffectTarget> { Buildings },
                [MetalRefinery] = new HashSet<EffectTarget> { IndustrialBuildings, RefineryBuildings, Buildings },
                [CrystalRefinery] = new HashSet<EffectTarget> { IndustrialBuildings, RefineryBuildings, Buildings },
                [GasRefinery] = new HashSet<EffectTarget> { IndustrialBuildings, RefineryBuildings, Buildings },
                [Foundry] = new HashSet<EffectTarget> { IndustrialBuildings, Buildings },
                [Buildings] = new HashSet<EffectTarget> { Structures },
                [Outposts] = new HashSet<EffectTarget> { Buildings },

                /*  OUTPOST HIERARCHY (child, parents ... ) */
                [MissileBattery] = new HashSet<EffectTarget> { Outposts },
                [Fortress] = new HashSet<EffectTarget> { Outposts },
                [LogisticsHub] = new HashSet<EffectTarget> { Outposts },
                [Scanner] = new HashSet<EffectTarget> { Outposts },
                [CommerceHub] = new HashSet<EffectTarget> { Outposts },
                [Stargate] = new HashSet<EffectTarget> { Outposts },
                [MiningFacility] = new HashSet<EffectTarget> { Outposts },
                [MiningColony] = new HashSet<EffectTarget> { Outposts },
                [HabitationDome] = new HashSet<EffectTarget> { Outposts },
                [HeavyShipAssembly] = new HashSet<EffectTarget> { Outposts },
                [CapitalShipAssembly] = new HashSet<EffectTarget> { Outposts },
                [TradingPort] = new HashSet<EffectTarget> { Outposts },

                /* WILDCARDS (matching every target of their kind) */
                [AllBuildings] = new HashSet<EffectTarget> { Buildings, IndustrialBuildings, MetalRefinery, CrystalRefinery, GasRefinery, Foundry, DomainBuildings, RefineryBuildings },
                [AllOutposts] = new HashSet<EffectTarget> { Outposts, MissileBattery, Fortress, LogisticsHub, Scanner, CommerceHub, Stargate, MiningFacility, MiningColony, HabitationDome, HeavyShipAssembly, CapitalShipAssembly, TradingPort },
                [AllUnits] = new HashSet<EffectTarget>
                {
                    Units, LargeShips, CapitalShips, SmallShips, Assault, Defense, MilitaryUnits, CivilianUnits,
                    LightShips, HeavyShips, CombatShips, SupportShips, TransportShips, SpecialShips, ArmoredShips,
                    LightAssault, LightDefense, HeavyAssault, HeavyDefense, Carrier, Dreadnought, TroopCarrier, Bomber,
                    Scout, Industrial, HeavyScout, Freighter
                },
            });

        /// <summary>
        /// Unit types without a case give EffectTarget.None. Commander has a target value but no
        /// hierarchy key, so it is a sub-type of nothing.
        /// </summary>
        public static EffectTarget AsTargetType(this UnitType type)
        {
            switch (type)
            {
                case UnitType.LightAssault: return EffectTarget.LightAssault;
                case UnitType.LightDefense: return EffectTarget.LightDefense;
                case UnitType.HeavyAssault: return EffectTarget.HeavyAssault;
                case UnitType.HeavyDefense: return EffectTarget.HeavyDefense;
                case UnitType.Dreadnought: return EffectTarget.Dreadnought;
                case UnitType.Carrier: return EffectTarget.Carrier;
                case UnitType.Bomber: return EffectTarget.Bomber;
                case UnitType.TroopCarrier: return EffectTarget.TroopCarrier;
                case UnitType.Industrial: return EffectTarget.Industrial;
                case UnitType.Scout: return EffectTarget.Scout;
                case UnitType.HeavyScout: return EffectTarget.HeavyScout;
                case UnitType.Commander: return EffectTarget.Commander;
                case UnitType.Freighter: return EffectTarget.Freighter;
                default: return EffectTarget.None;
            }
        }

        /// <summary>
        /// Outpost types without a case give EffectTarget.None.
        /// </summary>
        public static EffectTarget AsTargetType(this OutpostType outpostType)
        {
            switch (outpostType)
            {
                case OutpostType.MissileBattery: return EffectTarget.MissileBattery;
                case OutpostType.Fortress: return EffectTarget.Fortress;
                case OutpostType.LogisticsHub: return EffectTarget.LogisticsHub;
                case OutpostType.Scanner: return EffectTarget.Scanner;
                case OutpostType.CommerceHub: return EffectTarget.CommerceHub;
                case OutpostType.Stargate: return EffectTarget.Stargate;
                case OutpostType.MiningFacility: return EffectTarget.MiningFacility;
                case OutpostType.MiningColony: return EffectTarget.MiningColony;
                case OutpostType.HabitationDome: return EffectTarget.HabitationDome;
                case OutpostType.HeavyShipAssembly: return EffectTarget.HeavyShipAssembly;
                case OutpostType.CapitalShipAssembly: return EffectTarget.CapitalShipAssembly;
                case OutpostType.TradingPort: return EffectTarget.TradingPort;
                default: return EffectTarget.None;
            }
        }
        /// <summary>
        /// Tests the size categories in a fixed order and returns the first match. Carrier gives
        /// CapitalShips and Bomber gives LargeShips. Commander, or any unmapped type, gives None.
        /// </summary>
        public static EffectTarget GetSizeCategory(this UnitType type)
        {
            var unit = type.AsTargetType();
            if (unit.IsSubTypeOf(SmallShips)) return SmallShips;
            if (unit.IsSubTypeOf(LargeShips)) return LargeShips;
            if (unit.IsSubTypeOf(CapitalShips)) return CapitalShips;
            return None;
        }
        /// <summary>
        /// Six production and housing roles collapse onto RefineryBuildings, so these roles are
        /// indistinguishable once converted. RefineryBuildings, DomainBuildings, MilitaryBuildings
        /// and Organizations are not hierarchy keys, so none of them is a sub-type of anything.
        /// </summary>
        public static EffectTarget AsTargetType(this BuildingRole role)
        {
            switch (role)
            {
                case BuildingRole.Domain: return EffectTarget.DomainBuildings;
                case BuildingRole.Industry: return EffectTarget.IndustrialBuildings;
                case BuildingRole.Military: return EffectTarget.MilitaryBuildings;
                case BuildingRole.MetalProduction:
                case BuildingRole.GasProduction:
                case BuildingRole.CrystalProduction:
                case BuildingRole.Production:
                case BuildingRole.Housing:
                case BuildingRole.CapitalHousing:
                    return EffectTarget.RefineryBuildings;
                case BuildingRole.Organization: return EffectTarget.Organizations;
                case BuildingRole.General: return EffectTarget.Buildings;
                default: return EffectTarget.None;
            }
        }

        /// <summary>
        /// Not reflexive, because no key's set contains the key itself:
        /// Buildings.IsSubTypeOf(Buildings) is false, while Scout.IsSubTypeOf(CivilianUnits) is
        /// true.
        /// </summary>
        public static bool IsSubTypeOf(this EffectTarget sub, EffectTarget super) => Hierarchy.TryGetValue(sub, out var parents) && parents.Contains(super);

        public static bool IsSubTypeOf(this UnitType unitType, EffectTarget super) => unitType.AsTargetType().IsSubTypeOf(super);

        /// <summary>
        /// Adds equality to IsSubTypeOf. An effect aimed at LightAssault or at Units is therefore
        /// relevant to a LightAssault target. One aimed at AllUnits is not, since LightAssault's
        /// set lacks AllUnits; instead, AllUnits.IsRelevantTargetType(LightAssault) is true.
        /// </summary>
        public static bool IsRelevantTargetType(this EffectTarget type, EffectTarget other) => type == other || type.IsSubTypeOf(other);

        /// <summary>
        /// An unmapped unit type becomes None, which is relevant only when the other target is also
        /// None.
        /// </summary>
        public static bool IsRelevantTargetType(this UnitType unitType, EffectTarget other) => unitType.AsTargetType().IsRelevantTargetType(other);
    }
}
