using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Minimum bolt pretension (IS 800:2007 Cl. 10.4.3)
    /// </summary>
    public class EqBoltMinimumPretension : EqEquation
    {

        #region Supporting Methods (Private)

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Times factor: TimesFactor
        //9: Result: Result
        //10: Net tensile stress area of the bolt: A_nb
        //11: Proof load of the bolt: f_o
        private static void WriteToLog(Double TimesFactor, Double A_nb, Double f_o, Double Result)
        {
            // In the factored layout {7} is the factor, {8} and {9} the names, {10} and {11} the
            // values of A_nb and f_o, and {12} the result. Without the factor each index drops by
            // one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "{8}" + //A_nb
                                 "*" + //Eq.4
                                 "{9}" + //f_o
                                 ")" + //Eq.5
                                 " = " + //Eq.6
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "{10}" + //A_nb
                                 "*" + //Eq.4
                                 "{11}" + //f_o
                                 ")" + //Eq.5
                                 " = " + //Eq.6
                                 "{5}" + //Break - Main equation
                                 "{12}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(116), TimesFactor.ToSmartString(), Nomenclature.DisplayName(13), Nomenclature.DisplayName(117), A_nb.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.4.3");
            }
            else //No times factor
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //A_nb
                                 "*" + //Eq.2
                                 "{8}" + //f_o
                                 " = " + //Eq.3
                                 "{9}" + //A_nb
                                 "*" + //Eq.4
                                 "{10}" + //f_o
                                 " = " + //Eq.5
                                 "{5}" + //Break - Main equation
                                 "{11}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(116), Nomenclature.DisplayName(13), Nomenclature.DisplayName(117), A_nb.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_o.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.4.3");
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="A_nb">Net tensile stress area of the bolt [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="f_o">Proof load of the bolt [<see cref="GlobalUnitSystem.Force">Force</see>]</param>
        /// <returns>Minimum bolt pretension [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double TimesFactor, Double A_nb, Double f_o)
        {
            // Example: A_nb = 245 mm² and f_o = 560 MPa give 137.2 kN, and factor 1.1 gives 150.92
            // kN. The report formats f_o as a stress, so it must be in stress units for the
            // product to be a load.
            Double Result = TimesFactor * (A_nb * f_o);

            if (IsLogginActive()) WriteToLog(TimesFactor, A_nb, f_o, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="A_nb">Net tensile stress area of the bolt [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="f_o">Proof load of the bolt [<see cref="GlobalUnitSystem.Force">Force</see>]</param>
        /// <returns>Minimum bolt pretension [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double A_nb, Double f_o)
        {
            // No lower bound is applied, so zero area or zero f_o gives zero pretension without
            // any signal.
            Double Result = A_nb * f_o;

            if (IsLogginActive()) WriteToLog(1, A_nb, f_o, Result);

            return Result;
        }

        #endregion
    }
}
