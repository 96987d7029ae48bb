/*
 * Wraps an instrumentation record; the property InstrumentationdataRequest goes on the wire under
 * the element name Instrumentationdata, not under its own name.
 */
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract(Name = "BaseDataContract", Namespace = "")]
    public class BaseDataContract
    {
        [DataMember(Name = "Instrumentationdata", Order = 1)]
        public InstrumentationDataRequest InstrumentationdataRequest { get; set; }
    }
}
