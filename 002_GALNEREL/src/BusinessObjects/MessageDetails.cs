/*
 * Holds a message's type, caption and text in two languages. GetMessageTextByLang picks the text
 * for a language and falls back to the other one when the preferred text is null or empty.
 */
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// No Namespace is set, unlike the document contracts, so the serializer's default namespace
    /// applies.
    /// </summary>
    [DataContract]
    public class MessageDetails
    {

        private MessageType _msgType;
        private string _Caption;
        private string _Text;
        private string _TextBG;

       
        [DataMember]
        public MessageType MsgType
        {
            get { return _msgType; }
            set { _msgType = value; }
        }

        [DataMember]
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        [DataMember]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        [DataMember]
        public string TextBG
        {
            get { return _TextBG; }
            set { _TextBG = value; }
        }


        public string GetMessageTextByLang(Language lang)
        {
            // Returned as is for any Language value other than the two handled cases. If both
            // texts are null, the result is null, not empty.
            string messageText = string.Empty;
            switch (lang)
            {
                case Language.Bulgarian:
                    if (!string.IsNullOrEmpty(this.TextBG))
                        messageText = this.TextBG;
                    else
                        messageText = this.Text;
                    break;
                case Language.English:
                    if (!string.IsNullOrEmpty(this.Text))
                        messageText = this.Text;
                    else
                        messageText = this.TextBG;
                    break;           
            }
            return messageText;
        }
    }
}
