/*
 * Two faction views: FactionModel describes a faction as such, and PlayerFactionModel records
 * whether one player has it unlocked.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class FactionModel
    {
        public FactionId Id { get; set; }
        public string Name { get; set; }
        public bool IsFree { get; set; }
    }

    public class PlayerFactionModel
    {
        public FactionId FactionId { get; set; }
        public bool IsUnlocked { get; set; }
        public bool IsFree { get; set; }
    }
}
