/*
 * Wraps a message array, stored by reference and not copied, behind the IErrors count and index
 * accessors.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
    internal class Errors : IErrors
    {
        #region Fields

        private readonly string[] mMessages;

        #endregion
        #region Constructors

        public Errors(string[] ErrorsMessages)
        {
            mMessages = ErrorsMessages;
        }

        #endregion
        #region Properties

        /// <summary>
        /// A null array reads as zero messages.
        /// </summary>
        public int Count { get { if (mMessages != null) { return mMessages.Length; }else { return 0; } } }
        /// <summary>
        /// Index must be below Count, and a null array throws.
        /// </summary>
        public string this[int Index] { get {return mMessages[Index]; } }

        #endregion
    }
}
