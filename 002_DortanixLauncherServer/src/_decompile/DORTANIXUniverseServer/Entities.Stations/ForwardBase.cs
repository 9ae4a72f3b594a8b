/*
 * Defines a station of type ForwardBase that carries an active jump request, filled from the data
 * model when one is supplied.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.ClientObjects.Requests;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;

namespace Dortanix.Entities.Stations
{
    public class ForwardBase : AStation
    {
        public override StationType StationType => StationType.ForwardBase;

        public ForwardBaseJumpRequest ActiveJumpRequest { get; set; }

        [BsonConstructor]
        public ForwardBase() { }

        public ForwardBase(StationDataModel dataModel)
            : base(dataModel)
        {
            // Copies the jump request on top of the fields the base constructor loads.
            ActiveJumpRequest = dataModel.FOB_ActiveJumpRequest;
        }

        /// <summary>
        /// Leaves ActiveJumpRequest unset.
        /// </summary>
        public ForwardBase(
            int empireId,
            HexIndex position,
            string name,
            IDictionary<int, BuildingSlot> buildings
        ) : base(empireId, position, name, buildings)
        { }

        /// <summary>
        /// Reports the station's own level as the viewed level.
        /// </summary>
        public override int LevelViewed() => Level;

    }
}
