/*
 * Defines the platform's exception type, built from a plain message or from a composite format
 * string with arguments, either way optionally wrapping an inner exception.
 */
using System;

namespace General.Core
{
    [Serializable]
    public class SXPlatformException : System.Exception
    {
        public SXPlatformException(string Message) : base(Message) { }
        public SXPlatformException(System.Exception InnerException, string Message) : base(Message, InnerException) { }
        /// <summary>
        /// Message is passed through string.Format with Args, so its placeholders must fit Args or
        /// a FormatException is raised in place of this exception.
        /// </summary>
        public SXPlatformException(string Message, params object[] Args) : base(string.Format(Message, Args)) { }
        public SXPlatformException(System.Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) { }
    }
}
