/*
 * Defines notifications filed under the Reports category. The attack notification and the two
 * sabotage notifications share one layout: target hex at key 4, ReportId at key 5 and target name
 * at key 6.
 */
using MessagePack;

namespace Dortanix.ClientObjects.Notifications
{
    [MessagePackObject(false)]
    public class YouHaveAttackedAStationNotification : PersistentNotification
    {
        public YouHaveAttackedAStationNotification() : base(PersistentNotificationCategory.Reports)
        {
        }
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public int ReportId { get; set; }
        [Key(6)] public string TargetName { get; set; }
    }
    [MessagePackObject(false)]
    public class YouHaveSabotagedAStationNotification : PersistentNotification
    {
        public YouHaveSabotagedAStationNotification() : base(PersistentNotificationCategory.Reports)
        {
        }
        [Key(4)]public HexIndex TargetPosition { get; set; }
        [Key(5)] public int ReportId { get; set; }
        [Key(6)] public string TargetName { get; set; }
    }

    [MessagePackObject(false)]
    public class YouHaveSabotagedAnOutpostNotification : PersistentNotification
    {
        public YouHaveSabotagedAnOutpostNotification() : base(PersistentNotificationCategory.Reports)
        {
        }

        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public int ReportId { get; set; }
        [Key(6)] public string TargetName { get; set; }
    }

    /// <summary>
    /// Has no ReportId, so its keys differ from the others: key 5 holds the target name and key 6
    /// the SenderName.
    /// </summary>
    [MessagePackObject(false)]
    public class OneOfYourStationsHasBeenSpiedNotification : PersistentNotification
    {
        public OneOfYourStationsHasBeenSpiedNotification() : base(PersistentNotificationCategory.Reports)
        {
        }
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public string TargetName { get; set; }
        [Key(6)] public string SenderName { get; set; }
    }
}
