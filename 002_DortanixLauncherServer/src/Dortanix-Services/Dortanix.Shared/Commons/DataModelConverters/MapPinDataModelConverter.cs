/*
 * Converts map pins between the MapPin entity and MapPinDataModel. It copies the identity,
 * ownership, placement and text members, DateCreated included, in both directions, so a round trip
 * keeps every listed value. The expression trees are declared first, and the constructor compiles
 * each one into the matching delegate field.
 */
using Dortanix.Shared.Commons.Entities.MapPins;
using Dortanix.Shared.Commons.Networking.DataModels;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared
{
    public class MapPinDataModelConverter
    {
        public readonly Expression<Func<MapPin, MapPinDataModel>> ToModel =
            x => new MapPinDataModel
            {
                Id = x.Id,
                DateCreated = x.DateCreated,
                AllianceId = x.AllianceId,
                Description = x.Description,
                EmpireId = x.EmpireId,
                PinClass = x.PinClass,
                PinType = x.PinType,
                PlacedBy = x.PlacedBy,
                Position = x.Position,
                Title = x.Title,
            };
        /// <summary>
        /// This mirrors ToModel member for member. Any member added to one mapping must be added
        /// here too, or its value is lost on a round trip.
        /// </summary>
        public readonly Expression<Func<MapPinDataModel, MapPin>> ToEntity =
            x => new MapPin
            {
                Id = x.Id,
                DateCreated = x.DateCreated,
                AllianceId = x.AllianceId,
                Description = x.Description,
                EmpireId = x.EmpireId,
                PinClass = x.PinClass,
                PinType = x.PinType,
                PlacedBy = x.PlacedBy,
                Position = x.Position,
                Title = x.Title,
            };

        public readonly Func<MapPin, MapPinDataModel> ToModelFunc;
        public readonly Func<MapPinDataModel, MapPin> ToEntityFunc;
        public MapPinDataModelConverter()
        {
            // The initializers of ToModel and ToEntity run before this body, so Compile is never
            // called on an unset field.
            ToModelFunc = ToModel.Compile();
            ToEntityFunc = ToEntity.Compile();
        }

    }
}
