/*
 * Counts every AvatarChanged action once. With Needed 3 the description reads "Change your avatar
 * 3 times"; when Needed is one or less the count part is empty.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Achievements.Actions;
using Dortanix.Shared.Commons.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ChangeAvatar : ASimpleTrigger<AvatarChanged>
    {
        public ChangeAvatar()
        {
        }

        public ChangeAvatar(ChangeAvatar other) : base(other)
        {
        }

        public override AGenericTrigger GetCopy() => new ChangeAvatar(this);

        public override string ToString()
            => $"Change your avatar {(Needed > 1 ? $"{Needed} times" : "")}";
    }
}
