using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CreateAllianceAssaultOperationBindingModel : ACreateAllianceOperationBindingModel
    {
        [Key(5)]
        public int TargetStationId { get; set; }

        [Key(6)]
        public int? ChosenCaptureEmpireId { get; set; }
    }
}
