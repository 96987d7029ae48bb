/*
 * Holds one error log entry in ten ordered elements: where the error arose, who hit it, its
 * message and stack trace, when, and the app type, version, LNGUID and OS version.
 */
using System;
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    /// <summary>
    /// Error record for logging. It is separate from the usage record, and its element order
    /// differs from CYVOLIOLogEntryData.
    /// </summary>
    [DataContract(Name = "CYVOLIOLogErrorData", Namespace = "")]
    public class CYVOLIOLogErrorData
    {
        [DataMember(Name = "Functionality", Order = 1)]
        public string Functionality { get; set; }

        [DataMember(Name = "Category", Order = 2)]
        public string Category { get; set; }

        [DataMember(Name = "UserId", Order = 3)]
        public string UserId { get; set; }

        [DataMember(Name = "Message", Order = 4)]
        public string Message { get; set; }

        [DataMember(Name = "StackTrace", Order = 5)]
        public string StackTrace { get; set; }

        /// <summary>
        /// As a non-nullable DateTime, TimeStamp is always written, as DateTime.MinValue when never
        /// set.
        /// </summary>
        [DataMember(Name = "TimeStamp", Order = 6)]
        public DateTime TimeStamp { get; set; }

        [DataMember(Name = "AppType", Order = 7)]
        public string AppType { get; set; }

        [DataMember(Name = "CYVOLIOVersion", Order = 8)]
        public string CYVOLIOVersion { get; set; }

        [DataMember(Name = "LNGUID", Order = 9)]
        public string LNGUID { get; set; }

        /// <summary>
        /// This record names its OS element OSVersion, while the usage entry and the
        /// instrumentation record use OS, so the records do not map field for field.
        /// </summary>
        [DataMember(Name = "OSVersion", Order = 10)]
        public string OSVersion { get; set; }
    }
}
