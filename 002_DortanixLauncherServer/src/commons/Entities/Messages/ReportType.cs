namespace Dortanix.Commons.Entities.Messages
{
    /// <summary>
    /// The kind of a report message.
    /// </summary>
    public enum ReportType
    {
    }
}
