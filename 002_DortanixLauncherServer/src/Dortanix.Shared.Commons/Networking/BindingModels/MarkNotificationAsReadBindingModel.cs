/*
 * Game action marking notifications as read, given as any enumerable of int notification ids.
 */
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class MarkNotificationAsReadBindingModel : IGameAction
    {
        [Key(0)]
        public IEnumerable<int> NotificationIds { get; set; }
    }
}
