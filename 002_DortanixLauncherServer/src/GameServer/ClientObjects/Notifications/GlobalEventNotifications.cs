/*
 * Defines world-wide event notifications. Each is created with the GlobalEvents category and
 * carries an alliance or empire name at key 4. Most add the affected hex at key 5; the coalition
 * events put the coalition name there instead, and the outer shell upgrade adds a Level at key 6.
 * Most classes declare their properties after the constructor, which has no effect, because only
 * the Key numbers fix the serialized order.
 */
using MessagePack;

namespace Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// Global counterpart of AllianceCapturesGtNotification, with the same layout of name then
    /// position.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceCapturedGtGlobalNotification : PersistentNotification
    {
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }

        public AllianceCapturedGtGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }
    }

    /// <summary>
    /// Capture and loss of a Dyson sphere use identical payloads; only the type tells them apart.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceCapturedDysonSphereGlobalNotification : PersistentNotification
    {
        public AllianceCapturedDysonSphereGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }

        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }
    
    [MessagePackObject(false)]
    public class AllianceLostDysonSphereGlobalNotification : PersistentNotification
    {
        public AllianceLostDysonSphereGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }

        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }

    /// <summary>
    /// Level adds an int at key 6 after the shared name and position.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceUpgradesOuterShellGlobalNotification : PersistentNotification
    {
        public AllianceUpgradesOuterShellGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }

        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
        [Key(6)] public int Level { get; set; }
    }

    #region Alliance Notifications
    
    /// <summary>
    /// Unlike the alliance-only variants, both global coalition notifications name the alliance as
    /// well as the coalition.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceJoinsCoalitionGlobalNotification : PersistentNotification
    {
        public AllianceJoinsCoalitionGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }
        
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public string CoalitionName { get; set; }
    }
    
    [MessagePackObject(false)]
    public class AllianceLeavesCoalitionGlobalNotification : PersistentNotification
    {
        public AllianceLeavesCoalitionGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }
        
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public string CoalitionName { get; set; }
    }

    [MessagePackObject(false)]
    public class AllianceConstructsFobGlobalNotification : PersistentNotification
    {
        public AllianceConstructsFobGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }
        
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }

    /// <summary>
    /// Keeps AllianceName at key 4 and the position at key 5, the opposite order from
    /// FobDestroyedNotification.
    /// </summary>
    [MessagePackObject(false)]
    public class AllianceFobDestroyedGlobalNotification : PersistentNotification
    {
        public AllianceFobDestroyedGlobalNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }
        
        [Key(4)] public string AllianceName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }
    

    #endregion

    #region Empire Notifications

    /// <summary>
    /// Empire notifications mirror the alliance Gt ones but carry EmpireName in place of an
    /// alliance name.
    /// </summary>
    [MessagePackObject(false)]
    public class EmpireCapturedGtNotification : PersistentNotification
    {
        public EmpireCapturedGtNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }

        [Key(4)] public string EmpireName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }

    [MessagePackObject(false)]
    public class EmpireLosesGtNotification : PersistentNotification
    {
        public EmpireLosesGtNotification() : base(PersistentNotificationCategory.GlobalEvents)
        {
        }

        [Key(4)] public string EmpireName { get; set; }
        [Key(5)] public HexIndex TargetPosition { get; set; }
    }

    #endregion

}
