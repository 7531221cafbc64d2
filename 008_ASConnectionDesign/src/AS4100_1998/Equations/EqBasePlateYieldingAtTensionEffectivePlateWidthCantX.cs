/*
 * Computes an effective plate width per bolt as the smaller of 2·s_c and 2·d_i / n_b, optionally
 * scaled by a factor. When logging is active, it writes the formula and its values. This is the
 * same minimum as the fixed-cap width equation in this document, except that the second term comes
 * from d_i and the bolt count instead of a 125 mm constant. Both Calc overloads compute first and
 * then call the private WriteToLog, and the unscaled overload passes 1 as the factor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionEffectivePlateWidthCantX.
    /// </summary>
    public class EqBasePlateYieldingAtTensionEffectivePlateWidthCantX : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionEffectivePlateWidthCantX.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_c">The s_c.</param>
        /// <param name="d_i">The d_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <returns>The double.</returns>
        public static double Calc(
            double TimesFactor,
            double s_c, double d_i,
            int n_b)
        {
            // 2 * d_i is a double, so dividing by the int n_b is floating-point division with no
            // truncation. Example: s_c 50 and d_i 300 give min(100, 150) = 100 with n_b 4, and
            // min(100, 75) = 75 with n_b 8. An n_b of 0 makes the second term infinite for
            // positive d_i, leaving 2·s_c as the smaller term. The factor is applied after the
            // minimum.
            double Result = TimesFactor * ( MathExtensions.MathEx.Min( 2 * s_c, 2 * d_i/ n_b)); 
           

            // The unscaled inputs, including the integer bolt count, are logged with the final
            // result so that both candidate terms can be checked from the log.
            if (IsLogginActive()) WriteToLog(TimesFactor, s_c, d_i,
            n_b,
                Result);

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionEffectivePlateWidthCantX.
        /// </summary>
        /// <param name="s_c">The s_c.</param>
        /// <param name="d_i">The d_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <returns>The double.</returns>
        public static double Calc(
            double s_c, double d_i,
            int n_b)
        {
            // Unscaled form of the same minimum; both overloads and both templates must change
            // together if either term changes.
            double Result = ( MathExtensions.MathEx.Min( 2 * s_c, 2 * d_i / n_b)); //EqBasePlateYieldingAtTensionEffectivePlateWidthCantX

            // Supplies 1 as the factor so that the shared WriteToLog serves this overload too.
            if (IsLogginActive()) WriteToLog(1, s_c, d_i,
            n_b,
                Result);

            return Result;
        }

        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_c">The s_c.</param>
        /// <param name="d_i">The d_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double s_c, double d_i,
            int n_b, double Result
            )
        {
           // With a factor, slot {7} holds TimesFactor in both halves and the values for s_c, d_i
           // and n_b sit at {11} to {13}. Without a factor, they sit at {10} to {12}. n_b is
           // printed with Convert.ToString and carries no unit text, while the other values and
           // the result are formatted as lengths.
           if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(2*{8}, 2*{9}/{10})) = " +
                                    "{7} * (min(2*{11}, 2*{12}/{13})) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomd1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),

                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString(n_b),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = min(2*{7}, 2*{8}/{9}) = "+
                                    "min(2*{10}, 2*{11}/{12}) = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBolt),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomd1),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),

                                 s_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString(n_b),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
