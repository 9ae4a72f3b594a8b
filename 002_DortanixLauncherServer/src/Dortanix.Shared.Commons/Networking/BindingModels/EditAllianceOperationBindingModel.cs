/*
 * Game action editing an alliance operation's title and description. ConquestEmpireId is nullable,
 * so a request can carry no empire id at all.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class EditAllianceOperationBindingModel : IGameAction
    {
        [Key(0)]
        public int OperationId { get; set; }

        [Key(1)]
        public string Title { get; set; }

        [Key(2)]
        public string Description { get; set; }

        [Key(3)]
        public int? ConquestEmpireId { get; set; }
    }
}
