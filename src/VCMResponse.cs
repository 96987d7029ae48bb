/*
 * Returns one VCMText string element; String here is the same type as the string keyword used in
 * the other contracts.
 */
using System;
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "VCMResponse", Namespace = "")]
    public class VCMResponse
    {
        [DataMember(Name = "VCMText", Order = 1)]
        public String VCMText { get; set; }
    }
}
