using System;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IClaimableItem : IInventoryItem
    {
        int RecordId { get; }

        /// <summary>
        /// Null when no game instance is attached; GameName goes with it.
        /// </summary>
        int? GameId { get; }

        string GameName { get; }

        /// <summary>
        /// For <see cref="IClaimableItem"/> instances which don't get claimed but rather they get applied
        /// it will be null. In all other cases it will be some date.
        /// </summary>
        DateTime? DateClaimed { get; }
    }
}
