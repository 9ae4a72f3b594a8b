/*
 * Explosions span 50 to 54 and badges 101 to 102, and the Obsolete mark raises a warning at each
 * use.
 */
using System;

namespace Dortanix.Shared.Commons.Entities
{
    [Obsolete("Just for migration remove when possible.")]
    public enum PermanentItemType
    {
        Unknown = 0,
        Explosion0 = 50,
        Explosion1 = 51,
        Explosion2 = 52,
        Explosion3 = 53,
        Explosion4 = 54,
        Badge1 = 101,
        Badge2 = 102
    }
}
