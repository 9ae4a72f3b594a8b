namespace Dortanix.Client.Code.Components.Network
{
    /// <summary>
    /// Which of the web APIs the launcher talks to.
    /// </summary>
    public enum ApiType
    {
        Production = 0,
        Test = 1,
        Development = 2,
        Local = 3,
    }
}
