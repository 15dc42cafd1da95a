using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// No ServiceContract attribute; these methods are not WCF operations as declared.
    /// </summary>
    public interface IOnlineCydeto
    {
        /// <summary>
        /// Validates the user from the online client
        /// </summary>
        void ValidateUser(OnlineRequestDetails request, OnlineResponseDetails response);

        /// <summary>
        /// Documents download
        /// </summary>
        FileTransfer DocDownload(FileDownloadRequest request);

        /// <summary>
        /// Uploads online invoices via the online client
        /// </summary>        
        void Upload(FileTransfer request);

        /// <summary>
        /// Returns nothing, so results can only come back through the objects passed in.
        /// </summary>
        void OnlineAction(OnlineObject currUser, OnlineRequestDetails request, OnlineResponseDetails response);
    }
}
