using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;

namespace Dortanix.Achievements.Triggers {

    #region AbstractClasses.cs
    /// <summary>
    /// Some Triggers are build from Building achievements, which indicate them having a type and a required level
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    public abstract class ABuildingTrigger<T> : ASingleTrigger<T> where T : IPlayerActionDetails {
        /// <summary>
        /// Key 4 holds a building type id, which GetDefinition resolves through BuildingRules.
        /// </summary>
        [Key(4)] public int Type { get; set; }

        protected ABuildingTrigger() { }
        protected ABuildingTrigger(ABuildingTrigger<T> other) : base(other){
            this.Type = other.Type;
        }
        protected BuildingDefinition GetDefinition() {
            return BuildingRules.GetDefinition(this.Type);
        }
    }


    /// <summary>
    /// A trigger composed of other Triggers
    /// </summary>
    [BsonIgnoreExtraElements]
    [BsonDiscriminator(RootClass = false)]
    public abstract class ACombinedTrigger : AGenericTrigger {

        /// <summary>
        /// Every CombinedTrigger should provide a custom local trigger check
        /// </summary>
        protected abstract bool CheckIfTriggered();
        /// <summary>
        /// Triggers stays null here until deserialization fills it.
        /// </summary>
        public ACombinedTrigger() { }
        /// <summary>
        /// The child list starts empty, and children are added after construction.
        /// </summary>
        public ACombinedTrigger(byte id, int needed) : base(needed) {
            this.Triggers = new List<AGenericTrigger>();
        }
        /// <summary>
        /// Children are copied deeply through GetCopy, so progress on the copy never leaks into the
        /// source trigger. Progress and Completed are carried over as well.
        /// </summary>
        public ACombinedTrigger(ACombinedTrigger other) : base(other.Needed) {
            this.Triggers = other.Triggers.Select(t => t.GetCopy()).ToList();
            this.Progress = other.Progress;
            this.Completed = other.Completed;
        }

        /// <summary>
        /// Other Triggers that should be satisfied
        /// </summary>
        [Key(4)] public List<AGenericTrigger> Triggers { get; set; }

        /// <summary>
        /// Combined triggers are no longer triggered directly
        /// </summary>
        public override bool Trigger(IPlayerActionDetails context) => throw new NotImplementedException("This shouldn't be used any more, but Alex would like to be notified if that happens");
        
        /// <summary>
        /// Reset recurses into every child trigger, so nested combinations are cleared too.
        /// </summary>
        public override void Reset() {
            this.Completed = false;
            foreach (AGenericTrigger t in Triggers) {
                t.Reset();
            }
        }

        public override void Update(AGenericTrigger other) {
            // The incoming trigger must also be combined. After the base state is copied, children
            // are matched by index, so this list must be at least as long as the other one.
            var otherTrig = other as ACombinedTrigger ?? throw new ArgumentException("The given Trigger is not a CombinedTrigger");
            base.Update(other);
            int steps = otherTrig.Triggers.Count;
            if (steps > 0) {
                for (int i = 0; i < steps; i++) {
                    this.Triggers[i].Update(otherTrig.Triggers[i]);
                }
            }
        }
    }
    #endregion AbstractClasses.cs
}
