/*
 * Cache gameplay exception; both constructors pass the id or message to AGameplayException.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
public class CacheException : AGameplayException
{
public CacheException(GameplayExceptionId id) : base(id) { }
public CacheException(string msg) : base(msg) { }
}
}
