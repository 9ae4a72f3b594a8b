/// <summary>
/// Numbered server prefab kinds, with joined forms of classic, practice and dead zone.
/// </summary>
public enum ServerPrefabType
{
    Classic = 0,
    ClassicJoined = 1,
    Practice = 2,
    PracticeJoined = 3,
    Tournament = 4,
    DeadZone = 5,
    DeadZoneJoined = 6,
}
