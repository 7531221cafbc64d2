/*
 * Computes two length values and records each evaluation in the equation log. EqCABolt_ae3
 * subtracts half of d_h and one millimetre from s_p, and EqCABolt_aeyi takes the smaller of a_e3
 * and a_e6 less one millimetre. Every Calc overload works out its value first and only then, if
 * IsLogginActive is true, passes the inputs and result to its class's private WriteToLog. Each
 * overload without a factor logs as if TimesFactor were 1, and neither class holds fields.
 */
using System.Linq;
using General.Data;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class implements equations: ASAS4100_1998.ASConnectionDesign.DG5_3.SinglePlates.ASDG5_3_1
    ///, ASAS4100_1998.ASConnectionDesign.DG5_3.SinglePlates.ASDG5_3_2, ASAS4100_1998.ASConnectionDesign.DG5_3.TwinPlates.ASDG5_3_3
    ///, ASAS4100_1998.ASConnectionDesign.DG5_3.TwinPlates.ASDG5_3_4, ASAS4100_1998.ASConnectionDesign.DG5_3.TwinPlates.ASDG5_3_5
    /// and ASAS4100_1998.ASConnectionDesign.DG5_3.TwinPlates.ASDG5_3_6
    /// This class is implemented in a non-standard way as the two alternative implementations could not be implemented 
    /// in a straight forward way through only two equations.
    /// </summary>
	public class EqCABolt_ae3 : EqEquation
    {
        /// <summary>
        /// Chooses between two logged forms. When MustApplyTimesFactor accepts the factor, the
        /// expression is wrapped as TimesFactor * (...); otherwise the bare expression is shown.
        /// Placeholders from {6} onward are filled from the array in order, with the result's
        /// display name at {6}, and s_p, d_h and the result are formatted as millimetres.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_p, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} - 1 {2}[mm]{2}) = {7} * ({10} - 0.5*{11} - 1 {2}[mm]{2}) = {5}{12}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolt_ae3), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.s_p), Nomenclature.DisplayName(EqNomEnum.d_h), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.mm, "{2}[", "]{2}") }, "DG5 Sec. 10.2", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 0.5*{8} - 1 {2}[mm]{2} = {9} - 0.5*{10} - 1 {2}[mm]{2} = {5}{11}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolt_ae3), Nomenclature.DisplayName(EqNomEnum.s_p), Nomenclature.DisplayName(EqNomEnum.d_h), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_h, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.mm, "{2}[", "]{2}") }, "DG5 Sec. 10.2", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double s_p, double d_h)
        {
            // 1 * GlobalUnitSystem.Length.mm expresses one millimetre in the active length unit,
            // so s_p and d_h must already be in that unit. With lengths in millimetres, s_p = 70
            // and d_h = 22 give 70 - 11 - 1 = 58, and a TimesFactor of 2 gives 116.
            double result = TimesFactor * (s_p - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm);

            // The value is computed before logging so the log can show it, and logging does not
            // change the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, d_h, result);

            return result;
        }
        /// <summary>
        /// Overload without a factor. It logs with TimesFactor 1, leaving MustApplyTimesFactor to
        /// decide which form is shown.
        /// </summary>
        public static double Calc(double s_p, double d_h)
        {
            double result = s_p - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1, s_p, d_h, result);

            return result;
        }
    }
    /// <summary>
    /// This class is implemented in a non-standard way as the two alternative implementations could not be implemented 
    /// in a straight forward way through only two equations.
    /// </summary>
	public class EqCABolt_aeyi : EqEquation
    {
        /// <summary>
        /// Follows the same two-form pattern as EqCABolt_ae3's writer but shows min(a_e3, a_e6 - 1
        /// mm), with both inputs and the result formatted as millimetres.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e3, double a_e6, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolt_aeyi), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.a_e3), Nomenclature.DisplayName(EqNomEnum.a_e6), General.Core.DoubleExtension.ToSmartString(a_e3, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(a_e6, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.mm, "{2}[", "]{2}") }, "DG5 Sec. 10.2", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolt_aeyi), Nomenclature.DisplayName(EqNomEnum.a_e3), Nomenclature.DisplayName(EqNomEnum.a_e6), General.Core.DoubleExtension.ToSmartString(a_e3, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(a_e6, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.mm, "{2}[", "]{2}") }, "DG5 Sec. 10.2", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double a_e3, double a_e6)
        {
            // Only a_e6 is reduced by one millimetre before the comparison, and a_e3 is compared
            // as given. In millimetres, a_e3 = 58 and a_e6 = 50 give min(58, 49) = 49, while a_e6
            // = 70 gives 58. The factor multiplies the chosen minimum, not each candidate.
            double result = TimesFactor * MathEx.Min(new double[] { a_e3, a_e6 - 1 * GlobalUnitSystem.Length.mm });

            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e3, a_e6, result);

            return result;
        }
        /// <summary>
        /// Unfactored overload, logged with TimesFactor 1.
        /// </summary>
        public static double Calc(double a_e3, double a_e6)
        {
            double result = MathEx.Min(new double[] { a_e3, a_e6 - 1 * GlobalUnitSystem.Length.mm });

            if (IsLogginActive())
                WriteToLog(1, a_e3, a_e6, result);

            return result;
        }
    }
}
