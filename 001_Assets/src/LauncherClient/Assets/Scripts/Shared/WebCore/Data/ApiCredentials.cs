using System;

namespace Dortanix.Shared.WebCore.Data
{
    /// <summary>
    /// Access credentials received from an api.
    /// </summary>
    public class ApiCredentials
    {
        public string AccessToken { get; private set; }

        public DateTime TimeReceived { get; private set; }

        /// <summary>
        /// Expiry counts from TimeReceived. A 3600 s token received at 12:00:00 reads as expired
        /// from 12:59:50, ten seconds early. A zero duration is expired at once.
        /// </summary>
        public TimeSpan Duration { get; private set; }

        public string RefreshToken { get; private set; }

        /// <summary>
        /// A default timeReceived means now in UTC, matching the UtcNow that HasExpired compares
        /// against.
        /// </summary>
        public ApiCredentials(string token, TimeSpan duration, string refreshToken = null, DateTime timeReceived = default)
        {
            AccessToken = token;
            Duration = duration;
            TimeReceived = timeReceived == default(DateTime) ? DateTime.UtcNow : timeReceived;
            RefreshToken = refreshToken;
        }

        /// <summary>
        /// Determines whether the token has expired, with a margin of ten seconds.
        /// </summary>
        public bool HasExpired => DateTime.UtcNow >= TimeReceived + Duration - TimeSpan.FromSeconds(10d);

        /// <summary>
        /// Determines whether the credentials can be refreshed.
        /// </summary>
        public bool CanRefresh => RefreshToken != null;
    }
}
