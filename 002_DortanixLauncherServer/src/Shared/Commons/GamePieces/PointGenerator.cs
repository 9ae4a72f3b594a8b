/*
 * Tracks a value that grows linearly over time without a timer. It stores a recorded value, a rate
 * per hour and the recording time, and each read of Points extrapolates from StarTime.Now.
 * Changing the value or the rate first re-bases the record at the current time, so accrual up to
 * that moment is kept.
 */
using System;
using MessagePack;
using Newtonsoft.Json;

namespace Dortanix.Commons.GamePieces
{
    [MessagePackObject(false)]
    public class PointGenerator
    {
        [Key(0)] public double YieldRecorded { get; set; }
        [Key(1)] public double PointsRecorded { get; set; }
        [Key(2)] public DateTime TimeLastUpdated { get; set; }
        public PointGenerator()
        {
        }

        public PointGenerator(double current)
        {
            YieldRecorded = 0;
            PointsRecorded = current;
            TimeLastUpdated = StarTime.Now;
        }

        /// <summary>
        /// For example, 10 recorded with a yield of 2 per hour reads as 13 after 1.5 hours.
        /// </summary>
        [JsonIgnore][IgnoreMember] public double Points => ExtrapolateValue(PointsRecorded, YieldRecorded, (StarTime.Now - TimeLastUpdated).TotalHours);

        public void AddPoints(double points) => UpdatePoints(Points + points);

        public void UpdatePoints(double points)
        {
            PointsRecorded = points;
            TimeLastUpdated = StarTime.Now	;
        }
        [JsonIgnore][IgnoreMember]
        public double Yield => YieldRecorded;

        private double ValueNeededForNextPoint()
        {
            return Math.Ceiling(Points) - Points;
        }

        public TimeSpan GetEstimatedTimeOfNextPoint()
        {
            // A yield within 0.000001 of zero throws, since the next point would never come; with
            // 0.75 still needed and a yield of 0.5, the estimate is 1.5 hours.
            if (Math.Abs(Yield) < 0.000001) throw new ArgumentException("Can't get estimated time of next point; yield is zero");
            var hours = ValueNeededForNextPoint() / Yield;
            return TimeSpan.FromHours(hours);
        }

        /// <summary>
        /// Points of 3.25 gives bounds 3 and 4, a range of 1, 0.75 still needed and a result of
        /// 0.25; a whole value such as 3.0 needs 0 and returns 1.
        /// </summary>
        public double GetPercentageCompleteForNextPoint()
        {
            var lowerPointBound = Math.Floor(Points);
            var upperPointBound = lowerPointBound + 1;
            var lowerValueBound = PointsToValue(lowerPointBound);
            var upperValueBound = PointsToValue(upperPointBound);
            var range = upperValueBound - lowerValueBound;
            var currentValue = range - ValueNeededForNextPoint();
            var percentage = currentValue / range;
            return percentage;
        }

        public void UpdateYield(double yield)
        {
            // Saves what accrued at the old rate before switching; otherwise the new yield would
            // apply back to the last update.
            PointsRecorded = Points;
            YieldRecorded = yield;
            TimeLastUpdated = StarTime.Now;
        }

        private static double ExtrapolateValue(double val, double yield, double scalar)
        {
            var result = val + yield * (scalar);
            return result;
        }
        private static double ValueToPoints(double value)
        {
            return Math.Floor(value);
        }
        public static double PointsToValue(double points)
        {
            return points;
        }
    }
}
