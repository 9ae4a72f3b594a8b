/*
 * Abstract base for all outposts. Its only plain properties are station, slot, empire, position,
 * level, state and augmentation, and everything else is computed on demand. Station and Empire are
 * looked up through their managers by id on each access. Stats wraps the attribute holder that
 * OutpostEffectManager returns for this outpost, and GetAttribute, and through it the radius, hit
 * point and upkeep properties, read values from Stats. Derived types choose their OutpostType and
 * extend GetEffects or GetLocationEffects. Definition and GetInstanceOf map each type to its rules
 * and to an empty instance.
 */
using System;
using System.Collections.Generic;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Board;
using Dortanix.Commons.Detection;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts.FixedOutposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using Dortanix.Players;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Shared.Commons.Models;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;

namespace Dortanix.Entities.Outposts
{
    /// <summary>
    /// Computed members carry BsonIgnore and IgnoreMember so that only the plain id, position,
    /// level, state and augmentation properties are written by BSON and MessagePack.
    /// </summary>
    [BsonIgnoreExtraElements]
    public abstract class Outpost : AEntity<Int32>, IStructure, IOwnedLocationEffectProvider
    {

        public const int MinLevel = 1;
        /// <summary>
        /// SetLevel enforces these bounds, but IsMaxLevel compares against
        /// OutpostRules.GetMaxOutpostLevel, which is a separate value.
        /// </summary>
        public const int MaxLevel = 5;

        [BsonIgnore]
        [IgnoreMember]
        public abstract OutpostType OPType { get; }

        
        public int StationId { get; set; }
        public int SlotId { get; set;}
        public HexIndex Position { get; set; }

        /// <summary>
        /// The public setter accepts any value; only SetLevel checks the MinLevel to MaxLevel
        /// range.
        /// </summary>
        public virtual int Level { get; set; }
        public OutpostState State { get; set; }
        public OutpostAugmentation Augmentation { get; set; }

        public bool HasHpAugmentation { get; set; }

        public int EmpireId { get; set; }

        protected Outpost()
        {

        }

        /// <summary>
        /// Takes the station and empire ids from the given station and defaults to Operational,
        /// while the id-based constructor below defaults to Unknown.
        /// </summary>
        protected Outpost(AStation station, int slotId, HexIndex position, int level = 1, OutpostState state = OutpostState.Operational, OutpostAugmentation augmentation = OutpostAugmentation.None, bool hasHpAugmentation = false) : this (station.Id,station.EmpireId, slotId, position, level, state, augmentation, hasHpAugmentation)
        {
        
        }
        protected Outpost(int stationId, int empireId, int slotId, HexIndex position, int level = 1, OutpostState state = OutpostState.Unknown, OutpostAugmentation augmentation = OutpostAugmentation.None, bool hasHpAugmentation = false)
        {
            StationId = stationId;
            EmpireId = empireId;
            Position = position;
            Level = level;
            State = state;
            Augmentation = augmentation;
            HasHpAugmentation = hasHpAugmentation;
            SlotId = slotId;
        }

        [BsonIgnore]
        [IgnoreMember]
        public OutpostDefinition Definition => OutpostRules.GetDefinition(OPType);

        [BsonIgnore]
        [IgnoreMember]
        public AStation Station => StationManager.WithId(StationId);
        
        [BsonIgnore]
        [IgnoreMember]
        public AEmpire Empire => EmpireManager.Get(EmpireId);
        [BsonIgnore]
        [IgnoreMember]
        public Player Owner => Empire is Empire e? e.Player : Player.None;

        [BsonIgnore]
        [IgnoreMember]
        public int InfluenceRadius => (int) GetAttribute(Attrib.OP_RADIUS);

        [BsonIgnore]
        [IgnoreMember]
        public int ClaimRadius => IsOperational ? (int) Stats.GetAttribute(Attrib.OP_CLAIM_RADIUS) : 0;
        [BsonIgnore]
        [IgnoreMember]
        public int ClaimStrength => IsOperational ? (int) Stats.GetAttribute(Attrib.OP_CLAIM_STR) : 0;

        /// <summary>
        /// The Board.Cell of this Outpost.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public Cell Cell => Cell.At(Position);
        public bool IsMaxLevel => Level >= OutpostRules.GetMaxOutpostLevel();
        
        /// <summary>
        /// The name of this Outpost.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public string Name => Definition.Name;
        [BsonIgnore]
        [IgnoreMember]
        public string NamedLink => Position.ToMapLink(Definition.Name);

        [BsonIgnore]
        [IgnoreMember]
        public StructureType Type => (StructureType)(int) OPType;

        /// <summary>
        /// The Task Force docking restrictions of this Outpost (defers to parent Station instance).
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public RestrictionType DockingRestriction => Station.DockingRestriction;

        public int GetTier()
        {
            return Definition.TierAffinity;
        }

        public void SetLevel(int level)
        {
            // Example: SetLevel(6) and SetLevel(0) throw, while SetLevel(5) is accepted.
            if(level < MinLevel || level > MaxLevel)
                throw new ArgumentException($"Can't set Outpost leve; level {level} is outside the allowed level boundary of {MinLevel}-{MaxLevel} for Outposts");
            
            Level = level;
        }

      
        /// <summary>
        /// The observable statistics for this Outpost.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public OutpostStats Stats => new(this, AttributeHolder);

