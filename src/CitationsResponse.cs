/*
 * Returns the citations result as one XmlText string element in an unqualified data contract.
 */
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract(Name = "CitationsResponse", Namespace = "")]
    public class CitationsResponse
    {
        [DataMember(Name = "XmlText", Order = 1)]
        public string XmlText { get; set; }
    }
}
