/*
 * Adds the owning empire id to a position-bound effect provider.
 */
namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public interface IOwnedLocationEffectProvider : ILocationEffectProvider
    {
        int EmpireId { get; }
    }
}