        /// <summary>
        /// The maximum hitpoints of this Outpost.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double HitPoints => GetAttribute(Attrib.OP_HITPOINTS);

        /// <summary>
        /// The signal interference generated by this Outpost.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public double SignalInterference => GetAttribute(Attrib.OP_SIGINT);
        public double AttributeAtLevel(Attrib attribute, int level)
        {
            // Levels of zero or below are treated as 1; there is no upper clamp here.
            if (level <= 0)
                level = 1;
            // The context carries the requested level, so the value is worked out for that level
            // while this outpost's Level stays unchanged.
            var c = new OutpostContext(this) {Level = level};
            return AttributeHolder.GetValue(attribute, c, level);
        }

        /// <summary>
        /// Describes whether this Outpost is operational.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual bool IsOperational => State == OutpostState.Operational;
        /// <summary>
        /// Describes whether this Outpost is damaged.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual bool IsDamaged => State == OutpostState.Damaged;
        
        /// <summary>
        /// Describes whether this Outpost is inoperational.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual bool IsInoperational => State == OutpostState.Inoperational;
        
        /// <summary>
        /// Describes whether this Outpost is low-augmented.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual bool IsBoostedLow => Augmentation == OutpostAugmentation.Low;
        
        /// <summary>
        /// Describes whether this Outpost is high-augmented.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual bool IsBoostedHigh => Augmentation == OutpostAugmentation.High;

        [BsonIgnore]
        [IgnoreMember]
        public double Upkeep => GetAttribute(Attrib.COST_UPKEEP);

        
        internal bool VisibleBy(Player owner)
        {
            return true;
        }

        public T As<T>() where T : Outpost
        {
            // Gives null when this outpost is not a T.
            return this as T;
        }

        public static Outpost At(HexIndex position)
        {
            return OutpostManager.At(position);
        }

        public static T At<T>(HexIndex position) where T : Outpost
        {
            // Gives null when no outpost is found at the position or when the one found is not a
            // T.
            return OutpostManager.At(position) as T;
        }
        /// <summary>
        /// Returns all effect sources with information about dynamic levels mapped to this Outpost instance.
        /// </summary>
        [BsonIgnore]
        [IgnoreMember]
        public virtual IEnumerable<IEffect> Effects => Definition.GetEffects(Level);

        /// <summary>
        /// Both methods return the definition's effects for the current Level. Subclasses extend
        /// them by yielding these first and then appending their own.
        /// </summary>
        public virtual IEnumerable<IEffect> GetEffects() => Definition.GetEffects(Level);
        public virtual IEnumerable<IEffect> GetLocationEffects() => Definition.GetRangeEffects(Level);

        public void SetState(OutpostState state) => State = state;

        public override string ToString() => $"Outpost \"{Name}\" [{Id}]";
        /// <summary>
        /// Fetched from OutpostEffectManager on every access. Stats, GetAttribute and UpdateEffects
        /// all go through it.
        /// </summary>
        public OutpostAttributeHolder AttributeHolder => OutpostEffectManager.GetOutpostAttributes(this);
        public void UpdateEffects(EffectOrigin origin, IEnumerable<IEffect> effects)
        {
            // The effects are passed to the holder together with their origin.
            AttributeHolder.Update(origin, effects);
        }

        public virtual double GetAttribute(Attrib attribute)
        {
            return Stats.GetAttribute(attribute);
        }
        
        public static Outpost GetInstanceOf(OutpostType outpostType)
        {
            // Produces an empty instance through the parameterless constructor. HeavyShipAssembly
            // maps to HeavyShipConstructionArray, Unknown maps to ObservedOutpost, and any type
            // without an arm throws ArgumentOutOfRangeException.
            return outpostType switch
            {
                OutpostType.LogisticsHub => new LogisticsHub(),
                OutpostType.CapitalShipAssembly => new CapitalShipAssembly(),
                OutpostType.HabitationDome => new HabitationDome(),
                OutpostType.HeavyShipAssembly => new HeavyShipConstructionArray(),
                OutpostType.MiningColony => new MiningColony(),
                OutpostType.MiningFacility => new MiningFacility(),
                OutpostType.MissileBattery => new MissileBattery(),
                OutpostType.Fortress => new Fortress(),
                OutpostType.Scanner => new Scanner(),
                OutpostType.Stargate => new Stargate(),
                OutpostType.CommerceHub => new CommerceHub(),
                OutpostType.Unknown => new ObservedOutpost(),
                OutpostType.TradingPort => new TradingPort(),
                _ => throw new ArgumentOutOfRangeException("Unknown type: " + outpostType.ToString())
            };
        }

        public Outpost AsObservedBy(AEmpire observer)
        {
            // The owning empire gets this instance itself, and any other observer gets an
            // ObservedOutpost built from it with ObservedInEffect visibility.
            return EmpireId == observer.Id? this : new ObservedOutpost(this, Visibility.ObservedInEffect);
        }
    }
}
