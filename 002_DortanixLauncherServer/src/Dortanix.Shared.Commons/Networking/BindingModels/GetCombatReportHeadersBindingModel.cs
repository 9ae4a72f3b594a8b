/*
 * Paged request for combat report headers filtered by combat type. The filter array takes key 3,
 * after PagingBindingModel's keys 0 to 2.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class GetCombatReportHeadersBindingModel : PagingBindingModel
    {
        [Key(3)]
        public CombatType[] CombatTypes { get; set; }
    }
}
