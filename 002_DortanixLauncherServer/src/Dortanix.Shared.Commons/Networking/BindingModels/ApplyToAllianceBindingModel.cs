/*
 * Immutable request for an empire to apply to an alliance, with both ids fixed by the constructor
 * and no setters. Unlike the keyed models around it, it carries no MessagePack attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class ApplyToAllianceBindingModel : IGameAction
    {
        public ApplyToAllianceBindingModel(int requestingEmpireId, int allianceId)
        {
            RequestingEmpireId = requestingEmpireId;
            AllianceId = allianceId;
        }

        public int RequestingEmpireId { get; }
        public int AllianceId { get; }
    }
}
