using System.Collections.Generic;

namespace Veldetec.GALNEREL.Common.BusinessObjects
{
    /// <summary>
    /// Error information about an error that occured anywhere in the system.
    /// </summary>
    public class ErrorInfo
    {
        private ErrorType this_Type;
        /// <summary>
        /// Error type.
        /// </summary>
        public ErrorType Type
        {
            get { return this_Type; }
            set { this_Type = value; }
        }

        private int this_Number;
        /// <summary>
        /// Error number.
        /// </summary>
        public int Number
        {
            get { return this_Number; }
            set { this_Number = value; }
        }

        private string this_Message;
        /// <summary>
        /// Error message.
        /// </summary>
        public string Message
        {
            get { return this_Message; }
            set { this_Message = value; }
        }

        private string this_MessageBG;
        /// <summary>
        /// Error message in bulgarian.
        /// </summary>
        public string MessageBG
        {
            get { return this_MessageBG; }
            set { this_MessageBG = value; }
        }

        private string this_MessageBody;
        /// <summary>
        /// Error message body.
        /// </summary>
        public string MessageBody
        {
            get { return this_MessageBody; }
            set { this_MessageBody = value; }
        }

        /// <summary>
        /// List of exception logs.
        /// </summary>
        public List<ExceptionLogDetails> Log;

        public ErrorInfo()
        {
            this.Type = ErrorType.NoError;
            this.Number = -1;
            this.Message = string.Empty;
            this.MessageBody = string.Empty;
        }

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
            this.Log = log;
        }

        public ErrorInfo(ErrorType type, string message, List<ExceptionLogDetails> log)
        {
            this.Type = type;
            this.Message = message;
            this.MessageBody = string.Empty;
            this.Log = log;
        }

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
