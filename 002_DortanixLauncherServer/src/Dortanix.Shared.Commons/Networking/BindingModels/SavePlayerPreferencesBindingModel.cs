/*
 * Sends the string preferences as one MessagePack map under key 0. A null dictionary is written as
 * nil.
 */
using MessagePack;
using System.Collections.Generic;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SavePlayerPreferencesBindingModel : IGameAction
    {
        [Key(0)]
        public IDictionary<string, string> Preferences { get; set; }
    }
}
