/*
 * Computes the bearing area needed for the axial force as N_Ed / f_jd, with an optional times
 * factor. When logging is active, the substituted formula is recorded, citing SCI P358 p.229 at
 * low priority. Each Calc overload computes the area first and passes the result to WriteToLog, so
 * the logged value matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateRequiredArea : EqEquation
    {
        /// <summary>
        /// The result is labelled with the A symbol and f_jd with the f_j symbol. The factor
        /// appears in the log only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double f_jd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // A_req = N_Ed / f_j
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A),
              TimesFactor.ToSmartString(DataType.GENERAL),
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_Ed),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_j),
                          N_Ed.ToSmartString(DataType.FORCE),
                                f_jd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
               Result.ToSmartString(DataType.AREA)
        },
                "SCI P358 p.229", EQuationPriority.Low);
            }
            else
            {
                // Unfactored layout; its placeholder numbers are one lower than in the factored
                // branch because TimesFactor is not in the array.
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_Ed),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_j),
                                N_Ed.ToSmartString(DataType.FORCE),
                                      f_jd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
               Result.ToSmartString(DataType.AREA)
        },
                "SCI P358 p.229", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double N_Ed, double f_jd)
        {
            // For example, N_Ed = 1000000 and f_jd = 20 give 50000, which is then multiplied by
            // the factor. If f_jd = 0, double division gives infinity, or NaN when N_Ed is also 0,
            // and no exception is raised. A negative N_Ed gives a negative area.
            double Result = TimesFactor * (N_Ed / f_jd);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, N_Ed, f_jd, Result);
            }
            return Result;
        }

        public static double Calc(double N_Ed, double f_jd)
        {
            double Result = N_Ed / f_jd;
            if (IsLogginActive() == true)
            {
                // Uses 1 as the logged factor.
                WriteToLog(1, N_Ed, f_jd, Result);
            }
            return Result;
        }
    }
}
