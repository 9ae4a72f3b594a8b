/*
 * Describes an outpost for effect evaluation by position, type, supplying station, level, state
 * and augmentation. It is built either from an existing Outpost or from raw values. Cell is looked
 * up from the position, and Empire is taken from the supplier, on each access. GetAttribute reads
 * from the outpost rules definition for the type, evaluated at the stored level. Level is copied
 * at construction, so later upgrades of an existing outpost are not reflected until a new context
 * is built.
 */
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using System;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Attributes.Effects.Context
{
    /// <summary>
    /// Evaluation Context for Outposts
    /// </summary>

    public class OutpostContext : IStructureTypeContext, ICellContext, IOwnerContext, ITargetTypeContext, IOutpostAugmentationContext, ILevelContext
    {
        public HexIndex Position { get; set; }

        public OutpostType Type { get; set; }

        /// <summary>
        /// Empire is read through this, so a null supplier makes Empire throw a
        /// NullReferenceException.
        /// </summary>
        public AStation Supplier { get; set; }

        public int Level { get; set; }

        public OutpostState State { get; set; }

        public OutpostAugmentation Augmentation { get; set; }

        public bool HasHpAugmentation { get; set; }


        /// <summary>
        /// The outpost type
        /// </summary>
        public StructureType StructureType => (StructureType)this.Type;

        /// <summary>
        /// The current cell of the outpost
        /// </summary>
        public Cell Cell => Cell.At(Position);

        /// <summary>
        /// The empire controlling the outpost
        /// </summary>
        public AEmpire Empire => Supplier.Empire;

        /// <summary>
        /// The effect target type of the outpost
        /// </summary>
        public EffectTarget TargetType => this.Type.AsTargetType();

        
        /// <summary>
        /// Takes position, type, station, level, state and augmentation from the outpost at the
        /// moment of construction.
        /// </summary>
        public OutpostContext(Outpost existingOutpost)
        {
	        Position = existingOutpost.Position;
			Type = existingOutpost.OPType;
			Supplier = existingOutpost.Station;
            Level = existingOutpost.Level;
            State = existingOutpost.State;
            Augmentation = existingOutpost.Augmentation;
            HasHpAugmentation = existingOutpost.HasHpAugmentation;
		}
        /// <summary>
        /// The defaults describe a level 1 outpost with no augmentation, state Unknown and no HP
        /// augmentation.
        /// </summary>
        public OutpostContext(AStation supplier, HexIndex position, OutpostType type, int level = 1, OutpostAugmentation augmentation = OutpostAugmentation.None, OutpostState state = OutpostState.Unknown, bool hasHpAugmentation = false)
        {
	        Position = position;
	        Type = type;
	        Supplier = supplier;
            Level = level;
            State = state;
            Augmentation = augmentation;
            HasHpAugmentation = hasHpAugmentation;
        }

        /// <summary>
        /// Uses this context's Type and Level, so changing Level here changes the result without
        /// touching any outpost.
        /// </summary>
        public double GetAttribute(Attrib attribute)
        {
	        return OutpostRules.GetDefinition(Type).GetAttribute(attribute, Level);
        }
    }
}
