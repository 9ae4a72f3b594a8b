/*
 * Game action answering an empire's application to an alliance: alliance id, applicant empire id
 * and a boolean decision, sent as a three-slot MessagePack array.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AllianceApplicationDecisionBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }

        [Key(1)]
        public int ApplicantEmpireId { get; set; }

        [Key(2)]
        public bool Decision { get; set; }
    }
}
