/*
 * Defines a WCF message contract for streaming a file: the metadata travels as SOAP headers that
 * the receiver must understand, and the file content is the single stream body.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace Veldetec.GALNEREL.Common.BusinessObjects
{
  [MessageContract]
  public class FileTransfer : IDisposable
  {
    [MessageHeader(MustUnderstand = true)]
    public string FileName;
    [MessageHeader(MustUnderstand = true)]
    public string AppPath;
    [MessageHeader(MustUnderstand = true)]
    public int UserID;
    [MessageHeader(MustUnderstand = true)]
    public int BranchID;
    [MessageHeader(MustUnderstand = true)]
    public int DocumentID;
    [MessageHeader(MustUnderstand = true)]
    public int VIP;
    [MessageHeader(MustUnderstand = true)]
    public int ModifiedBy;

    [MessageBodyMember(Order = 1)]
    public System.IO.Stream Data;

    #region IDisposable Members

    /// <summary>
    /// Closes and releases the stream, then sets it to null so that a second call does nothing.
    /// </summary>
    public void Dispose()
    {
      if (Data != null)
      {
        Data.Close();
        Data.Dispose();
        Data = null;
      }
    }

    #endregion
  }
}
