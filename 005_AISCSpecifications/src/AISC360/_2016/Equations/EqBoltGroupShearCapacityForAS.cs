using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// ASI Cl. 9.3.2.1
    /// </summary>
    public class EqBoltGroupShearCapacityForAS : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double phi_V_f, double n, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot 7, the factor, appears twice: once before the symbol expression and once
                // before the substituted values, so both halves of the line read the same way.
                AddEquationToLog("{6} = " + "{7}" + " * (" + "{8}" + "*" + "{9}" + "*" + "{10}" + ") = " + "{7}" + " * (" + "{11}" + "*" + "{12}" + "*" + "{13}" + ") = " + "{5}" + "{14}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.phi_V_f), TimesFactor.ToSmartString(DataType.None), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.V_f), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.n), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.k_r), phi_V_f.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), n.ToSmartString(DataType.None), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "ASI Cl. 9.3.2.1", EQuationPriority.Low);
            }
            else
            {
                // The factor string is absent from this array, so every slot after 6 sits one
                // index lower than in the scaled template.
                AddEquationToLog("{6} = " + "{7}" + "*" + "{8}" + "*" + "{9}" + " = " + "{10}" + "*" + "{11}" + "*" + "{12}" + " = " + "{5}" + "{13}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.phi_V_f), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.V_f), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.n), NomenclatureEPSpliceAISC360.DisplayName(eAISC360Splice.k_r), phi_V_f.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), n.ToSmartString(DataType.None), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") }, "ASI Cl. 9.3.2.1", EQuationPriority.Low);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double phi_V_f, double n, double k_r)
        {
            // Example: phi_V_f = 10, n = 4 and k_r = 0.9 give 36. A zero in any input gives zero,
            // and because n is a double, a non-integer count is accepted.
            var LABEL = TimesFactor * (phi_V_f * n * k_r);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, n, k_r, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double phi_V_f, double n, double k_r)
        {
            var LABEL = phi_V_f * n * k_r;

            if (IsLogginActive())
            {
                // The factor-free overload passes 1 to WriteToLog, and MustApplyTimesFactor
                // decides which template is then printed.
                WriteToLog(1, phi_V_f, n, k_r, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
