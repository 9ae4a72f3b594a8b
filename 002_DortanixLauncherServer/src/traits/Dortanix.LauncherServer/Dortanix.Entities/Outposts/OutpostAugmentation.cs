/*
 * Outpost augmentation levels, ordered None, Low, High from zero.
 */
namespace Dortanix.Entities.Outposts
{
    public enum OutpostAugmentation : byte
    {
        None,
        Low,
        High,
    }
}
