/*
 * Carries HTML text with application, jurisdiction and source-name strings for a citations call;
 * unlike the background request it has no constructor and no instrumentation element, so nothing
 * is preset.
 */
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CitationsRequest", Namespace = "")]
    public class CitationsRequest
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
