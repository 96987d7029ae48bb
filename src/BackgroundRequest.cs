/*
 * Carries a background request as an unqualified XML data contract: HTML text, application,
 * jurisdiction, source-name, version, operation and flag strings, plus a nested instrumentation
 * record that the constructor fills with an empty instance.
 */
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "BackgroundRequest", Namespace = "")]
    public class BackgroundRequest
    {
        public BackgroundRequest()
        {
            // Only objects built with new get this default; DataContractSerializer creates
            // instances without running constructors, so after deserialization Instrumentationdata
            // stays null when its element is absent.
            Initialize();
        }

        [DataMember(Name = "HtmlText", Order = 1)]
        public string HtmlText { get; set; }

        [DataMember(Name = "AppId", Order = 2)]
        public string AppId { get; set; }

        [DataMember(Name = "JurisdictionId", Order = 3)]
        public string JurisdictionId { get; set; }

        [DataMember(Name = "EntitySourceNames", Order = 4)]
        public string EntitySourceNames { get; set; }

        [DataMember(Name = "ZALSATIAVersion", Order = 5)]
        public string ZALSATIAVersion { get; set; }

        [DataMember(Name = "Operation", Order = 6)]
        public string Operation { get; set; }

        [DataMember(Name = "BackgroundWithDUI", Order = 7)]
        public string BackgroundWithDUI { get; set; }

        [DataMember(Name = "Instrumentationdata", Order = 8)]
        public InstrumentationDataRequest Instrumentationdata { get; set; }

        private void Initialize()
        {
            Instrumentationdata = new InstrumentationDataRequest();
        }
    }
}
