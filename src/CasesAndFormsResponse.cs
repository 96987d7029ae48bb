/*
 * Returns the cases-and-forms result as one XmlText string element in an unqualified data
 * contract.
 */
using System.Runtime.Serialization;


namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "CasesAndFormsResponse", Namespace = "")]
    public class CasesAndFormsResponse
    {
        [DataMember(Name = "XmlText", Order = 1)]
        public string XmlText { get; set; }
    }
}
