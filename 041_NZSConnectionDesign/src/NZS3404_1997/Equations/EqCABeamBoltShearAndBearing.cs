/*
 * Computes a force as the smallest of phi_V_fw, phi_V_bwi and phi_V_bw, multiplied by Z_bw and
 * optionally scaled by TimesFactor. The smallest value is taken with MathEx.Min and written as
 * min(...) in the log. When equation logging is active, it records the expression against SCNZ
 * 14.1 VII.G.3. Both Calc overloads share WriteToLog, and the factor-free one passes 1.0. Logging
 * runs after the result is computed and never alters it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABeamBoltShearAndBearing : EqEquation
    {
        /// <summary>
        /// The three capacities and the result are formatted as forces, while Z_bw is formatted
        /// without a data type as a plain multiplier. The array order must follow the placeholder
        /// numbers in the format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_fw, double phi_V_bwi, double phi_V_bw, double Z_bw, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}, {9}, {10})*{11}) = {7} * (min({12}, {13}, {14})*{15}) = {5}{16}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(37), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(44), NomenclatureCleatAngle.DisplayName(78), NomenclatureCleatAngle.DisplayName(79), NomenclatureCleatAngle.DisplayName(101), phi_V_fw.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_bwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_bw.ToSmartString(DataType.Force, "{2}[", "]{2}"), Z_bw.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ 14.1 VII.G.3", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, each placeholder is one index lower, so a new symbol means
                // renumbering every later index.
                EqEquation.AddEquationToLog(
                    "{6} = min({7}, {8}, {9})*{10} = min({11}, {12}, {13})*{14} = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(37), NomenclatureCleatAngle.DisplayName(44), NomenclatureCleatAngle.DisplayName(78), NomenclatureCleatAngle.DisplayName(79), NomenclatureCleatAngle.DisplayName(101), phi_V_fw.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_bwi.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_bw.ToSmartString(DataType.Force, "{2}[", "]{2}"), Z_bw.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "SCNZ 14.1 VII.G.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqCABeamBoltShearAndBearing of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqCABeamBoltShearAndBearing of the connLMB</returns>
        public static double Calc(double TimesFactor, double phi_V_fw, double phi_V_bwi, double phi_V_bw, double Z_bw)
        {
            // Only the lowest capacity reaches the result. With 120, 90 and 150 kN and Z_bw = 3,
            // the minimum is 90 and the result is 270 kN. Raising either of the other two
            // capacities changes nothing, and Z_bw = 0 gives zero.
            double Result = TimesFactor * (MathEx.Min(phi_V_fw, phi_V_bwi, phi_V_bw) * Z_bw);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_fw, phi_V_bwi, phi_V_bw, Z_bw, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqCABeamBoltShearAndBearing of the connLMB
        /// </summary>
        ///	<returns>The EqCABeamBoltShearAndBearing of the connLMB</returns>
        public static double Calc(double phi_V_fw, double phi_V_bwi, double phi_V_bw, double Z_bw)
        {
            // The unscaled form gives the same 270 kN for the example above.
            double Result = MathEx.Min(phi_V_fw, phi_V_bwi, phi_V_bw) * Z_bw;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, phi_V_fw, phi_V_bwi, phi_V_bw, Z_bw, Result);
            }
            return Result;
        }

    }
}
