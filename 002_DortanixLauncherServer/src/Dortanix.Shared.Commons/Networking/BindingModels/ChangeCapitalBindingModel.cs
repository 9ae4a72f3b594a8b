/*
 * Names the station that is to become the capital, as a one-key MessagePack object.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ChangeCapitalBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
    }
}
