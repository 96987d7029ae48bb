/*
 * Returns the search result as one XmlText string element in an unqualified data contract.
 */
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    using System.Runtime.Serialization;

    [DataContract(Name = "SearchResponse", Namespace = "")]
    public class SearchResponse
    {
        [DataMember(Name = "XmlText", Order = 1)]
        public string XmlText { get; set; }
    }
}
