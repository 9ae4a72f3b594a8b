/*
 * Extension methods that turn a Fleet entity into a FleetDataModel and back, each forwarding to
 * the Fleets conversion delegates from DataModelConversions without adding logic.
 */
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Networking.DataModels;
using static Dortanix.Shared.DataModelConversions;

namespace Dortanix.Extensions
{
    public static class XFleet
    {
        public static FleetDataModel ToModel(this Fleet fleet) => Fleets.ToModelFunc.Invoke(fleet);
        public static Fleet ToEntity(this FleetDataModel model) => Fleets.ToEntityFunc.Invoke(model);
    }
}
