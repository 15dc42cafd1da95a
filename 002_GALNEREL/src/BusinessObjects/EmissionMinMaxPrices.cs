/*
 * Holds the continuous and auction price limits for one emission, identified by EmissionID, in a
 * smaller contract than EmissionDetails; the four limit properties share their names there, but
 * nothing here links the two objects.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://trading.example/GALNEREL")]
    public class EmissionMinMaxPrices
    {
        [DataMember]
        public int EmissionID { get; set; }

        [DataMember]
        public decimal MinPrice { get; set; }

        [DataMember]
        public decimal MaxPrice { get; set; }

        [DataMember]
        public decimal MinAuctionPrice { get; set; }

        [DataMember]
        public decimal MaxAuctionPrice { get; set; }

        public EmissionMinMaxPrices()
        {
        }
    }
}
