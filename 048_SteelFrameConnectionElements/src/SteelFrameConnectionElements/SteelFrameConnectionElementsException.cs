/*
 * Exception type whose constructors pass a message, optionally formatted from arguments, and an
 * optional inner exception to Exception.
 */
using System;

namespace SteelFrameConnectionElements
{
    [Serializable]
    public class SteelFrameConnectionElementsException : Exception
    {
        public SteelFrameConnectionElementsException(string Message) : base(Message) { }
        public SteelFrameConnectionElementsException(Exception InnerException, string Message) : base(Message, InnerException) { }
        /// <summary>
        /// Braces in Message must form valid placeholders matching Args, or String.Format throws a
        /// FormatException here.
        /// </summary>
        public SteelFrameConnectionElementsException(string Message, params Object[] Args) : base(String.Format(Message, Args)) { }
        public SteelFrameConnectionElementsException(Exception InnerException, string Message, params Object[] Args) : base(String.Format(Message, Args), InnerException) { }
    }
}
