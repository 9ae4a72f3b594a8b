/*
 * Extension that tests whether a restriction type appears among the given types.
 */
using System.Linq;

namespace Dortanix.Players
{
    public static class XRestrictionType
    {
        public static bool IsAnyOf(this RestrictionType restrictionType, params RestrictionType[] restrictionTypes) =>
            restrictionTypes.Contains(restrictionType);
    }
}
