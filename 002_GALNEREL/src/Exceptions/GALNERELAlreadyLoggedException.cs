/*
 * Defines an ApplicationException subtype with three constructors, each handing its arguments
 * straight to the base, so message and inner exception behave exactly as in ApplicationException.
 */
using System;
using Veldetec.GALNEREL.Common.BusinessObjects;
using System.ServiceModel;

namespace Veldetec.GALNEREL.Common.Exceptions
{
    public class GALNERELAlreadyLoggedException : System.ApplicationException
    {
        public GALNERELAlreadyLoggedException()
                : base()
            { }
        public GALNERELAlreadyLoggedException(string message)
            : base(message)
        { }
        public GALNERELAlreadyLoggedException(string message, Exception inner)
            : base(message, inner)
        { }
        
    }
}
