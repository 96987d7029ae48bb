/*
 * Carries a product ID, build version, ETag ID, an instrumentation record and a version string in
 * five ordered elements, with the instrumentation record preset by the constructor.
 */
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "VCMData", Namespace = "")]
    public class VCMData
    {
        public VCMData()
        {
            // DataContractSerializer does not run this constructor when it deserializes, so the
            // preset holds only for instances made with new.
            Initialize();
        }

        [DataMember(Name = "ProductId", Order = 1)]
        public string ProductId { get; set; }

        [DataMember(Name = "BuildVersion", Order = 2)]
        public string BuildVersion { get; set; }

        [DataMember(Name = "ETagId", Order = 3)]
        public string ETagId { get; set; }

        /// <summary>
        /// Instrumentationdata sits between ETagId and CYVOLIOVersion in the element order.
        /// </summary>
        [DataMember(Name = "Instrumentationdata", Order = 4)]
        public InstrumentationDataRequest Instrumentationdata { get; set; }

        [DataMember(Name = "CYVOLIOVersion", Order = 5)]
        public string CYVOLIOVersion { get; set; }

        private void Initialize()
        {
            Instrumentationdata = new InstrumentationDataRequest();
        }
    }
}
