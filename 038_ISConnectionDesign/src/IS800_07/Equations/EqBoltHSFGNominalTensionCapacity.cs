using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Design tension capacity for at single HSFG bolt (IS 800:2007 Cl. 10.3.3.1)
    /// </summary>
    public class EqBoltHSFGNominalTensionCapacity : EqEquation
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
        //10: Fractured net area of shank: A_nb
        //11: Ultimate tensile stress of bolt: f_ub
        //12: Shear area of bolt below shank: A_sb
        //13: Yield stress of the bolt: f_yb
        //14: Partial factor for failure in tension by tension rapture: gamma_m1
        //15: Partial factor for failure in tension by tension yielding: gamma_m
        private static void WriteToLog(Double TimesFactor, Double f_ub, Double A_nb, Double f_yb, Double A_sb, Double gamma_m1, Double gamma_m, Double Result)
        {
            // Both layouts print the min of the two terms with 0.90 as literal text, so the report
            // has to be edited by hand whenever the formula in Calc changes.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the symbol and {7} the factor. {8} to {13} are the six names and {14} to
                // {19} the formatted values, in the order f_ub, A_nb, f_yb, A_sb, gamma_m1,
                // gamma_m. {20} is the result. The array from index 6 on must follow exactly that
                // sequence.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "0.90" + //Eq.6
                                 "*" + //Eq.7
                                 "{8}" + //f_ub
                                 "*" + //Eq.8
                                 "{9}" + //A_nb
                                 "," + //Eq.9
                                 " " + //Eq.10
                                 "{10}" + //f_yb
                                 "*" + //Eq.11
                                 "{11}" + //A_sb
                                 "*" + //Eq.12
                                 "(" + //Eq.13
                                 "{12}" + //gamma_m1
                                 "/" + //Eq.14
                                 "{13}" + //gamma_m
                                 ")" + //Eq.15
                                 ")" + //Eq.16
                                 ")" + //Eq.17
                                 " = " + //Eq.18
                                 "{7}" + //Times factor
                                 " * " + //Eq.2
                                 "(" + //Eq.3
                                 "min" + //Eq.4
                                 "(" + //Eq.5
                                 "0.90" + //Eq.6
                                 "*" + //Eq.7
                                 "{14}" + //f_ub
                                 "*" + //Eq.8
                                 "{15}" + //A_nb
                                 "," + //Eq.9
                                 " " + //Eq.10
                                 "{16}" + //f_yb
                                 "*" + //Eq.11
                                 "{17}" + //A_sb
                                 "*" + //Eq.12
                                 "(" + //Eq.13
                                 "{18}" + //gamma_m1
                                 "/" + //Eq.14
                                 "{19}" + //gamma_m
                                 ")" + //Eq.15
                                 ")" + //Eq.16
                                 ")" + //Eq.17
                                 " = " + //Eq.18
                                 "{5}" + //Break - Main equation
                                 "{20}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), TimesFactor.ToSmartString(), Nomenclature.DisplayName(126), Nomenclature.DisplayName(13), Nomenclature.DisplayName(135), Nomenclature.DisplayName(17), Nomenclature.DisplayName(149), Nomenclature.DisplayName(147), f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nb.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_sb.ToSmartString(DataType.Area, "{2}[", "]{2}"), gamma_m1.ToSmartString(), gamma_m.ToSmartString(), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.4.5", EQuationPriority.Low);
            }
            else //No times factor
            {
                // Without the factor the names move to {7} to {12}, the values to {13} to {18} and
                // the result to {19}. TimesFactor is left out of this array, which makes it one
                // element shorter.
                AddEquationToLog("{6}" + //Eq.0
                                 " = " + //Eq.1
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "0.90" + //Eq.4
                                 "*" + //Eq.5
                                 "{7}" + //f_ub
                                 "*" + //Eq.6
                                 "{8}" + //A_nb
                                 "," + //Eq.7
                                 " " + //Eq.8
                                 "{9}" + //f_yb
                                 "*" + //Eq.9
                                 "{10}" + //A_sb
                                 "*" + //Eq.10
                                 "(" + //Eq.11
                                 "{11}" + //gamma_m1
                                 "/" + //Eq.12
                                 "{12}" + //gamma_m
                                 ")" + //Eq.13
                                 ")" + //Eq.14
                                 " = " + //Eq.15
                                 "min" + //Eq.2
                                 "(" + //Eq.3
                                 "0.90" + //Eq.4
                                 "*" + //Eq.5
                                 "{13}" + //f_ub
                                 "*" + //Eq.6
                                 "{14}" + //A_nb
                                 "," + //Eq.7
                                 " " + //Eq.8
                                 "{15}" + //f_yb
                                 "*" + //Eq.9
                                 "{16}" + //A_sb
                                 "*" + //Eq.10
                                 "(" + //Eq.11
                                 "{17}" + //gamma_m1
                                 "/" + //Eq.12
                                 "{18}" + //gamma_m
                                 ")" + //Eq.13
                                 ")" + //Eq.14
                                 " = " + //Eq.15
                                 "{5}" + //Break - Main equation
                                 "{19}" + //Result
                                 "{5}",  //Break
                                 new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(317), Nomenclature.DisplayName(126), Nomenclature.DisplayName(13), Nomenclature.DisplayName(135), Nomenclature.DisplayName(17), Nomenclature.DisplayName(149), Nomenclature.DisplayName(147), f_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nb.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_sb.ToSmartString(DataType.Area, "{2}[", "]{2}"), gamma_m1.ToSmartString(), gamma_m.ToSmartString(), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") },
                                 "Cl. 10.4.5", EQuationPriority.Low);
            }
        }

        #endregion

        #region Equation (Public)

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="f_ub">Ultimate tensile stress of bolt [<see cref="GlobalUnitSystem.Stress">Stress</see>]</param>
        /// <param name="A_nb">Fractured net area of shank [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="f_yb">Yield stress of the bolt [<see cref="GlobalUnitSystem.Stress">Stress</see>]</param>
        /// <param name="A_sb">Shear area of bolt below shank [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="gamma_m1">Partial factor for failure in tension by tension rapture</param>
        /// <param name="gamma_m">Partial factor for failure in tension by tension yielding</param>
        /// <returns>Design tension capacity for at single HSFG bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double TimesFactor, Double f_ub, Double A_nb, Double f_yb, Double A_sb, Double gamma_m1, Double gamma_m)
        {
            // The factor scales the smaller of the two terms after comparison. For a non-negative
            // factor this equals scaling each term first. gamma_m1 / gamma_m is divided before
            // multiplying, and gamma_m = 0 makes the second term infinite under double division.
            Double Result = TimesFactor * MathEx.Min(new Double[] { 0.90 * f_ub * A_nb,
                                                                    f_yb * A_sb * (gamma_m1 / gamma_m)});

            // The unscaled inputs are logged together with the scaled result, so the report shows
            // both the bracketed min and the factored value.
            if (IsLogginActive()) WriteToLog(TimesFactor, f_ub, A_nb, f_yb, A_sb, gamma_m1, gamma_m, Result);

            return Result;
        }

        /// <summary>
        /// Calculation
        /// </summary>
        /// <param name="f_ub">Ultimate tensile stress of bolt [<see cref="GlobalUnitSystem.Stress">Stress</see>]</param>
        /// <param name="A_nb">Fractured net area of shank [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="f_yb">Yield stress of the bolt [<see cref="GlobalUnitSystem.Stress">Stress</see>]</param>
        /// <param name="A_sb">Shear area of bolt below shank [<see cref="GlobalUnitSystem.Area">Area</see>]</param>
        /// <param name="gamma_m1">Partial factor for failure in tension by tension rapture</param>
        /// <param name="gamma_m">Partial factor for failure in tension by tension yielding</param>
        /// <returns>Design tension capacity for at single HSFG bolt [<see cref="GlobalUnitSystem.Load">Load</see>]</returns>
        public static Double Calc(Double f_ub, Double A_nb, Double f_yb, Double A_sb, Double gamma_m1, Double gamma_m)
        {
            // Example: f_ub = 800 MPa, A_nb = 245 mm², f_yb = 640 MPa, A_sb = 314 mm², gamma_m1 =
            // 1.25 and gamma_m = 1.10 give two terms. The first is 0.90 * 800 * 245 = 176.4 kN and
            // the second is 640 * 314 * 1.136 ≈ 228.4 kN, so the first term governs at 176.4 kN.
            Double Result = MathEx.Min(new Double[] { 0.90 * f_ub * A_nb,
                                                      f_yb * A_sb * (gamma_m1 / gamma_m)});

            if (IsLogginActive()) WriteToLog(1, f_ub, A_nb, f_yb, A_sb, gamma_m1, gamma_m, Result);

            return Result;
        }

        #endregion
    }
}
