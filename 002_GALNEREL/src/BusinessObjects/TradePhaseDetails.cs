/*
 * Carries one trade phase record as a data contract: its ID, name, description, version stamp and
 * modifying user's ID, in the same explicit XML namespace that CountryCodesDetails uses.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Datacontract that represents the <see cref="BusinessObjects.TradePhaseDetails"/> view class.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class TradePhaseDetails
    {
        [DataMember]
        public int TradePhaseId { get; set; }

        [DataMember]
        public string TradePhaseName { get; set; }

        [DataMember]
        public string TradePhaseDescription { get; set; }

        /// <summary>
        /// Record version, as in the sibling contracts.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
