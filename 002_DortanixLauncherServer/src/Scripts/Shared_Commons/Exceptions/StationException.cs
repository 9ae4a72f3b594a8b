/*
 * Station gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class StationException : AGameplayException
{
public StationException(GameplayExceptionId id) : base(id) { }
public StationException(string msg) : base(msg) { }
}
}
