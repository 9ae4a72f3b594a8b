/*
 * Result of disabling empires: an API error message plus four sets that sort empire ids by outcome
 * under MessagePack keys 6–9.
 */
using System.Collections.Generic;
using Dortanix.Shared.Commons.Networking.BindingModels;
using MessagePack;

namespace Dortanix.Shared.Results
{
    [MessagePackObject]
    public class DisableEmpiresResult : AGameActionResultWithError<DisableEmpiresError>
    {
        [Key(5)]
        public string ApiErrorMessage { get; set; }

        /// <summary>
        /// Each set starts empty rather than null, so ids can be added to it without null checks.
        /// </summary>
        [Key(6)]
        public ISet<int> EmpireIdsAlreadyDisabled { get; set; } = new HashSet<int>();
        
        [Key(7)]
        public ISet<int> EmpireIdsAlreadyBeingDisabled { get; set; } = new HashSet<int>();
        
        [Key(8)]
        public ISet<int> EmpireIdsNotFound { get; set; } = new HashSet<int>();
        
        [Key(9)]
        public ISet<int> EmpireIdsDisabled { get; set; } = new HashSet<int>();
    }
}
