/*
 * Carries one user's stored settings for one form as a data contract. It holds the user, form and
 * application IDs, the form name, the settings as XML text, and a record version with the
 * modifying user's ID.
 */
using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents reference data for user specific interface settings.
    /// </summary>
    [DataContract(Namespace = "http://veldetec.example/GALNEREL")]
    public class UserInterfaceSettingsDetails
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int FormId { get; set; }

        /// <summary>
        /// Serialized as a plain string, so the serializer neither parses nor checks the XML.
        /// </summary>
        [DataMember]
        public string UserSettingsXml { get; set; }

        /// <summary>
        /// record version
        /// </summary>
        [DataMember]
        public long TheTimeStamp { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public int ApplicationId { get; set; }

        [DataMember]
        public string FormName { get; set; }
    }
}
