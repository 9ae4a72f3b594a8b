
/*
 * Card action flagging whether a command overhaul card boosted it.
 */
namespace Dortanix.Achievements.Actions
{
	public class CardDisassembled : ACardAction
	{
        public bool IsBoostedWithCommandOverhaulCard { get; set; }
    }
}
