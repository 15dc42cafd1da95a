/*
 * Declares CRUD operations for document work groups. It has no ServiceContract attribute, so it is
 * not exposed as a WCF service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.BusinessObjects;
namespace Veldetec.GALNEREL.Common.Interfaces
{
    public interface IDocumentWorkGroup
    {
        List<DocumentWorkGroupDetails> DocumentWorkGroupGetList();

        DocumentWorkGroupDetails DocumentWorkGroupGetById(int DocumentWorkGroupId);

        void DocumentWorkGroupUpdate(DocumentWorkGroupDetails d);

        void DocumentWorkGroupDelete(DocumentWorkGroupDetails d);

        void DocumentWorkGroupInsert(DocumentWorkGroupDetails d);
    }
}
