/*
 * Admin game action naming, at MessagePack key 0, the empire to take over.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class AdminTakeOverBindingModel : IGameAction
    {
        [Key(0)]
        public int EmpireId { get; set; }
    }
}
