using System;

namespace Dortanix.Commons.ClientObjects.Requests
{
    /// <summary>
    /// A request in a station's production queue.
    /// </summary>
    public interface IProductionRequest
    {
        Guid Id { get; }
        bool IsCurrent { get; }
    }
}
