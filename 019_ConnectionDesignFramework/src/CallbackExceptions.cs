using System.Runtime.InteropServices;

namespace ConnectionDesignFramework
{
    /// <summary>
    /// A COM failure raised by the host's report callback.
    /// </summary>
    public class ReportCallbackException : ConnectionDesignFrameworkException
    {
        public ReportCallbackException(COMException InnerException) : base(InnerException, LanguageStrings.Exceptions.ReportCallbackException)
        {
        }
    }

    /// <summary>
    /// A COM failure raised by the host's drawing callback.
    /// </summary>
    public class GraphicsRenderingCallbackException : ConnectionDesignFrameworkException
    {
        public GraphicsRenderingCallbackException(COMException InnerException) : base(InnerException, LanguageStrings.Exceptions.GraphicsRenderingCallbackException)
        {
        }
    }

    /// <summary>
    /// A COM failure raised by the host's database callback.
    /// </summary>
    public class DatabaseCallbackException : ConnectionDesignFrameworkException
    {
        public DatabaseCallbackException(COMException InnerException) : base(InnerException, LanguageStrings.Exceptions.DatabaseCallbackException)
        {
        }
    }
}
