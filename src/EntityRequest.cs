/*
 * Describes one entity lookup: its display text, application, entity type, citation flag and
 * jurisdiction, all as strings, with an instrumentation record the constructor sets to an empty
 * instance.
 */
using System.Runtime.Serialization;


namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "EntityRequest", Namespace = "")]
    public class EntityRequest
    {
        public EntityRequest()
        {
            Initialize();
        }

        [DataMember(Name = "Display", Order = 1)]
        public string Display { get; set; }

        [DataMember(Name = "AppId", Order = 2)]
        public string AppId { get; set; }

        [DataMember(Name = "EntityType", Order = 3)]
        public string EntityType { get; set; }

        /// <summary>
        /// CitationFlag is a string rather than a bool, so this contract puts no limit on the
        /// values it can carry.
        /// </summary>
        [DataMember(Name = "CitationFlag", Order = 4)]
        public string CitationFlag { get; set; }

        [DataMember(Name = "JurisdictionId", Order = 5)]
        public string JurisdictionId { get; set; }

        [DataMember(Name = "Instrumentationdata", Order = 6)]
        public InstrumentationDataRequest Instrumentationdata { get; set; }

        private void Initialize()
        {
            Instrumentationdata = new InstrumentationDataRequest();
        }
    }
}
