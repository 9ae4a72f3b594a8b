/*
 * Maps each StructureType to the text shown for it. Several labels differ from the member name, so
 * the switch, not the enum name, decides what players see.
 */
using System;
using Dortanix.GamePieces.Structures;

namespace Dortanix.GamePieces.Structures
{
	public static class XStructureType
	{
		public static string DisplayName(this StructureType type)
		{
			switch (type)
			{
				case StructureType.MissileBattery:
					return "Missile Battery";

				case StructureType.Fortress:
					return "Fortress";

				case StructureType.Scanner:
					return "Scanner";

				case StructureType.CommerceHub:
					return "Commerce Hub";

				case StructureType.Stargate:
					return "Stargate";

				case StructureType.MiningFacility:
					// This and the LogisticsHub and CapitalShipAssembly cases return labels unlike
					// their member names.
					return "Mining Outpost";

				case StructureType.SupplyDepot:
					return "Supply Depot";

				case StructureType.MiningColony:
					return "Mining Colony";

				case StructureType.HeavyShipAssembly:
					return "Heavy Ship Construction Array";

				case StructureType.LogisticsHub:
					return "Navy Base";

				case StructureType.HabitationDome:
					return "Habitation Dome";

				case StructureType.CapitalShipAssembly:
					return "Observatory";

				case StructureType.StationVersion0:
					return "Station";

				case StructureType.StationVersion1:
					return "Station v.I";

				case StructureType.StationVersion2:
					return "Station v.II";

				case StructureType.StationVersion3:
					return "Station v.III";

				case StructureType.StationHurried:
					return "Station Hurried";

				// TradingPort has no label and, like any value not listed, falls through to the
				// error text below.
				case StructureType.TradingPort:
					break;
			}

			return "ERROR: TYPE HAS NO NAME";
		}
	}
}
