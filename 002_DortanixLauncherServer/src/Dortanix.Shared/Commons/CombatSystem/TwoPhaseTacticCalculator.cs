/*
 * Two-stage tactic calculator: the first FirstHalfHours after a tactic change bring proficiency to
 * 0.5, and the next LatterHalfHours bring it to 1, with the efficiency bonus raising both caps.
 * Time is read from StarTime.Now, so GetProficiency, GetProgress and the time-left methods change
 * between calls.
 */
using System;
using Dortanix.Commons;

namespace Dortanix.Shared.Commons.CombatSystem
{
	public class TwoPhaseTacticCalculator : ITacticStatusCalculator
	{
		public int FirstHalfHours { get; set; }

		public int LatterHalfHours { get; set; }

		public TwoPhaseTacticCalculator(int firstHalfHours, int latterHalfHours)
		{
			FirstHalfHours = firstHalfHours;
			LatterHalfHours = latterHalfHours;
		}

		/// <summary>
		///     Take care, this is time sensitive.
		///     It will change, depending on when you call it!
		/// </summary>
		public double GetProficiency(DateTime dateChanged, double efficiencyBonus = 0.0)
		{
			var hoursPassed = GetHoursPassed(dateChanged);
			var proficiency = CalculateProficiency(FirstHalfHours, LatterHalfHours, hoursPassed, efficiencyBonus);

			return proficiency;
		}

		public double CalculateProficiency(int halfWayMarkHours, int latterHalfHours, double hoursPassed, double efficiencyBonus)
		{
			var maxFirstHalfBase = 0.50f;
			var maxFirstHalfWithBonus = maxFirstHalfBase + efficiencyBonus;

			// Compute firstHalf;
			double firstHalf = halfWayMarkHours <= 0
				? maxFirstHalfWithBonus
				: Math.Min(maxFirstHalfWithBonus, (hoursPassed / halfWayMarkHours) * 0.5);

			// A non-positive first-half length counts as done. Example: with 10 first-half hours,
			// 5 passed gives 0.25, returned at once; with a bonus of 0.1 the first stage runs past
			// the mark, so 11 hours give 0.55.
			if (firstHalf < maxFirstHalfWithBonus)
			{
				return firstHalf;
			}

			var maxSecondHalfBase = 1.0f;
			var maxSecondHalfWithBonus = maxSecondHalfBase + efficiencyBonus;
			var timeLeftOfSecondHalf = Math.Min(latterHalfHours, hoursPassed - halfWayMarkHours);

			// Compute the latterHalf of the tactics
			var latterHalf = latterHalfHours <= 0
				? maxSecondHalfWithBonus
				: Math.Max(0, timeLeftOfSecondHalf / latterHalfHours * 0.5);

			// Example: with 10 and 20 hours, 20 passed and no bonus, the first half is 0.5 and the
			// second is min(20, 10)/20 x 0.5 = 0.25, for a total of 0.75.
			var proficiency = Math.Min(maxSecondHalfWithBonus, firstHalf + latterHalf);

			return proficiency;
		}

		public double GetHoursPassed(DateTime dateChanged)
		{
			var timeSpan = StarTime.Now - dateChanged;

			return timeSpan.TotalHours;
		}

		public TimeSpan GetTimeLeft(DateTime dateChanged)
		{
			var endDate = dateChanged.AddHours(FirstHalfHours + LatterHalfHours);

			var timeSpan = endDate - StarTime.Now;

			return timeSpan;
		}

		public TimeSpan GetTimeToPercentage(DateTime dateChanged, float percentage)
		{
			// Example: 0.75 with 10 and 20 hours needs the full 10 plus 20 x 0.25 x 2 = 10, so the
			// end is 20 hours after the change, minus now.
			var firstHalfTime = percentage > 0.5f ? FirstHalfHours : percentage * 2 * FirstHalfHours;

			var secondHalfTime = percentage > 0.5f
				? LatterHalfHours * (percentage - 0.5f) * 2
				: 0;

			var endDate = dateChanged.AddHours(firstHalfTime + secondHalfTime);

			var timeSpan = endDate - StarTime.Now;

			return timeSpan;
		}

		public double GetProgress(DateTime dateChanged)
		{
			var timeLeft = GetTimeLeft(dateChanged);
			var totalTime = TimeSpan.FromHours(FirstHalfHours + LatterHalfHours);

			return Math.Min(1, 1.0 - timeLeft.TotalSeconds / totalTime.TotalSeconds);
		}
	}
}
