/*
 * Carries a search: page, search term, jurisdiction and application IDs, and an instrumentation
 * record preset by the constructor; its elements and order match CasesAndFormsRequest and
 * SuggestRequest under a different contract name.
 */
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "SearchRequest", Namespace = "")]
    public class SearchRequest
    {
        public SearchRequest()
        {
            // Deserialized instances skip this constructor, so Instrumentationdata is null there
            // when the element is missing.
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
