/*
 * Computes the stub bearing resistance b_s * d_eff * f_cd, with an optional times factor. When
 * logging is active, the substituted formula is recorded at high priority, citing SCI P398 p.53.
 * Each Calc overload computes the product first and passes it to WriteToLog, so the logged force
 * is the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubBearingResistance : EqEquation
    {
        /// <summary>
        /// b_s is displayed under the b symbol, and f_cd is formatted as a stress. The factored
        /// layout is used only when MustApplyTimesFactor accepts TimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_s, double d_eff, double f_cd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // V_c = b_s * d_eff * f_cd
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_c),
              TimesFactor.ToSmartString(DataType.GENERAL),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.d_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cd),
                            b_s.ToSmartString(),
                                d_eff.ToSmartString(),
                f_cd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                     Result.ToSmartString(DataType.FORCE)
        },
        "SCI P398 p.53", EQuationPriority.High);
            }
            else
            {
                // Unfactored layout; its placeholders run one lower than in the factored branch.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_c),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.d_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_cd),
                            b_s.ToSmartString(),
                                d_eff.ToSmartString(),
                f_cd.ToSmartString(DataType.PRESSURE_SMALL_STRESS),
                     Result.ToSmartString(DataType.FORCE)
        },
        "SCI P398 p.53", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double b_s, double d_eff, double f_cd)
        {
            // For example, b_s = 100, d_eff = 150 and f_cd = 20 give 300000, which is then
            // multiplied by the factor. A zero in any input gives zero, and one negative input
            // makes the result negative.
            double Result = TimesFactor * (b_s * d_eff * f_cd);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, b_s, d_eff, f_cd, Result);
            }
            return Result;
        }

        public static double Calc(double b_s, double d_eff, double f_cd)
        {
            double Result = b_s * d_eff * f_cd;
            if (IsLogginActive() == true)
            {
                // Uses 1 as the logged factor.
                WriteToLog(1, b_s, d_eff, f_cd, Result);
            }
            return Result;
        }
    }
}
