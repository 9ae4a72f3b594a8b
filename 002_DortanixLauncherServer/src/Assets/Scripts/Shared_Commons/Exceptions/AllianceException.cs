/*
 * Alliance gameplay exception that forwards both constructors to AGameplayException unchanged.
 */
namespace Dortanix.Shared.Commons.Exceptions
{
    public class AllianceException : AGameplayException
    {
        public AllianceException(GameplayExceptionId id) : base(id) { }
        public AllianceException(string msg) : base(msg) { }
    }
}
