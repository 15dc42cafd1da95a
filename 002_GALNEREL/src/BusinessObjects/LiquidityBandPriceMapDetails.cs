using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Details for the mapping of contract price, liquidity band and a step. 
    /// Each contract price has its liquidity band and a step with wich is increased
    /// </summary>
    [DataContract(Namespace = "http://veldetec.bg/KUM")]
    public class LiquidityBandPriceMapDetails
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// PriceRageId
        /// </summary>
        [DataMember]
        public int PriceRangeId { get; set; }
        /// <summary>
        /// LiquidityBandId
        /// </summary>
        [DataMember]
        public int LiquidityBandId { get; set; }
        /// <summary>
        /// Step
        /// </summary>
        [DataMember]
        public decimal Step { get; set; }
        /// <summary>
        /// Like every other property here this is a DataMember, so renaming or retyping any of them
        /// changes the contract seen by service clients.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
