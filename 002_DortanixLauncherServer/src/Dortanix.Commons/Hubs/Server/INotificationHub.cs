using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.ClientObjects.Notifications;
using Dortanix.Shared.Commons.Hubs.Server;
using Dortanix.Shared.Commons.Networking.BindingModels;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For fetching push notifications.
	/// </summary>
	public interface INotificationHub
      : IHub
	{
		/// <summary>
		/// Gets the notifications.
		/// </summary>
		/// <returns>The notifications.</returns>
		Task<GameActionResult<IEnumerable<PersistentNotification>>> GetNotifications();

		/// <summary>
		/// Marks the notification as read.
		/// </summary>
		/// <returns>The notification as read.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> MarkNotificationAsRead(MarkNotificationAsReadBindingModel model);
	}
}
