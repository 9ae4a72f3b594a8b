/*
 * Empire gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class EmpireException : AGameplayException
{
public EmpireException(GameplayExceptionId id) : base(id) { }
public EmpireException(string msg) : base(msg) { }
}
}
