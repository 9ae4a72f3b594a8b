using System;
using MessagePack;
using Dortanix.Commons;
using Dortanix.Commons.Rules;

namespace Dortanix.Shared.Commons.Entities.GameInformation
{
    /// <summary>
    /// Contains information about the server game instance for the current empire
    /// </summary>
    [MessagePackObject()]
    public class GameInfo : AObject
    {
        [Key(0)]
        public int? MyEmpireId { get; set; }
        /// <summary>
        /// Localtime at time of server start
        /// </summary>
        [Key(1)]
        public DateTime ServerStartTime { get; set; }
        /// <summary>
        /// Global Duration of the Game
        /// </summary>
        [Key(2)]
        public int GameDurationDays { get; set; }
        /// <summary>
        /// The Date that the Game Ends
        /// </summary>
        [Key(3)]
        public DateTime GameEndDate { get; set; }
        /// <summary>
        /// The number of days before the end date at which all alliance memberships are locked in.
        /// </summary>
        [Key(4)]
        public int AllianceLockInDaysBeforeEndDate { get; set; }
        [Key(5)]
        public int CoalitionLockInDaysBeforeEndDate { get; set; }

        [Key(6)]
        public int OmegaSectorOpensDaysAfterGameStart { get; set; }

        [Key(7)]
        public int GameId { get; set; }
        [Key(8)]
        public string GameName { get; set; }

        [Key(9)]
        public ServerPolicies ServerPolicies { get; set; }

        [Key(10)]
        public DateTime? EmpireJoinDate { get; set; }

        /// <summary>
        /// Counts calendar days and includes the start day, so a start today gives 1 and a start
        /// yesterday gives 2. Times of day are ignored.
        /// </summary>
        [IgnoreMember()]
        public int DaysSinceStartup { get => (StarTime.Now.Date - ServerStartTime.Date).Days + 1; }

        /// <summary>
        /// With a setting of 3, the sector opens on the third calendar day, counting the start day
        /// as day 1. A setting of 1 or less opens it from the first day.
        /// </summary>
        [IgnoreMember()]
        public bool OmegaSectorIsOpen { get => DaysSinceStartup >= OmegaSectorOpensDaysAfterGameStart; }
    }
}
