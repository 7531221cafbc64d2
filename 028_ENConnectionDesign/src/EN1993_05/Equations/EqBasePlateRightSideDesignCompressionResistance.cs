using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateRightSideDesignCompressionResistance : EqEquation
    {
        /// <summary>
        /// F_cplRd is labelled with the F_cplRdR symbol and the result with F_cRdR, so the log
        /// shows right-side names even though the parameters lack that suffix. All three numbers
        /// are formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_cplRd, double F_cfcRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // F_c_Rd = min(F_c_pl_R_d, F_c_fc_R_d)
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cRdR),
              TimesFactor.ToSmartString(DataType.GENERAL),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cplRdR),
                  NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cfcRd),
                      F_cplRd.ToSmartString(DataType.FORCE),
                             F_cfcRd.ToSmartString(DataType.FORCE),
           Result.ToSmartString(DataType.FORCE)
        },
                "pt. 1-8 Cl. 6.2.8.3", EQuationPriority.Low);
            }
            else
            {

                // Unfactored layout; its indices are one lower than in the factored branch.
                EqEquation.AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cRdR),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cplRdR),
                  NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_cfcRd),
                      F_cplRd.ToSmartString(DataType.FORCE),
                             F_cfcRd.ToSmartString(DataType.FORCE),
           Result.ToSmartString(DataType.FORCE)
        },
                "pt. 1-8 Cl. 6.2.8.3", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double F_cplRd, double F_cfcRd)
        {
            // A new two-element array is built on every call and passed to MathEx.Min. The factor
            // multiplies the combined value once, rather than scaling each input separately.
            double Result = TimesFactor * MathEx.Min(new double[] { F_cplRd, F_cfcRd });
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, F_cplRd, F_cfcRd, Result);
            }
            return Result;
        }

        public static double Calc(double F_cplRd, double F_cfcRd)
        {
            double Result = MathEx.Min(new double[] { F_cplRd, F_cfcRd });
            if (IsLogginActive() == true)
            {
                // Uses 1 as the logged factor, so the layout depends on MustApplyTimesFactor(1).
                WriteToLog(1, F_cplRd, F_cfcRd, Result);
            }
            return Result;
        }
    }
}
