/*
 * Supplies a process-wide game clock. An assigned ITimeProvider takes over both Now and At;
 * otherwise Now is UTC shifted by an accumulated dilation, which At ignores.
 */
using System;

namespace Dortanix.Commons
{
	
	public static class StarTime
	{
		private static TimeSpan timeDilation = TimeSpan.Zero;
		private static ITimeProvider _timeProvider = null;

		public static void AssignTimeProvider(ITimeProvider timeProvider)
		{
			_timeProvider = timeProvider;
		}
		
		public static DateTime Now => _timeProvider != null ? _timeProvider.GetCurrentTime() : DateTime.UtcNow + timeDilation;
		public static DateTime At(long ticks) => _timeProvider != null ? _timeProvider.GetTimeAtTick(ticks) : new DateTime(ticks);
		
		/// <summary>
		/// Adds to the existing offset, so two one-hour calls shift Now by two hours;
		/// ResetTimeDilation clears them all.
		/// </summary>
		public static void DilateTime(TimeSpan span)
		{
			timeDilation = timeDilation.Add(span);
		}

		public static void ResetTimeDilation()
		{
			timeDilation = TimeSpan.Zero;
		}

		public static string NowLongFormat()
		{
			return Now.ToString("HH : mm : ss");
		}
	}
}
