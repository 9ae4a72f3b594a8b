/*
 * Holds unread report counts for combat, sabotage and spy reports, serialized as a three-element
 * MessagePack array.
 */
namespace Dortanix.Shared.Commons.Networking.DataModels
{
    using MessagePack;

    [MessagePackObject]
    public class GetUnreadReportCountDataModel
    {
        [Key(0)]
        public int CombatReportCount { get; set; }

        [Key(1)]
        public int SabotageReportCount { get; set; }

        [Key(2)]
        public int SpyReportCount { get; set; }
    }
}
