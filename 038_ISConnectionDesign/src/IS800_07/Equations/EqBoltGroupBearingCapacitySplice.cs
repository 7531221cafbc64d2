/*
 * Computes a bolt group's bearing capacity as the bolt count n times the per-bolt bearing value
 * V_dpb, optionally scaled by TimesFactor. When logging is active it writes the formula twice,
 * first with symbols and then with numbers. For example, n = 4 and V_dpb = 50 give 200, or 300
 * with a factor of 1.5.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltGroupBearingCapacitySplice : EqEquation
    {
        /// <summary>
        /// Chooses the log form with MustApplyTimesFactor. In both arrays the first six entries are
        /// fixed tokens, so the placeholders from {6} up point at the names and formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double V_dpb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , Nomenclature.DisplayName(338), TimesFactor.ToSmartString(), Nomenclature.DisplayName(243), Nomenclature.DisplayName(335), n.ToSmartString(), V_dpb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") });
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                   , Nomenclature.DisplayName(338), Nomenclature.DisplayName(243), Nomenclature.DisplayName(335), n.ToSmartString(), V_dpb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") });
            }
        }
        public static double Calc(double TimesFactor, double n, double V_dpb)
        {
            double Result = TimesFactor * (n * V_dpb);
            if (IsLogginActive()) WriteToLog(TimesFactor, n, V_dpb, Result); return Result;
        }
        public static double Calc(double n, double V_dpb)
        {
            double Result = n * V_dpb;
            if (IsLogginActive()) WriteToLog(1, n, V_dpb, Result); return Result;
        }
    }
}
