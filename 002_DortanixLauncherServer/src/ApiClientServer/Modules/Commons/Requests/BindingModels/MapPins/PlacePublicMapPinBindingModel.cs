/*
 * Adds no members; the type alone marks a public pin placement.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels.MapPins
{
    [MessagePackObject()]
    public class PlacePublicMapPinBindingModel : PlaceMapPinBindingModel
    {
    }
}
