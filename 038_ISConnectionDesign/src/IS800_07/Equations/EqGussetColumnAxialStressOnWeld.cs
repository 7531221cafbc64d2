using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Axial stress on the gusset-to-column weld: V_c divided by the weld length l, optionally
    /// scaled by TimesFactor. When logging is on, the worked equation is also added to the report.
    /// </summary>
    public class EqGussetColumnAxialStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_c, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Indexes 0 to 5 are fixed markup tokens, so the values start at {6}. {7} is used
                // twice because the factor appears in both the symbolic and the numeric part, so
                // every later index is one higher than in the plain branch.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa),
                    TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_c),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), V_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fa),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_c),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), V_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="V_c">Vc value which have to be used during the calculation for [ Vc / l ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Vc / l ]</param>
        /// <returns>Returns the evaluated value from the formula [ Vc / l ]</returns>
        public static double Calc(double TimesFactor, double V_c, double l)
        {
            // No unit conversion is done, so V_c = 100 and l = 200 give 0.5, or 0.75 with a factor
            // of 1.5. An l of zero gives infinity or NaN rather than an exception.
            double Result = TimesFactor*(V_c / l);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_c, l, Result);
            }
            return Result;
        }

        /// <param name="V_c">Vc value which have to be used during the calculation for [ Vc / l ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Vc / l ]</param>
        /// <returns>Returns the evaluated value from the formula [ Vc / l ]</returns>
        public static double Calc(double V_c, double l)
        {
            double Result = V_c / l;
            if (IsLogginActive())
            {
                WriteToLog(1, V_c, l, Result);
            }
            return Result;
        }
    }
}
