/*
 * Defines a WCF contract for moving file content. Upload is fire-and-forget, while DocDownload
 * returns the file for a request and can fault on session expiry.
 */
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Exceptions;
using System.ServiceModel.Channels;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    [ServiceContract]
    public interface IDocumentTransfer
    {
        /// <summary>
        /// WCF does not allow faults on one-way operations, so upload errors never reach the
        /// caller.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Upload(FileTransfer request);

        [OperationContract]
        [FaultContract(typeof(SessionExpirationException))]
        FileTransfer DocDownload(FileDownloadRequest request);
    }
}
