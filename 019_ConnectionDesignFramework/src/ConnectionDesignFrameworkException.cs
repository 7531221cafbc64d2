/*
 * Defines the framework's own exception type, with constructors taking a plain message, an inner
 * exception, or a composite format string with arguments.
 */
using System;

namespace ConnectionDesignFramework {
	[Serializable]
	public class ConnectionDesignFrameworkException : Exception {
		public ConnectionDesignFrameworkException() {
		}

		public ConnectionDesignFrameworkException(string Message) : base(Message) {
		}

		public ConnectionDesignFrameworkException(Exception InnerException, string Message) : base(Message, InnerException) {
		}

		/// <summary>
		/// Message is a composite format string, so any literal brace in it must be doubled.
		/// </summary>
		public ConnectionDesignFrameworkException(string Message, params object[] Args) : base(string.Format(Message, Args)) {
		}

		public ConnectionDesignFrameworkException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) {
		}
	}
}
