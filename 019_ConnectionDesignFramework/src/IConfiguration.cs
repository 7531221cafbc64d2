/*
 * COM-visible settings that clients can read and write: a user maximum ratio, culture name, report
 * image folder, grey-scale printing and units.
 */
using ConnectionDesignFramework.Framework;
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using UnitConversions;

namespace ConnectionDesignFramework
{
    [ComVisible(true)]
    [Guid("B718F356-320C-4CB7-8DC5-DCD960EB3E46")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConfiguration
    {
        /// <summary>
        /// Every property here has both a getter and a setter, so COM clients can change each
        /// setting at run time.
        /// </summary>
        [DispId(1)]
        [ComVisible(true)]
        double UserMaxRatio { get; set; }

        [DispId(2)]
        [ComVisible(true)]
        string Culture { get; set; }

        [DispId(3)]
        [ComVisible(true)]
        string ReportImagesFolderPath { get; set; }

        [DispId(4)]
        [ComVisible(true)]
        bool GreyScalePrinting { get; set; }

        [DispId(5)]
        [ComVisible(true)]
        EUnits Units { get; set; }
    }
}
