/*
 * Publishes a read-only ModelJointFactory through a COM-visible dual interface with a fixed GUID.
 * Also defines enums for bolt designations, weld locations, electrode types and section classes.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements.Model;
using Bentley.Structural.Units;

namespace JalsaLia
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3255BD6A-20EC-4A47-BE72-2D9A158B096A")]
    public interface IJalsaLia
    {
        /// <summary>
        /// DispId 1 fixes the dispatch ID that late-bound COM callers use for this property, so
        /// renumbering it breaks those callers.
        /// </summary>
        [DispId(1)]
        IBSModelJointFactory ModelJointFactory
        {
            get;
        }
    }

    public enum BoltDesignation
    {
        M8,
        M12,
        M16,
        M20,
        M24,
        M27,
        M30
    }
    public enum BSWeldLocations
    {
        TopFlange,
        BottomFlange,
        Web,
        HaunchFlange,
        HaunchToBeam
    }
    public enum ElectrodeType
    {
        /// <summary>
        /// With these explicit values, a cast to int yields 3500, 4200, 5000 or 6000 rather than 0
        /// to 3.
        /// </summary>
        E35 = 3500,
        E42 = 4200,
        E50 = 5000,
        EOTHER = 6000
    }
    public enum SectionClassification
    {
        Plastic,
        Compact,
        SemiCompact,
        Slender
    }
}
