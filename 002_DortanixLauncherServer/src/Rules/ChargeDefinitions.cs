/*
 * Settings for one empire charge type: its maximum charge count and daily reset type.
 */
using Dortanix.Shared.Commons.Entities.GlobalInventory;

namespace Dortanix.Commons.Rules
{
    public class ChargeDefinitions 
    {
        public DailyResetType ResetType { get; set; }
        public int MaxCharges { get; set; }
    }
}
