using System;
using System.Text.RegularExpressions;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Avatars;

namespace Dortanix
{
    /// <summary>
    /// Stores player data
    /// </summary>
    [BsonIgnoreExtraElements]
    public class Player : AEntity<short>, IComparable<Player>, IEquatable<Player>, IComparable
    {
        /// <summary>
        /// Display name is 3 to 15 characters from letters, digits and . _ ( ) [ ] -, starting with
        /// a letter or digit, with no two of those symbols in a row: "Ab_c" passes, "a..b" and "ab"
        /// fail.
        /// </summary>
        [BsonIgnore, MessagePack.IgnoreMember]
        private const string DisplaynamePattern = @"^(?=[A-Za-z0-9])(?!.*[._()\[\]-]{2})[A-Za-z0-9._()\[\]-]{3,15}$";

        /// <summary>
        /// Null when the player rules no empire or that empire has no alliance.
        /// </summary>
        public Alliance Alliance() { return ActiveEmpire?.Alliance; }

        [BsonElement("uId")]
        public Guid GlobalId { get; set; }                  //uniqe Id (Guid)
        [BsonElement("Name")]
        public string Name { get; set; }                    //Name of player
        public AvatarAssembly AvatarAssembly { get; set; }  //the players profile picture
        [BsonElement("_lastLogin")]
        public DateTime TimeLastLoggedIn { get; set; }      //when the player either logged in or connected via quicklook
        [BsonElement("_lastLogoff")]
        public DateTime TimeLastLoggedOff { get; set; }     //the time either the player logged off or disconnected from quick look
        [BsonElement("_joined")]
        public DateTime DateJoined { get; set; }            //the date the player joined the game
        [BsonElement("npc")]
        public virtual bool IsNpc { get; set; }                    //determines if the player is a NPC player (only AI should play npcs)
        [BsonElement("admin")]
        public bool IsAdmin { get; set; }                   //flag that determines if the player is an admin or not
        [BsonElement("is_confirmed")]
        public bool IsAccountConfirmed { get; set; }        //flag that determines if the player's email is confirmed or not
        public bool IsEstablishedPlayer { get; set; }       //flag that determines if the player has passed the tutorial and wasted enough time, is allowed to "go to" other players, to avoid problems with tutorial players
        [BsonElement("has_companion_app")]
        public bool HasCompanionApp { get; set; }           //flag that determines if the player or his userdata contains content indicating that he has the companion app
        [BsonElement("rud")]
        public bool IsRude { get; set; }
        public DateTime? MuteExpires { get; set; }          //flag that determines if the player is muted and if it is, how long the player is muted for
        /// <summary>
        /// No expiry means never muted; the mute ends once StarTime.Now reaches MuteExpires.
        /// </summary>
        public bool IsMuted
        {
            get
            {
                if (MuteExpires == null)
                    return false;
                return MuteExpires > StarTime.Now;
            }
        }
        [BsonIgnore]
        public bool IsAlreadyBeingRemoved { get; set; }           //flag that determines if the player is already being deleted (flag is here to make it possible to cancel the deletion)

        public DateTime? DatePremiumAccountStateExpires { get; set; }

        public override string ToString()
        {
            return $"Player \"{Name}\" [{Id}]";
        }

        //Default contructor
        public Player()
        {
            GlobalId = Guid.NewGuid();
            // A Guid string has 36 characters including 4 hyphens, so the first 32 still contain
            // hyphens.
            Name = GlobalId.ToString().Substring(0, 32);
            TimeLastLoggedIn = DateTime.MinValue;
            AvatarAssembly = new AvatarAssembly();
            IsRude = false;
        }

        //Constructor
        public Player(string displayName = null, bool isNpc = true)
            : this()
        {
            // Replaces the Guid the default constructor made, so the name below comes from this
            // new one.
            GlobalId = Guid.NewGuid();
            // Without a display name, the name is the first 3 characters of the new Guid.
            Name = displayName ?? GlobalId.ToString().Substring(0, 3);
            DateJoined = StarTime.Now;
            AvatarAssembly = new AvatarAssembly();
            IsNpc = isNpc;
        }

        public Player(Guid globalId, string displayName, bool isAdmin = false, AvatarAssembly avatarAssembly = null)
        {
            GlobalId = globalId;
            Name = displayName;
            AvatarAssembly = avatarAssembly ?? new AvatarAssembly();
            IsNpc = false;
            IsAdmin = isAdmin;
            DateJoined = StarTime.Now;
        }

        /// <summary>
        /// Usage of Id instead of empire Id is to be avoided. Refactoring. Added to avoid referal to Empires from this class
        /// </summary>
        [JsonIgnore, MessagePack.IgnoreMember]
        public virtual Entities.Empires.Empire ActiveEmpire => EmpireManager.RuledByID(Id);

        /// <summary>
        /// Usage of Id instead of empire Id is to be avoided. Refactoring. Added to avoid referal to Empires from this class
        /// </summary>
        [BsonIgnore, MessagePack.IgnoreMember]
        public bool IsActive =>EmpireManager.RuledByID(Id) != null;

