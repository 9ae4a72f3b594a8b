/*
 * Represents another outpost as seen under a given visibility. Identity, owner and position are
 * always copied. Type, state, level and augmentation are copied only under full visibility;
 * otherwise they are masked as Unknown type, level 0, Operational and no augmentation. Effects is
 * always empty, and OPType reports whatever ObservedType holds.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Detection;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes.Effects;
using System.Collections.Generic;

namespace Dortanix.Entities.Outposts
{
    [BsonIgnoreExtraElements]
    public sealed class ObservedOutpost : Outpost
    {
        /// <summary>
        /// Records the visibility this snapshot was taken under.
        /// </summary>
        public Visibility VisionState { get; set; }

        /// <summary>
        /// Reports the stored ObservedType, which may be Unknown.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public override OutpostType OPType => this.ObservedType;

        /// <summary>A collection of all active effects of this structure</summary>
        [BsonIgnore]
        [IgnoreMember]
        public override IEnumerable<IEffect> Effects => DravaRix.EmptySequence.Of<IEffect>();

        public OutpostType ObservedType { get; set; }

        public ObservedOutpost()
        {
            /* Empty DB Constructor */
        }

        /// <summary>
        /// Does not pass values to a base constructor; it sets fields directly from the observed
        /// outpost.
        /// </summary>
        public ObservedOutpost(Outpost observed, Visibility visibility)
        {
            this.StationId = observed.StationId;
            this.Id = observed.Id;
            this.SlotId = observed.SlotId;
            this.EmpireId = observed.EmpireId;
            this.VisionState = visibility;
            this.Position = observed.Position;
            if (visibility == Visibility.Full)
            {
                this.ObservedType = observed.OPType;
                this.State = observed.State;
                this.Level = observed.Level;
                this.Augmentation = observed.Augmentation;
                this.HasHpAugmentation = observed.HasHpAugmentation;
            }
            else
            {
                // Without full visibility the real type, level and augmentation are hidden, and
                // HasHpAugmentation keeps its default.
                this.ObservedType = OutpostType.Unknown;
                this.Level = 0;
                // State is reported as Operational even though the real state is not copied.
                this.State = OutpostState.Operational;
                this.Augmentation = OutpostAugmentation.None;
            }
        }

        /// <summary>
        /// Unlike the other constructor, every value is taken as given and state defaults to
        /// Unknown.
        /// </summary>
        public ObservedOutpost(
            int stationId,
            int id,
            int slotId,
            int empireId,
            HexIndex pos,
            OutpostType opType,
            Visibility visionState,
            int level = 1,
            OutpostState state = OutpostState.Unknown,
            OutpostAugmentation augmentation = OutpostAugmentation.None,
            bool hasHpAugmentation = false) : base(stationId, empireId, slotId, pos, level, state, augmentation, hasHpAugmentation)
        {
            this.Id = id;
            this.ObservedType = opType;
            this.VisionState = visionState;
        }
    }
}
