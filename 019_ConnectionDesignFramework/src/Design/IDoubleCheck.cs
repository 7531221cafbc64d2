/*
 * COM-visible, read-only views of design results: a double-valued check, an integer-valued check
 * and an intermediate result. Both check interfaces pair each bound with a flag, HasMinValue with
 * MinValue and HasMaxValue with MaxValue. They report the outcome through Passes and carry a
 * design log with the equations behind it.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    [ComVisible(true)]
    [Guid("9A188670-885A-4EF9-A39A-F9A358E2666E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDoubleCheck
    {
        [DispId(1)]
        string Description { get; }

        [DispId(2)]
        double Value { get; }

        [DispId(3)]
        bool HasMinValue { get; }

        [DispId(4)]
        double MinValue { get; }

        [DispId(5)]
        bool HasMaxValue { get; }

        [DispId(6)]
        double MaxValue { get; }

        [DispId(7)]
        bool Passes { get; }

        [DispId(8)]
        IDesignLog DesignLog { get; }

        [DispId(9)]
        EDataTypeCOM DataTypeCOM { get; }

        /// <summary>
        /// Hidden from COM, as in ICapacity, so COM clients use DataTypeCOM at DispId 9.
        /// </summary>
        [ComVisible(false)]
        General.Core.DataType DataType { get; }
    }

    [ComVisible(true)]
    [Guid("66D4257D-0DA8-4F98-92C4-468D69B7DB33")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntegerCheck
    {
        [DispId(1)]
        string Description { get; }

        [DispId(2)]
        int Value { get; }

        [DispId(3)]
        bool HasMinValue { get; }

        [DispId(4)]
        int MinValue { get; }

        [DispId(5)]
        bool HasMaxValue { get; }

        [DispId(6)]
        int MaxValue { get; }

        [DispId(7)]
        bool Passes { get; }

        [DispId(8)]
        IDesignLog DesignLog { get; }

        /// <summary>
        /// Here the data type is IntDataType, a COM-visible enum, so it is exposed directly at
        /// DispId 9 with no hidden companion.
        /// </summary>
        [DispId(9)]
        IntDataType DataType { get; }
    }

    [ComVisible(true)]
    [Guid("89C8EF20-C493-4956-9197-7AE18BB05F5A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntermediateResult
    {
        /// <summary>
        /// DispIds are per interface: Value is 1 here but 2 in IDoubleCheck, so late-bound callers
        /// cannot carry numbers from one interface to another.
        /// </summary>
        [DispId(1)]
        double Value { get; }

        [DispId(2)]
        string Description { get; }

        [DispId(3)]
        EDataTypeCOM DataTypeCOM { get; }

        [DispId(4)]
        IDesignLog DesignLog { get; }

        [ComVisible(false)] 
        General.Core.DataType DataType { get; }
    }
}
