/*
 * Message contract whose body carries the document ID and the session ID for a file download
 * request.
 */
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [MessageContract]
    public class FileDownloadRequest
    {
        [MessageBodyMember]
        public int DocumentID;
        [MessageBodyMember]
        public string onlineSessionId;
    }

}
