/*
 * Wraps a persistent notification as the only key-0 member of a MessagePack object, with a
 * ToDataModel extension that builds the wrapper.
 */
using MessagePack;
using Dortanix.ClientObjects.Notifications;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class NotificationDataModel
    {
        [Key(0)]
        public PersistentNotification Notification { get; set; }
    }

    public static class _NotificationDataModel
    {
        public static NotificationDataModel ToDataModel(this PersistentNotification @this) => new NotificationDataModel()
        {
            Notification = @this
        };
    }
}
