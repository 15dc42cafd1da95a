/*
 * Exception for an order-check failure that carries the message in English and Bulgarian. The
 * two-argument constructor passes the English text on as Message and stores both texts; the other
 * constructors leave MessageBG and MessageEN null.
 */
using System;
using System.Runtime.Serialization;

namespace Veldetec.GALNEREL.Common.Exceptions
{
    [DataContract]
    public class OrderCheckException:ApplicationException
    {
        /// <summary>
        /// Bulgarian message.
        /// </summary>
        public string MessageBG { get; set; }
        /// <summary>
        /// English message
        /// </summary>
        public string MessageEN { get; set; }

        public OrderCheckException()
        {

        }
        /// <summary>
        /// The English text comes first, then the Bulgarian.
        /// </summary>
        public OrderCheckException(string messageEnglish, string messageBG)
            : base(messageEnglish)
        {
            MessageBG = messageBG;
            MessageEN = messageEnglish;
        }

        public OrderCheckException(string message)
            : base(message)
        {

        }
        public OrderCheckException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
