/*
 * Registration surface that a connection design component receives. For each connection type it
 * records the loads, joint and design-parameter types, together with a builder that turns a
 * configuration, loads, joint and parameters into an IDesign, optionally tagged with a text
 * provider id. It also registers view models with their data report types, converters that fill a
 * spreadsheet from a model joint and its parameters, and text provider types.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Has the same shape as the builder Func below, but with loads and parameters as object, so
    /// builders for different generic types fit one delegate type.
    /// </summary>
    public delegate IDesign DesignerDelegate(DesignConfiguration DesignConfiguration, Object Loads, Joint Joint, Object DesignParameters);

    public interface IConnectionDesignComponentRegisterer
    {
        /// <summary>
        /// ConnectionType must be both a CDFConnection and an IConnection, LoadsType an
        /// ISpreadSheetData and JointType a Joint, while DesignParametersType is unconstrained. The
        /// overload below is the same except that it omits textProviderID.
        /// </summary>
        void RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<DesignConfiguration, LoadsType, JointType, DesignParametersType, IDesign> DesignerBuilder, int textProviderID)
            where ConnectionType : CDFConnection, IConnection
            where LoadsType : ISpreadSheetData
            where JointType : Joint;

        void RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<DesignConfiguration, LoadsType, JointType, DesignParametersType, IDesign> DesignerBuilder)
            where ConnectionType : CDFConnection, IConnection
            where LoadsType : ISpreadSheetData
            where JointType : Joint;

        void RegisterConnectionViewModel<ConnectionType, ViewModelType, DataReportType>()
            where ConnectionType : CDFConnection, IConnection
            where DataReportType : IConnectionDataReport;

        /// <summary>
        /// The action receives the model joint, its design parameters and the target spreadsheet,
        /// in that order.
        /// </summary>
        void RegisterModelJointDataConversor<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(Action<ModelJoint, ModelDesignParameters, TargetSpreadsheet> Action) where TargetSpreadsheet : ISpreadSheetData;

        void RegisterTextProvider(Type TextProvider);
    }
}
