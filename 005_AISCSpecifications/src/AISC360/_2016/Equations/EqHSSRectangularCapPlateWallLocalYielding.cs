using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC Eq. J10-2 - HSS Rectangular Cap Plate Wall Local Yielding
    /// </summary>
    public class EqHSSRectangularCapPlateWallLocalYielding : EqEquation
    {
        #region Condition

        /// <summary>
        /// Writes the application of the AISC 360-16 Eq. J10-2 condition to log stream
        /// </summary>
        private static void WriteConditionToLog(double t_p, double l_b,
                                                double B_HSS, bool Result)
        {
            // Slots {6} to {8} show the symbols, {9} to {11} show the values, and {12} shows the
            // bool as text from Convert.ToString. No equation label is passed for this line.
            EqEquation.AddEquationToLog("5.0*{6} + {7}<{8}{3} ® {3}5.0*{9} + {10}<{11}{3} "
                + "® {3}{5}{12}{5}",
                new string[]
                    {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(726),   // t_p symbol
                    EquationNomenclatureAISC360.DisplayName(361),   // l_b symbol
                    EquationNomenclatureAISC360.DisplayName(76),    // B_HSS symbol
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // t_p
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // l_b
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),   // B_HSS
                    Convert.ToString(Result)
                    },
                "", EQuationPriority.High);
        }

        /// <summary>
        /// AISC 360-16 Eq. J10-2:
        /// 5.0*t_p + l_b &lt; B_HSS
        /// HSS Rectangular Cap Plate Wall Local Yielding
        /// </summary>
        /// <param name="t_p">Combined thickness of cap plate and main chord</param>
        /// <param name="l_b">Branch member width</param>
        /// <param name="B_HSS">Chord width</param>
        public static bool Condition(double t_p, double l_b, double B_HSS)
        {
            // The test is strict, and its bound is B_HSS minus MathEx.ZERO. Example: t_p=0.5,
            // l_b=4 and B_HSS=8 give 2.5 + 4 = 6.5 < 8, which is true, so CalcTrue applies.
            // Otherwise CalcFalse applies.
            bool result = (5.0 * t_p + l_b) < (B_HSS - MathEx.ZERO);

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the condition, inputs and result summary to log stream
                WriteConditionToLog(t_p, l_b, B_HSS, result);
            }

            // The caller chooses between CalcTrue and CalcFalse using this result. Neither method
            // checks the condition itself.
            return result;
        }

        #endregion

        #region CalcTrue

        /// <summary>
        /// Writes the summary of the calculations to log stream
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega,
                                               double F_y, double t, double t_p, double l_b, double Result)
        {
            // We only add times multiplier if it has been applied - multiplier that is not 1.0
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The expression string writes 2*F_y as "2*{9}", which matches the (2 * F_y) term
                // in CalcTrue. Slot {7}, the multiplier, appears in both halves.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*2*{9}*{10}*(5.0*{11} + {12})) = {7} * " +
                    "({13}*2*{14}*{15}*(5.0*{16} + {17})) = {5}{18}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                        TimesFactor.ToSmartString(DataType.Unitless),   // Force times multiplier
                        EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                        EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                        EquationNomenclatureAISC360.DisplayName(697),   // t symbol
                        EquationNomenclatureAISC360.DisplayName(726),   // t_p symbol
                        EquationNomenclatureAISC360.DisplayName(361),   // l_b symbol
                        PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // t
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // t_p
                        l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // l_b
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                        },
                    "Eq. J10-2", EQuationPriority.High);
            }
            else
            {
                // Without the multiplier, the values run from {12} to {16} and the result is {17}.
                // The array order must match these slots.
                EqEquation.AddEquationToLog("{6} = {7}*2*{8}*{9}*(5.0*{10} + {11}) = {12}*2*{13}*{14}*" +
                    "(5.0*{15} + {16}) = {5}{17}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                        EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                        EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                        EquationNomenclatureAISC360.DisplayName(697),   // t symbol
                        EquationNomenclatureAISC360.DisplayName(726),   // t_p symbol
                        EquationNomenclatureAISC360.DisplayName(361),   // l_b symbol
                        PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),       // t
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // t_p
                        l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),     // l_b
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                        },
                    "Eq. J10-2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Writes the summary of the calculations to log stream
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega,
                                                double F_y, double A_g, double Result)
        {
            // We only add times multiplier if it has been applied - multiplier that is not 1.0
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // This line uses index 17 for the area symbol and the "Eq. J4-1" label. It still
                // belongs to the CalcFalse path of this class.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                        TimesFactor.ToSmartString(DataType.Unitless),   // Force times multiplier
                        EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                        EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                        EquationNomenclatureAISC360.DisplayName(17),    // Area
                        PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),       // A_g
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                        },
                        "Eq. J4-1", EQuationPriority.High);
            }
            else
            {
                // The values start at {10} here because the multiplier entry is absent from the
                // array.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                        {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582),   // Force calculation
                        EquationNomenclatureAISC360.DisplayName(568),   // Phi/Omega symbol
                        EquationNomenclatureAISC360.DisplayName(258),   // F_y symbol
                        EquationNomenclatureAISC360.DisplayName(17),    // Area
                        PhiOmega.ToSmartString(DataType.Unitless),      // PhiOmega
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),     // F_y
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),       // A_g
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")    // Result
                        },
                    "Eq. J4-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// method 1
        /// AISC 360-16 Eq. J10-2 - Strength limit state
        /// If (5.0*t_p + l_b) &lt; B_HSS then:
        /// HSS Rectangular Cap Plate Wall Local Yielding
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="t">Wall thickness of main chord member</param>
        /// <param name="t_p">Combined thickness of cap plate and main chord</param>
        /// <param name="l_b">Branch member width</param>
        public static double CalcTrue(double PhiOmega,
                                      double F_y, double t, double t_p, double l_b)
        {
            // Example: PhiOmega=1, F_y=50, t=0.5, t_p=0.5 and l_b=4 give 1*100*0.5*6.5 = 325. The
            // result is linear in every input, so a negative or zero thickness gives a
            // non-positive strength without any error.
            double result = PhiOmega * (2 * F_y) * t * (5.0 * t_p + l_b);

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteCalcTrueToLog(1.0, PhiOmega, F_y,
                    t, t_p, l_b, result);
            }

            // The log gets 1.0, so this overload's line has no multiplier term.
            return result;
        }

        /// <summary>
        /// method 2
        /// AISC 360-16 Eq. J10-2 - Strength limit state
        /// If (5.0*t_p + l_b) &lt; B_HSS then:
        /// HSS Rectangular Cap Plate Wall Local Yielding
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="t">Wall thickness of main chord member</param>
        /// <param name="t_p">Combined thickness of cap plate and main chord</param>
        /// <param name="l_b">Branch member width</param>
        public static double CalcTrue(double TimesFactor, double PhiOmega,
                                      double F_y, double t, double t_p, double l_b)
        {
            // The multiplier scales the whole strength. A TimesFactor of 1.0 gives the same result
            // as the overload without it, and the log then also omits the multiplier term.
            double result = TimesFactor * PhiOmega * (2 * F_y) * t * (5.0 * t_p + l_b);

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteCalcTrueToLog(TimesFactor, PhiOmega, F_y,
                    t, t_p, l_b, result);
            }

            // Only this overload passes the caller's TimesFactor to the log.
            return result;
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// method 1
        /// AISC 360-16 Eq. J10-2 - Strength limit state
        /// If (5.0*t_p + l_b) >= B_HSS then:
        /// HSS Rectangular Cap Plate Wall Local Yielding
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="A_g">Gross area of the main chord member</param>
        public static double CalcFalse(double PhiOmega, double F_y, double A_g)
        {
            // This is plain gross-area yielding, PhiOmega * F_y * A_g. Example: PhiOmega=0.9,
            // F_y=50 and A_g=10 give 450.
            double result = PhiOmega * F_y * A_g;

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteCalcFalseToLog(1.0, PhiOmega,
                    F_y, A_g, result);
            }

            // The log receives 1.0, so the line is written without the multiplier term.
            return result;
        }

        /// <summary>
        /// method 2
        /// AISC 360-16 Eq. J10-2 - Strength limit state
        /// If (5.0*t_p + l_b) >= B_HSS then:
        /// HSS Rectangular Cap Plate Wall Local Yielding
        /// </summary>
        /// <param name="PhiOmega">Design factor</param>
        /// <param name="F_y">Yield stress of chord<br></br>AISC Table 2-3, 2-4 Ch. 2 - F_y in AISC 360-10 Specifications</param>
        /// <param name="A_g">Gross area of the main chord member</param>
        public static double CalcFalse(double TimesFactor, double PhiOmega,
                                       double F_y, double A_g)
        {
            // The multiplier is applied to the whole product. Keep this expression and the
            // overload without the multiplier identical apart from TimesFactor.
            double result = TimesFactor * PhiOmega * F_y * A_g;

            // Log the calculation only if it was activated
            if (EqEquation.IsLogginActive())
            {
                // Write the calculation summary to log stream
                WriteCalcFalseToLog(TimesFactor, PhiOmega,
                    F_y, A_g, result);
            }

            // The return value does not depend on whether logging ran.
            return result;
        }

        #endregion
    }
}
