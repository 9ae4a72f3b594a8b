/*
 * Forwards star mission queries to one replaceable static handler, which is assigned and released
 * from outside.
 */
using System.Collections.Generic;
using Dortanix.Entities.Empires;
using Dortanix.GameEvents;
using Dortanix.Managers;

namespace Dortanix.Shared.Commons.Managers.GameEvents
{
	public static class StarMissionManager
	{
		private static IStarMissionHandler _handler;

		public static IStarMissionHandler Handler => _handler;

		public static void AssignHandler(IStarMissionHandler handler)
		{
			_handler = handler;
		}

		public static void ReleaseHandler(IStarMissionHandler handler)
		{
			// Clears the handler only if the caller still owns it, so a stale release cannot drop
			// a newer handler.
			if (_handler == handler) AssignHandler(null);
		}

		public static IEnumerable<StarMission> GetAll()
		{
			// Every query calls through Handler directly, so calls made with no handler assigned
			// fail.
			return Handler.GetAll();
		}

		public static IEnumerable<StarMission> GetAllFor(Empire empire)
		{
			return Handler.GetAllFor(empire);
		}

		public static StarMission GetAt(HexIndex position)
		{
			return Handler.GetAt(position);
		}

		public static StarMission GetAtFor(HexIndex position, Empire empire)
		{
			return Handler.GetAtFor(position, empire);
		}
	}
}
