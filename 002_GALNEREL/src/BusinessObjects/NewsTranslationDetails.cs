/*
 * Holds a subject and text as a data contract, linking them to a news item through NewsID and to a
 * language through LangCodeId; string members are null when absent from the message.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    [DataContract(Namespace = "http://trading.example/GALNEREL")]
    public class NewsTranslationDetails
    {
        [DataMember]
        public int NewsTranslationID { get; set; }
        [DataMember]
        public int LangCodeId { get; set; }
        [DataMember]
        public int NewsID { get; set; }
        [DataMember]
        public string NewsSubject { get; set; }
        [DataMember]
        public string NewsText { get; set; }
        [DataMember]
        public long TheTimeStamp { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }

        public NewsTranslationDetails()
        {
        }
    }
}
