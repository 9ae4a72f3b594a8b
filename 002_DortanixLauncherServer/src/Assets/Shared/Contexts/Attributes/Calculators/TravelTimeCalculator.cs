/*
 * Estimates travel between two hexes. It takes the hex distance, adds speed bonuses from allied
 * operational stargates near either end, applies an optional hour cap from allied logistics hubs
 * near the origin, and for deployments adds a boost from the destination station's stats depending
 * on relations. The pieces go into a TravelTimeResult, which does the arithmetic: speed is base
 * plus bonuses, and travel hours are distance over speed, capped by the hub limit when one is
 * positive. Arrival adds the travel time and delay to the current star time.
 */
using Dortanix.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Entities;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Empires;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.Managers;
using Dortanix.Shared.Commons.Managers;
using System;
using System.Linq;

namespace Dortanix.Commons.Attributes.Calculators
{
    public static class TravelTimeCalculator
    {
        /// <summary>
        /// Same estimate, discarding whether a travel-time cap was found.
        /// </summary>
        public static TravelTimeResult GetEstimatedTravelTime(AEmpire owner, IMover mover, HexIndex origin, HexIndex destination, int delayInMinutes = 0)
        {
            bool isTravelTimeSet = false;
            return GetEstimatedTravelTime(owner, mover, origin, destination, ref isTravelTimeSet, delayInMinutes);
        }

        /// <summary>
        /// isMaxTravelTimeSet is assigned only when an origin hub is found; otherwise it keeps the
        /// caller's value.
        /// </summary>
        public static TravelTimeResult GetEstimatedTravelTime(AEmpire owner, IMover mover, HexIndex origin, HexIndex destination, ref bool isMaxTravelTimeSet, int delayInMinutes = 0)
        {
            int distance = origin.DistanceTo(destination);

            double stargateSpeedBonus = 0f;

            var stargateRules = OutpostRules.GetDefinition(OutpostType.Stargate);
            int stargateRange = stargateRules.MaxRadius;

            // Scans every hex within the stargate maximum radius. It keeps stargates whose own
            // influence radius reaches the origin, that the owner counts as allied, and that are
            // operational.
            var originSgList = origin.GetArea(stargateRange).Select(h => OutpostManager.At(h)).Where(o => o != null && o.OPType == OutpostType.Stargate 
            && o.InfluenceRadius >= origin.DistanceTo(o.Position) && owner.GetRelationsWith(o.Empire) == PlayerType.Ally && o.IsOperational).ToList();

            // Only the strongest gate at each end counts. For example, origin gates of 2 and 3
            // plus a destination gate of 1 give a bonus of 4.
            if (originSgList.Any())
                stargateSpeedBonus += originSgList.Max(o => o.GetAttribute(Attrib.OP_SG_MOVESPDBOOST));

            var destinationSgList = destination.GetArea(stargateRange).Select(h => OutpostManager.At(h)).Where(o => o != null && o.OPType == OutpostType.Stargate
            && o.InfluenceRadius >= destination.DistanceTo(o.Position) && owner.GetRelationsWith(o.Empire) == PlayerType.Ally && o.IsOperational).ToList();

            if (destinationSgList.Any())
                stargateSpeedBonus += destinationSgList.Max(o => o.GetAttribute(Attrib.OP_SG_MOVESPDBOOST));



            //LOGISTICSHUB CALC
            double maxTravelTimeHours = 0;
            var lhubRules = OutpostRules.GetDefinition(OutpostType.LogisticsHub);
            var originLocList = origin.GetArea(lhubRules.MaxRadius).Select(h => OutpostManager.At(h)).Where(o => o != null && o.OPType == OutpostType.LogisticsHub
                                                  && o.InfluenceRadius >= origin.DistanceTo(o.Position) && owner.GetRelationsWith(o.Empire) == PlayerType.Ally && o.IsOperational).ToList();

            if (originLocList.Any())
            {
                // Min lets the tightest cap among origin hubs win. A cap ≤ 0 leaves the flag false
                // and is ignored by GetTravelTime.
                maxTravelTimeHours = originLocList.Min(o => o.GetAttribute(Attrib.OP_MOVE_TIMECAP));
                isMaxTravelTimeSet = maxTravelTimeHours > 0;

            }


            double stationSpeedBonus = 0f;

            //Deployment Bonus
            if (mover.Type == MovementType.Deployment)
            {
                // The deployment bonus needs a station on the destination cell.
                var targetStation = Cell.At(destination).Station;
                if(targetStation != null)
                {
                    // The relation is taken from the station's empire toward the owner.
                    PlayerType relationType = targetStation.Empire.GetRelationsWith(owner);
                    switch (relationType)
                    {
                        // Allies get the allied and coalition boosts summed, confederates only the
                        // coalition boost, and others get none.
                        case PlayerType.Ally:
                            StationStats destinationEffectsStats = _StationEffectHelper.GetTempStats(targetStation);
                            stationSpeedBonus = destinationEffectsStats.GetAttribute(Attrib.STAT_ALLIED_DEPLOYMENT_BOOST);
                            stationSpeedBonus += destinationEffectsStats.GetAttribute(Attrib.STAT_COALITION_DEPLOYMENT_BOOST);
                            break;
                        case PlayerType.Confederate:
                            destinationEffectsStats = _StationEffectHelper.GetTempStats(targetStation);
                            stationSpeedBonus = destinationEffectsStats.GetAttribute(Attrib.STAT_COALITION_DEPLOYMENT_BOOST);
                            break;
                        default:
                            break;
                    }
                }
            }

            // The station bonus is passed as otherBonus; the constructor takes the stargate bonus
            // before it.
            return new TravelTimeResult(distance, mover.Speed, stargateSpeedBonus, stationSpeedBonus, delayInMinutes, maxTravelTimeHours);
        }
    }

    public struct TravelTimeResult
    {
        public int Distance;
        public double BaseSpeed;
        public double OtherBonus;
        public double StargateBonus;
        public int DelayInMinutes;
        public double MaxTravelTimeInHours;

        public TravelTimeResult(int distance, double speed, double stargatebonus, double otherBonus, int delayInMinutes = 0, double maxTravelTimeInHours = 0)
        {
            this.Distance = distance;
            this.BaseSpeed = speed;
            this.OtherBonus = otherBonus;
            this.StargateBonus = stargatebonus;
            this.DelayInMinutes = delayInMinutes;
            this.MaxTravelTimeInHours = maxTravelTimeInHours;
        }

        public double GetSpeed()
        {
            return this.BaseSpeed + this.StargateBonus + this.OtherBonus;
        }

        public TimeSpan GetTravelTime()
        {
            // The cap applies only when positive. For example, distance 10 at speed 2 gives 5 h,
            // and a cap of 3 reduces it to 3 h.
            if (MaxTravelTimeInHours > 0)
            {
                return TimeSpan.FromHours(Math.Min(MaxTravelTimeInHours, Distance / GetSpeed()));
            }
            else
                return TimeSpan.FromHours(Distance / GetSpeed());
        }

        /// <summary>
        /// Returns the delay as a duration, not as a point in time.
        /// </summary>
        public TimeSpan GetDepartureTime()
        {
            return TimeSpan.FromMinutes(this.DelayInMinutes);
        }

        public DateTime GetArrivalTime()
        {
            // Arrival is the current star time plus travel time plus the delay.
            return StarTime.Now + GetTravelTime() + TimeSpan.FromMinutes(this.DelayInMinutes);
        }
    }

}
