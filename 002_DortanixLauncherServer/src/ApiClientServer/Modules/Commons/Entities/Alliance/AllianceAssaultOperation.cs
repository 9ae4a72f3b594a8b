/*
 * Assault kind of scheduled alliance operation; it adds the chosen conquest empire and the combat
 * tactics under keys 11 and 12, after the base keys.
 */
using Dortanix.Commons.Events;
using Dortanix.Shared.ApiClientServer.Models.Response;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Dortanix.Shared.Commons.Entities.Avatars;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceMovements;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    [MessagePackObject()]
    public class AllianceAssaultOperation : AScheduledAllianceOperation
    {
        [Key(11)]
        public int ChosenConquestEmpireId { get; set; }

        [Key(12)]
        public TacticContainer Tactics { get; set; }

        /// <summary>
        /// Sets the assault type here. The copy constructor instead takes the type from the source
        /// through the base copy.
        /// </summary>
        public AllianceAssaultOperation() : base()
        {
            this.OperationType = AllianceOperationType.AllianceAssault;
        }
        /// <summary>
        /// Tactics is assigned, not cloned, here.
        /// </summary>
        public AllianceAssaultOperation(AllianceAssaultOperation operation) : base(operation)
        {
            this.Tactics = operation.Tactics;
            this.ChosenConquestEmpireId = operation.ChosenConquestEmpireId;
        }
    }
}
