/*
 * Fleet gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class FleetException : AGameplayException
{
public FleetException(GameplayExceptionId id) : base(id) { }
public FleetException(string msg) : base(msg) { }
}
}
