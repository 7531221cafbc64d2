/*
 * Describes one registered connection class to COM clients: its class name, acronym, main page
 * URL, the type names of its model joint and that joint's design parameters, the model joint's
 * name and acronym, and a feature id. The ConnectionClass attribute is hidden from COM, so only
 * .NET code can read it.
 */
using ConnectionDesignFramework.Registry;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    // Common per connection class data.
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DF3B1D80-47A9-45AB-A934-1A6F770E4DEF")]
    public interface IConnectionClassData
    {
        [DispId(1)]
        string ClassName
        {
            get;
        }

        [DispId(2)]
        string Acronym
        {
            get;
        }

        [DispId(3)]
        string MainPageUrl
        {
            get;
        }

        /// <summary>
        /// This and the next property return type names as strings, not Type objects, so consumers
        /// resolve the types themselves.
        /// </summary>
        [DispId(4)]
        string ModelJointTypeName
        {
            get;
        }

        [DispId(5)]
        string ModelJointDesignParametersTypeName
        {
            get;
        }

        [DispId(6)]
        string ModelJointName
        {
            get;
        }

        [DispId(7)]
        string ModelJointAcronym
        {
            get;
        }

        [DispId(8)]
        string FeatureID
        {
            get;
        }

        [ComVisible(false)]
        ConnectionClassAttribute ConnectionClass
        {
            get;
        }
    }
}
