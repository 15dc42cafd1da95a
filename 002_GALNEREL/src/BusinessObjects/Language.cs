/*
 * Selectable languages; None at 0 is the default, Bulgarian is 1 and English is 2.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract]
    public enum Language
    {
        [EnumMember]
        None,
        [EnumMember]
        Bulgarian,
        [EnumMember]
        English
    }
}
