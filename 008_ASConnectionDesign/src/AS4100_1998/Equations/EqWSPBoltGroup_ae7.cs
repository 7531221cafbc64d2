/*
 * Computes b_i minus s_g1 minus (n_c - 1) spacings of s_g2, optionally multiplied by a factor.
 * When logging is active it logs the formula with symbols and substituted values. Both Calc
 * overloads share one log writer.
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
    public class EqWSPBoltGroup_ae7 : EqEquation
    //----------------------------------
    {

        /// <summary>
        /// n_c is logged without a data type because it is a count, while b_i, s_g1, s_g2 and the
        /// result are formatted as lengths. The text for the factor overload wraps the whole
        /// subtraction in brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double s_g1, double n_c, double s_g2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - ({10} - 1)*{11}) = {7} * ({12} - {13} - ({14} - 1)*{15}) = {5}{16}{5}", new string[17] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(17), TimesFactor.ToSmartString(), Nomenclature.DisplayName(77), Nomenclature.DisplayName(540), Nomenclature.DisplayName(367), Nomenclature.DisplayName(541), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} - ({9} - 1)*{10} = {11} - {12} - ({13} - 1)*{14} = {5}{15}{5}", new string[16] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(17), Nomenclature.DisplayName(77), Nomenclature.DisplayName(540), Nomenclature.DisplayName(367), Nomenclature.DisplayName(541), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Fig. 10", EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor, double b_i, double s_g1, double n_c, double s_g2)
        {
            // Example: b_i = 150, s_g1 = 40, n_c = 2, s_g2 = 60 gives 150 - 40 - 60 = 50;
            // TimesFactor = 1.5 gives 75.
            double Result = TimesFactor * (b_i - s_g1 - (n_c - 1) * s_g2);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_i, s_g1, n_c, s_g2, Result);
            return Result;
        }

        public static double Calc(double b_i, double s_g1, double n_c, double s_g2)
        {
            // Passing 1 to the writer lets MustApplyTimesFactor select the unscaled text. With n_c
            // = 1 only s_g1 is subtracted, and a negative result is returned unchanged.
            double Result = b_i - s_g1 - (n_c - 1) * s_g2;
            if (IsLogginActive()) WriteToLog(1, b_i, s_g1, n_c, s_g2, Result);
            return Result;
        }

    }
}
