/*
 * Carries an emission's names, codes, currency and type, with its price-range and liquidity data,
 * over a data contract. Every member is a plain field-backed property with no checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb
{
  /// <summary>
  /// No Namespace is set, so the contract namespace is derived from the CLR namespace, unlike the
  /// classes that set one explicitly, and peers must match this default.
  /// </summary>
  [DataContract]
  public class EmissionInfo 
  {
    private int eMISSIONID;

    [DataMember]
    public int EmissionID
    {
      get { return eMISSIONID; }
      set { eMISSIONID = value; }
    }
    private string emissionName;

    /// <summary>
    /// The serialized member name is the property name, EmissionNameBG, even though the backing
    /// field is named emissionName.
    /// </summary>
    [DataMember]
    public string EmissionNameBG
    {
      get { return emissionName; }
      set { emissionName = value; }
    }

    private string emissionNameEN;

    [DataMember]
    public string EmissionNameEN
    {
      get { return emissionNameEN; }
      set { emissionNameEN = value; }
    }
    private string emissionCode;

    [DataMember]
    public string EmissionCode
    {
      get { return emissionCode; }
      set { emissionCode = value; }
    }
    private string xetraCode;

    [DataMember]
    public string XetraCode
    {
      get { return xetraCode; }
      set { xetraCode = value; }
    }
    
    private int currencyID;

    [DataMember]
    public int CurrencyID
    {
      get { return currencyID; }
      set { currencyID = value; }
    }
    
    private EmissionType emissionTypeID;

    [DataMember]
    public EmissionType EmissionTypeID
    {
        get { return emissionTypeID; }
        set { emissionTypeID = value; }
    }

    /// <summary>
    /// Both lists start as null and are never created here, so readers must handle a null list as
    /// well as an empty one.
    /// </summary>
    private List<PriceRangeDetails> priceRanges;

    [DataMember]
    public List<PriceRangeDetails> PriceRanges
    {
      get { return priceRanges; }
      set { priceRanges = value; }
    }
    private List<LiquidityBandPriceMapDetails> liquidityMaps;

    [DataMember]
    public List<LiquidityBandPriceMapDetails> LiquidityMaps
    {
      get { return liquidityMaps; }
      set { liquidityMaps = value; }
    }

    /// <summary>
    /// This is nullable, so a missing liquidity band is sent as null rather than zero.
    /// </summary>
    private int? liquidityBandId;

    [DataMember]
    public int? LiquidityBandId
    {
      get { return liquidityBandId; }
      set { liquidityBandId = value; }
    }

    private Decimal iceBergTotalValue;

    [DataMember]
    public Decimal IceBergTotalValue
    {
      get { return iceBergTotalValue; }
      set { iceBergTotalValue = value; }
    }
  }
}
