
/*
 * Derives a tubular yield stress as 0.8 times the ultimate stress f_u, optionally multiplied by a
 * factor from the caller, and logs the equation when logging is active. Both Calc overloads
 * compute the value directly and pass it, together with f_u, to WriteToLog. WriteToLog then
 * chooses between a log form that shows the factor and one that leaves it out.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;


namespace NZSConnectionDesign.NZS3404_1997.Equations

{
    public class EqYieldStress_UltimateStress : EqEquation

    {

        /// <summary>
        /// In the factored format, {6} to {10} take the f_y name, the factor, the f_u name, the f_u
        /// value and the result. In the plain format every index shifts down by one because the
        /// factor is absent, so each array's order must track its own format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_u, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",
                                           new[] {"~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  NomenclatureTubular.DisplayName(NomenclatureTubular.eNomType.f_y),
                                                  TimesFactor.ToSmartString(),
                                                  NomenclatureTubular.DisplayName(NomenclatureTubular.eNomType.f_u),
                                                      f_u.ToSmartString(DataType.Stress_N_mm2, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress_N_mm2, "{2}[", "]{2}")
                                               },
                "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
                                           new[] {"~*s~",
                                                  "~*S~",
                                                  "~Unit1~",
                                                  "~symbol~",
                                                  "~*I~",
                                                  "~*B~",
                                                  NomenclatureTubular.DisplayName(NomenclatureTubular.eNomType.f_y),
                                                  NomenclatureTubular.DisplayName(NomenclatureTubular.eNomType.f_u),
                                                  f_u.ToSmartString(DataType.Stress_N_mm2, "{2}[", "]{2}"),
                                                  Result.ToSmartString(DataType.Stress_N_mm2, "{2}[", "]{2}")
                                               },
                "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_u)   // f_u = Tubular ultimate steel stress
        {
            // No range check is made. For example, f_u = 500 N/mm² with a factor of 0.9 gives 0.9
            // × 400 = 360 N/mm², and a zero or negative f_u passes straight through. Only
            // dimensionless multipliers are applied, so the result keeps the units of f_u.
            double Result = TimesFactor * (0.8 * f_u);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_u, Result);
            }
            return Result;
        }
        public static double Calc(double f_u)
        {
            // Same 0.8 × f_u rule without a factor; for example, f_u = 430 gives 344. Logging
            // passes 1.0 as the factor, which leaves the choice of log format to
            // MustApplyTimesFactor.
            double Result = 0.8 * f_u;

            if (IsLogginActive())
            {
                WriteToLog(1.0, f_u, Result);
            }

            return Result;
        }
    }

}
