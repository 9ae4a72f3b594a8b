using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.GameMessages;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class ReportHeaderDataModel
    {
        [Key(0)] public AReportHeader Header { get; set; }
    }

    public static class _ReportDataModel
    {
        public static ReportHeaderDataModel ToDataModel(this AReportHeader @this) => new ReportHeaderDataModel()
        {
            Header = @this
        };
    }
}
