namespace Dortanix.Commons.Events
{
    /// <summary>
    /// Where a production request stands.
    /// </summary>
    public enum ConstructionState : byte
    {
        Queued = 0,
        WaitingForResources = 1,
    }
}
