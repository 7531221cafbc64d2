/*
 * Computes the share of an axial force carried by the web as N*A_w/A, optionally scaled by a
 * factor. When logging is on, it also writes the worked line to the design log, with symbol names
 * and formatted values. Both Calc overloads compute the value first and log it afterwards, so the
 * returned value never depends on logging. The overload without a factor logs through the same
 * writer, passing 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Axial force the web takes, in proportion to its area, N*A_w/A. Example: A_w = 2000, A = 8000, N =
    /// 400 give 100.
    /// </summary>
    public class EqWebSpliceForceDueToAxial : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed markup tokens that the templates use as {1}, {2}
        /// and {5}. {6} is the result symbol. In the factor form, {7} is the factor, {8} to {10}
        /// are the names of A_w, A and N, {11} to {13} are their values and {14} is the result, so
        /// the placeholders must move with any change to the array.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_w, double A, double N, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({10}*{8}/{9}) = {7} * ({13}*{11}/{12}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_w"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_w"), Nomenclature.DisplayName("A"), Nomenclature.DisplayName("N"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {9}*{7}/{8} = {12}*{10}/{11} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_w"), Nomenclature.DisplayName("A_w"), Nomenclature.DisplayName("A"), Nomenclature.DisplayName("N"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_w, double A, double N)
        {
            // A_w = 2000, A = 8000, N = 400 and a factor of 1.5 give 1.5 * 100 = 150. A = 0 yields
            // an infinite or NaN double, not an exception.
            double Result = TimesFactor * (N * A_w / A);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_w, A, N, Result);
            return Result;
        }

        public static double Calc(double A_w, double A, double N)
        {
            double Result = N * A_w / A;
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_w, A, N, Result);
            return Result;
        }
    }
}
