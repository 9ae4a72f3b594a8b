/*
 * Adds an origin hex, resources and freight units at keys 3 to 5 to the movement base. Null values
 * are sent as nil.
 */
using MessagePack;
using Dortanix.Shared.Commons.Entities.Movers;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SendFreightBindingModel : ASendMovementBindingModel
    {
        [Key(3)]
        public HexIndex Origin { get; set; }

        [Key(4)] public DynamicResource ResourcesToTransfer { get; set; }

        [Key(5)]
        public FreightUnit[] UnitsToTransfer { get; set; }
    }
}
