/*
 * Computes a bolt group's bearing strength as bolt count times row factor times per-bolt bearing
 * strength, with an optional multiplying factor. Each Calc overload computes the result before
 * checking IsLogginActive. When logging is on, it hands every input and the result to WriteToLog,
 * so the log shows the symbolic and numeric forms of the same product. The entry carries a fixed
 * reference label and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBracingBoltBearingStrength : EqEquation
    {
        /// <summary>
        /// The template refers to array entries by index. The first six are fixed tokens, then come
        /// the display names and the formatted values. Inserting a term means renumbering every
        /// later slot in both the template and the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_b, double k_r, double phi_V_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.BoltBearingStrength), TimesFactor.ToSmartString(DataType._1_Number), Nomenclature.DisplayName(Nomenclature.NomEN.No_of_Bolts_TUBULAR), Nomenclature.DisplayName(Nomenclature.NomEN.RowFactor), Nomenclature.DisplayName(Nomenclature.NomEN.Bearing_Strength_on_connected_part_per_bolt_per_mm_thickness_V_b), n_b.ToSmartString(DataType._1_Number), k_r.ToSmartString(DataType._1_Number), phi_V_b.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}"), Result.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}") }, "DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.NomEN.BoltBearingStrength), Nomenclature.DisplayName(Nomenclature.NomEN.No_of_Bolts_TUBULAR), Nomenclature.DisplayName(Nomenclature.NomEN.RowFactor), Nomenclature.DisplayName(Nomenclature.NomEN.Bearing_Strength_on_connected_part_per_bolt_per_mm_thickness_V_b), n_b.ToSmartString(DataType._1_Number), k_r.ToSmartString(DataType._1_Number), phi_V_b.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}"), Result.ToSmartString(DataType._3_Decimals, "{2}[", "]{2}") }, "DG21 Sec. 3.11, 4.11, 5.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double n_b, double k_r, double phi_V_b)
        {
            // Example: 4 bolts, row factor 0.9 and 50 per bolt give 180. A factor of 0.5 turns
            // that into 90. Inputs are not range-checked, so zero bolts simply yields zero.
            double result = TimesFactor * (n_b * k_r * phi_V_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n_b, k_r, phi_V_b, result);

            return (result);
        }
        public static double Calc(double n_b, double k_r, double phi_V_b)
        {
            // Unfactored product. The log call below passes 1 and lets MustApplyTimesFactor select
            // the template.
            double result = n_b * k_r * phi_V_b;

            if (IsLogginActive())
                WriteToLog(1, n_b, k_r, phi_V_b, result);

            return (result);
        }

    }
}
