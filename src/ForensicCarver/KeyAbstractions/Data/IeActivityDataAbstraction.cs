using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Represents the record from Index.dat; contains information about activity in Internet Explorer.
    /// </summary>
    class IeActivityDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private readonly Encoding encoding;

        /// <summary>
        /// Represents the record type;
        /// </summary>
        private string type;

        /// <summary>
        /// Represents the URL.
        /// </summary>
        private string url;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator consists of two sub-methods; sub-method-iterator returns the date depending on contents of the signifying its structure.
        /// </summary>
        /// <param name="dateBuffer">
        /// 8 bytes that represent the record data.
        /// </param>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> DateIterator(byte[] dateBuffer)
        {
            // Number of seconds taken off after scaling to whole seconds. The default branch
            // therefore treats the record as a count of 100-nanosecond units that starts this many
            // seconds before 1970-01-01.
            ulong UXTimeBase = 11644473600L;
            // Reads the first 8 bytes of the buffer in the platform's byte order. A buffer shorter
            // than 8 bytes throws ArgumentException.
            ulong record = BitConverter.ToUInt64(dateBuffer, 0);

            // Every branch yields exactly one string. A value of zero yields "0" instead of a
            // date.
            switch (record)
            {
                case 0x00:
                    {
                        yield return "0";
                        break;
                    }
                default:
                    {
                        // Compares each of the eight bytes, high byte first, against a fixed
                        // pattern whose low four bytes are zero. A match is shown as "0", the same
                        // as a zero record.
                        if ((((((((record) & 0xFF00000000000000) << 0) >> 56) == 0x65) && (((((record) & 0x00FF000000000000) << 8) >> 56) == 0x19) && (((((record) & 0x0000FF0000000000) << 16) >> 56) == 0x48) && (((((record) & 0x000000FF00000000) << 24) >> 56) == 0x01) && (((((record) & 0x00000000FF000000) >> 24) << 24) == 0x00) && (((((record) & 0x0000000000FF0000) >> 16) << 16) == 0x00) && (((((record) & 0x000000000000FF00) >> 8) << 8) == 0x00) && (((((record) & 0x00000000000000FF) >> 0) << 0) == 0x00))))
                        {
                            yield return "0";
                            break;
                        }
                        if ((((((record) >> 24) & 0xFF) << 24) == 0x65) && (((((record) >> 16) & 0xFF) << 16) == 0x1920dd) && (((((record) >> 8) & 0xFF) << 8) == 0x22) && (((((record) >> 0) & 0xFF) << 0) == 0x01))
                        {
                            yield return "0";
                            break;
                        }
                        // A record that matches this pattern is not converted from its own value.
                        // It is replaced by a fixed constant, so every match shows the same date.
                        if ((((((record) & 0xFF00000000000000) << 0) >> 56) == 0x9F) && (((((record) & 0x00FF000000000000) << 8) >> 56) == 0x13) && (((((record) & 0X0000FF0000000000) << 16) >> 56) == 0x49) && (((((record) & 0X000000FF00000000) << 24) >> 56) == 0x01) && (((((record) & 0X00000000FF000000) >> 24) << 24) == 0x00) && (((((record) & 0X0000000000FF0000) >> 16) << 16) == 0x00) && (((((record) & 0X000000000000FF00) >> 8) << 8) == 0x00) && (((((record) & 0X00000000000000FF) >> 0) << 0) == 0x00))
                        {
                            record = 0x9f9e80UL * 10000000 - UXTimeBase * 10000000;
                            yield return (new System.DateTime(1970, 1, 1).AddTicks((long)record)).ToString();
                            break;
                        }
                        else
                        {
                            // Scales 100-nanosecond units down to whole seconds, dropping any
                            // remainder, and then rebases onto 1970. Example: (UXTimeBase + 86400)
                            // * 10000000 gives 86400 seconds, which is one day after 1970-01-01.
                            record = record / 10000000 - UXTimeBase;
                            yield return (new System.DateTime(1970, 1, 1).AddSeconds((long)record)).ToString();
                            break;
                        }
                    }
            }

            yield break;
        }

        /// <summary>
        /// Method-iterator, that represents the URL.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> URLIterator()
        {
            // Only one trailing slash is removed, and it is removed before prefix matching. For
            // example, "Visited: a/" yields "a".
            if ((url != null) && url.EndsWith("/"))
            {
                url = url.Remove(url.Length - 1);
            }

            // A null URL yields nothing and leaves type unchanged.
            if (url == null)
            {
                yield break;
            }

            // Prefixes are matched case-sensitively. A URL with none of the listed prefixes yields
            // nothing and keeps the previous type.
            if (url.StartsWith("Visited: ")) { type = "visit"; url = url.Replace("Visited: ", string.Empty); yield return url; }
            if (url.StartsWith("Cached Image: ") || url.StartsWith("Cached File: ") || url.StartsWith("Cookie: ") || url.StartsWith("Quick launch shortcut: ") || url.StartsWith("Directory: ") || url.StartsWith("User Profile: ") || url.StartsWith("History: ") || url.StartsWith("Recent tabs: ") || url.StartsWith(":Host: ") || url.StartsWith("URL: "))
            {
                // These checks run one after another on the value already stripped. If the
                // remainder also starts with a later prefix, it is stripped again and type ends up
                // as the last match.
                if (url.StartsWith("Cached Image: ")) { type = "cached image"; url = url.Replace("Cached Image: ", string.Empty); }
                if (url.StartsWith("Cached File: ")) { type = "cached file"; url = url.Replace("Cached File: ", string.Empty); }
                if (url.StartsWith("Cookie: ")) { type = "cookie"; url = url.Replace("Cookie: ", string.Empty); }
                if (url.StartsWith("Quick launch shortcut: ")) { type = "quick launch shortcut"; url = url.Replace("Quick launch shortcut: ", string.Empty); }
                if (url.StartsWith("Directory: ")) { type = "directory"; url = url.Replace("Directory: ", string.Empty); }
                if (url.StartsWith("User Profile: ")) { type = "user profile"; url = url.Replace("User Profile: ", string.Empty); }
                if (url.StartsWith("History: ")) { type = "history"; url = url.Replace("History: ", string.Empty); }
                if (url.StartsWith("Recent tabs: ")) { type = "recent tabs"; url = url.Replace("Recent tabs: ", string.Empty); }
                if (url.StartsWith(":Host: ")) { type = "host"; url = url.Replace(":Host: ", string.Empty); }
                if (url.StartsWith("URL: ")) { type = "URL"; url = url.Replace("URL: ", string.Empty); }
                yield return url;
            }
            yield break;
        }

        #endregion

        /// <summary>
        /// Column names pair by position with the values of CustomColumnData, so keep both lists in
        /// the same order.
        /// </summary>
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Type", "URL" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Reads the fields as they stand when enumerated. Within this class only URLIterator
            // assigns them, so both are null until it has run.
            foreach (var idata in new[] { type, url })
            {
                yield return idata;
            }
        }
    }
}
