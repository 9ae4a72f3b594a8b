/*
 * Movement gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class MovementException : AGameplayException
{
public MovementException(GameplayExceptionId id) : base(id) { }
public MovementException(string msg) : base(msg) { }
}
}
