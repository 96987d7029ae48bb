/*
 * Carries HTML text with application, jurisdiction and source-name strings for a signals call, in
 * the same four ordered elements as CitationsRequest, with no instrumentation element and no
 * constructor.
 */
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "SignalsRequest", Namespace = "")]
    public class SignalsRequest
    {

        [DataMember(Name = "HtmlText", Order = 1)]
        public string HtmlText { get; set; }

        [DataMember(Name = "AppId", Order = 2)]
        public string AppId { get; set; }

        [DataMember(Name = "JurisdictionId", Order = 3)]
        public string JurisdictionId { get; set; }

        [DataMember(Name = "EntitySourceNames", Order = 4)]
        public string EntitySourceNames { get; set; }
    }
}
