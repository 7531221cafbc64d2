using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design tension strength at single HSFG bolt (IS 800:2007 Cl. 10.3.5)
    /// </summary>
    public class EqBoltHSFGTensionStrength : EqEquation
    {

        #region Supporting Methods (Private)

        //2: "~*s~" - List Separator
        //3: "~*S~" - Decimal Separator
        //4: "~Unit1~" - Unit 1
        //5: "~symbol~"
        //6: "~*I~" - init
        //7: "~*B~" - Break (paragraph)
        //8: Result: Result
        //9: Times factor: TimesFactor
        //10: Nominal tension developed in the bolt: T_nf
        //11: Partial factor for failure in tension: gamma_mf
        private static void WriteToLog(Double TimesFactor, Double T_nf, Double gamma_mf, Double Result)
        {
            // In the factored layout {7} is the factor, {8} and {9} the names, {10} and {11} the
            // values and {12} the result. Without the factor everything from {7} shifts down by
            // one. The two arrays differ only by the TimesFactor element.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "{8}" + // T_nf
                                 "/" + //Eq.4
                                 "{9}" + //gamma_mf
                                 ")" + //Eq.5
                                 " = " + //Eq.6
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "{10}" + //T_nf
                                 "/" + //Eq.4
                                 "{11}" + //gamma_mf
                                 ")" + //Eq.5
                                 " = " + //Eq.6
                                 "{5}" + //Break - Main equation
                                 "{12}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(300), TimesFactor.ToSmartString(), Nomenclature.DisplayName(317), Nomenclature.DisplayName(151), T_nf.ToSmartString(DataType.Load, "{2}[", "]{2}"), gamma_mf.ToSmartString(), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.3.5", EQuationPriority.Low);
            }
            else //No times factor
            {
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //T_nf
                                 "/" + //Eq.2
                                 "{8}" + //gamma_mf
                                 " = " + //Eq.3
                                 "{9}" + //T_nf
                                 "/" + //Eq.4
                                 "{10}" + //gamma_mf
                                 " = " + //Eq.5
                                 "{5}" + //Break - Main equation
                                 "{11}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(300), Nomenclature.DisplayName(317), Nomenclature.DisplayName(151), T_nf.ToSmartString(DataType.Load, "{2}[", "]{2}"), gamma_mf.ToSmartString(), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.3.5", EQuationPriority.Low);
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="T_nf">Nominal tension developed in the bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</param>
        /// <param name="gamma_mf">Partial factor for failure in tension</param>
        /// <returns>Design tension strength at single HSFG bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double TimesFactor, Double T_nf, Double gamma_mf)
        {
            // The factor is applied after the division. gamma_mf is not checked: 0 gives Infinity,
            // or NaN when T_nf is also 0, and either value reaches both the caller and the report.
            Double Result = TimesFactor * (T_nf / gamma_mf);

            if (IsLogginActive()) WriteToLog(TimesFactor, T_nf, gamma_mf, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="T_nf">Nominal tension developed in the bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</param>
        /// <param name="gamma_mf">Partial factor for failure in tension</param>
        /// <returns>Design tension strength at single HSFG bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double T_nf, Double gamma_mf)
        {
            // Example: T_nf = 176.4 kN with gamma_mf = 1.25 gives 141.12 kN, and with 1.10 gives
            // about 160.4 kN. The result falls as gamma_mf grows and has no floor.
            Double Result = T_nf / gamma_mf;

            if (IsLogginActive()) WriteToLog(1, T_nf, gamma_mf, Result);

            return Result;
        }

        #endregion
    }
}
