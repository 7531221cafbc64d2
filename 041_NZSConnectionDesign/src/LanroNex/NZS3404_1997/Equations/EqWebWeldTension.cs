/*
 * Computes a web weld tension value as 2 × phi_w × 0.6 × f_uw × (t_ww/√2) × (d − t_fTop −
 * t_fBottom), optionally scaled by a multiplier, and writes the working to the equation log. Both
 * Calc overloads compute the result first. Only when IsLogginActive() is true do they pass every
 * input and the result to the private WriteToLog. WriteToLog picks one of two templates through
 * MustApplyTimesFactor and gives AddEquationToLog the template, a string array, the clause label
 * and a priority. The array positions line up with the template's numbered placeholders. No state
 * is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWebWeldTension : EqEquation
    {
        /// <summary>
        /// Gives us the Tension in the Weld in the Web. Based on Clause 9.7.3
        /// 2 * phi_w * 0.6 * f_uw * (t_ww / 2^0.5) * (d - t_fTop - t_fBottom)
        /// </summary>
        public static double Calc(double TimesFactor, double phi_w, double f_uw, double t_ww, double d, double t_fTop, double t_fBottom)
        {

            // TimesFactor scales the whole product. Example: factor 1, phi_w 0.8, f_uw 490, t_ww
            // 6, d 300 and both flange thicknesses 10. Then 2×0.8×0.6×490 = 470.4, 6/√2 ≈ 4.2426
            // and the clear depth is 280, so Result ≈ 470.4 × 4.2426 × 280 ≈ 558 800. If the
            // flange thicknesses add up to more than d, the depth term and the result go negative,
            // because nothing clamps them.
            var Result = TimesFactor * (2 * phi_w * 0.6 * f_uw * (t_ww / System.Math.Pow(2, 0.5)) * (d - t_fTop - t_fBottom));
            
            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_w, f_uw, t_ww, d, t_fTop, t_fBottom, Result);

            return Result;
        }

        /// <summary>
        /// This is the same formula without a multiplier. It passes 1 as the factor, so a single
        /// WriteToLog serves both overloads.
        /// </summary>
        public static double Calc(double phi_w, double f_uw, double t_ww, double d, double t_fTop, double t_fBottom)
        {
            var Result = 2 * phi_w * 0.6 * f_uw * (t_ww / System.Math.Pow(2, 0.5)) * (d - t_fTop - t_fBottom);

            // Log
            if (IsLogginActive()) WriteToLog(1, phi_w, f_uw, t_ww, d, t_fTop, t_fBottom, Result);

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double phi_w, double f_uw, double t_ww, double d, double t_fTop, double t_fBottom, double Result)
        {
            // The two branches differ only in that the first template wraps the expression in {7}
            // * (...). That shifts every later placeholder number up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0–5 are fixed tokens, and the template uses {1}, {2} and {5} from them.
                // Entries 6–13 are display names and 14–20 are the formatted values. This lets the
                // expression print once with symbols and once with numbers. Reordering the array
                // without renumbering the template would print the wrong quantity in a slot.
                AddEquationToLog(@"{6} = {7} * (2*{8}*0.6*{9}*({10}/(2){1}(1/2){1})*({11} - {12} - {13})) = {7} * (2*{14}*0.6*{15}*({16}/(2){1}(1/2){1})*({17} - {18} - {19})) = {5}{20}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureWelds.DisplayName(33), // 6
                                 TimesFactor.ToSmartString(DataType.Unitless), // 7
                                 NomenclatureWelds.DisplayName(26), // 8
                                 NomenclatureWelds.DisplayName(0), // 9
                                 NomenclatureWelds.DisplayName(28), // 10
                                 NomenclatureWelds.DisplayName(34), // 11
                                 NomenclatureWelds.DisplayName(30), // 12
                                 NomenclatureWelds.DisplayName(31), // 13
                                 phi_w.ToSmartString(DataType.Unitless), // 14
                                 f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 15
                                 t_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 16
                                 d.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 17
                                 t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                                 t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 19
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 20
                                 },
                                 "Cl. 9.7.3",
                                 EQuationPriority.Medium
                                 );
            }
            else
            {
                // The array here has no factor entry, so the value slots run 13–19. The template
                // and the array must be edited together.
                AddEquationToLog(@"{6} = 2*{7}*0.6*{8}*({9}/(2){1}(1/2){1})*({10} - {11} - {12}) = 2*{13}*0.6*{14}*({15}/(2){1}(1/2){1})*({16} - {17} - {18}) = {5}{19}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureWelds.DisplayName(33), // 6
                                 NomenclatureWelds.DisplayName(26), // 7
                                 NomenclatureWelds.DisplayName(0), // 8
                                 NomenclatureWelds.DisplayName(28), // 9
                                 NomenclatureWelds.DisplayName(34), // 10
                                 NomenclatureWelds.DisplayName(30), // 11
                                 NomenclatureWelds.DisplayName(31), // 12
                                 phi_w.ToSmartString(DataType.Unitless), // 13
                                 f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 14
                                 t_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 15
                                 d.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 16
                                 t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 17
                                 t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 18
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") // 19
                                 },
                                 "Cl. 9.7.3",
                                 EQuationPriority.Medium
                                 );
            }
        }
    }
}
