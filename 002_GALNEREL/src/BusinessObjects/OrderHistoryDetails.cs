/*
 * Records one snapshot of an order as a data contract: identifiers, status and type enums,
 * quantities, prices, dates and exchange sequencing values. Every member is a field-backed
 * property with no validation, so inconsistent values pass through unchanged, such as an executed
 * quantity larger than the order quantity. No member sets Order, so DataContractSerializer writes
 * them alphabetically by name rather than in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
  [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
  public class OrderHistoryDetails
  {
    private int orderHistoryID;

    [DataMember]
    public int OrderHistoryID
    {
        get { return orderHistoryID; }
        set { orderHistoryID = value; }
    }

    private int traderID;

    [DataMember]
    public int TraderID
    {
        get { return traderID; }
        set { traderID = value; }
    }

    private int emissionID;

    [DataMember]
    public int EmissionID
    {
        get { return emissionID; }
        set { emissionID = value; }
    }

    /// <summary>
    /// Int64 and long are the same type, so the current and the old exchange order IDs are both
    /// 64-bit.
    /// </summary>
    private Int64 bseOrderID;

    [DataMember]
    public Int64 BSEOrderID
    {
        get { return bseOrderID; }
        set { bseOrderID = value; }
    }

    /// <summary>
    /// This holds an OrderStatus enum value despite the ID suffix. Any integer can be assigned, but
    /// DataContractSerializer rejects a value that matches no enum member when it serializes.
    /// </summary>
    private OrderStatus orderStatusID;

    [DataMember]
    public OrderStatus OrderStatusID
    {
        get { return orderStatusID; }
        set { orderStatusID = value; }
    }

    private OrderType orderTypeID;

    [DataMember]
    public OrderType OrderTypeID
    {
        get { return orderTypeID; }
        set { orderTypeID = value; }
    }

    private TradeType tradeTypeID;

    [DataMember]
    public TradeType TradeTypeID
    {
        get { return tradeTypeID; }
        set { tradeTypeID = value; }
    }

    private OrderExecutionRestriction orderExecutionRestriction;

    [DataMember]
    public OrderExecutionRestriction OrderExecutionRestriction
    {
        get { return orderExecutionRestriction; }
        set { orderExecutionRestriction = value; }
    }

    private TradeRestrictionType tradeRestrictionType;

    [DataMember]
    public TradeRestrictionType TradeRestrictionType
    {
        get { return tradeRestrictionType; }
        set { tradeRestrictionType = value; }
    }

    /// <summary>
    /// Quantities are signed ints with no range check, so negative values are accepted.
    /// </summary>
    private int orderQty;

    [DataMember]
    public int OrderQty
    {
      get { return orderQty; }
      set { orderQty = value; }
    }

    private int orderExecutedQty;

    [DataMember]
    public int OrderExecutedQty
    {
        get { return orderExecutedQty; }
        set { orderExecutedQty = value; }
    }

    /// <summary>
    /// Peak size and remaining peak quantity are independent fields; nothing here keeps the
    /// remaining value at or below the peak size.
    /// </summary>
    private int peakSizeQty;

    [DataMember]
    public int PeakSizeQty
    {
        get { return peakSizeQty; }
        set { peakSizeQty = value; }
    }

    private int remainingPeakQty;

    [DataMember]
    public int RemainingPeakQty
    {
      get { return remainingPeakQty; }
      set { remainingPeakQty = value; }
    }

    /// <summary>
    /// Prices are decimal, so decimal fractions are held exactly rather than as binary
    /// floating-point approximations.
    /// </summary>
    private decimal orderSinglePrice;

    [DataMember]
    public decimal OrderSinglePrice
    {
        get { return orderSinglePrice; }
        set { orderSinglePrice = value; }
    }

    private decimal orderStopLimitPrice;

    [DataMember]
    public decimal OrderStopLimitPrice
    {
        get { return orderStopLimitPrice; }
        set { orderStopLimitPrice = value; }
    }

    /// <summary>
    /// An unassigned DateTime stays DateTime.MinValue, and that is the value serialized if the
    /// caller never sets it.
    /// </summary>
    private DateTime orderDateActivation;

    [DataMember]
    public DateTime OrderDateActivation
    {
      get { return orderDateActivation; }
      set { orderDateActivation = value; }
    }

    private DateTime orderExpiryDate;

    [DataMember]
    public DateTime OrderExpiryDate
    {
      get { return orderExpiryDate; }
      set { orderExpiryDate = value; }
    }

    private long theTimeStamp;

    [DataMember]
    public long TheTimeStamp
    {
        get { return theTimeStamp; }
        set { theTimeStamp = value; }
    }

    private int modifiedBy;

    [DataMember]
    public int ModifiedBy
    {
        get { return modifiedBy; }
        set { modifiedBy = value; }
    }

    /// <summary>
    /// This is stored separately from BSEOrderID; the class never copies one into the other.
    /// </summary>
    private long bseOrderIDOld;

    [DataMember]
    public long BSEOrderIDOld
    {
        get { return bseOrderIDOld; }
        set { bseOrderIDOld = value; }
    }

    private ExchangeTransactionType exchangeTransactionType;

    [DataMember]
    public ExchangeTransactionType ExchangeTransactionType
    {
      get { return exchangeTransactionType; }
      set { exchangeTransactionType = value; }
    }

    private long bseTimeStamp;

    [DataMember]
    public long BSETimeStamp
    {
      get { return bseTimeStamp; }
      set { bseTimeStamp = value; }
    }

    /// <summary>
    /// OrderID is a long while OrderHistoryID and TraderID are int, so the IDs here do not all have
    /// the same width.
    /// </summary>
    private long orderID;

    [DataMember]
    public long OrderID
    {
      get { return orderID; }
      set { orderID = value; }
    }

    /// <summary>
    /// Like the other members, this is not nullable, so an unset value is sent as 0.
    /// </summary>
    private long stmSeqNo;

    [DataMember]
    public long StmSeqNo
    {
      get { return stmSeqNo; }
      set { stmSeqNo = value; }
    }
  }
}
