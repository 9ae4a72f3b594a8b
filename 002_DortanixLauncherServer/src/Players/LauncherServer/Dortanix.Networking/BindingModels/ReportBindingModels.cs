using Dortanix.Commons.Entities.Messages;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Binding model used for marking all reports of a given type as read.
    /// </summary>
    public class MarkAllReportsAsReadBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value>
        /// The type of the report.
        /// </value>
        public ReportType ReportType { get; set; }
    }
}
