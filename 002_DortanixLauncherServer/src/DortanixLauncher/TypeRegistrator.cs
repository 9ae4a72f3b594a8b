/*
 * Public entry point whose only step is calling RegisterClassMaps.
 */
namespace Dortanix
{
    public static partial class TypeRegistrator
    {
        public static void RegisterSerializations()
        {
            RegisterClassMaps();

        }
    }
}
