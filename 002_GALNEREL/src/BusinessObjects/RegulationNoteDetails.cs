using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Every regulation contains several notes.
    /// </summary>
    /// <remarks>
    /// These regulation notes can be used from the creator of the regulation like a help for the following users. The note logicly contains information about the regulation state, the next steps the user has to follow, and so on.
    /// </remarks>
    [DataContract(Namespace = "http://veldetec.bg/GALNEREL")]
    public class RegulationNoteDetails
    {
        /// <summary>
        /// RegulationNoteID - database internal Id. Do not use.
        /// </summary>
        [DataMember]
        public int RegulationNoteID { get; set; }

        /// <summary>
        /// RegulationID - that is the regulation, the concerned note concerns.
        /// </summary>
        [DataMember]
        public int RegulationID { get; set; }

        /// <summary>
        /// NoteDate - last modified date.
        /// </summary>
        [DataMember]
        public DateTime NoteDate { get; set; }

        /// <summary>
        /// AuthorUserID - UserId of the user, that created the note.
        /// </summary>
        [DataMember]
        public int AuthorUserID { get; set; }

        /// <summary>
        /// IsVisible - switch, which is true if the note is visible/valid.
        /// </summary>
        [DataMember]
        public bool IsVisible { get; set; }

        /// <summary>
        /// NoteText - the actual note.
        /// </summary>
        [DataMember]
        public string NoteText { get; set; }

        /// <summary>
        /// TheTimeStamp - last modified date.
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        /// <summary>
        /// ModifiedBy - user, that modified the entry.
        /// </summary>
        [DataMember]
        public int ModifiedBy { get; set; }
    }
}
