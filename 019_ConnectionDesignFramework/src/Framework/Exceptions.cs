/*
 * Framework exceptions for file loading, assignment, templates, copying between connections and
 * variable patching. Each derives from ConnectionDesignFrameworkException. Most format a localized
 * message from the Exceptions strings, some inserting the file or class name.
 */
using ConnectionDesignFramework.LanguageStrings;
namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Thrown when the bracketed class header of a connection file holds no name.
    /// </summary>
    public class ClassNameIsEmpty : ConnectionDesignFrameworkException
    {
        public ClassNameIsEmpty(string FileName) : base(string.Format(Exceptions.ClassNameIsEmpty, FileName))
        {
        }
    }
    /// <summary>
    /// Thrown when a connection file has no bracketed class header line.
    /// </summary>
    public class ClassNameIsMissing : ConnectionDesignFrameworkException
    {
        public ClassNameIsMissing(string FileName) : base(string.Format(Exceptions.ClassNameIsMissing, FileName))
        {
        }
    }

    public class CancelAssignmentException : ConnectionDesignFrameworkException
    {
        public CancelAssignmentException() : base()
        {
        }
    }

    public class ConnectionTemplateMustHaveClassNameAndNameException : ConnectionDesignFrameworkException
    {
        public ConnectionTemplateMustHaveClassNameAndNameException() : base(string.Format(Exceptions.ConnectionTemplateMustHaveClassNameAndName))
        {
        }
    }

    public class DifferentClassOfConnectionsException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// A fixed English message, unlike the localized messages of the other exceptions.
        /// </summary>
        const string DIFFEREN_CLASS_CONNECTIONS_ERROR = "Connections from different types cannot be used in this operation";
        public DifferentClassOfConnectionsException() : base(DIFFEREN_CLASS_CONNECTIONS_ERROR)
        {
        }
    }

    public class PatchVariablesException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// The connection class name is passed to the base as a separate argument after the
        /// message.
        /// </summary>
        public PatchVariablesException(string connectionClassName) : base(Exceptions.PatchVariableExceptionMsg, connectionClassName)
        {
        }
    }
}
