/*
 * Records client telemetry sent along with requests: functionality, category, user, start and end
 * times, version, details, IP, time zone, app type, web ID, OS, host, resource and screen
 * resolution, in seventeen ordered elements.
 */
using System;
using System.Runtime.Serialization;


namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    /// <summary>
    /// The contract name InstrumentationData differs from the class name, so the XML uses
    /// InstrumentationData as this type's name.
    /// </summary>
    [DataContract(Name = "InstrumentationData", Namespace = "")]
    public class InstrumentationDataRequest
    {
        [DataMember(Name = "Functionality", Order = 1)]
        public string Functionality { get; set; }

        [DataMember(Name = "Category", Order = 2)]
        public string Category { get; set; }

        [DataMember(Name = "UserId", Order = 3)]
        public string UserId { get; set; }

        /// <summary>
        /// Timestamp and EndTimeStamp are non-nullable DateTime values while BeginDate is a string,
        /// so only the two DateTime members come out as DateTime.MinValue when left unset.
        /// </summary>
        [DataMember(Name = "Timestamp", Order = 4)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// The element is spelled ZalsatiaVersion, while BackgroundRequest uses ZALSATIAVersion;
        /// XML names are case-sensitive, so the two do not match.
        /// </summary>
        [DataMember(Name = "ZalsatiaVersion", Order = 5)]
        public string ZalsatiaVersion { get; set; }

        [DataMember(Name = "Details", Order = 6)]
        public string Details { get; set; }

        [DataMember(Name = "LNGUID", Order = 7)]
        public string LNGUID { get; set; }

        [DataMember(Name = "Ip", Order = 8)]
        public string Ip { get; set; }

        [DataMember(Name = "Timezone", Order = 9)]
        public string Timezone { get; set; }

        [DataMember(Name = "BeginDate", Order = 10)]
        public string BeginDate { get; set; }

        [DataMember(Name = "AppType", Order = 11)]
        public string AppType { get; set; }

        [DataMember(Name = "WebId", Order = 12)]
        public string WebId { get; set; }

        [DataMember(Name = "OS", Order = 13)]
        public string OS { get; set; }

        [DataMember(Name = "EndTimeStamp", Order = 14)]
        public DateTime EndTimeStamp { get; set; }

        [DataMember(Name = "HostName", Order = 15)]
        public string HostName { get; set; }

        [DataMember(Name = "Resource", Order = 16)]
        public string Resource { get; set; }

        [DataMember(Name = "ScreenResolution", Order = 17)]
        public string ScreenResolution { get; set; }
    }
}
