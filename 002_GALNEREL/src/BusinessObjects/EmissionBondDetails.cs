/*
 * Holds bond figures for one emission, keyed by EmissionId, as a data contract; unlike most of its
 * siblings it has no TheTimeStamp or ModifiedBy.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
	public class EmissionBondDetails
	{
		private System.Int32 _EmissionId;
		private System.Decimal _AccruedInterest;
		/// <summary>
		/// Unset factors read as 0, not 1, so code that multiplies by an unfilled
		/// AccruedInterestAdjustmentFactor or AmortizationAdjustmentFactor gets 0.
		/// </summary>
		private System.Decimal _AccruedInterestAdjustmentFactor;
		private System.Decimal _AmortizationAdjustmentFactor;
		/// <summary>
		/// Decimal, so a fractional lot size can be held.
		/// </summary>
		private System.Decimal _MarketLot;
	
		[DataMember]
		public System.Int32 EmissionId
		{
			get { return this._EmissionId; }
			set { this._EmissionId = value; }
		}

		[DataMember]
		public System.Decimal AccruedInterest
		{
			get { return this._AccruedInterest; }
			set { this._AccruedInterest = value; }
		}

		[DataMember]
		public System.Decimal AccruedInterestAdjustmentFactor
		{
			get { return this._AccruedInterestAdjustmentFactor; }
			set { this._AccruedInterestAdjustmentFactor = value; }
		}

		[DataMember]
		public System.Decimal AmortizationAdjustmentFactor
		{
			get { return this._AmortizationAdjustmentFactor; }
			set { this._AmortizationAdjustmentFactor = value; }
		}

		[DataMember]
		public System.Decimal MarketLot
		{
			get { return this._MarketLot; }
			set { this._MarketLot = value; }
		}
	}
}
