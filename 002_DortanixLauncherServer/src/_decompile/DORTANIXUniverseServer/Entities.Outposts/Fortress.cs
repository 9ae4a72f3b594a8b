/*
 * Defines an outpost with no behaviour beyond the base Outpost, apart from reporting its type as
 * Fortress.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Entities.Outposts;

namespace Dortanix.Entities.Outposts
{
  /// <summary>Outpost Fortress</summary>
  [BsonIgnoreExtraElements]
  public class Fortress : Outpost
  {
    public Fortress()
    {
      /* Empty DB Constructor */
    }

    /// <summary>
    /// Level defaults to 1, and the outpost starts Operational.
    /// </summary>
    public Fortress(
      Dortanix.Entities.Stations.AStation station,
      int slotId,
      HexIndex position,
      int level = 1)
      : base(station, slotId, position, level, OutpostState.Operational)
    {
    }

    public override OutpostType OPType => OutpostType.Fortress;
  }
}
