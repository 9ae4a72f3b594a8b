/*
 * Outpost gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class OutpostException : AGameplayException
{
public OutpostException(GameplayExceptionId id) : base(id) { }
public OutpostException(string msg) : base(msg) { }
}
}
