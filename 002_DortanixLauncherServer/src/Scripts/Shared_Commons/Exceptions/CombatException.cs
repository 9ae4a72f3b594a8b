/*
 * Combat gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class CombatException : AGameplayException
{
public CombatException(GameplayExceptionId id) : base(id) { }
public CombatException(string msg) : base(msg) { }
}
}
