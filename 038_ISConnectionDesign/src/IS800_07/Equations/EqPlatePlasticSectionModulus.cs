/*
 * Computes a plate's plastic section modulus as thickness times depth squared over four,
 * optionally scaled by a multiplier. Calc does the arithmetic and, when IsLogginActive is true,
 * WriteToLog records the symbolic and substituted forms. The names come from this namespace's
 * Nomenclature rather than NomenclatureMEP, and the log reference label is empty.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Nomenclature = ISConnectionDesign.IS800_07.Nomenclature;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqPlatePlasticSectionModulus : EqEquation
    {
        /// <summary>
        /// The result is formatted as DataType.Volume and both inputs as Length_Large. The six
        /// fixed tokens fill {0} to {5}, so the names start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, double Result)
        {
            // With an accepted factor, the log shows the factor times the bracketed t_p*h_p²/4.
            // Otherwise the bare expression is shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Key.Z_p), TimesFactor.ToSmartString(DataType.General), Nomenclature.DisplayName(Nomenclature.Key.t_p), Nomenclature.DisplayName(Nomenclature.Key.h_p), t_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Volume, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Key.Z_p), Nomenclature.DisplayName(Nomenclature.Key.t_p), Nomenclature.DisplayName(Nomenclature.Key.h_p), t_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Volume, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: t_p = 10 and h_p = 200 give 10*200²/4 = 100000; TimesFactor = 1.5 makes it
        /// 150000. The result grows with the square of h_p but only linearly with t_p.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double h_p)
        {
            double result = TimesFactor * (t_p * System.Math.Pow(h_p, 2.0) / 4.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, h_p, result);
            return result;
        }

        /// <summary>
        /// Unscaled form. It logs with factor 1.0.
        /// </summary>
        public static double Calc(double t_p, double h_p)
        {
            double result = t_p * System.Math.Pow(h_p, 2.0) / 4.0;
            if (IsLogginActive())
                WriteToLog(1.0, t_p, h_p, result);
            return result;
        }

    }
}
