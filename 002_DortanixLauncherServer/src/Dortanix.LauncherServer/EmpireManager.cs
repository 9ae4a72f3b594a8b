/*
 * Static entry point that forwards empire lookups by id or by ruler, and freighter counts, to one
 * shared IEmpireHandler set through AssignHandler. The handler is process-wide, so it has to be
 * assigned before any lookup runs.
 */
using System;
using Dortanix.Entities.Empires;

namespace Dortanix
{
    public static class EmpireManager
    {
        private static IEmpireHandler _handler;

        private static IEmpireHandler Handler
        {
            get
            {
                if (_handler == null)
                    throw new ArgumentException($"{nameof(EmpireManager)}: No handler assigned");
                return _handler;
            }
        }

        public static void AssignHandler(IEmpireHandler handler)
        {
            _handler = handler;
        }

        /// <summary>
        /// Clears the handler only while the caller still owns it, so a handler being torn down
        /// cannot unset a newer one assigned after it.
        /// </summary>
        public static void ReleaseHandler(IEmpireHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        public static AEmpire Get(int empireId)
        {
            return _handler.Get(empireId);
        }

        public static Empire RuledBy(Player ruler)
        {
            return _handler.GetByOwner(ruler);
        }

        public static Empire RuledByID(short rulerID)
        {
            return _handler.GetByOwner(rulerID);
        }

        public static int AvailableFreighters(int empireId)
        {
            return _handler.AvailableFreighters(empireId);
        }
    }
}
