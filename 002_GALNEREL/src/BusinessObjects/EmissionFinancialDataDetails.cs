using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Every emission has a start value.
    /// </summary>
    /// <remarks>
    /// All values (open, close, hi, lo) are in the currency of the given emission.
    /// </remarks>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class EmissionFinancialDataDetails
    {
        /// <summary>
        /// EmissionFinancialID - database internal Id of the entry. Do not use.
        /// </summary>
        [DataMember]
        public int EmissionFinancialID { get; set; }

        /// <summary>
        /// EmissionID - to whom the data concerns.
        /// </summary>
        [DataMember]
        public int EmissionID { get; set; }

        /// <summary>
        /// Open - start value of the day.
        /// </summary>
        [DataMember]
        public decimal Open { get; set; }

        /// <summary>
        /// Hi - the max day value.
        /// </summary>
        [DataMember]
        public decimal Hi { get; set; }

        /// <summary>
        /// Lo - the min day value.
        /// </summary>
        [DataMember]
        public decimal Lo { get; set; }

        /// <summary>
        /// Close - the close value of the day.
        /// </summary>
        [DataMember]
        public decimal Close { get; set; }

        /// <summary>
        /// The Transaction Volume.
        /// </summary>
        [DataMember]
        public int Volume { get; set; }

        /// <summary>
        /// Date - the to which the savings belong.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// TheTimeStamp - last modification date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - user, that modified the entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Pages - How many pages has the result list.
        /// </summary>
        [DataMember]
        public int Pages { get; set; }
    }
}
