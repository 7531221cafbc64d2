/*
 * Declares the calls the host uses to open the connection pad and the connection class selector.
 * All three pad overloads take the same connection set, configuration and name validation, and
 * they differ only in the kind of host callback.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionVisualization
{
    /// <summary>
    /// Entry points the host calls: the connection pad, for each kind of host callback, and the
    /// connection class selector.
    /// </summary>
    public interface IConnectionVisualization
    {
        /// <summary>
        /// Overload resolution selects this version when the callback is the WPF variant.
        /// </summary>
        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWPF Callback);

        /// <summary>
        /// Overload resolution selects this version when the callback is the Win32 variant.
        /// </summary>
        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallbackWin32 Callback);

        bool ShowConnectionPad(Guid ID, IConnections Connections, IConnectionVisualizationConfiguration Configuration, IConnectionNameValidationCallback ConnectionNameValidation, IConnectionVisualizationCallback Callback);

        /// <summary>
        /// Unlike the pad calls, this one takes its configuration as a callback. It returns a bool
        /// and passes Name and ClassName back through out parameters.
        /// </summary>
        bool ShowConnectionClassSelectorDialog(IConnectionClassSelectorConfigurationCallback Configuration, IConnections Connections, out string Name, out string ClassName);
    }
}
