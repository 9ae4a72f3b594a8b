/*
 * Keeps a process-wide table mapping each attribute to its definition, and builds named groups of
 * station attributes. Initialize must run before anything reads the table, because GetDefinition
 * reads the shared static dictionary directly. GetDefinition also writes to that table: any
 * attribute missing from it gets a blank definition that later lookups reuse. GenerateAttributes
 * turns attribute names into enum values. Each Station factory returns a new AttribGroup with its
 * own array, so a caller can change one group without affecting later ones.
 */
using Dortanix.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix
{
    public static class GameAttributes
    {
        /// <summary>
        /// Stays null until Initialize runs, so calling Definitions or GetDefinition earlier finds
        /// no table.
        /// </summary>
        private static Dictionary<Attrib, AttributeDefinition> _definitions;

        public static IDictionary<Attrib, AttributeDefinition> Definitions => _definitions;

        /// <summary>
        /// Replaces the whole table on each call. ToDictionary throws if two definitions share the
        /// same AttributeId.
        /// </summary>
        public static void Initialize(IEnumerable<AttributeDefinition> definitions)
        {
            _definitions = definitions.ToDictionary((d) => d.AttributeId, (d) => d);
        }

        /// <summary>
        /// Never returns null once initialized. An unknown attribute gets a new definition holding
        /// only its AttributeId, and that definition is stored, so the next lookup returns the same
        /// object.
        /// </summary>
        public static AttributeDefinition GetDefinition(Attrib attrib)
        {
            if (_definitions.TryGetValue(attrib, out AttributeDefinition def))
            {
                return def;
            }
            else
            {
                AttributeDefinition result = _definitions[attrib] = new AttributeDefinition()
                {
                    AttributeId = attrib
                };
                return result;
            }
        }

        public static Attrib[] GenerateAttributes(string[] attrCodes)
        {
            // A null input gives a null result, not an empty array.
            if (attrCodes == null) return null;
            var attribs = new Attrib[attrCodes.Length];
            for (int i = 0; i < attrCodes.Length; i++)
            {
                // Enum.Parse is case-sensitive here and throws on a name it doesn't recognise. It
                // also accepts numeric strings, so "3" parses to the value 3 even if no member has
                // that value.
                attribs[i] = (Attrib)Enum.Parse(typeof(Attrib), attrCodes[i]);
            }
            return attribs;
        }

        public static AttribGroup StationProductionAttribs()
        {
            // Array order is kept in the group, so consumers see the attributes in this order.
            var attrs = new Attrib[]
            {
                Attrib.STAT_PROD_MTL,
                Attrib.STAT_PROD_GAS,
                Attrib.STAT_PROD_CRS,
                Attrib.STAT_PROD_RPG,
                Attrib.STAT_PROD_ENERGY,
                Attrib.STAT_RESOURCE_EXCHANGE_RATE,
                Attrib.STAT_LOCAL_HARVEST_MODIFIER
            };
            return new AttribGroup("Station Production", attrs);
        }

        public static AttribGroup StationInfluenceAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.STAT_INFLRADIUS,
                Attrib.STAT_INFLTHRESH,
                Attrib.S_CLAIMSTR,
            };
            return new AttribGroup("Claim Information", attrs);
        }

        public static AttribGroup StationUnitGeneralAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.STAT_PRODQ,
                Attrib.STAT_SHIP_PRODUCTION_TIME,
                Attrib.STAT_SHIP_PRODUCTION_TIME_SMALL,
                Attrib.STAT_SHIP_PRODUCTION_TIME_LARGE,
                Attrib.STAT_FLEETLIM,
            };
            return new AttribGroup("Unit Production Bonuses", attrs);
        }

        public static AttribGroup StationFleetBonusAttribs()
        {
            // This group is built with an empty Attributes array, so its length is zero, not null.
            var attrs = new Attrib[]
            {
            };
            return new AttribGroup("Fleet Bonuses", attrs);
        }

        public static AttribGroup StationBuildingAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.STAT_BUILDING_CONSTRUCTION_TIME,
                Attrib.STAT_CONSTRQ,
                Attrib.STAT_OCT,
                Attrib.STAT_SSPACE,
                Attrib.STAT_FREIGHTCOUNT,
                Attrib.STAT_OP_BUILDCOST,
                Attrib.STAT_OP_UPGRCOST,
                Attrib.STAT_OP_REPAIRCOST,
                Attrib.STAT_RESHIDDEN,
                Attrib.STAT_B_HP,
            };
            return new AttribGroup("Building Attributes", attrs);
        }

        public static AttribGroup StationReconaissanceAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.STAT_SIGINT,
                Attrib.STAT_SCANSTR,
            };
            return new AttribGroup("Station Reconaissance", attrs);
        }

        public static AttribGroup StationResistanceAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.STAT_DEFBOOST,
                Attrib.STAT_CAPTURE_DEFENSE
            };
            return new AttribGroup("Station Resistances", attrs);
        }

        public static AttribGroup StationOutpostAttribs()
        {
            var attrs = new Attrib[]
            {
                Attrib.OP_MBAT_LETHAL_RATIO,
            };
            return new AttribGroup("Outpost Attributes", attrs);
        }
    }
}
