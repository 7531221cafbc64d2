using System;

namespace Bentley.Structural.Units
{
    #region QuantityException

    /// <summary>
    /// This exception is thrown when quantity calculation errors occur. 
    /// </summary>
    public class QuantityException : Exception
    {
        /// <summary>
        /// Base type for the quantity errors below, so callers can catch all of them with one
        /// handler.
        /// </summary>
        public QuantityException(string Message)
            : base(Message)
        {
        }
    }

    #endregion // QuantityException

    #region InvalidQuantityOperationException

    /// <summary>
    /// The exception that is thrown when a problem with quantities occurs.
    /// </summary>
    public class InvalidQuantityOperationException : QuantityException
    {
        /// <summary>Initializes a new instance of the InvalidQuantityOperationException class with a specified error message.</summary>
        /// <param name="units1">The first incompatible units.</param>
        /// <param name="units2">The second incompatible units.</param>
        public InvalidQuantityOperationException(string units1, string units2)
            : base(String.Format("The operation cannot be performed. '{0}' and '{1}' are not compatible units", units1,
                                 units2))
        {
        }
    }

    #endregion InvalidQuantityOperationException

    #region InvalidQuantityStringException

    /// <summary>
    /// Thrown when text cannot be read as a quantity; the message quotes the rejected text.
    /// </summary>
    public class InvalidQuantityStringException : QuantityException
    {
        /// <summary>
        /// The text is placed inside quotes in the message as it was given, without trimming.
        /// </summary>
        public InvalidQuantityStringException(string text) : base(String.Format("'{0}' is not a valid quantity", text))
        {
        }
    }

    #endregion
}
