/*
 * Game event kinds, explicitly numbered 3 and 4; zero names no member.
 */
namespace Dortanix.GameEvents
{
    public enum GameEventType : byte
    {
        Mission = 3,
        StarMission = 4,
    }
}
