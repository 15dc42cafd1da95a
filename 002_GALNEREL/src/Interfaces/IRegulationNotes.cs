using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Data;
using System.ServiceModel;
using Veldetec.GALNEREL.Common.Exceptions;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Operations with Regulation Notes
    /// </summary>
    [ServiceContract]
    public interface IRegulationNotes
    {
        /// <summary>
        /// Regulation the notes insert.
        /// </summary>
        /// <param name="rnd">The RegulationNoteDetails object.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationNoteDetails RegulationNotesInsert(RegulationNoteDetails rnd);
        
        /// <summary>
        /// Regulation the notes update.
        /// </summary>
        /// <param name="rnd">The RegulationNoteDetails object</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationNoteDetails RegulationNotesUpdate(RegulationNoteDetails rnd);

        /// <summary>
        /// Regulation the notes delete.
        /// </summary>
        /// <param name="rnd">The RegulationNoteDetails object</param>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        void RegulationNotesDelete(RegulationNoteDetails rnd);
        
        /// <summary>
        /// Regulation the note by id.
        /// </summary>
        /// <param name="regulationNoteId">The regulation note id.</param>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        RegulationNoteDetails RegulationNoteById(int regulationNoteId);
        
        /// <summary>
        /// Gets the regulation notes.
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(SessionExpirationException))]
        [OperationContract]
        DataSet GetRegulationNotes();
    }
}
