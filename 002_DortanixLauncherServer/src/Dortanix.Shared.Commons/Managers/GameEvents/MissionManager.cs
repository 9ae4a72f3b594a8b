/*
 * Static access point for missions: a handler assigned elsewhere answers every query, and each
 * method reads the current Handler and forwards the call. AssignHandler replaces any handler,
 * while ReleaseHandler clears it only if the same instance is still assigned, so a handler that
 * has already been replaced cannot unset its successor.
 */
using System.Collections.Generic;
using Dortanix.Commons.Managers.Handlers;
using Dortanix.Entities.Empires;
using Dortanix.GameEvents;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Entities.Events;
using Dortanix.Shared.Commons.Entities.SuperStructures;

namespace Dortanix.Shared.Commons.Managers.GameEvents {
    public static class MissionManager {
        public static IMissionHandler Handler { get; private set; }

        public static void AssignHandler(IMissionHandler handler) => Handler = handler;

        public static void ReleaseHandler(IMissionHandler handler) {
            if (Handler == handler)
                AssignHandler(null);
        }

        public static IEnumerable<Mission> GetAll() {
            // There is no null guard, so calling before AssignHandler fails with a
            // NullReferenceException.
            var handler = Handler;

            var missions = handler.GetAll();

            return missions;
        }

        public static Mission GetAt(HexIndex position) {
            var handler = Handler;

            var mission = handler.GetAt(position);

            return mission;
        }

        public static Mission GetAtFor(HexIndex position, Empire empire) {
            var handler = Handler;

            var mission = handler.GetAtFor(position, empire);

            return mission;
        }
    }
}
