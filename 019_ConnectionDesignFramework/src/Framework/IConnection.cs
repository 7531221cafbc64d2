/*
 * Dual COM view of one connection: a read-only Guid identity, a settable Name and Optimize flag,
 * validity and activity queries, copying data to another connection, and an untyped
 * AnalysisControl object.
 */
using ConnectionDesignFramework.Design;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("07ADAA09-C927-4AC3-A685-0B319D5B285C")]
    public interface IConnection
    {
        [DispId(1)]
        Guid ID
        {
            get;
        }

        [DispId(2)]
        string Name
        {
            get; set;
        }

        [DispId(3)]
        bool Optimize
        {
            get; set;
        }

        /// <summary>
        /// The int parameter is an integer id that is separate from the Guid ID property, and the
        /// two cannot be used in place of each other.
        /// </summary>
        [DispId(4)]
        bool IsActive(int ID);

        [DispId(5)]
        bool IsDataValid();

        /// <summary>
        /// Data flows from this connection into Target, so Target's data is the data that changes.
        /// </summary>
        [DispId(6)]
        void CopyDataTo(IConnection Target);

        [DispId(7)]
        object AnalysisControl
        {
            get;
        }
    }
}
