/*
 * Maps Fleet entities to FleetDataModel objects and back by copying matching members one to one,
 * including the card attachments per slot. Each direction exists as an expression tree and as a
 * delegate. The constructor compiles each tree into its delegate, so the delegate always performs
 * exactly the mapping its tree describes.
 */
using Dortanix.Attributes;
using Dortanix.Attributes.Cards;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Networking.DataModels;
using System;
using System.Linq.Expressions;

namespace Dortanix.Shared {
    public class FleetDataModelConverter
    {
        /// <summary>
        /// This is the entity-to-model projection. A member that exists on both types but is left
        /// out of this initializer is not carried over to the output.
        /// </summary>
        public readonly Expression<Func<Fleet, FleetDataModel>> ToModel = 
             (fleet) => new FleetDataModel() { 
                 Id = fleet.Id,
                 Name = fleet.Name,
                 EmpireId = fleet.EmpireId,
                 StationId = fleet.StationId,
                 Count = fleet.Count,
                 Type  = fleet.Type,
                 Level = fleet.Level,
                 Position = fleet.Position,
                 Experience = fleet.Experience,
                 IsFavorite = fleet.IsFavorite,
                 AttachedCardsBySlot = fleet.AttachedCardsBySlot
            };
        /// <summary>
        /// This is the reverse mapping. It lists the same members as ToModel in a different order,
        /// which has no effect because each assignment is independent of the others.
        /// </summary>
        public readonly Expression<Func<FleetDataModel, Fleet>> ToEntity = (dataModel) => new Fleet() {
                Id = dataModel.Id,
                StationId = dataModel.StationId,
                EmpireId = dataModel.EmpireId,
                Count = dataModel.Count,
                Type = dataModel.Type,
                Name = dataModel.Name,
                Level = dataModel.Level,
                Position = dataModel.Position,
                Experience = dataModel.Experience,
                IsFavorite = dataModel.IsFavorite,
                AttachedCardsBySlot = dataModel.AttachedCardsBySlot
        };
        public readonly Func<Fleet, FleetDataModel> ToModelFunc;
        public readonly Func<FleetDataModel, Fleet> ToEntityFunc;
        public FleetDataModelConverter()
        {
            // Compile turns each tree into an executable delegate once here, rather than on every
            // conversion.
            ToModelFunc = ToModel.Compile();
            ToEntityFunc = ToEntity.Compile();
        }

    }
}
