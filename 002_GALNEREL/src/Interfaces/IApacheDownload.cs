/*
 * WCF contract whose one operation returns a file transfer object for a download request.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IApacheDownload
    {
        [OperationContract]
        FileTransfer DocDownload(FileDownloadRequest request);
    }
}
