/*
 * Carries a suggestion query with page, search term, jurisdiction and application IDs, plus an
 * instrumentation record the constructor presets; the element layout matches SearchRequest.
 */
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "SuggestRequest", Namespace = "")]
    public class SuggestRequest
    {
        public SuggestRequest()
        {
            // The preset spares callers a null check when they fill instrumentation before
            // sending; instances created by DataContractSerializer bypass it.
            Initialize();
        }

        [DataMember(Name = "PageId", Order = 1)]
        public string PageId { get; set; }

        [DataMember(Name = "SearchTerm", Order = 2)]
        public string SearchTerm { get; set; }

        [DataMember(Name = "JurisdictionId", Order = 3)]
        public string JurisdictionId { get; set; }

        [DataMember(Name = "AppId", Order = 4)]
        public string AppId { get; set; }

        [DataMember(Name = "Instrumentationdata", Order = 5)]
        public InstrumentationDataRequest Instrumentationdata { get; set; }

        private void Initialize()
        {
            Instrumentationdata = new InstrumentationDataRequest();
        }
    }
}
