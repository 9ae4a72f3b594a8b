/*
 * Defines the notifications in the AllianceAndCoalition category; each subclasses
 * PersistentNotification, passes that category to its base and adds only the event payload. In
 * every class the payload starts at MessagePack key 4. The integer keys fix each value's position
 * in the serialized array, so renumbering or reordering them changes the format that clients and
 * stored data expect. Membership events carry a player name and coalition events a coalition name.
 * Movement, station, Gt and Fob events carry a hex position, and the movement events also carry
 * the operation type.
 */
using MessagePack;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceMovements;

namespace Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// Carries one player name at key 4; the leave, kick and application notifications below share
    /// this shape, so only the concrete type tells the client which event happened.
    /// </summary>
    [MessagePackObject(false)]
    public class MemberJoinsAllianceNotification : PersistentNotification
    {
        [Key(4)] public string MemberName { get; set; }
        public MemberJoinsAllianceNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class MemberLeavesAllianceNotification : PersistentNotification
    {
        [Key(4)] public string MemberName { get; set; }
        public MemberLeavesAllianceNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class MemberKickedFromAllianceNotification : PersistentNotification
    {
        [Key(4)] public string MemberName { get; set; }
        public MemberKickedFromAllianceNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class PlayerAppliedToAllianceNotification : PersistentNotification
    {
        [Key(4)] public string MemberName { get; set; }
        public PlayerAppliedToAllianceNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }

    /// <summary>
    /// Names only the coalition, unlike AllianceJoinsCoalitionGlobalNotification, which also
    /// carries AllianceName.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceJoinsCoalitionNotification : PersistentNotification
    {
        [Key(4)] public string CoalitionName { get; set; }
        public AllianceJoinsCoalitionNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class AllianceLeavesCoalitionNotification : PersistentNotification
    {
        [Key(4)] public string CoalitionName { get; set; }
        public AllianceLeavesCoalitionNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    
    
    /// <summary>
    /// Scheduled, cancelled and completed movements share one layout, TargetPosition at key 4 and
    /// OperationType at key 5, so a client reads all three the same way and tells them apart by
    /// type.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceMovementScheduledNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public AllianceOperationType OperationType { get; set; }

        public AllianceMovementScheduledNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    
    [MessagePackObject(false)]
    public class AllianceMovementCancelledNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public AllianceOperationType OperationType { get; set; }

        public AllianceMovementCancelledNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    
    
    [MessagePackObject(false)]
    public class AllianceMovementCompletedNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public AllianceOperationType OperationType { get; set; }

        public AllianceMovementCompletedNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    /// <summary>
    /// Both station notifications hold just the target hex.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceStationBuildScheduledNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public AllianceStationBuildScheduledNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    [MessagePackObject(false)]
    public class AllianceBuildsAllianceStationNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public AllianceBuildsAllianceStationNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    /// <summary>
    /// AllianceName sits at key 4 and the position at key 5, here and in the loss notification.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceCapturesGtNotification : PersistentNotification
    {
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }

        public AllianceCapturesGtNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    [MessagePackObject(false)]
    public class AllianceLosesGtNotification : PersistentNotification
    {
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)]public HexIndex TargetPosition { get; set; }

        public AllianceLosesGtNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
            
        }
    }
    /// <summary>
    /// The four Fob notifications (scheduled, built, jumping, jumped) each carry only a target hex
    /// at key 4.
    /// </summary>
    [MessagePackObject(false)]
    public class FobBuildScheduledNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public FobBuildScheduledNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class FobBuiltNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public FobBuiltNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class FobIsJumpingNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public FobIsJumpingNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    [MessagePackObject(false)]
    public class FobJumpedNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }

        public FobJumpedNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
    /// <summary>
    /// Key order is reversed relative to the Gt notifications: TargetPosition is at key 4 and
    /// AllianceName at key 5, so a reader assuming the other order would misread both fields.
    /// </summary>
    [MessagePackObject(false)]
    public class FobDestroyedNotification : PersistentNotification
    {
        [Key(4)] public HexIndex TargetPosition { get; set; }
        [Key(5)] public string AllianceName { get; set; }

        public FobDestroyedNotification() : base(PersistentNotificationCategory.AllianceAndCoalition)
        {
        }
    }
}
