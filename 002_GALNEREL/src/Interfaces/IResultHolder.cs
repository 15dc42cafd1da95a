using System;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Interfaces
{
    /// <summary>
    /// Holder interface for the DAO layer
    /// </summary>
    public interface IResultHolder : IDisposable
    {
        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>The error.</value>
        ErrorInfo Error
        {
            // Holders are IDisposable, so wrap them in a using block.
            get;
        }

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>The result.</value>
        object Result
        {
            // Typed as object; callers must cast it themselves.
            get;           
        }
    }
}
