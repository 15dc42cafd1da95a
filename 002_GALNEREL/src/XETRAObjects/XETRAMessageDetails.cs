/*
 * Data contract holding a completion code, message type, caption, two text strings and a user ID.
 * Each property reads and writes its own backing field with no checks, so nulls and any integer
 * values pass through unchanged.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.XETRAObjects
{
    /// <summary>
    /// With no Namespace argument, the serializer uses its default namespace built from the CLR
    /// namespace.
    /// </summary>
    [DataContract]
    public class XETRAMessageDetails
    {
        /// <summary>
        /// These fields have no DataMember attribute, so serialization reaches them only through
        /// the properties below.
        /// </summary>
        private int completionCode;
        private int messageType;
        private string caption;
        private string text;
        private string textBG;
        private int userID;

        [DataMember]
        public int CompletionCode
        {
            get { return completionCode; }
            set { completionCode = value; }
        }

        [DataMember]
        public int MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        [DataMember]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        [DataMember]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        [DataMember]
        public string TextBG
        {
            get { return textBG; }
            set { textBG = value; }
        }

        [DataMember]
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
    }
}
