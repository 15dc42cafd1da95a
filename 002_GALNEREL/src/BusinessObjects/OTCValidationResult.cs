/*
 * Outcome of an OTC validation; None at 0 is the default and is distinct from NotValidated at 3.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
     [DataContract]
    public enum OTCValidationResult
    {
        [EnumMember]
        None,
        [EnumMember]
        Success,
        [EnumMember]
        FailureAlert,
        [EnumMember]
        NotValidated
    }
}
