/*
 * Actions a card in the global inventory can trigger, numbered implicitly from 0 to 3.
 */
namespace Dortanix.Shared.Commons.GamePieces.Cards
{
    public enum CardGlobalInventoryActionType
    {
        ClaimToLocalInventory,
        GivePremiumAccountTime,
        AcceleratePolicyResearch,
        UnlockSupplyContract
    }
}
