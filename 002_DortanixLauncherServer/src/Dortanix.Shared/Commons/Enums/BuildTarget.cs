/*
 * Lists three build targets, numbered implicitly as 0 (Debug), 1 (Test) and 2 (Release).
 */
namespace Dortanix.Shared.Commons
{
    public enum BuildTarget
    {
        Debug,
        Test,
        Release
    }
}
