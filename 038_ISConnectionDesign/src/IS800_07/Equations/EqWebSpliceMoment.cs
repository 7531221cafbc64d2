/*
 * Computes the share of a moment carried by the web as M*I_w/I_y, optionally scaled by a factor.
 * When logging is on, it writes the worked line to the design log. The value is computed before
 * any logging, so logging cannot change it. The overload without a factor passes 1.0 to the shared
 * writer, which chooses the template with or without the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment the web takes, in proportion to its inertia, M*I_w/I_y. Example: I_w = 1e7, I_y = 4e7, M =
    /// 200 give 50.
    /// </summary>
    public class EqWebSpliceMoment : EqEquation
    {
        /// <summary>
        /// I_w and I_y are formatted as second moments of area, and M and the result as moments.
        /// The templates write M*I_w/I_y, so the name order in the array is I_w, I_y, M while the
        /// template reads {9}*{7}/{8} in the plain form.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double I_w, double I_y, double M, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({10}*{8}/{9}) = {7} * ({13}*{11}/{12}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_w"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("I_w"), Nomenclature.DisplayName("I_y"), Nomenclature.DisplayName("M"), I_w.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), I_y.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {9}*{7}/{8} = {12}*{10}/{11} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_w"), Nomenclature.DisplayName("I_w"), Nomenclature.DisplayName("I_y"), Nomenclature.DisplayName("M"), I_w.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), I_y.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double I_w, double I_y, double M)
        {
            // I_w = 1e7, I_y = 4e7, M = 200 and a factor of 2 give 2 * 50 = 100. I_y = 0 gives an
            // infinite or NaN double rather than throwing.
            double Result = TimesFactor * (M * I_w / I_y);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, I_w, I_y, M, Result);
            return Result;
        }

        public static double Calc(double I_w, double I_y, double M)
        {
            double Result = M * I_w / I_y;
            if (IsLogginActive())
                WriteCalcToLog(1.0, I_w, I_y, M, Result);
            return Result;
        }
    }
}
