/*
 * Data-contract record of a user's first and last name plus the EGNChar and Bulstat strings, all
 * serialized as data members.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class UserMetaDetails
    {
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string EGNChar { get; set; }
        [DataMember]
        public string Bulstat { get; set; }
    }
}
