/*
 * Routes station lookups to one static IStationHandler that must be assigned before use. Reading
 * Handler while none is set throws, so every query here fails until AssignHandler runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Entities.Stations;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;

namespace Dortanix.GamePieces.Structures
{
	public static class StationManager
	{

		static IStationHandler _handler;
		/// <summary>
		/// Throws instead of returning null, so a missing handler surfaces at the first lookup.
		/// </summary>
		public static IStationHandler Handler
		{
			get
			{
				if (_handler == null)
					throw new NullReferenceException($"{nameof(StationManager)}: No {nameof(IStationHandler)} has been set");

				return _handler;
			}
		}


		public static void AssignHandler(IStationHandler handler)
		{
			_handler = handler;
		}

		/// <summary>
		/// Clears the handler only if the caller passes the same instance, so a handler assigned
		/// later is not cleared by an earlier one's release.
		/// </summary>
		public static void ReleaseHandler(IStationHandler handler)
		{
			if (_handler == handler)
				AssignHandler(null);
		}



		public static AStation WithId(int id)
		{
			return Handler.GetStation(id);
		}

		public static AStation At(HexIndex position)
		{
			return Handler.At(position);
		}

		public static bool HasAt(HexIndex position) => At(position) != null;

		/// <summary>
		/// True only for a concrete Station flagged as capital; other AStation kinds give false.
		/// </summary>
		public static bool HasCapitalAt(HexIndex position) => At(position) is Station station && station.IsCapital;

		public static IEnumerable<AStation> AllStations => Handler.GetStations();

		/// <summary>
		/// A null empire yields an empty sequence without touching the handler.
		/// </summary>
		public static IEnumerable<AStation> GetStationsFor(AEmpire empire) => empire != null ? GetStationsFor(empire.Id) : Enumerable.Empty<AStation>();

		public static IEnumerable<AStation> GetStationsFor(int empireId)
		{
			return Handler.GetRuledBy(empireId);
		}
	}
}
