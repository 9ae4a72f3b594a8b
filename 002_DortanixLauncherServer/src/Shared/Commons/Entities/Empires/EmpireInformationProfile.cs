/*
 * Holds a per-empire profile with a description and an integer level, serialized with MessagePack.
 */
using MessagePack;
using Dortanix.Commons.Entities;
using Dortanix.Shared.Commons.Entities.EmpireCharges;

namespace Dortanix.Shared.Commons.Entities.Empires
{
    [MessagePackObject()]
    public class EmpireInformationProfile : AEntity<int>
    {
        [Key(2)]
        public int EmpireId { get; set; }
        /// <summary>
        /// Only available to this empire's allies and the empire itself.
        /// </summary>
        [Key(3)]
        public string EmpireDescription { get; set; }
        [Key(4)]
        public int Level { get; set; }

        /// <summary>
        /// Sets the empire id and an empty description, and leaves Level at 0.
        /// </summary>
        public EmpireInformationProfile(int empireId)
        {
            EmpireId = empireId;
            EmpireDescription = string.Empty;
        }
        /// <summary>
        /// The parameterless form leaves EmpireId at 0 and EmpireDescription null.
        /// </summary>
        public EmpireInformationProfile() { }


    }
}
