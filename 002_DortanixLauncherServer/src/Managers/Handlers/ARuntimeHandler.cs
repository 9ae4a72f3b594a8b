/*
 * Base lifecycle for runtime services: Initialize runs OnInitialized once, and Shutdown
 * unregisters listeners and re-arms Initialize.
 */
using System;

namespace Dortanix.Commons.Managers.Handlers
{
    public abstract class ARuntimeHandler : IService
    {
        private bool _hasInitialized = false;
        protected abstract void Log(string message);
        protected abstract void LogFatal(string message);
        public void Initialize()
        {
            if (_hasInitialized)
                return;

            _hasInitialized = true;
            // The flag is already set, so if OnInitialized throws, the error is logged as fatal
            // and rethrown, and a later Initialize call returns without running it again.
            try
            {
                OnInitialized();
            }

            catch(Exception e)
            {
                LogFatal(e.Message);
                throw;
            }
        }
        /// <summary>
        /// Custom logic to run upon initialization.
        /// </summary>
        protected virtual void OnInitialized() { }
        public void Shutdown()
        {
            Log($"{GetType()} Shutting down ..");

            UnregisterEventListeners();
            // Clearing the flag lets Initialize run OnInitialized again after a shutdown.
            _hasInitialized = false;

            Log($"{GetType()} Successfully shutdown");
        }

        public virtual void Clear() { }

        public abstract void RegisterEventListeners();
        public abstract void UnregisterEventListeners();
    }
}
