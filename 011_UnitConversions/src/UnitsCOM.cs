using System;
using System.Runtime.InteropServices;


namespace UnitConversions
{
    /// <summary>
    /// Available units
    /// </summary>
    [Guid("9E62B5F2-DEDF-4780-ADE5-6E16ABD9D359")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("Bentley.Str.UnitConversions.UnitsCOM")]
    [ComVisible(true)]
    public class UnitsCOM : IUnitsCOM
    {
        #region IUnitsCOM Members

        /// <summary>
        /// Current units, a static property used across al the applicatio.
        /// </summary>
        EUnits IUnitsCOM.Current
        {
            // Every UnitsCOM instance reads and writes the same static Units state, so one
            // client's change affects all others and the host program.
            get { return Units.Current; }
            set { Units.Current = value; }
        }

        /// <summary>
        /// Converts a text to UNits structure
        /// </summary>
        /// <param name="Label"></param>
        /// <returns></returns>
        EUnits IUnitsCOM.StringToEUnits(string Label)
        {
            return Units.StringToEUnits(Label);
        }

        /// <summary>
        /// System of units to be used
        /// </summary>
        EUnitSystem IUnitsCOM.UnitSystem
        {
            get { return Units.UnitSystem; }
            // Rewrites Current through EquivalentUnits instead of storing the system separately.
            set { Units.UnitSystem = value; }
        }

        EUnits IUnitsCOM.EquivalentUnits(EUnitSystem System, EUnits Units)
        {
            // Qualified with the namespace because the parameter named Units hides the Units class
            // here.
            return UnitConversions.Units.EquivalentUnits(System, Units);
        }

        #endregion
    }
}
