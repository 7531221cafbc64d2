/*
 * Reduces a design moment capacity phi_M_wd by the ratio of the axial force N_xx to the axial
 * capacity phi_N_wd, giving M_w = phi_M_wd * (1 - N_xx / phi_N_wd), optionally scaled by a factor.
 * Calc evaluates the expression, and when logging is active WriteToLog records it under the Cl.
 * 8.3.2 reference. Moments are formatted as kNm and forces as kN in the log only. Calc does no
 * unit conversion, so N_xx and phi_N_wd must be in the same unit.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBendingMomentAndAxialCapacity : EqEquation
    {
        /// <summary>
        /// Parameter N_xx is displayed with the N_f_star symbol. The moment value and the result
        /// use the kNm data type, while the two forces use kN.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_M_wd, double N_xx, double phi_N_wd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(1 - {9}/{10})) = {7} * ({11}*(1 - {12}/{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_M_w),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_M_w), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_N_f_star), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_N_w), phi_M_wd.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}"), N_xx.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), phi_N_wd.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}") },
                    "Cl. 8.3.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(1 - {8}/{9}) = {10}*(1 - {11}/{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_M_w),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_M_w), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_N_f_star), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_N_w), phi_M_wd.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}"), N_xx.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), phi_N_wd.ToSmartString(DataType.Force_kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}") },
                    "Cl. 8.3.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi_M_wd, double N_xx, double phi_N_wd)
        {
            // Example: phi_M_wd of 100, N_xx of 30 and phi_N_wd of 120 give 100 * (1 - 0.25) = 75.
            // An N_xx above phi_N_wd gives a negative result. A phi_N_wd of 0 gives an infinite or
            // NaN double rather than an exception.
            double retValue = TimesFactor * (phi_M_wd * (1.0 - N_xx / phi_N_wd));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_M_wd, N_xx, phi_N_wd, retValue);
            }
            return retValue;
        }

        public static double Calc(double phi_M_wd, double N_xx, double phi_N_wd)
        {
            double retValue = phi_M_wd * (1.0 - N_xx / phi_N_wd);
            if (IsLogginActive())
            {
                WriteToLog(1.0, phi_M_wd, N_xx, phi_N_wd, retValue);
            }
            return retValue;
        }

    }
}
