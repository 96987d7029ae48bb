/*
 * Reports a failure with an HTTP status code, a date, a name and a suggestion; member and element
 * names are lower camel case, unlike the other contracts here.
 */
using System;
using System.Net;
using System.Runtime.Serialization;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data
{
    [DataContract(Name = "Error", Namespace = "")]
    public class Error
    {
        [DataMember(Name = "responseErrorCode", Order = 1)]
        public HttpStatusCode responseErrorCode { get; set; }

        [DataMember(Name = "date", Order = 2)]
        public DateTime date { get; set; }

        [DataMember(Name = "name", Order = 3)]
        public string name { get; set; }

        [DataMember(Name = "suggestion", Order = 4)]
        public string suggestion { get; set; }
    }
}
