using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Fennetor.Analyzers;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Base class (abstraction) for various types of units containing Skype information located in the report.
    /// </summary>
    class SkypeDataAbstraction : DataAbstraction
    {
        #region PUBLIC Enums

        /// <summary>
        /// The types of the data abstraction that indicate the type of the record.
        /// </summary>
        public enum DataAbstractionType { CALL, CALLMEMBER, MESSAGE, INVALID };

        #endregion

        #region PUBLIC fields

        /// <summary>
        /// Type of the data abstraction (record);
        /// </summary>
        public DataAbstractionType Type;

        /// <summary>
        /// Contains User Name where message-objects found.
        /// </summary>
        public string UserName;

        /// <summary>
        /// Contains Display Name where message-objects found.
        /// </summary>
        public string DisplayName;

        #endregion

        #region PRIVATE fields

        /// <summary>
        /// Represents found message-objects.
        /// </summary>
        private ISkypeMessage message;

        /// <summary>
        /// Represents found call-objects.
        /// </summary>
        private SkypeCall call;

        /// <summary>
        /// Represents found callmember-objects.
        /// </summary>
        private MessengerInterfaces.SkypeCallMember callMember;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Gets a sequence of the senders.
        /// </summary>
        /// <returns>
        /// Yields a sequence of senders.
        /// </returns>
        private IEnumerable<string> SenderIterator()
        {
            // Valid only for MESSAGE records, where message must be non-null.
            yield return message.UserName;
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the recipients.
        /// </summary>
        /// <returns>
        /// Yields a sequence of recipients.
        /// </returns>
        private IEnumerable<string> RecepientIterator()
        {
            // Recipient is the account-level UserName field, shared by message and call records.
            yield return UserName;
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the times.
        /// </summary>
        /// <returns>
        /// Yields a sequence of times.
        /// </returns>
        private IEnumerable<string> TimeIterator()
        {
            yield return message.TimeStamp.ToString();
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the messages' captions.
        /// </summary>
        /// <returns>
        /// Yields a sequence of captions.
        /// </returns>
        private IEnumerable<string> CaptionIterator()
        {
            yield return "message";
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the messages' bodies.
        /// </summary>
        /// <returns>
        /// Yields a sequence of bodies.
        /// </returns>
        private IEnumerable<string> BodyIterator()
        {
            // The body bytes are decoded as UTF-16 little-endian; a null body throws
            // ArgumentNullException.
            yield return Encoding.Unicode.GetString(message.Body);
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the calls' senders.
        /// </summary>
        /// <returns>
        /// Yields a sequence of senders.
        /// </returns>
        private IEnumerable<string> CallSenderIterator()
        {
            yield return call.DisplayName;
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the call members' senders.
        /// </summary>
        /// <returns>
        /// Yields a sequence of senders.
        /// </returns>
        private IEnumerable<string> CallMemberSenderIterator()
        {
            yield return callMember.DisplayName;
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the calls' recipients.
        /// </summary>
        /// <returns>
        /// Yields a sequence of recipients.
        /// </returns>
        private IEnumerable<string> CallMemberRecepientIterator()
        {
            yield return callMember.UserName;
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the calls' captions.
        /// </summary>
        /// <returns>
        /// Yields a sequence of captions.
        /// </returns>
        private IEnumerable<string> CallCaptionIterator()
        {
            // EndReason values 0 to 3 map to captions; any other value shows "-".
            switch (call.EndReason)
            {
                case 0:
                    yield return "unavailable call";
                    break;
                case 1:
                    yield return "incoming call";
                    break;
                case 2:
                    yield return "outgoing call";
                    break;
                case 3:
                    yield return "forwarded call";
                    break;
                default:
                    yield return "-";
                    break;
            }
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the texts, that describe the state of the call that did not end successfully.
        /// </summary>
        /// <returns>
        /// Yields a sequence of reports.
        /// </returns>
        private IEnumerable<String> CallReportIterator()
        {
            // CallStatus is compared as a string. Codes without a case, such as "3" or "6", fall
            // to the default and read as missed, the same as "4".
            switch (call.CallStatus)
            {
                case "1":
                    yield return "call is initialized";
                    break;
                case "2":
                    yield return "call is ringing";
                    break;
                case "4":
                    yield return "call is missed";
                    break;
                case "5":
                    yield return "call is aborted";
                    break;
                case "7":
                    yield return "remote abort";
                    break;
                case "8":
                    yield return "call failed";
                    break;
                default:
                    yield return "call is missed";
                    break;
            }
            yield break;
        }

        /// <summary>
        /// Gets a sequence of the calls' durations.
        /// </summary>
        /// <returns>
        /// Yields a sequence of durations.
        /// </returns>
        private IEnumerable<string> CallDurationIterator()
        {
            // A zero duration shows "-" instead of "00:00:00".
            yield return CallObject.DateUtils.ConvertTimestampToDurationString(call.Duration) == "00:00:00" ? "-" : CallObject.DateUtils.ConvertTimestampToDurationString(call.Duration);
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // CALLMEMBER records yield only two values against these four names, so their Caption
            // and Message columns receive nothing.
            foreach (var cname in new[] { "Sender", "Recipient", "Caption", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            IEnumerable<string>[] iterators;
            // Only the object that matches Type is dereferenced, so the other two may be null.
            switch (Type)
            {
                case DataAbstractionType.MESSAGE:
                    iterators = new[] { SenderIterator(), RecepientIterator(), CaptionIterator(), BodyIterator() };
                    break;
                case DataAbstractionType.CALL:
                    // Call records use the call's DisplayName as sender and the account UserName
                    // as recipient. The Message column carries the call status report.
                    iterators = new[] { CallSenderIterator(), RecepientIterator(), CallCaptionIterator(), CallReportIterator() };
                    break;
                case DataAbstractionType.CALLMEMBER:
                    iterators = new[] { CallMemberSenderIterator(), CallMemberRecepientIterator() };
                    break;
                // INVALID, or any unlisted value, yields no data at all.
                default:
                    yield break;
            }
            foreach (var iterator in iterators)
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
