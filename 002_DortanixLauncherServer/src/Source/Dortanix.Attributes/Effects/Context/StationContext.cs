/*
 * Exposes a station to effect evaluation. Type, cell, level and owner are read from the wrapped
 * station on each access. Building and outpost levels are found by searching the station's
 * collections.
 */
using Dortanix.Commons.Board;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using System.Linq;

namespace Dortanix.Attributes.Effects.Context {

    /// <summary>
    /// Evaluation Context for Stations
    /// </summary>
    public class StationContext : IStructureTypeContext, ICellContext, ICapitalContext, ILevelContext, IBuildingLevelContext, IOutpostLevelContext, IOwnerContext, IStationContext {
        public AStation Station { get; }

        public StructureType StructureType => Station.Type;

        public Cell Cell => Station.Cell;

        /// <summary>
        /// Only a concrete Station can be a capital. Any other AStation subtype fails the cast, and
        /// the null comparison gives false.
        /// </summary>
        public bool IsCapital => (Station as Station)?.IsCapital == true;

        public int Level => Station.Level;

        public AEmpire Empire => Station.Empire;



        public StationContext(AStation station)
        {
            Station = station;
        }

        public int GetBuildingLevel(int id)
        {
            // The first building with a matching type id is used; a station without one reports
            // level 0.
            var building = Station.Buildings.Values.FirstOrDefault(s => s.BuildingTypeId == id);
            if (building == null) return 0;
            return building.Level;
        }

        public int GetOutpostLevel(OutpostType type)
        {
            // Likewise returns 0 when the station has no outpost of that type.
            var outpost = Station.Outposts.FirstOrDefault(o => o.OPType == type);
            if (outpost != null) return outpost.Level;
            return 0;
        }
    }
}
