/*
 * Achievement triggers driven by OutpostConstructed actions: ConstructOutposts has no Trigger of
 * its own and leaves counting to ASimpleTrigger, while ConstructOutpostsOfType advances only for
 * outposts of its Type. GetCopy clones each one through its copy constructor, which hands the
 * source to the base.
 */
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using DravaRix;
using Dortanix.Achievements.Actions;

namespace Dortanix.Achievements.Triggers
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructOutposts : ASimpleTrigger<OutpostConstructed>
    {
        public ConstructOutposts() { }
        public ConstructOutposts(ConstructOutposts other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructOutposts(this);
        }

        public override string ToString()
        {
            if(Needed > 1) return $"Construct {Needed} outposts.";
            return "Construct an outpost.";
        }
    }

    [BsonIgnoreExtraElements]
    [MessagePackObject]
    public class ConstructOutpostsOfType : AOutpostTrigger<OutpostConstructed>
    {
        public ConstructOutpostsOfType() { }
        public ConstructOutpostsOfType(ConstructOutpostsOfType other) : base(other) { }

        public override AGenericTrigger GetCopy()
        {
            return new ConstructOutpostsOfType(this);
        }

        protected sealed override bool Trigger(OutpostConstructed action)
        {
            // A matching type adds exactly one, and AddProgress's result is returned as is. Any
            // other type returns false without touching progress.
            if (action.Type == Type)
            {
                return AddProgress(1);
            }

            return false;
        }

        public override string ToString()
        {
            return $"Construct {(Needed > 1 ? Needed.ToString() : OutpostName.GetIndefiniteArticle())} {OutpostName.Inflect(Needed)}.";
        }
    }
}
