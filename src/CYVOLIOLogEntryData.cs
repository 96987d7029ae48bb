/*
 * Holds one usage log entry as an unqualified data contract of fifteen elements: who acted, which
 * functionality and category, when, on which app type and version, and client details such as IP,
 * OS, time zone, host, screen resolution and search term.
 */
using System;
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{

    [DataContract(Name = "CYVOLIOLogEntryData", Namespace = "")]
    public class CYVOLIOLogEntryData
    {
        /// <summary>
        /// The Order values fix the element sequence from 1 to 15; changing them changes the XML
        /// layout that the sending and receiving sides must agree on.
        /// </summary>
        [DataMember(Name = "Functionality", Order = 1)]
        public string Functionality { get; set; }

        [DataMember(Name = "Category", Order = 2)]
        public string Category { get; set; }
        
        [DataMember(Name = "UserId", Order = 3)]
        public string UserId { get; set; }

        /// <summary>
        /// TimeStamp is a non-nullable DateTime, so an entry whose time is never set is serialized
        /// as DateTime.MinValue rather than left out.
        /// </summary>
        [DataMember(Name = "TimeStamp", Order = 4)]
        public DateTime TimeStamp { get; set; }

        [DataMember(Name = "AppType", Order = 5)]
        public string AppType { get; set; }

        [DataMember(Name = "CYVOLIOVersion", Order = 6)]
        public string CYVOLIOVersion { get; set; }

        [DataMember(Name = "Details", Order = 7)]
        public string Details { get; set; }

        [DataMember(Name = "LNGUID", Order = 8)]
        public string LNGUID { get; set; }

        [DataMember(Name = "Ip", Order = 9)]
        public string Ip { get; set; }

        [DataMember(Name = "OS", Order = 10)]
        public string OS { get; set; }

        [DataMember(Name = "Timezone", Order = 11)]
        public string Timezone { get; set; }

        [DataMember(Name = "HostName", Order = 12)]
        public string HostName { get; set; }

        [DataMember(Name = "Resource", Order = 13)]
        public string Resource { get; set; }

        [DataMember(Name = "ScreenResolution", Order = 14)]
        public string ScreenResolution { get; set; }

        [DataMember(Name = "SearchTerm", Order = 15)]
        public string SearchTerm { get; set; }
    }
}
