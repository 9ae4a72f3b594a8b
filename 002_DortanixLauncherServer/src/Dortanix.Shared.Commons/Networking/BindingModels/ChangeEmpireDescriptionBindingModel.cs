/*
 * Game action replacing the empire description with the string at key 0.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class ChangeEmpireDescriptionBindingModel : IGameAction
    {
        [Key(0)]
        public string Description { get; set; }
    }
}