        /// <summary>
        /// Yields an empty list rather than null when there is no active empire.
        /// </summary>
        [BsonIgnore, MessagePack.IgnoreMember]
        public System.Collections.Generic.IEnumerable<Dortanix.Entities.Stations.AStation> Stations => ActiveEmpire != null ? ActiveEmpire.Stations : new System.Collections.Generic.List<Dortanix.Entities.Stations.AStation>();

        /// <summary>
        /// Equal times, for example both unset, count as offline.
        /// </summary>
        [BsonIgnore, MessagePack.IgnoreMember]
        public bool IsOnline => TimeLastLoggedIn > TimeLastLoggedOff;

        public void SetNpc(bool newValue)
        {
            IsNpc = newValue;
        }

        public void SetRude(bool newValue)
        {
            IsRude = newValue;
        }

        public void SetAvatarImage(AvatarAssembly avatarAssembly)
        {
            AvatarAssembly = avatarAssembly;
        }

        /// <summary>
        /// Builds a new Regex on every call.
        /// </summary>
        private static bool IsDisplayNameValid(string displayName)
        {
            var regex = new Regex(DisplaynamePattern);
            return regex.IsMatch(displayName);
        }

        /// <summary>
        /// Shared placeholder built as an NPC. Lookups for unknown ids return this instance.
        /// </summary>
        [BsonIgnore, MessagePack.IgnoreMember]
        public static Player None = new Player("None");

        public string NamedLink(string style = "primary")
        {
            return $"<style=\"{style}\"><link=\"playerProfile({Id})\">{Name}</link></style>";
        }

        public void MarkTimeLastLoggedIn()
        {
            TimeLastLoggedIn = StarTime.Now;
        }

        public void MarkTimeLastLoggedOff()
        {
            TimeLastLoggedOff = StarTime.Now;
        }

        /// <summary>
        /// Compares Id only, unlike Equals, which compares names when Id is 0. Two nulls are equal;
        /// a null and a non-null are not.
        /// </summary>
        public static bool operator ==(Player lhs, Player rhs)
        {
            bool lhsNull = (object)lhs == null;
            bool rhsNull = (object)rhs == null;
            if (!lhsNull && !rhsNull)
                return lhs.Id == rhs.Id;
            return lhsNull == rhsNull;
        }
        public static bool operator !=(Player lhs, Player rhs)
        {
            bool lhsNull = (object)lhs == null;
            bool rhsNull = (object)rhs == null;
            if (!lhsNull && !rhsNull)
                return lhs.Id != rhs.Id;
            return lhsNull != rhsNull;
        }

        /// <summary>
        /// All players with Id 0 share hash 0, which stays consistent with the name-based Equals
        /// for them.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Ids are short, so the difference stays inside int: 32767 - (-32768) = 65535. An Id of 0
        /// on this side orders by name with invariant culture.
        /// </summary>
        public int CompareTo(Player other)
        {
            if (Id == 0)
                return string.Compare(Name, other.Name, StringComparison.InvariantCulture);
            return Id - other.Id;
        }

        /// <summary>
        /// Any non-Player compares as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Player)
                return CompareTo((Player) obj);
            return 0;
        }

        public bool Equals(Player other)
        {
            // Id 0 counts as not yet stored, so identity falls back to the name.
            if (Id == 0)
                return Name == other.Name;
            return Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Player;
            // Uses the overloaded != operator, which treats only a null reference as null.
            if (other != null)
                return Equals((Player) obj);
            return false;
        }

        [Obsolete("Use PlayerManager.GetById(id) instead")]
        public static Player Number(short number)
        {
            return PlayerManager.GetById(number);
        }

        public static Player Named(string playerName)
        {
            return PlayerManager.Named(playerName);
        }

        /// <summary>
        /// The observer gets this same instance. Everyone else gets a copy without login times, the
        /// rude flag, or the confirmation and established flags.
        /// </summary>
        public Player AsObservedBy(Player player) {
            if (player == this)
                return this;
            // The copy is built through the name constructor, so its GlobalId is new and differs
            // from the original. AvatarAssembly is shared, not copied.
            var clone = new Player(Name) {
                Id = Id,
                IsNpc = IsNpc,
                DateJoined = DateJoined,
                IsAdmin = IsAdmin,
                AvatarAssembly = AvatarAssembly,
                IsAccountConfirmed = false,
                IsEstablishedPlayer = false
            };
            // Admins see the hidden fields.
            if (player.IsAdmin) {
                clone.TimeLastLoggedIn = TimeLastLoggedIn;
                clone.TimeLastLoggedOff = TimeLastLoggedOff;
                clone.SetRude(IsRude);
                clone.IsAccountConfirmed = IsAccountConfirmed;
                clone.IsEstablishedPlayer = IsEstablishedPlayer;
            }
            // The null check stops two players without alliances from counting as allies. Alliance
            // members see login times only.
            if(player.Alliance()!=null && player.Alliance() == Alliance()) {
                clone.TimeLastLoggedIn = TimeLastLoggedIn;
                clone.TimeLastLoggedOff = TimeLastLoggedOff;
            }
            return clone;
        }

        public void SetAdmin(bool newValue)
        {
            IsAdmin = newValue;
        }

        public void SetName(string name)
        {
            Name = name;
        }
    }
}
