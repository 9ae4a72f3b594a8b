/*
 * Adds a one-way ToEntity extension that turns a MapPinDataModel into a MapPin entity through
 * MapPins.ToEntityFunc.
 */
using Dortanix.Shared.Commons;
using Dortanix.Shared.Commons.Networking.DataModels;
using static Dortanix.Shared.DataModelConversions;

namespace Dortanix.Extensions
{
    public static class XMapPin
    {
        public static Dortanix.Shared.Commons.Entities.MapPins.MapPin ToEntity(this MapPinDataModel model) => MapPins.ToEntityFunc.Invoke(model);
    }
}
