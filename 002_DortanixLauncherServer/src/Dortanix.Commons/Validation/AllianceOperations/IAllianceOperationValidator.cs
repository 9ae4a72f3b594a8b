/*
 * Validates, for scheduled alliance operations of type T, both their creation and a commitment of
 * fleets, each returning a MovementValidity.
 */
using Dortanix.Commons.Events;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;

namespace Dortanix.Shared.Commons.Validation.AllianceOperations
{
  public interface IAllianceOperationValidator<T>
    where T : AScheduledAllianceOperation
  {
    MovementValidity GetCreationValidity();
    MovementValidity GetCommitFleetsValidity(T operation, int amountBeingCommitted);
  }
}
