/*
 * Detection gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class DetectionException : AGameplayException
{
public DetectionException(GameplayExceptionId id) : base(id) { }
public DetectionException(string msg) : base(msg) { }
}
}
