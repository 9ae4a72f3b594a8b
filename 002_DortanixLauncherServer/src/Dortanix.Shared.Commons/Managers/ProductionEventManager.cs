using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.Managers{
    /// <summary>
    /// Static manager class for <see cref="ProductionEvent"/> interactions.
    /// All methods trigger the appropriate handler 
    /// </summary>
    public static class ProductionEventManager {
        #region Handler Assigment

        /// <summary>
        /// Building and unit handlers are independent slots, and the overload is picked by handler
        /// type. The lookups below do not check for null, so calling one before its handler is
        /// assigned throws NullReferenceException.
        /// </summary>
        private static IProductionEventManager<BuildingProductionEvent> _buildingHandler;
        private static IProductionEventManager<UnitProductionEvent> _unitHandler;

        public static void AssignHandler(IProductionEventManager<BuildingProductionEvent> handler) => _buildingHandler = handler;

        public static void AssignHandler(IProductionEventManager<UnitProductionEvent> handler) => _unitHandler = handler;


        /// <summary>
        /// Release the assigned handler from being assigned to this manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void ReleaseHandler(IProductionEventManager<BuildingProductionEvent> handler) {
            // The slot is cleared only if this handler is still assigned. The unit slot is
            // untouched.
            if (_buildingHandler == handler)
                _buildingHandler = null;
        }

        /// <summary>
        /// Release the assigned handler from being assigned to this manager.
        /// </summary>
        /// <param name="handler"></param>
        public static void ReleaseHandler(IProductionEventManager<UnitProductionEvent> handler) {
            if (_unitHandler == handler)
                _unitHandler = null;
        }

        #endregion

        public static BuildingProductionEvent GetBuidlingForStation(int stationId) => _buildingHandler.GetCurrentEvent(stationId);

        public static UnitProductionEvent GetUnitForStation(int stationId) => _unitHandler.GetCurrentEvent(stationId);
    }
}
