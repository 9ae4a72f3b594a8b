/*
 * Lifecycle contract for services; IManagedService adds assignment to, and release from, a manager
 * on top of it.
 */
namespace Dortanix.Commons.Managers.Handlers
{
    public interface IManagedService : IService
    {
        void AssignToManager();

        void ReleaseFromManager();
    }

    public interface IService
    {
        void RegisterEventListeners();

        void Initialize();

        void Clear();

        void Shutdown();
    }
}
