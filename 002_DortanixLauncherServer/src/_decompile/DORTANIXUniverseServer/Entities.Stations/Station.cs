/*
 * Defines the standard station, which harvests from the cells around it and resolves its owner
 * through its empire. Its harvest value is taken over the cells GetHarvestedCells returns, with no
 * filter. The constructors decide how the resource handler starts: empty with a cap of 0, supplied
 * directly, or replaced later by SetInitialResources.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Players;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Networking.DataModels;
using System.Collections.Generic;
using Dortanix.Commons.Rules;

namespace Dortanix.Entities.Stations
{
  [BsonIgnoreExtraElements]
  public class Station : AStation, IHarvestStructure
  {
    /// <summary>
    /// Null when Empire is null or is not an Empires.Empire.
    /// </summary>
    public Player Owner => (this.Empire as Empires.Empire)?.Player;

    [BsonConstructor]
    public Station()
    {
    }

    public Station(StationDataModel dataModel)
      : base(dataModel)
    {
    }

    public Station(
      int empireId,
      HexIndex position,
      string name,
      IDictionary<int, BuildingSlot> buildings)
      : base(empireId, position, name, buildings)
    {
      // Starts with no resources, no production and a cap of 0.
      this.ResourceHandler = new ResourceHandler(DynamicResource.None, DynamicResource.None, 0.0);
    }

    /// <summary>
    /// Assigns every field itself without passing values to a base constructor, and starts with no
    /// buildings.
    /// </summary>
    public Station(
      int id,
      int empireId,
      HexIndex position,
      string name,
      RestrictionType dockingRestriction,
      SerializedEffect[] observedEffects,
      int level,
      ResourceHandler resourceHandler)
    {
      this.Id = id;
      this.EmpireId = empireId;
      this.Position = position;
      // The sector is derived from the position, so it must be set after Position.
      this.SectorId = Dortanix.Commons.Board.MapServiceDelegate.GetSectorID(this.Position);
      this.Name = name;
      this.DockingRestriction = dockingRestriction;
      this.ObservedEffects = observedEffects;
      this.Level = level;
      this.ResourceHandler = resourceHandler;
      this.Buildings = new Dictionary<int, BuildingSlot>();
    }

    public override Dortanix.Commons.Rules.StationType StationType => Dortanix.Commons.Rules.StationType.Normal;

    public void SetInitialResources(
      DynamicResource initialResources,
      DynamicResource initialProduction,
      double resourceCap)
    {
      // Replaces the whole resource handler, dropping any previous state.
      this.ResourceHandler = new ResourceHandler(initialResources, initialProduction, resourceCap);
    }

    /// <summary>
    /// Values the harvested cells with no filter.
    /// </summary>
    public override HarvestValue GetHarvestValue() => Dortanix.Commons.Board.HarvestValueHelper.GetHarvestValue(this.GetHarvestedCells(), (HarvestFilter) null);

    /// <summary>
    /// Uses the station-specific cell lookup scoped to the station's empire.
    /// </summary>
    public IEnumerable<Cell> GetHarvestedCells() => Dortanix.Commons.Board.HarvestValueHelper.GetLocalHarvestCellsForStation(this.Cell, this.Empire, (HarvestFilter) null);

    /// <summary>
    /// Potential cells are exactly the station's claim area.
    /// </summary>
    public IEnumerable<Cell> GetAllPotentialCells() => Dortanix.Commons.Board.CellHelper.AsCells(this.ClaimArea);
  }
}
