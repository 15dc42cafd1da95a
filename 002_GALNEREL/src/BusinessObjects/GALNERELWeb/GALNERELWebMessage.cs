using System;

namespace Veldetec.GALNEREL.Common.BusinessObjects.GALNERELWeb
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Datacontract that represents the <see cref="BusinessObjects.GALNERELWeb.GALNERELWebMessage"/> view class.
    /// </summary>
    [DataContract]
    public class GALNERELWebMessage
    {
        /// <summary>
        /// the message type of the exception
        /// </summary>
        [DataMember]
        public MessageType MsgType { get; set; }

        /// <summary>
        /// the message code of the exception
        /// </summary>
        [DataMember]
        public MessageCode MsgCode { get; set; }

        /// <summary>
        /// a string containing the message caption
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// a string containing the message
        /// </summary>
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// a string containing the message in Bulgarian
        /// </summary>
        [DataMember]
        public string TextBG { get; set; }

        /// <summary>
        /// date and time of the message
        /// </summary>
        public DateTime Date { get; set; }
    }
}
