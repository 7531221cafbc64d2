/*
 * One report table column exposed to COM: a title, a super-title, a type tag and the values as an
 * untyped object. The EColumnDataType tag tells the reader how to interpret Data.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DA8B4CF0-1BB4-45BC-8606-55FBCBC36760")]
    public interface IDataColumn
    {
        [DispId(1)]
        string Title
        {
            get;
        }

        [DispId(2)]
        EColumnDataType DataType
        {
            get;
        }

        [DispId(3)]
        Object Data
        {
            get;
        }

        [DispId(4)]
        string SuperTitle
        {
            get;
        }
    }

    /// <summary>
    /// The implicit values run from Integer 0 to Percentage 5. COM clients see these numbers, so
    /// adding new members only at the end keeps the existing codes stable.
    /// </summary>
    [ComVisible(true)]
    [Guid("D4A1EDE0-999C-4629-AED9-BF14418782EB")]
    public enum EColumnDataType
    {
        Integer,
        Double,
        String,
        Boolean,
        Quantity,
        Percentage
    }
}
