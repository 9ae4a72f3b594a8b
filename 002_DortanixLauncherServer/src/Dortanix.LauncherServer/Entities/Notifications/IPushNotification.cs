namespace Dortanix.ClientObjects.Notifications
{
    /// <summary>
    /// A notification that is also pushed to the player's device.
    /// </summary>
    public interface IPushNotification
    {
    }
}
