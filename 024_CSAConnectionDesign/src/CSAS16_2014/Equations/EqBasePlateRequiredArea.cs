/*
 * Computes a required bearing area by dividing a factored force C_f by a maximum bearing pressure
 * f_pmax, optionally multiplied by a factor, and records the equation in the design log. Each Calc
 * overload computes the result first. Only afterwards, when IsLogginActive is true, does it pass
 * inputs and result to WriteToLog, which chooses a template with or without the factor through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateRequiredArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double C_f, double f_pmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Values are formatted with the force, pressure and area data types, so each is
                // printed in its own unit. Unlike the Low-priority dimension equations beside it,
                // this entry carries a clause reference string and Medium priority.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.A_bpReq),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_pmax),

                        C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        f_pmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "CSA A23.3 Cl. 10.8.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.A_bpReq),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_pmax),
                        
                        C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        f_pmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "CSA A23.3 Cl. 10.8.1", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double C_f, double f_pmax)
        {
            // Example: C_f = 1,500,000 and f_pmax = 15 give 100,000, or 120,000 with TimesFactor =
            // 1.2. f_pmax = 0 produces infinity (NaN when C_f is also 0) rather than an exception,
            // and that value is returned and logged.
            double Result = TimesFactor * (C_f / f_pmax);

            if (IsLogginActive())
                WriteToLog(TimesFactor, C_f, f_pmax, Result);

            return Result;
        }

        public static double Calc(double C_f, double f_pmax)
        {
            // Unscaled ratio; the log is written with a factor of 1.
            double Result = C_f / f_pmax;

            if (IsLogginActive())
                WriteToLog(1, C_f, f_pmax, Result);

            return Result;
        }
    }
}
