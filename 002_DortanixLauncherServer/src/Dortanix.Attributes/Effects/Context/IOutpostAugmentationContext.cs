/*
 * A context that gives an outpost augmentation plus a separate flag for HP augmentation.
 */
using Dortanix.Entities.Outposts;

namespace Dortanix.Attributes.Effects.Context
{
    public interface IOutpostAugmentationContext : IContext
    {
        OutpostAugmentation Augmentation { get; }
        bool HasHpAugmentation { get; }
    }
}
