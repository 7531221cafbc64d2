using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateRightSideDesignTensionResistance : EqEquation
    {
        /// <summary>
        /// F_twcRd and F_tplRd appear under the F_twcRdR and F_tplRdR symbols, and the result under
        /// F_tRdR. All values are formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_twcRd, double F_tplRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // F_t_Rd = min(F_t_wc_Rd, F_t_pl_Rd)
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_tRdR),
              TimesFactor.ToSmartString(DataType.GENERAL),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_twcRdR),
                  NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_tplRdR),
                      F_twcRd.ToSmartString(DataType.FORCE),
                             F_tplRd.ToSmartString(DataType.FORCE),
           Result.ToSmartString(DataType.FORCE)
        },
                "pt. 1-8 Cl. 6.2.8.3", EQuationPriority.Low);

            }
            else
            {
                // Plain layout; its placeholder numbers are one lower because TimesFactor is
                // absent from the array.
                EqEquation.AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_tRdR),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_twcRdR),
                  NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_tplRdR),
                      F_twcRd.ToSmartString(DataType.FORCE),
                             F_tplRd.ToSmartString(DataType.FORCE),
           Result.ToSmartString(DataType.FORCE)
        },
                "pt. 1-8 Cl. 6.2.8.3", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double F_twcRd, double F_tplRd)
        {
            // The two inputs are placed in a fresh array for MathEx.Min. The factor is applied
            // once to the combined result, after the comparison.
            double Result = TimesFactor * MathEx.Min(new double[] { F_twcRd, F_tplRd });
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, F_twcRd, F_tplRd, Result);
            }
            return Result;
        }

        public static double Calc(double F_twcRd, double F_tplRd)
        {
            double Result = MathEx.Min(new double[] { F_twcRd, F_tplRd });
            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1.
                WriteToLog(1, F_twcRd, F_tplRd, Result);
            }
            return Result;
        }
    }
}
