/*
 * Computes a bolt's design tension strength by dividing the nominal tension strength T_nb by the
 * partial safety factor gamma_mb, optionally scaled by a times factor. When logging is active, the
 * equation and its substituted values are also written to the log, citing Cl. 10.3.5.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltDesignTensionStrength : EqEquation
    {
        /// <summary>
        /// Chooses between two log templates, the first showing the times factor as a multiplier
        /// and the second leaving it out, according to MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T_nb, double gamma_mb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ID.Fdb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.ID.AnotherShortShearFactor), Nomenclature.DisplayName(Nomenclature.ID.gamma_mb), T_nb.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_mb.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    "Cl. 10.3.5");
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.ID.Fdb), Nomenclature.DisplayName(Nomenclature.ID.AnotherShortShearFactor), Nomenclature.DisplayName(Nomenclature.ID.gamma_mb), T_nb.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_mb.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            "Cl. 10.3.5");
            }
        }

        public static double Calc(double TimesFactor, double T_nb, double  gamma_mb)
        {
            // For example, TimesFactor 0.8, T_nb 100 and gamma_mb 1.25 give 0.8 * 80 = 64; a
            // gamma_mb of zero gives infinity, or NaN when T_nb is also zero.
            double result = TimesFactor * (T_nb / gamma_mb);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T_nb, gamma_mb, result);
            }
            return result;
        }

        public static double Calc(double T_nb, double gamma_mb)
        {
            double result = T_nb / gamma_mb;
            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, which agrees with the unscaled result computed above.
                WriteToLog(1.0, T_nb, gamma_mb, result);
            }
            return result;
        }
    }
}
