/*
 * Player action with no fields beyond empire, date and position.
 */
namespace Dortanix.Achievements.Actions
{
    public class UnitCountChanged:APlayerAction
    {
    }
}
