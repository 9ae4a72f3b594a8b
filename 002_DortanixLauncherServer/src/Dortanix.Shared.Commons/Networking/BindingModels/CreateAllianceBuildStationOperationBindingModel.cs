using MessagePack;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CreateAllianceBuildStationOperationBindingModel : ACreateAllianceOperationBindingModel
    {
        [Key(5)]
        public StationType StationType { get; set; }
    }
}
