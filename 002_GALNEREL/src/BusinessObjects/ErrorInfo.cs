/*
 * Holds one error as a type, a number, English and Bulgarian messages, a message body and an
 * optional list of exception log entries. Each constructor fills the fields it is given and
 * defaults the rest. Number becomes -1 when no number is passed, and MessageBody becomes empty
 * when no body is passed. MessageBG and Log stay null unless a constructor sets them.
 */
using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Error information about an error that occured anywhere in the system.
    /// </summary>
    public class ErrorInfo
    {
        private ErrorType _type;
        /// <summary>
        /// Error type.
        /// </summary>
        public ErrorType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _number;
        /// <summary>
        /// Error number.
        /// </summary>
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        private string _message;
        /// <summary>
        /// Error message.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        private string _messageBG;
        /// <summary>
        /// Error message in bulgarian.
        /// </summary>
        public string MessageBG
        {
            get { return _messageBG; }
            set { _messageBG = value; }
        }

        private string _messageBody;
        /// <summary>
        /// Error message body.
        /// </summary>
        public string MessageBody
        {
            get { return _messageBody; }
            set { _messageBody = value; }
        }

        /// <summary>
        /// List of exception logs.
        /// </summary>
        public List<ExceptionLogDetails> Log;

        /// <summary>
        /// The parameterless form describes the no-error state: Type is NoError, Message and
        /// MessageBody are empty, and MessageBG and Log stay null.
        /// </summary>
        public ErrorInfo()
        {
            this.Type = ErrorType.NoError;
            // -1 marks that no error number was supplied; every constructor without a number
            // argument uses it.
            this.Number = -1;
            this.Message = string.Empty;
            this.MessageBody = string.Empty;
        }

        /// <summary>
        /// The only constructor that sets MessageBG; Type is fixed to Error.
        /// </summary>
        public ErrorInfo(string message, string messageBG)
        {
            this.Type = ErrorType.Error;
            this.Number = -1;
            this.Message = message;
            this.MessageBG = messageBG;
            this.MessageBody = string.Empty;
        }

        public ErrorInfo(string message)
        {
            this.Type = ErrorType.Error;
            this.Number = -1;
            this.Message = message;
            this.MessageBody = string.Empty;
        }

        /// <summary>
        /// Message is stored as given, so a null message stays null, unlike the parameterless form,
        /// which leaves it empty.
        /// </summary>
        public ErrorInfo(ErrorType type, string message)
        {
            this.Type = type;
            this.Number = -1;
            this.Message = message;
            this.MessageBody = string.Empty;
        }

        public ErrorInfo(ErrorType type, int number, string message, List<ExceptionLogDetails> log)
        {
            this.Type = type;
            this.Number = number;
            this.Message = message;
            this.MessageBody = string.Empty;
            // Stores the caller's list reference, so later changes to that list show through Log.
            this.Log = log;
        }

        public ErrorInfo(ErrorType type, string message, List<ExceptionLogDetails> log)
        {
            this.Type = type;
            this.Number = -1;
            this.Message = message;
            this.MessageBody = string.Empty;
            this.Log = log;
        }

        /// <summary>
        /// The only constructor that sets every field except MessageBG from its arguments.
        /// </summary>
        public ErrorInfo(ErrorType type, int number, string message, string messageBody, List<ExceptionLogDetails> log)
        {
            this.Type = type;
            this.Number = number;
            this.Message = message;
            this.MessageBody = messageBody;
            this.Log = log;
        }

        public ErrorInfo(ErrorType type, string message, string messageBody, List<ExceptionLogDetails> log)
        {
            this.Type = type;
            this.Number = -1;
            this.Message = message;
            this.MessageBody = messageBody;
            this.Log = log;
        }
    }
}
