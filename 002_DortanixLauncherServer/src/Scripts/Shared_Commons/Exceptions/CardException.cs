/*
 * Card gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class CardException : AGameplayException
{
public CardException(GameplayExceptionId id) : base(id) { }
public CardException(string msg) : base(msg) { }
}
}
