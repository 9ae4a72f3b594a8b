/*
 * Mission kinds, numbered from zero with Offense first.
 */
namespace Dortanix.GameEvents
{
    public enum MissionType : byte
    {
        Offense,
        Defense,
        Alien,
        Recon
    }
}
