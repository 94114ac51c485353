using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Text;
using System.Data.Common;
using System.Data.SqlClient;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Class is used to easily manipulate the interlocutor of an IM message currently being analyzed.
    /// This class is intended to analyze the problem where the interlocutor of an IM message is located
    /// somewhere outside the message itself, so with this class there is a possibility to resolve
    /// an interlocutor's login a little easier.
    /// </summary>
    class AimDataAbstraction : DataAbstraction {
        private string interlocutor;

        private string data;

        /// <summary>
        /// Regex which is used to find the interlocutor's name
        /// </summary>
        private Regex interlocutorRegex;

        /// <summary>
        /// Encoding which was used to code the record. This Encoding instance is retrieved from
        /// the appropriate field.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Method which defines possible occurrences of a message sender's
        /// name within a record.
        /// </summary>
        /// <param name="partOfRecord"></param>
        /// <returns></returns>
        IEnumerable<String> GetSendersOccurrences(String partOfRecord) {
            // Candidates are yielded in this fixed order: LogName, then Login, then Metadata. The
            // passed part of the record does not change them.
            yield return LogName;
            yield return Login;

            yield return Metadata;
        }

        /// <summary>
        /// Method which defines possible occurrences of an interlocutor's
        /// name within a record.
        /// </summary>
        /// <param name="partOfRecord"></param>
        /// <returns></returns>
        IEnumerable<String> GetInterlocutorsOccurrences(String partOfRecord) {
            // These are the same candidates, in the same order, as for the sender.
            yield return LogName;
            yield return Login;

            yield return Metadata;
        }

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Names pair with CustomColumnData by position, so both lists must keep the same
            // length and order.
            foreach (var cname in new[] { "Interlocutor", "Data" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // The fields are read when enumeration starts, not when the method is called, so later
            // assignments before enumerating are included.
            foreach (var idata in new[] { interlocutor, data })
            {
                yield return idata;
            }
        }
    }
}
