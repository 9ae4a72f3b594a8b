using MessagePack;
using Dortanix.Shared.Commons.Entities.Alliances;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class CreateAllianceBindingModel : IGameAction
    {
        [Key(0)]
        public string Name { get; set; }
        [Key(1)]
        public string Tag { get; set; }
        [Key(2)]
        public string Description { get; set; }
        [Key(3)]
        public AllianceCrest Crest { get; set; }
    }
}
