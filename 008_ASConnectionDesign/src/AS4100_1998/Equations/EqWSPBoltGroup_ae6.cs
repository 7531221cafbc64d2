/*
 * Computes half of what remains of d_i after the (n_p - 1) pitches of s_p are taken out, with an
 * optional overall multiplier, and writes the formula with its substituted values to the
 * calculation log when logging is active.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

//-----------------------------------------------------------------------
#pragma warning disable 1591 // Warning CS1591: Missing XML comment for publicly visible type or member
//-----------------------------------------------------------------------

namespace ASConnectionDesign.AS4100_1998.Equations
{
    //----------------------------------
    public class EqWSPBoltGroup_ae6 : EqEquation
    //----------------------------------
    {

        /// <summary>
        /// Both Calc overloads use this writer; the overload without a factor passes 1, and
        /// MustApplyTimesFactor chooses between the scaled and the plain formula text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double n_p, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*({8} - ({9} - 1)*{10})) = {7} * (0.5*({11} - ({12} - 1)*{13})) = {5}{14}{5}", new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(16), TimesFactor.ToSmartString(), Nomenclature.DisplayName(139), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*({7} - ({8} - 1)*{9}) = 0.5*({10} - ({11} - 1)*{12}) = {5}{13}{5}", new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(16), Nomenclature.DisplayName(139), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor, double d_i, double n_p, double s_p)
        {
            // Example: d_i = 300, n_p = 3, s_p = 70 gives 0.5 * (300 - 140) = 80, and TimesFactor
            // = 2 gives 160; the factor applies after the halving.
            double Result = TimesFactor * (0.5 * (d_i - (n_p - 1) * s_p));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, n_p, s_p, Result);
            return Result;
        }

        public static double Calc(double d_i, double n_p, double s_p)
        {
            // The value is computed before the logging check, so logging cannot change the result.
            // If the rows span more than d_i, the result is negative and is not clamped.
            double Result = 0.5 * (d_i - (n_p - 1) * s_p);
            if (IsLogginActive()) WriteToLog(1, d_i, n_p, s_p, Result);
            return Result;
        }

    }
}
