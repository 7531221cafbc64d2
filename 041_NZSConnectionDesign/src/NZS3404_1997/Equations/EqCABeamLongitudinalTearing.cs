/*
 * Computes a force as n_c times Z_elw times the smaller of phi_V_ltw and phi_V_ltwi, optionally
 * scaled by TimesFactor. The smaller value is taken with MathEx.Min and logged as min(...). When
 * equation logging is active, the expression is recorded against SCNZ 14.1 VII.G.3. Both Calc
 * overloads share WriteToLog, and the factor-free one passes 1.0. The logged numbers are the same
 * arguments used in the calculation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABeamLongitudinalTearing : EqEquation
    {
        /// <summary>
        /// n_c and Z_elw are formatted as plain numbers, while the two tearing capacities and the
        /// result are formatted as forces. Each array entry must sit at the index its placeholder
        /// names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double Z_elw, double phi_V_ltw, double phi_V_ltwi, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*min({10}, {11})) = {7} * ({12}*{13}*min({14}, {15})) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(108), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(60), NomenclatureCleatAngle.DisplayName(56), NomenclatureCleatAngle.DisplayName(106), NomenclatureCleatAngle.DisplayName(107), n_c.ToSmartString(), Z_elw.ToSmartString(), phi_V_ltw.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_ltwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ 14.1 VII.G.3", EQuationPriority.Low);
            }
            else
            {
                // This branch leaves out TimesFactor, so every index after {6} is one lower than
                // in the scaled layout.
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*min({9}, {10}) = {11}*{12}*min({13}, {14}) = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(108), NomenclatureCleatAngle.DisplayName(60), NomenclatureCleatAngle.DisplayName(56), NomenclatureCleatAngle.DisplayName(106), NomenclatureCleatAngle.DisplayName(107), n_c.ToSmartString(), Z_elw.ToSmartString(), phi_V_ltw.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_ltwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ 14.1 VII.G.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqCABeamLongitudinalTearing of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqCABeamLongitudinalTearing of the connLMB</returns>
        public static double Calc(double TimesFactor, double n_c, double Z_elw, double phi_V_ltw, double phi_V_ltwi)
        {
            // With n_c = 2, Z_elw = 3 and capacities of 50 and 40 kN, the smaller value 40 governs
            // and the result is 2*3*40 = 240 kN. A TimesFactor of 0.5 halves this to 120 kN.
            double Result = TimesFactor * (n_c * Z_elw * MathEx.Min(phi_V_ltw, phi_V_ltwi));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, n_c, Z_elw, phi_V_ltw, phi_V_ltwi, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqCABeamLongitudinalTearing of the connLMB
        /// </summary>
        ///	<returns>The EqCABeamLongitudinalTearing of the connLMB</returns>
        public static double Calc(double n_c, double Z_elw, double phi_V_ltw, double phi_V_ltwi)
        {
            // This is the unscaled product; if either n_c or Z_elw is zero, the result is zero
            // whatever the capacities.
            double Result = n_c * Z_elw * MathEx.Min(phi_V_ltw, phi_V_ltwi);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, n_c, Z_elw, phi_V_ltw, phi_V_ltwi, Result);
            }
            return Result;
        }

    }
}
