/*
 * Carries a cases-and-forms lookup: page, search term, jurisdiction and application IDs, plus an
 * instrumentation record that the constructor presets to an empty instance.
 */
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CasesAndFormsRequest", Namespace = "")]
    public class CasesAndFormsRequest
    {
        public CasesAndFormsRequest()
        {
            // The preset lets callers fill instrumentation fields at once without a null check;
            // instances produced by DataContractSerializer skip constructors and do not get it.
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
