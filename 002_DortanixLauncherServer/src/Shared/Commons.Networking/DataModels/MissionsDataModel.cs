/*
 * Bundles the mission list and the mission hints into one MessagePack object. Either collection
 * may be null and is then serialized as nil.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Shared.Networking.DataModels;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class MissionsDataModel
    {
        [Key(0)]
        public ICollection<MissionModel> Missions { get; set; }

        [Key(1)]
        public ICollection<MissionHintModel> Hints { get; set; }
    }
}
