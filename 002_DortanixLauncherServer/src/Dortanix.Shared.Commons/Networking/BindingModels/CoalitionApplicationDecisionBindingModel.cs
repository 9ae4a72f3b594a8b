/*
 * Carries an alliance id and a boolean decision, with no MessagePack key attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class CoalitionApplicationDecisionBindingModel : IGameAction
    {
        public int AllianceId { get; set; }

        public bool Decision { get; set; }
    }
}
