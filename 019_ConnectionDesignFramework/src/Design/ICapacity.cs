/*
 * A COM-visible, read-only view of one design capacity. It exposes the value, solicitation and
 * ratio, the critical load's ID and description, naming text, data type and design log.
 */
using General.DataRepository;
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    [ComVisible(true)]
    [Guid("C6C62D91-E331-402F-8DFF-7FDEF210C466")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICapacity
    {
        [DispId(1)]
        double Value { get; }

        [DispId(2)]
        double Solicitation { get; }

        [DispId(3)]
        double Ratio { get; }

        [DispId(4)]
        int CriticLoadID { get; }

        [DispId(5)]
        string CriticLoadDescription { get; }

        [DispId(6)]
        string Location { get; }

        [DispId(7)]
        string Name { get; }

        [DispId(8)]
        string FullName { get; }

        [DispId(9)]
        string Description { get; }

        [DispId(10)] EDataTypeCOM DataTypeCOM { get; }

        [DispId(11)]
        IDesignLog DesignLog { get; }

        /// <summary>
        /// Excluded from COM by its attribute, so COM clients see only DataTypeCOM at DispId 10,
        /// while .NET callers can read both.
        /// </summary>
        [ComVisible(false)]
        General.Core.DataType DataType { get; }
    }
}
