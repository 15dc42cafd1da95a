/*
 * Holds one link between a market watcher and an emission as a data contract of five field-backed
 * properties with no logic, including the timestamp and modifying-user fields found in the other
 * classes.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
  /// <summary>
  /// Without an explicit namespace, the contract namespace is derived from the CLR namespace.
  /// </summary>
  [DataContract]
  public class MarketWatcherEmissionDetails
  {
    private int marketWatcherEmissionID;
    [DataMember]
    public int MarketWatcherEmissionID
    {
      get { return marketWatcherEmissionID; }
      set { marketWatcherEmissionID = value; }
    }

    private int marketWatcherID;
    [DataMember]
    public int MarketWatcherID
    {
      get { return marketWatcherID; }
      set { marketWatcherID = value; }
    }

    private int emissionID;
    [DataMember]
    public int EmissionID
    {
      get { return emissionID; }
      set { emissionID = value; }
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
  }
}
