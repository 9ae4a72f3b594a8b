/*
 * Holds named shader key/value settings for avatar backgrounds and UV layouts, plus a static
 * registry that Initialize fills by indexing each set by Name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Avatars
{
    public class AvatarBackgroundConfig : AObject
    {
        public string Name { get; set; }
        public ShaderValuePair[] ShaderValues { get; set; }
    }

    public class AvatarUvConfig : AObject
    {
        public string Name { get; set; }
        public ShaderValuePair[] ShaderValues { get; set; }
    }

    public class ShaderValuePair
    {
        public string Key;
        public string Value;
    }

    public class AvatarConfigProperties
    {
        /// <summary>
        /// Both registries stay null until Initialize runs; ToDictionary throws on a duplicate or
        /// null Name, so names must be unique within each set.
        /// </summary>
        public static Dictionary<string, AvatarBackgroundConfig> BackgroundConfigs { get; private set; }
        public static Dictionary<string, AvatarUvConfig> UvConfigs { get; private set; }

        public static void Initialize(IEnumerable<AvatarBackgroundConfig> backgroundConfigs, IEnumerable<AvatarUvConfig> uvConfigs)
        {
            BackgroundConfigs = backgroundConfigs.ToDictionary(x => x.Name, x => x);
            UvConfigs = uvConfigs.ToDictionary(x => x.Name, x => x);
        }
    }
}
