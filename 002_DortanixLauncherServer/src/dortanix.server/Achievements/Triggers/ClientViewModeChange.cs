/*
 * Counts every ClientViewModeChanged action once.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ClientViewModeChange : ASimpleTrigger<ClientViewModeChanged>
    {
        public ClientViewModeChange()
        {

        }
        public ClientViewModeChange(ClientViewModeChange other) : base(other)
        {

        }
        public override AGenericTrigger GetCopy() => new ClientViewModeChange(this);
        /// <summary>
        /// Needed 4 gives "Change view mode 4 times"; when Needed is one or less the suffix is
        /// empty.
        /// </summary>
        public override string ToString() => $"Change view mode{(Needed > 1 ? $" {Needed} times" : "")}";
    }
}
