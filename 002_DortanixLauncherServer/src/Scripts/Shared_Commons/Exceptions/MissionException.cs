/*
 * Mission gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class MissionException : AGameplayException
{
public MissionException(GameplayExceptionId id) : base(id) { }
public MissionException(string msg) : base(msg) { }
}
}
