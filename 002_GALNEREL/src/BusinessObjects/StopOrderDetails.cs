/*
 * Carries one stop order as a data contract. Most order parameters are nullable, so "not given"
 * stays distinct from 0 or false after serialization. The integer key, user, activity flag, time
 * stamp, ModifiedBy and the price reasonability flag are required value types. The two restriction
 * members use types declared elsewhere, and they travel inside the same message.
 */
using System;
using System.Runtime.Serialization;
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
	/// <summary>
	/// With no Namespace given, the contract takes the default namespace built from the CLR
	/// namespace, unlike the explicitly named contracts beside it.
	/// </summary>
	[DataContract]
	public class StopOrderDetails
	{
		private int _StopOrderID;
		[DataMember]
		public int StopOrderID
		{
			get
			{
				return this._StopOrderID;
			}
			set
			{
				this._StopOrderID = value;
			}
		}
		private int _UserID;
		[DataMember]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				this._UserID = value;
			}
		}
		private int? _EmissionID;
		[DataMember]
		public int? EmissionID
		{
			get
			{
				return this._EmissionID;
			}
			set
			{
				this._EmissionID = value;
			}
		}
		private int? _OrderTypeID;
		[DataMember]
		public int? OrderTypeID
		{
			get
			{
				return this._OrderTypeID;
			}
			set
			{
				this._OrderTypeID = value;
			}
		}
		private int? _TradeTypeID;
		[DataMember]
		public int? TradeTypeID
		{
			get
			{
				return this._TradeTypeID;
			}
			set
			{
				this._TradeTypeID = value;
			}
		}
		/// <summary>
		/// Nullable quantity; a null here is sent as null and is not the same as a quantity of 0.
		/// </summary>
		private int? _StopOrdersQty;
		[DataMember]
		public int? StopOrdersQty
		{
			get
			{
				return this._StopOrdersQty;
			}
			set
			{
				this._StopOrdersQty = value;
			}
		}
		private decimal? _Price;
		[DataMember]
		public decimal? Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				this._Price = value;
			}
		}
		/// <summary>
		/// The lower and upper price limits are independent nullable decimals, and either one may
		/// be null on its own. The class keeps them as assigned and applies no ordering between
		/// them.
		/// </summary>
		private decimal? _PriceLowerLimit;
		[DataMember]
		public decimal? PriceLowerLimit
		{
			get
			{
				return this._PriceLowerLimit;
			}
			set
			{
				this._PriceLowerLimit = value;
			}
		}
		private decimal? _PriceUpperLimit;
		[DataMember]
		public decimal? PriceUpperLimit
		{
			get
			{
				return this._PriceUpperLimit;
			}
			set
			{
				this._PriceUpperLimit = value;
			}
		}
		private bool _IsActive;
		[DataMember]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				this._IsActive = value;
			}
		}
		/// <summary>
		/// Nullable here, unlike the pocket's activation date, so an order with no activation time
		/// carries null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _DateActivation;
		[DataMember]
		public DateTime? DateActivation
		{
			get
			{
				return this._DateActivation;
			}
			set
			{
				this._DateActivation = value;
			}
		}
		private long _TheTimeStamp;
		[DataMember]
		public long TheTimeStamp
		{
			get
			{
				return this._TheTimeStamp;
			}
			set
			{
				this._TheTimeStamp = value;
			}
		}
		private int _ModifiedBy;
		[DataMember]
		public int ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				this._ModifiedBy = value;
			}
		}
		/// <summary>
		/// Serialized as part of this contract, so this type must itself be serializable by the
		/// data contract serializer for a stop order to be sent.
		/// </summary>
		private OrderExecutionRestriction _OrderExecutionRestriction;
		[DataMember]
		public OrderExecutionRestriction OrderExecutionRestriction
		{
			get
			{
				return this._OrderExecutionRestriction;
			}
			set
			{
				this._OrderExecutionRestriction = value;
			}
		}
		private TradeRestrictionType _TradeRestrictionType;
		[DataMember]
		public TradeRestrictionType TradeRestrictionType
		{
			get
			{
				return this._TradeRestrictionType;
			}
			set
			{
				this._TradeRestrictionType = value;
			}
		}
		private bool _PriceReasonabilityCheck;
		[DataMember]
		public bool PriceReasonabilityCheck
		{
			get
			{
				return this._PriceReasonabilityCheck;
			}
			set
			{
				this._PriceReasonabilityCheck = value;
			}
		}
	}
}
