/*
 * Describes a town by id, name and country code id, with TheTimeStamp and ModifiedBy, as a data
 * contract whose five properties all serialize.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public class TownDetails
    {
        [DataMember]
        public int TownId { get; set; }
        [DataMember]
        public string TownName { get; set; }
        [DataMember]
        public int CountryCodeId { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
