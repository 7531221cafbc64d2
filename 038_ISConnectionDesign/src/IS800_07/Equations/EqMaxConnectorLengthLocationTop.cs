/*
 * Gives the longest connector placed a distance e from the top of the beam, deducting e directly
 * and the larger of the bottom notch d_nb and k at the bottom. Unlike the two-ended length, no top
 * notch or top k is compared here, so e stands alone at the top. Calc returns the optionally
 * scaled length and logs it when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Longest connector placed from the top, h_b - e - Max(d_nb, k). Example: 400 - 40 - Max(0, 30)
    /// gives 330.
    /// </summary>
    public class EqMaxConnectorLengthLocationTop : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_b, double e, double d_nb, double k, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} - Max({10}, {11})) = {7} * ({12} - {13} - Max({14}, {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_max"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("k"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), k.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - {8} - Max({9}, {10}) = {11} - {12} - Max({13}, {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_max"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("k"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), k.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b, double e, double d_nb, double k)
        {
            // Example where the notch governs over k: h_b = 400, e = 40, d_nb = 60, k = 30 give
            // 400 - 40 - 60 = 300.
            double Result = TimesFactor * (h_b - e - Math.Max(d_nb, k));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, e, d_nb, k, Result);
            return Result;
        }

        public static double Calc(double h_b, double e, double d_nb, double k)
        {
            // A negative length is returned unchanged when e plus the bottom deduction exceeds
            // h_b.
            double Result = h_b - e - Math.Max(d_nb, k);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, e, d_nb, k, Result);
            return Result;
        }
    }
}
