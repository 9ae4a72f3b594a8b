/*
 * Game action marking reports of one ReportType as read, without MessagePack attributes.
 */
using Dortanix.Commons.Entities.Messages;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class MarkReportsAsReadBindingModel : IGameAction
    {
        public ReportType ReportType { get; set; }
    }
}
