/*
 * Holds app-level switches for each notification type.
 */
using System.Collections.Generic;

namespace Dortanix.Commons.ClientObjects.Players
{
	public class AppPreferences
	{
		public enum NotificationType
		{
			BuildingQueueEmpty,
			IncomingHostileMovement
		}

		/// <summary>
		/// Starts empty; callers must handle types that are not in it.
		/// </summary>
		public Dictionary<NotificationType, bool> NotificationConfig = new Dictionary<NotificationType, bool>();
	}
}
