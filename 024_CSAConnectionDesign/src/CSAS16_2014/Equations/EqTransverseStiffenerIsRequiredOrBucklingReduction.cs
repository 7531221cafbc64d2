/*
 * Decides whether a column end distance is at most half of d_c, returning a bool and logging the
 * comparison with its inputs and outcome when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTransverseStiffenerIsRequiredOrBucklingReduction : EqEquation
    {
        /// <summary>
        /// There is only one layout because there is no multiplier; the bool goes through ToString,
        /// so the log shows True or False.
        /// </summary>
        static void WriteToLog(double Column_end, double d_c, bool Result)
        {
            AddEquationToLog("{6} = {7}<={8}/2.0 = {9}<={10}/2.0 = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.TransverseStiffenerRequired),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.Column_End),
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.d_c),
                    Column_end.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToString() },
                @"Cl. 21.3", EQuationPriority.Medium);
        }

        public static bool Calc(double Column_end, double d_c)
        {
            // The limit is d_c/2 plus MathEx.ZERO, a margin the log text does not show; with d_c =
            // 400 the bound is 200 plus that margin.
            bool Result = Column_end <= d_c / 2.0 + MathEx.ZERO;
            if (IsLogginActive())
                WriteToLog(Column_end, d_c, Result);

            return Result;
        }
    }

}
