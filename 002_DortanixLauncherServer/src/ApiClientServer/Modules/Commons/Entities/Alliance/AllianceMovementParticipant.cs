/*
 * One empire joined to an alliance operation: its id, display name and avatar, under MessagePack
 * keys 0 to 2.
 */
using Dortanix.Shared.Commons.Entities.Avatars;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    [MessagePackObject()]
    public class AllianceMovementParticipant
    {
        [Key(0)]
        public int EmpireId { get; set; }
        [Key(1)]
        public string Name { get; set; }
        [Key(2)]
        public AvatarAssembly AvatarAssembly { get; set; }

        public AllianceMovementParticipant() { }
    }

}
