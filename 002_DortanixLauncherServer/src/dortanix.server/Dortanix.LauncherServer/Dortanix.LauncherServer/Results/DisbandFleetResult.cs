using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Results
{
    [MessagePackObject]
    public class DisbandFleetResult : AGameActionResultWithError<DisbandFleetError>
    {
        /// <summary>
        /// Null means no count was set, while 0 is a distinct, valid count.
        /// </summary>
        [Key(5)]
        public int? UnitsDeposited { get; set; }
    }
}
