/*
 * Carries a department's data through the data contract serializer: ID, name, description, a
 * record version, the modifying user's ID and two nested TranslationDetails values. Its
 * [DataContract] sets no Namespace, so the serializer uses a default one derived from the CLR
 * namespace.
 */
namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Data.SqlTypes;

    using System.Runtime.Serialization;

    /// <summary>
    /// Datacontract that represents the <see cref="BusinessObjects.DepartmentDetails"/> view class.
    /// </summary>
    [DataContract]
    public class DepartmentDetails
    {
        [DataMember]
        public int DepartmentID { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public string DepartmentDescription { get; set; }

        /// <summary>
        /// record version
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        /// <summary>
        /// Each translation is serialized inline as a nested contract and may be null, since the
        /// members are not marked IsRequired.
        /// </summary>
        [DataMember]
        public TranslationDetails DepartmentTranslationBG { get; set; }

        [DataMember]
        public TranslationDetails DepartmentTranslationEN { get; set; }
    }
}
