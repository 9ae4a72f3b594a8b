/*
 * Holds what a spy report reveals about a target's construction queues: the construction type, a
 * building queue and a fleet queue, each with a progress value. All members are public fields that
 * MessagePack serializes by key.
 */
using System.Collections.Generic;
using MessagePack;
using Dortanix.Commons.Events;

namespace Dortanix.Commons.Entities.Messages.Recon
{
    [MessagePackObject]
    public class BuildingQueueReconReport
    {
        [Key(0)]
        public ConstructionType ConstructionType;
        [Key(1)]

        public float buildingProgressPercent;
        [Key(2)]

        public float fleetProgressPercent;
        /// <summary>
        /// Initialized to empty lists, so an instance built with the parameterless constructor
        /// never has null queues.
        /// </summary>
        [Key(3)]
        public List<BuildingReconReport> BuildingsQueue = new List<BuildingReconReport>();
        [Key(4)]
        public List<FleetReconReport> FleetQueue = new List<FleetReconReport>();

        public BuildingQueueReconReport()
        {
            
        }
        /// <summary>
        /// The lists passed in replace the initial empty lists as the same instances, so a null
        /// argument leaves that queue null.
        /// </summary>
        public BuildingQueueReconReport(ConstructionType constructionType, List<BuildingReconReport> buildingQueue,
            float buildingProgress, List<FleetReconReport> fleetQueue, float fleetProgress)
        {
            ConstructionType = constructionType;
            BuildingsQueue = buildingQueue;
            buildingProgressPercent = buildingProgress;
            FleetQueue = fleetQueue;
            fleetProgressPercent = fleetProgress;
        }
    }
}
