/*
 * Returns a maximum design yield stress that equals the supplied yield stress, or that stress
 * times a factor. Calc evaluates the value and, when IsLogginActive is true, passes it to
 * WriteToLog. The log records the value as a stress in force-per-area format with a reference
 * label and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBranchMaxFy : EqEquation
    {
        /// <summary>
        /// The factored line shows factor times the bracketed stress, symbolically and numerically.
        /// The unfactored line equates the result symbol to the yield-stress symbol and then to the
        /// formatted result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MaxDesignYieldStressB), TimesFactor.ToSmartString(DataType._1_Number), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.DesignYieldStress_fy0), f_y0.ToSmartString(DataType._34_ForcePerUnitArea, "{2}[", "]{2}"), Result.ToSmartString(DataType._34_ForcePerUnitArea, "{2}[", "]{2}") }, "DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.MaxDesignYieldStressB), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.DesignYieldStress_fy0), f_y0.ToSmartString(DataType._34_ForcePerUnitArea, "{2}[", "]{2}"), Result.ToSmartString(DataType._34_ForcePerUnitArea, "{2}[", "]{2}") }, "DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }

        }

        public static double Calc(double TimesFactor, double f_y0)
        {
            // Example: f_y0 350 with a factor of 0.8 gives 280.
            double result = TimesFactor * f_y0;

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y0, result);

            return (result);
        }
        public static double Calc(double f_y0)
        {
            // The input passes straight through. It is kept as a separate equation so the
            // assignment appears as its own logged step.
            double result = f_y0;

            if (IsLogginActive())
                WriteToLog(1, f_y0, result);

            return (result);
        }

    }
}
