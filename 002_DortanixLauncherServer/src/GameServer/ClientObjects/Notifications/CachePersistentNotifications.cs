/*
 * Groups notifications that refer to a cache through CacheId at key 4; the abstract base takes its
 * category from each subclass, and SupplyCacheReceivedNotification files under Miscellaneous.
 */
using MessagePack;

namespace Dortanix.ClientObjects.Notifications
{
    [MessagePackObject(false)]
    [Union(65, typeof(CachePersistentNotification))]
    public abstract class CachePersistentNotification: PersistentNotification
    {
        [Key(4)] public int CacheId { get; set; }

        protected CachePersistentNotification(PersistentNotificationCategory category) : base(category)
        {
        }
    }

    [MessagePackObject(false)]
    public class SupplyCacheReceivedNotification: CachePersistentNotification
    {

        public SupplyCacheReceivedNotification(): base(PersistentNotificationCategory.Miscellaneous)
        {
        }
    }
}
