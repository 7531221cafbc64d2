using System;
using System.Runtime.InteropServices;

namespace UnitConversions
{
    /// <summary>
    /// COM Interface for the Units Class. <see cref="Units"/>
    /// </summary>
    [Guid("7567A683-30F9-45FB-9D84-0511567D851E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IUnitsCOM
    {
        /// <summary>
        /// Current units, a static property used across al the applicatio.
        /// </summary>
        [DispId(1)]
        EUnits Current { get; set; }

        /// <summary>
        /// Converts a text to UNits structure
        /// </summary>
        /// <param name="Label"></param>
        /// <returns></returns>
        [DispId(2)]
        EUnits StringToEUnits(string Label);

        /// <summary>
        /// System of units to be used
        /// </summary>
        [DispId(3)]
        EUnitSystem UnitSystem { get; set; }

        /// <summary>
        /// Dispatch IDs are fixed for late-bound clients; reusing or renumbering one breaks them.
        /// </summary>
        [DispId(4)]
        EUnits EquivalentUnits(EUnitSystem System, EUnits Units);

    }
}
