/*
 * Converts outposts between their entity classes and a flat MessagePack data model. The model's
 * constructor copies the shared fields from any Outpost. For an ObservedOutpost it also sets the
 * observed flag and the visibility. The helper's extension methods wrap that constructor and
 * rebuild an entity in the other direction. Rebuilding checks IsObservedOutpost first and Type
 * second, so the flags written by the constructor decide which class comes back.
 */
using System;
using MessagePack;
using Dortanix.Commons.Detection;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Outposts.FixedOutposts;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class OutpostDataModel
    {
        [Key(0)]
        public int Id { get; set; }

        [Key(1)]
        public int EmpireId { get; set; }

        [Key(2)]
        public int StationId { get; set; }

        [Key(3)]
        public OutpostType Type { get; set; }

        [Key(4)]
        public int SlotId { get; set; }

        [Key(5)]
        public bool IsObservedOutpost { get; set; }

        [Key(6)]
        public HexIndex Position { get; set; }

        [Key(7)]
        public virtual int Level { get; set; }

        [Key(8)]
        public OutpostState State { get; set; }

        [Key(9)]
        public OutpostAugmentation Augmentation { get; set; }

        [Key(10)]
        public bool HasHpAugmentation { get; set; }

        /// <summary>
        /// Nullable because only observed outposts carry a visibility. It stays null for every
        /// other outpost built through the constructor.
        /// </summary>
        [Key(11)]
        public Visibility? Visibility { get; set; }

        public OutpostDataModel() { }

        public OutpostDataModel(Outpost outpost)
        {
            Id = outpost.Id;
            EmpireId = outpost.EmpireId;
            StationId = outpost.StationId;
            Type = outpost.OPType;
            Position = outpost.Position;
            SlotId = outpost.SlotId;
            Level = outpost.Level;
            State = outpost.State;
            Augmentation = outpost.Augmentation;
            HasHpAugmentation = outpost.HasHpAugmentation;

            // This branch is the only place where IsObservedOutpost and Visibility are set, and
            // both are set together. AsOutpost relies on that pairing when it reads
            // Visibility.Value.
            if (outpost is ObservedOutpost observedOutpost)
            {
                IsObservedOutpost = true;
                Visibility = observedOutpost.VisionState;
            }
        }
    }

    public static class _OutpostDataModelHelper
    {
        public static OutpostDataModel AsDataModel(this Outpost outpost) => new OutpostDataModel(outpost);

        /// <summary>
        /// Select is lazy, so each enumeration of the result builds new data models from the
        /// current outposts.
        /// </summary>
        public static IEnumerable<OutpostDataModel> AsDataModels(this IEnumerable<Outpost> outposts) => outposts.Select(o => o.AsDataModel());

        public static Outpost AsOutpost(this OutpostDataModel model)
        {
            // An observed model becomes an ObservedOutpost whatever its Type. Visibility.Value
            // throws InvalidOperationException if the flag is set while Visibility is null.
            if(model.IsObservedOutpost)
                return new ObservedOutpost(model.StationId, model.Id, model.SlotId, model.EmpireId, model.Position, model.Type, model.Visibility.Value, model.Level, model.State, model.Augmentation, model.HasHpAugmentation);

            Outpost outpost;
            // Each listed type maps to one concrete class built with its parameterless
            // constructor. For example, OutpostType.HeavyShipAssembly gives a
            // HeavyShipConstructionArray.
            switch(model.Type)
            {
                case OutpostType.MissileBattery:
                    outpost = new MissileBattery();
                    break;
                case OutpostType.TradingPort:
                    outpost = new TradingPort();
                    break;
                case OutpostType.LogisticsHub:
                    outpost = new LogisticsHub();
                    break;
                case OutpostType.Scanner:
                    outpost = new Scanner();
                    break;
                case OutpostType.CommerceHub:
                    outpost = new CommerceHub();
                    break;
                case OutpostType.Stargate:
                    outpost = new Stargate();
                    break;
                case OutpostType.MiningFacility:
                    outpost = new MiningFacility();
                    break;
                case OutpostType.MiningColony:
                    outpost = new MiningColony();
                    break;
                case OutpostType.HeavyShipAssembly:
                    outpost = new HeavyShipConstructionArray();
                    break;
                case OutpostType.Fortress:
                    outpost = new Fortress();
                    break;
                case OutpostType.CapitalShipAssembly:
                    outpost = new CapitalShipAssembly();
                    break;
                case OutpostType.HabitationDome:
                    outpost = new HabitationDome();
                    break;
                // Any type not listed here yields null, so callers must handle a null result.
                default:
                    return null;
            }
            if (outpost != null)
            {
                // Copies the same fields the constructor read. IsObservedOutpost and Visibility
                // are not carried over, because this path only builds non-observed outposts.
                outpost.Id = model.Id;
                outpost.StationId = model.StationId;
                outpost.SlotId = model.SlotId;
                outpost.EmpireId = model.EmpireId;
                outpost.Position = model.Position;
                outpost.Level = model.Level;
                outpost.State = model.State;
                outpost.Augmentation = model.Augmentation;
                outpost.HasHpAugmentation = model.HasHpAugmentation;
            }
            return outpost;
        }
    }
}
