/*
 * Keeps a resource snapshot, a per-hour production rate, a capacity and the snapshot time, and
 * works out current resources by extrapolating from them. Methods that change the rate or the
 * capacity first fold elapsed production into the snapshot, so past time is credited at the old
 * values. Modify adds or withdraws amounts, floors them at zero, and caps additions unless
 * overflow is allowed.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons;
using Dortanix.Commons.Rules;

namespace Dortanix.GamePieces.Structures
{
    [BsonIgnoreExtraElements]
    [MessagePackObject(false)]
    public class ResourceHandler
    {
        [BsonElement("r")]
        [Key(0)]
        public DynamicResource ResourcesLastUpdated { get; set; }

        [BsonElement("c")]
        [Key(1)]
        public double Capacity { get; set; }

        [BsonElement("p")]
        [Key(2)]
        public DynamicResource Production { get; set; }

        [BsonElement("t")]
        [Key(3)]
        public DateTime TimeLastUpdated { get; set; }

        public ResourceHandler()
        {
            Production = DynamicResource.None;
            ResourcesLastUpdated = DynamicResource.None;
            Capacity = 0;
            TimeLastUpdated = StarTime.Now;
        }

        public ResourceHandler(DynamicResource initialResources,
            DynamicResource initialProduction,
            double initialCapacity)
        {
            ResourcesLastUpdated = initialResources;
            Production = initialProduction;
            Capacity = initialCapacity;
            TimeLastUpdated = StarTime.Now;
        }

        public DynamicResource GetExtrapolatedResources()
        {
            // Snapshot plus rate times elapsed hours, passed through LessThanOrEqualTo(Capacity).
            // With 100 stored, 50 per hour and 2 hours elapsed, this gives 200 before the capacity
            // step.
            var resources = (ResourcesLastUpdated + Production * (StarTime.Now - TimeLastUpdated).TotalHours)
                .LessThanOrEqualTo(Capacity);
            // Keeps each of indexes 0 to 3 at least at its stored value, so extrapolation can only
            // hold or raise a component.
            for (int i = 0; i < 4; i++)
            {
                if (ResourcesLastUpdated[i] > resources[i])
                    resources[i] = ResourcesLastUpdated[i];
            }

            // Without overdraft, indexes 1 to 3 are cut to Capacity even if the snapshot was
            // higher. Index 0 is not cut here.
            if (!GameRules.AllowOverdraft)
            {
                for (int i = 1; i < 4; i++)
                    if (resources[i] > Capacity)
                        resources[i] = Capacity;
            }

            // Deuterium is reported as the production value itself, not an accumulated amount.
            resources.Deuterium = Production.Deuterium;
            return resources;
        }

        public void UpdateResources()
        {
            ResourcesLastUpdated = GetExtrapolatedResources();
            TimeLastUpdated = StarTime.Now;
        }

        public void SetResources(DynamicResource resources)
        {
            ResourcesLastUpdated = resources;
            TimeLastUpdated = StarTime.Now;
        }

        public void SetProduction(DynamicResource production)
        {
            // Credits production up to now at the old rate before switching. Without this, the new
            // rate would apply to all the time since the last update.
            UpdateResources();
            Production = production;
        }

        public void SetCapacity(double capacity)
        {
            // Folds in production under the old capacity before the new limit takes effect.
            UpdateResources();
            Capacity = capacity;
        }

        public void Modify(DynamicResource resourcesAddedOrWithdrawn, bool isOverflowAllowed = false)
        {
            // Extrapolated amounts, so elapsed production is included before the change.
            var existingResources = ResourcesNow;
            var modifiedResources = (existingResources + resourcesAddedOrWithdrawn).AboveZero();
            // if resources are being added, it must be capped
            if (resourcesAddedOrWithdrawn.Total > 0 && !isOverflowAllowed)
            {
                // The cap is tested on the total, so a mixed change with a positive sum is capped
                // as a whole and never drops below what already existed.
                modifiedResources = modifiedResources
                    .LessThanOrEqualTo(Capacity)
                    .ButNoLessThan(existingResources);
            }

            SetResources(modifiedResources);
        }

        [JsonIgnore]
        [IgnoreMember]
        public DynamicResource ResourcesNow => GetExtrapolatedResources();

        /// <summary>
        /// Compares against the amounts extrapolated at the moment of the call.
        /// </summary>
        public bool Affords(DynamicResource cost) => ResourcesNow >= cost;
    }
}
