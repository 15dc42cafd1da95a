/*
 * A serializable record that describes one service by identifier, name and description, plus a
 * timestamp and a modifier field; none of the five members is given a default beyond its type's
 * own.
 */
using System;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Class ServiceDetails containts information for available services
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class ServiceDetails
    {
        [DataMember]
        public int ServiceID { get; set; }
        [DataMember]
        public string ServiceName { get; set; }
        [DataMember]
        public string ServiceDescription { get; set; }
        [DataMember]
        public Int64 TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
