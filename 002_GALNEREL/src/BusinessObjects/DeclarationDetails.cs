/*
 * Serializable declaration record: an application id, a DeclarationType value, the text, a
 * description, a concurrency timestamp, the last modifier and two TranslationDetails members named
 * for BG and EN. All properties are plain pass-throughs to their fields, so nothing is validated
 * or defaulted.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// This contract namespace differs from the one used by the other business objects here, so
    /// clients must use this one to deserialize declarations.
    /// </summary>
    [DataContractAttribute(Namespace="http://veldetec.bg/KUM")]
    public class DeclarationDetails
    {
        #region Private fields
        private int m_declarationID;
        private int m_applicationID;
        /// <summary>
        /// Despite the ID suffix, this holds the DeclarationType enum value itself.
        /// </summary>
        private DeclarationType m_declarationTypeID;
        private string m_declarationText;
        private string m_description;
        private long m_theTimeStamp;
        private int m_modifiedBy;
        /// <summary>
        /// Neither translation is initialized here, so both stay null unless assigned or
        /// deserialized.
        /// </summary>
        private TranslationDetails m_declarationTranslationBG;
        private TranslationDetails m_declarationTranslationEN;
        #endregion

        #region Public properties

        [DataMember]
        public int DeclarationID
        {
            get { return m_declarationID; }
            set { m_declarationID = value; }
        }

        [DataMember]
        public int ApplicationID
        {
            get { return m_applicationID; }
            set { m_applicationID = value; }
        }

        [DataMember]
        public DeclarationType DeclarationTypeID
        {
            get { return m_declarationTypeID; }
            set { m_declarationTypeID = value; }
        }

        [DataMember]
        public string DeclarationText
        {
            get { return m_declarationText; }
            set { m_declarationText = value; }
        }

        /// <summary>
        /// Serialized under the property name DeclarationDescription, not under the name of its
        /// backing field m_description.
        /// </summary>
        [DataMember]
        public string DeclarationDescription
        {
            get { return m_description; }
            set { m_description = value; }
        }

        [DataMember]
        public long TheTimeStamp
        {
            get { return m_theTimeStamp; }
            set { m_theTimeStamp = value; }
        }

        [DataMember]
        public int ModifiedBy
        {
            get { return m_modifiedBy; }
            set { m_modifiedBy = value; }
        }

        [DataMember]
        public TranslationDetails DeclarationTranslationBG
        {
            get { return m_declarationTranslationBG; }
            set { m_declarationTranslationBG = value; }
        }

        [DataMember]
        public TranslationDetails DeclarationTranslationEN
        {
            get { return m_declarationTranslationEN; }
            set { m_declarationTranslationEN = value; }
        }

        #endregion
    }
}
