/*
 * Carries one station's explosion state, a flag and an explosion type, as a MessagePack message
 * keyed by station id.
 */
using Dortanix.Entities.Stations;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.Stations
{
    [MessagePackObject()]
    public class StationExplosionEvent
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public bool IsExploding { get; set; }
        [Key(2)]
        public string ExplostionType { get; set; }

        public StationExplosionEvent() { }

        /// <summary>
        /// station must be non-null. By default the event is not exploding and uses
        /// VanityItemProfile.DEFAULT_EXPLOSION.
        /// </summary>
        public StationExplosionEvent(AStation station, bool isExploding = false, string explosionType = VanityItemProfile.DEFAULT_EXPLOSION)
        {
            StationId = station.Id;
            IsExploding = isExploding;
            ExplostionType = explosionType;
        }
    }
}
