using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear stress on the gusset-to-column weld: H_c over the weld length l. It has the same shape
    /// as the axial check but is logged under the qa symbol.
    /// </summary>
    public class EqGussetColumnShearStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double H_c, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The value array must follow the placeholder numbers exactly. The factored string
                // carries one extra value, the factor at {7}.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.qa),
                    TimesFactor.ToSmartString(),NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_c),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.qa),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_c),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), H_c.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="H_c">H_c value which have to be used during the calculation for [ Hc / l ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hc / l ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hc / l ]</returns>
        public static double Calc(double TimesFactor, double H_c, double l)
        {
            // No unit conversion is done, so H_c = 60 and l = 200 give 0.3, or 0.6 with a factor
            // of 2. An l of zero gives infinity or NaN instead of throwing.
            double Result = TimesFactor*(H_c / l);
            // The result is computed before the logging check, so switching logging off never
            // changes the value returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_c, l, Result);
            }
            return Result;
        }

        /// <param name="H_c">H_c value which have to be used during the calculation for [ Hc / l ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Hc / l ]</param>
        /// <returns>Returns the evaluated value from the formula [ Hc / l ]</returns>
        public static double Calc(double H_c, double l)
        {
            double Result = H_c / l;
            if (IsLogginActive())
            {
                WriteToLog(1, H_c, l, Result);
            }
            return Result;
        }
    }
}
