/*
 * Message gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class MessageException : AGameplayException
{
public MessageException(GameplayExceptionId id) : base(id) { }
public MessageException(string msg) : base(msg) { }
}
}
