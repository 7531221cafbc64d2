/*
 * Computes a design bending capacity phi_M_w as phi * f_yi * Z_ei, optionally multiplied by a
 * factor, and logs the working under the Cl. 5.2.1 reference. Calc multiplies the inputs directly.
 * Only when logging is active does it pass them with the result to WriteToLog, which shows phi as
 * a plain property value, f_yi as MPa, Z_ei as a section modulus in 10^6 mm^3 and the result as
 * kNm.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBendingMomentCapacity : EqEquation
    {
        /// <summary>
        /// The Z_e symbol comes from AS4100Nomenclature while the other symbols come from
        /// ASDesignFramework, so changing the displayed symbols means editing both sources.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double Z_ei, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_M_w),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_f_y), Nomenclature.DisplayName(Nomenclature.AS4100Nomenclature.Z_e), phi.ToSmartString(DataType.PhysicalProperties), f_yi.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"), Z_ei.ToSmartString(DataType.Section_Modulus_10e_6_mm_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}") },
                    "Cl. 5.2.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi_M_w),
                    Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_phi), Nomenclature.DisplayName(Nomenclature.ASDesignFramework.Nomenclature_f_y), Nomenclature.DisplayName(Nomenclature.AS4100Nomenclature.Z_e), phi.ToSmartString(DataType.PhysicalProperties), f_yi.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}"), Z_ei.ToSmartString(DataType.Section_Modulus_10e_6_mm_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment_kNm, "{2}[", "]{2}") },
                    "Cl. 5.2.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_yi, double Z_ei)
        {
            // No unit conversion happens here, so callers must pass f_yi and Z_ei in units whose
            // product is the moment unit they expect. Example: a factor of 0.5, phi of 0.9, f_yi
            // of 300 and Z_ei of 1.0 give 0.5 * 270 = 135.
            double retValue = TimesFactor * (phi * f_yi * Z_ei);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, Z_ei, retValue);
            }
            return retValue;
        }

        public static double Calc(double phi, double f_yi, double Z_ei)
        {
            double retValue = phi * f_yi * Z_ei;
            if (IsLogginActive())
            {
                WriteToLog(1.0, phi, f_yi, Z_ei, retValue);
            }
            return retValue;
        }

    }
}
