/*
 * Computes the secondary moment on the stub as V_Ed * (h_g + d_eff / 3), with an optional times
 * factor. When logging is active, the substituted formula is recorded citing SCI P398 p.53. Calc
 * computes the moment before WriteToLog runs, so the log shows exactly the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubSecondaryMoment : EqEquation
    {
        /// <summary>
        /// The result is labelled m and formatted as a moment. V_Ed is formatted as a force, and
        /// h_g and d_eff use default formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Ed, double h_g, double d_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // m = V_Ed * (h_g + d_eff/3)
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10}/3.0)) = {7} * ({11}*({12} + {13}/3.0)) = {5}{14}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.m),
                    TimesFactor.ToSmartString(DataType.GENERAL),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_Ed),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_g),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.d_eff),
                            V_Ed.ToSmartString(DataType.FORCE),
                        h_g.ToSmartString(),
                d_eff.ToSmartString(),
               Result.ToSmartString(DataType.MOMENT)
        },
        "SCI P398 p.53", EQuationPriority.Medium);
            }
            else
            {
                // Plain layout; its indices are one lower because the factor is not in the array.
                AddEquationToLog("{6} = {7}*({8} + {9}/3.0) = {10}*({11} + {12}/3.0) = {5}{13}{5}",
        new string[]{
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.m),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.V_Ed),
                                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_g),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.d_eff),
                            V_Ed.ToSmartString(DataType.FORCE),
                                h_g.ToSmartString(),
                d_eff.ToSmartString(),
               Result.ToSmartString(DataType.MOMENT)
        },
        "SCI P398 p.53", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double V_Ed, double h_g, double d_eff)
        {
            // Only d_eff is divided by three; h_g counts in full. For example, V_Ed = 50000, h_g =
            // 30 and d_eff = 150 give 50000 * (30 + 50) = 4000000, which is then multiplied by the
            // factor.
            double Result = TimesFactor * (V_Ed * (h_g + d_eff / 3.0));
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, V_Ed, h_g, d_eff, Result);
            }
            return Result;
        }

        public static double Calc(double V_Ed, double h_g, double d_eff)
        {
            double Result = V_Ed * (h_g + d_eff / 3.0);
            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1.
                WriteToLog(1, V_Ed, h_g, d_eff, Result);
            }
            return Result;
        }
    }
}
