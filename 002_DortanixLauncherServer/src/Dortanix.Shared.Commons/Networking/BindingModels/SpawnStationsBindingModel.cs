/*
 * Asks for AmountToGenerate stations for an empire. The file imports MessagePack but declares no
 * keys.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class SpawnStationsBindingModel : IGameAction
    {
        public int EmpireId { get; set; }
        public int AmountToGenerate { get; set; }
    }
}
