// Stand-in for the CallObject library, which no package registry serves:
// the date helpers that the Skype and Mail.Ru data abstractions call.
using System;

namespace CallObject
{
    internal static class DateUtils
    {
        private static readonly DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Returns a duration in seconds as "hh:mm:ss"
        /// </summary>
        public static string ConvertTimestampToDurationString(uint seconds)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        /// <summary>
        /// Returns the UTC time of a UNIX timestamp
        /// </summary>
        public static DateTime ConvertTime(uint timestamp)
        {
            return unixEpoch.AddSeconds(timestamp);
        }
    }
}
