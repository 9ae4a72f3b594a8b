/*
 * Renames role RoleId of alliance AllianceId to RoleName, using keys 0 to 2. A null name is sent
 * as nil.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetAllianceRoleNameBindingModel : IGameAction
    {
        [Key(0)]
        public int AllianceId { get; set; }
        [Key(1)]
        public int RoleId { get; set; }
        [Key(2)]
        public string RoleName { get; set; }
    }
}
