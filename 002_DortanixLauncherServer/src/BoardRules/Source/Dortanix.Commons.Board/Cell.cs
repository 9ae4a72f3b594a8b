/*
 * Identifies one hex of the board by an integer id and a packed (q, r) coordinate, and gives
 * access to everything known about that hex. Cells are built through the static factories: from an
 * id, which is turned into a position by spiral index, or from a position, which AtOrNear and
 * ExistsAt can clamp into the map radius. Equality and hashing look only at the packed coordinate,
 * so two cells at the same hex are equal whatever their ids. Almost every other property stores
 * nothing: each read looks up the cell's position again in a static manager for map, structure,
 * station, outpost, claim, fleet, movement, probe, mission or game-event data.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Stations;
using Dortanix.GameEvents;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Entities.GameEvents;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dortanix.Commons.Board
{
    /// <summary>
    /// Explicit layout lets _qr share bytes 4..7 with _q and _r, so one int compare covers both
    /// coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 2)]
    public struct Cell : IHazName, IHazPosition
    {
        public static Cell WithID(int id)
        {
            return new Cell(id);
        }

        public static Cell At(HexIndex position)
        {
            return new Cell(position);
        }

        /// <summary>
        /// Falls back in two steps: a Q or R outside ±MAP_RADIUS gives default(Cell), whose fields
        /// are all zero; a position inside that square but longer than MAP_RADIUS is pulled in with
        /// WithMaxLength; anything else is kept as is.
        /// </summary>
        public static Cell AtOrNear(HexIndex position)
        {
            if (position.Q < -GameConstants.MAP_RADIUS || position.Q > GameConstants.MAP_RADIUS || position.R < -GameConstants.MAP_RADIUS || position.R > GameConstants.MAP_RADIUS) return new Cell();
            if (position.GetLength() > GameConstants.MAP_RADIUS) return new Cell(position.WithMaxLength(GameConstants.MAP_RADIUS));
            return new Cell(position);
        }

        public static bool ExistsAt(HexIndex position)
        {
            // The cheap Q/R bounds are checked before the hex length, so GetLength runs only for
            // positions inside the square.
            return position.Q >= -GameConstants.MAP_RADIUS && position.Q <= GameConstants.MAP_RADIUS && position.R >= -GameConstants.MAP_RADIUS && position.R <= GameConstants.MAP_RADIUS && position.GetLength() <= GameConstants.MAP_RADIUS;
        }

        /// <summary>
        /// Returns true only for a position already on the map; on false, cell still holds the same
        /// default or clamped cell that AtOrNear would give.
        /// </summary>
        public static bool ExistsAt(HexIndex position, out Cell cell)
        {
            if (position.Q < -GameConstants.MAP_RADIUS || position.Q > GameConstants.MAP_RADIUS || position.R < -GameConstants.MAP_RADIUS || position.R > GameConstants.MAP_RADIUS) cell = new Cell();
            else if (position.GetLength() > GameConstants.MAP_RADIUS) cell = new Cell(position.WithMaxLength(GameConstants.MAP_RADIUS));
            else
            {
                cell = new Cell(position);
                return true;
            }

            return false;
        }

        /// <summary>
        /// IsBuildable tests membership in this array on every read, so changing its contents
        /// changes which content types count as buildable.
        /// </summary>
        public static ContentType[] BuildableHexTypes = { Dortanix.Commons.Board.ContentType.Void, Dortanix.Commons.Board.ContentType.NPCStation, Dortanix.Commons.Board.ContentType.PlayerSpawn };

        [FieldOffset(0)]
        private readonly int _id;
        [FieldOffset(4)]
        private readonly short _q;
        [FieldOffset(6)]
        private readonly short _r;
        /// <summary>
        /// Spans the same four bytes as _q and _r together, giving the combined value used by
        /// GetHashCode, Equals and the operators.
        /// </summary>
        [FieldOffset(4)]
        private readonly int _qr;
        /// <summary>
        /// Consulted by every constructor: when its id or packed coordinate matches the new cell's,
        /// the other half is copied from it instead of being computed.
        /// </summary>
        private static Cell _cache;

        public int ID => _id;
        /// <summary>
        /// Rebuilt from the two shorts on each read, so out-of-range coordinates come back as
        /// -32768.
        /// </summary>
        public HexIndex Position => new HexIndex(_q, _r);

        private Cell(short q, short r)
        {
            // _qr is zeroed before _q and _r are written, since writing it afterwards would wipe
            // both coordinates.
            _qr = 0;
            _q = q;
            _r = r;
            if (_cache._qr == _qr) _id = _cache._id;
            else _id = 0;
        }

        private Cell(HexIndex position)
        {
            _id = _qr = 0;
            _q = (short)position.Q;
            _r = (short)position.R;
            // The cast keeps only the low 16 bits; for example Q = 40000 reads back as a different
            // value, and such a coordinate is stored as -32768 instead.
            if (_q != position.Q) { _q = -32768; }
            if (_r != position.R) { _r = -32768; }
            if (_cache._qr == _qr) _id = _cache._id;
        }

        private Cell(int id)
        {
            _q = _r = 0; _qr = 0;
            _id = id;
            if (_cache._id == _id) _qr = _cache._qr;
            else
            {
                // Ids start at 1, so id 1 maps to spiral index 0 and id n to index n - 1.
                int n = id - 1;
                HexIndex p = new HexIndex();
                XHex.SetFromSpiralIndex(ref p, n);
                _q = (short)p.Q;
                _r = (short)p.R;
            }
        }

        public override int GetHashCode()
        {
            // Only the packed coordinate feeds the hash, matching Equals and ==, so the id never
            // affects dictionary lookups.
            return _qr;
        }

        public override bool Equals(object obj)
        {
            return obj is Cell && ((Cell)obj)._qr == _qr;
        }

        public static bool operator ==(Cell lhs, Cell rhs)
        {
            return lhs._qr == rhs._qr;
        }

        public static bool operator !=(Cell lhs, Cell rhs)
        {
            return lhs._qr != rhs._qr;
        }

        private void GetDescriptions(out string claimer, out string content)
        {
            claimer = "who the hell cares!";
            content = "leave me alone!";
        }

        public override string ToString()
        {
            GetDescriptions(out var empireName, out var content);
            return $"[{(IsEmpty ? "an empty" : "a")} Cell at {Position} claimed by {empireName}. {content}]";
        }

        public string ToStringMultiline()
        {
            string l1, ln, ln1;
            GetDescriptions(out ln, out ln1);
            ln = XString.FormatString(" claimed by {0}.", ln);
            ln1 += ".";
            l1 = $"{(IsEmpty ? "an empty" : "a")} Cell at {Position}";
            // n is the length of the longest of the three pieces and is used as the padding width
            // for both output lines.
            int n = ln.Length > ln1.Length ? ln.Length : ln1.Length;
            if (n < l1.Length) n = l1.Length;
            return $"{XString.PadBothSides(l1 + ln, n)}\n{XString.PadBothSides(ln1, n)}";
        }

        /// <summary>
        /// The cell itself is tested first, then each hex from GetSurroundingArea in its
        /// enumeration order, skipping hexes longer than MAP_RADIUS. When nothing matches, this
        /// cell is returned, so a caller cannot tell that result from a match on itself without
        /// testing the predicate again.
        /// </summary>
        public Cell FindNearby(Predicate<Cell> predicate, int maxRange)
        {
            if (predicate(this)) return this;
            foreach (var hex in Position.GetSurroundingArea(maxRange))
            {
                if (hex.GetLength() > GameConstants.MAP_RADIUS) continue;
                if (predicate(At(hex))) return At(hex);
            }
            return this;
        }

        public string NamedLink
        {
            get => Position.ToMapLink(Name, "primary");
        }

        public MapHexModel Body => MapServiceDelegate.GetHexAt(Position);

        /// <summary>
        /// A structure's name takes precedence; without a structure the content type's name is
        /// used.
        /// </summary>
        public string Name => Structure?.Name ?? ContentType.Name;

        public CellContentType ContentType => CellContentProperties.GetTypeById(MapServiceDelegate.GetContentIDAt(Position));

        public bool CanAddMission
        {
            // A sun, any structure or any game event on the hex blocks a mission.
            get => !IsSun && Structure == null && !HasGameEvent;
        }

        public bool IsEmpty
        {
            // Empty needs all three: content type None, no structure and no game event.
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.None && Structure == null && !HasGameEvent;
        }

        public bool IsBuildable
        {
            get => BuildableHexTypes.Contains(ContentType.Type);
        }

        public bool IsSun
        {
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.Star;
        }

        public bool IsPlanet
        {
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.Planet;
        }

        public bool IsMoon
        {
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.Moon;
        }

        public bool IsResource
        {
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.Resource;
        }

        public bool IsPhenomena
        {
            get => ContentType.Type == Dortanix.Commons.Board.ContentType.Phenomena;
        }

        public bool IsStrategicHex
        {
            get => ContentType.IsStrategicHex;
        }

        public int StrategicPointValue
        {
            get => ContentType.StrategicPointValue;
        }

        public int PrestigeValue
        {
            get => ContentType.PrestigeValue;
        }

        public Mission Mission
        {
            get
            {
                return Dortanix.Shared.Commons.Managers.GameEvents.MissionManager.GetAt(Position);
            }
        }

        public bool HasMission
        {
            get
            {
                return Mission != null;
            }
        }

        public StarMission StarMission
        {
            get
            {
                return Dortanix.Shared.Commons.Managers.GameEvents.StarMissionManager.GetAt(Position);
            }
        }

        public bool HasStarMission
        {
            get
            {
                return StarMission != null;
            }
        }

        public bool HasGameEvent
        {
            get
            {
                return Dortanix.Managers.GameEventManager.GetAt(Position) != null;
            }
        }

        public bool HasGameEventFor(Empire empire)
        {
            return Dortanix.Managers.GameEventManager.GetAt(Position, empire) != null;
        }

        public IPositionedGameEvent EventFor(Empire empire)
        {
            return Dortanix.Managers.GameEventManager.GetAt(Position, empire);
        }

        public IStructure Structure
        {
            get
            {
                return Dortanix.GamePieces.Structures.StructureManager.At(Position);
            }
        }

        public bool HasStructure
        {
            get
            {
                return Structure != null;
            }
        }

        public bool HasStation
        {
            get
            {
                // The as-cast yields null for any structure that is not an AStation, so only
                // stations count.
                return Structure as AStation != null;
            }
        }

        public bool HasOutpost
        {
            get
            {
                return Structure as Dortanix.Entities.Outposts.Outpost != null;
            }
        }

        public bool HasSuperStructure
        {
            get
            {
                return Structure is SuperStructure;
            }
        }

        public bool Has(Dortanix.Entities.Outposts.OutpostType type)
        {
            var outpost = Outpost;
            return outpost != null && outpost.OPType == type;
        }

        public bool Has(StructureType type)
        {
            var struc = Structure;
            return struc != null && struc.Type == type;
        }

        public AStation Station
        {
            get
            {
                return Dortanix.GamePieces.Structures.StationManager.At(Position);
            }
        }

        public Dortanix.Entities.Outposts.Outpost Outpost
        {
            get
            {
                return Dortanix.Managers.OutpostManager.At(Position);
            }
        }

        public SuperStructure SuperStructure
        {
            get 
            {
                // Read through the station manager and cast, so this is null when the station at
                // the position is not a SuperStructure.
                return StationManager.At(Position) as SuperStructure;
            }
        }

        public int ClaimStrengthFor(AEmpire empire)
        {
            return Dortanix.Commons.Managers.ClaimManager.At(Position).StrengthOf(empire);
        }

        public bool HasClaim(AEmpire empire)
        {
            return Dortanix.Commons.Managers.ClaimManager.At(Position).HasClaimant(empire);
        }

        public AEmpire Empire
        {
            get
            {
                // ClaimManager.At is dereferenced directly, so this and the other claim members
                // rely on it returning an object for every position.
                var claim = Dortanix.Commons.Managers.ClaimManager.At(Position);
                return claim.Owner();
            }
        }

        public bool HasConflict
        {
            get
            {
                return Dortanix.Commons.Managers.ClaimManager.At(Position).HasConflict();
            }
        }

        public bool HasOwner
        {
            get
            {
                return Dortanix.Commons.Managers.ClaimManager.At(Position).HasOwner();
            }
        }

        public bool IsClaimed
        {
            get
            {
                return Dortanix.Commons.Managers.ClaimManager.At(Position).HasClaimants();
            }
        }

        public IEnumerable<AEmpire> TopClaimers
        {
            get
            {
                return Dortanix.Commons.Managers.ClaimManager.At(Position).ClaimantsDominant();
            }
        }

        public IEnumerable<Fleet> Fleets
        {
            get
            {
                return FleetManager.At(Position);
            }
        }

        public IEnumerable<Fleet> StationaryFleets
        {
            // Fleets the movement manager reports as moving are dropped; the filter is lazy and
            // runs again on each enumeration.
            get => Fleets.Where(tf => !Dortanix.Commons.Managers.Events.MovementEventManager.IsMoving(tf));
        }

        /// <summary>
        /// Dereferences empire.Id, so a null empire throws here.
        /// </summary>
        public IEnumerable<Fleet> StationaryFleetsNotOf(AEmpire empire) => StationaryFleetsNotOf(empire.Id);

        public IEnumerable<Fleet> StationaryFleetsNotOf(int empireId) => Fleets.Where(tf => tf.EmpireId != empireId && !Dortanix.Commons.Managers.Events.MovementEventManager.IsMoving(tf));

        public IEnumerable<Dortanix.Commons.Events.MovementEvent> Incoming
        {
            get
            {
                var pos = Position;
                return Dortanix.Commons.Managers.Events.MovementEventManager.GetMovementEventsTo(pos);
            }
        }

        public IEnumerable<Dortanix.Commons.Events.MovementEvent> Outgoing
        {
            get
            {
                var pos = Position;
                return Dortanix.Commons.Managers.Events.MovementEventManager.GetMovementEventsFrom(pos);
            }
        }

        public bool HasProbe
        {
            get
            {
                // The manager's HasProbe is checked first; the position then counts as probed only
                // when at least one probe there reports IsActive.
                return Dortanix.Managers.ProbeManager.HasProbe(Position) && Probes.Any(p => p.IsActive());
            }
        }

        public IEnumerable<Commons.Entities.Detection.AProbe> Probes
        {
            get => Dortanix.Managers.ProbeManager.GetProbesAt(Position);
        }

        /// <summary>
        /// These events are static, so a handler receives raises for every cell and stays attached
        /// until it is removed.
        /// </summary>
        public static event Action<Cell, Player> DroppedClaim;
        public static event Action<Cell, Player> Reclaimed;
        public static event Action<Cell> ProbeChanged;
        public static event Action<Cell> CellConflict;
        public static event Action<Cell, int> ClaimsChanged;

        public void OnCellConflict()
        {
            // Raises the static event with this cell's value, so handlers get a copy identified by
            // position.
            CellConflict?.Invoke(this);
        }

        public void OnProbeChanged()
        {
            ProbeChanged?.Invoke(this);
        }
    }
}
