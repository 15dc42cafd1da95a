/*
 * Pairs an emission ID with a whole-number ShortBrokerageQty; as an Int32 it cannot hold
 * fractions, unlike the decimal CDImportBalanceDetails.Qty.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	using System;
	using System.Runtime.Serialization;
	[DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
	public class EmissionShortQty
	{
		private System.Int32 _EmissionID;
		private System.Int32 _ShortBrokerageQty;
	
		[DataMember]
		public System.Int32 EmissionID
		{
			get { return this._EmissionID; }
			set { this._EmissionID = value; }
		}

		[DataMember]
		public System.Int32 ShortBrokerageQty
		{
			get { return this._ShortBrokerageQty; }
			set { this._ShortBrokerageQty = value; }
		}
	}
}
