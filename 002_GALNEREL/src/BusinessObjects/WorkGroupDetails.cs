/*
 * Describes one work group as a data contract, with an optional parent ID that refers to another
 * group. All members are plain field-backed properties.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
  [DataContract(Namespace = "http://veldetec.bg/KUM")]
  public class WorkGroupDetails
  {
    private int workGroupId;
    
    [DataMember]
    public int WorkGroupId
    {
      get { return workGroupId; }
      set { workGroupId = value; }
    }

    /// <summary>
    /// This is nullable, so a group may have no parent. Nothing here checks that the parent exists
    /// or that the parent links do not form a cycle.
    /// </summary>
    private int? parentWorkGroupId;

    [DataMember]
    public int? ParentWorkGroupId
    {
      get { return parentWorkGroupId; }
      set { parentWorkGroupId = value; }
    }

    private string workGroupName;

    [DataMember]
    public string WorkGroupName
    {
      get { return workGroupName; }
      set { workGroupName = value; }
    }

    private string workGroupDescription;

    [DataMember]
    public string WorkGroupDescription
    {
      get { return workGroupDescription; }
      set { workGroupDescription = value; }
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
