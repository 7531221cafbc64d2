using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_b, double A_b, double F_ub, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // phi_b is printed as a bare number, and symbols begin at placeholder {6}.
                AddEquationToLog("{6} = {7} * (0.75*{8}*{9}*{10}) = {7} * (0.75*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_r),
                        TimesFactor.ToSmartString(), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_b),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                        phi_b.ToSmartString(), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.12.1.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.75*{7}*{8}*{9} = 0.75*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.T_r),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_b),
                        NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_b), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_ub),
                        phi_b.ToSmartString(), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.12.1.3", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double phi_b, double A_b, double F_ub) 
        { 
            // Example: phi_b = 0.8, A_b = 300, F_ub = 800 give 0.75 × 0.8 × 300 × 800 = 144000. A
            // factor of 2 doubles that to 288000.
            var Result = TimesFactor * (0.75 * phi_b * A_b * F_ub);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_b, A_b, F_ub, Result);
            }
            return Result;
        }

        /// <summary>
        /// A factor of 1 leaves the resistance unscaled.
        /// </summary>
        public static double Calc(double phi_b, double A_b, double F_ub) { return Calc(1, phi_b, A_b, F_ub); }
    }
}
