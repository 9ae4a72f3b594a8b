/*
 * Coalition gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class CoalitionException : AGameplayException
{
public CoalitionException(GameplayExceptionId id) : base(id) { }
public CoalitionException(string msg) : base(msg) { }
}
}
