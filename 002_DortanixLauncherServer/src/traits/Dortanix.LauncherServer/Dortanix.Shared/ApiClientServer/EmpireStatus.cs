namespace Dortanix.Shared.ApiClientServer
{
    public enum EmpireStatus
    {
        /// <summary>
        /// If this is seen, then it was not read properly.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Other is 1; the remaining states are spaced by ten starting from Active.
        /// </summary>
        Other = 1,
        Active = 10,
        Destroyed = 20,
        Culled = 30,
        RemovedByAdmin = 40,
        PermanentlyDestroyed = 50,
        HangingOn = 60,
        Banned = 70
    }
}
