using System;
using MessagePack;
using Dortanix.Commons;
using Dortanix.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.Combat
{
    /// <summary>
    /// Represents a Station's defense value properties.
    /// Uses a "lazy calculation" approach and is saved in the database along with an incrememnt value for regeneration.
    /// Also includes functions to fetch real-time values using the regeneration value.
    /// </summary>
    [MessagePackObject()]
    public class StationCaptureStatus : AEntity<int>
    {
        /// <summary>
        /// The stationId, the "key" or "id" of this defense status.
        /// </summary>
        [Key(2)]
        public int StationId { get; set; }

        /// <summary>
        /// The defense value of this station. Critical for capture.
        /// </summary>
        [Key(3)]
        public double CaptureDefense { get; set; }
        
        /// <summary>
        /// The station's maximum defense.
        /// </summary>
        [Key(4)]
        public double MaximumCaptureDefense { get; set; }

        /// <summary>
        /// The speed at which the station's defense value increments in value per hour. Used to recalculate the defense value if need be.
        /// </summary>
        [Key(5)]
        public double RegenerationPerHour { get; set; }
        
        /// <summary>
        /// The last recorded saved time of this defense status. Typically the last time when the defense value was saved down to the database/server memory.
        /// </summary>
        [Key(6)]
        public DateTime ValueLastChanged { get; set; }
        

        public StationCaptureStatus() { }

        public StationCaptureStatus(int stationId, double maximumCaptureDefense, double captureDefense, double regenerationSpeed, DateTime valueLastChanged)
        {
            StationId = stationId;
            CaptureDefense = captureDefense;
            MaximumCaptureDefense = maximumCaptureDefense;
            // A zero or negative rate becomes 1 per hour, so objects built here always have a
            // positive rate and never divide by zero when computing regeneration time.
            RegenerationPerHour = regenerationSpeed <= 0 ? 1 : regenerationSpeed;
            ValueLastChanged = valueLastChanged;
        }

        public StationCaptureStatus(StationCaptureStatus toCopy) : this(toCopy.StationId, toCopy.MaximumCaptureDefense, toCopy.CaptureDefense, toCopy.RegenerationPerHour, toCopy.ValueLastChanged)
        {
            // The chained constructor does not copy Id, so it is set here; the copied rate passes
            // the positive-rate check again.
            this.Id = toCopy.Id;
        }

        /// <summary>
        /// Calculates the current capture defense value based on the server time.
        /// This is done with a "lazy calculation" using server-local time and does not change the server value.
        /// If you need to save the value down to the database, avoid this function and use SetCurrentDefenseValue instead.
        /// </summary>
        public double GetCurrentDefenseValue()
        {
            return GetCurrentDefenseValue(StarTime.Now);
        }
        /// <summary>
        /// Calculates the current capture defense value based on the current given time.
        /// This is done with a "lazy calculation" using server-local time and does not change the server value.
        /// If you need to save the value down to the database, avoid this function and use SetCurrentDefenseValue instead.
        /// </summary>
        public double GetCurrentDefenseValue(DateTime currentDateTime)
        {
            double hoursPassed = GetHoursPassed(currentDateTime);
            // Clamped at zero, so a time earlier than ValueLastChanged never lowers the defense
            // below the stored value.
            double regenThisTime = Math.Max(0, hoursPassed * RegenerationPerHour);
            // Capped at the maximum. Example: 40 stored, 5 per hour and 3 hours gives 55, reported
            // as 50 if the maximum is 50.
            double current = Math.Min(MaximumCaptureDefense, regenThisTime + CaptureDefense);

            // Rounded down, so 47.9 reports as 47.
            return Math.Floor(current);
        }
        /// <summary>
        /// Obtains the raw number of hours passed from the last moment the CaptureDefense value was set.
        /// </summary>
        public double GetHoursPassed(DateTime currentDateTime)
        {
            // Negative when currentDateTime is before ValueLastChanged.
            return (currentDateTime - ValueLastChanged).TotalHours;
        }
        /// <summary>
        /// Calculates the raw number of hours it takes for this station to recover its capture defense to full values.
        /// </summary>
        public double GetTotalHoursUntilFullyRegenerated()
        {
            // Zero when the stored defense is already at or above the maximum. Example: maximum
            // 100, stored 40 and 5 per hour gives 12 hours. This uses the stored value, not the
            // regenerated one.
            double amountToRecover = Math.Max(0, this.MaximumCaptureDefense - this.CaptureDefense);
            return amountToRecover / RegenerationPerHour;
        }

        /// <summary>
        /// Obtains a timespan that represents the time left in expected recovery.
        /// </summary>
        public TimeSpan GetTimeLeft(DateTime dateChanged)
        {
            DateTime now = StarTime.Now;
            // A change date in the future is pulled back to now, so the end time is at most now
            // plus the full regeneration time.
            if (dateChanged > now)
                dateChanged = now;
            DateTime endTime = dateChanged.AddHours(GetTotalHoursUntilFullyRegenerated());
            // Negative once regeneration should already have finished.
            TimeSpan left = endTime - now;

            return left;
        }

        /// <summary>
        /// For UI purposes, gets a progress value.
        /// </summary>
        public double GetProgress(DateTime dateChanged)
        {
            var left = GetTimeLeft(dateChanged);
            var timeSpan = TimeSpan.FromHours(GetTotalHoursUntilFullyRegenerated());

            // Capped at 1 with no lower bound. Example: 10 hours total with 4 left gives 0.6.
            return Math.Min(1, (1 - (left.TotalSeconds / timeSpan.TotalSeconds)));
        }
    }
}
