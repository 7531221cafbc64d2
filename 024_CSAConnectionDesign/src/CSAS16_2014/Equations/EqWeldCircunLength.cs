/*
 * Computes the weld length around a mitred CHS joint from two radii and a ratio R as π(r_max +
 * r_min)(1 + 3R²/(10 + √(4 − 3R²))). The result can be scaled by TimesFactor. When logging is
 * active it records the formula, the substituted values and the result in the equation log. Both
 * Calc overloads compute the value first and then pass the finished result to WriteToLog, so the
 * logged figure is the one returned; the overload without a factor logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldCircunLength : EqEquation
    {

        /// <summary>
        /// Picks one of two templates: with a factor, both the symbolic and the substituted lines
        /// are wrapped as factor * (...); otherwise the factor is left out. Format indexes 0 to 5
        /// point at the six fixed tokens at the head of each array, so symbol names start at {6},
        /// and adding or removing an entry shifts every later index.
        /// </summary>
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double R, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*({8} + {9})*(1 + 3*{10}{1}2{1}/(10 + (4 - 3*{10}{1}2{1}){1}1/2{1}))) = " +
                    "{7} * (π*({11} + {12})*(1 + 3*{13}{1}2{1}/(10 + (4 - 3*{13}{1}2{1}){1}1/2{1}))) = " +
                    "{5}{14}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_circ),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.R),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            R.ToSmartString(),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                // Without the factor entry, every later placeholder is one lower than in the
                // branch above ({7} is the r_max symbol here, not the factor), so each array must
                // be edited in step with its own template.
                AddEquationToLog(
                    "{6} = π*({7} + {8})*(1 + 3*{9}{1}2{1}/(10 + (4 - 3*{9}{1}2{1}){1}1/2{1})) = " +
                    "π*({10} + {11})*(1 + 3*{12}{1}2{1}/(10 + (4 - 3*{12}{1}2{1}){1}1/2{1})) = " +
                    "{5}{13}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_circ),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.R),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            R.ToSmartString(),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            
        }
        /// <summary>
        /// Weld circumferential length. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="R">Ratio of center finished products</param>
        public static double Calc(double TimesFactor, double r_max, double r_min, double R)
        {
            // Worked example: r_max = r_min = 100 and R = 1 give 1 + 3/(10 + 1) ≈ 1.2727, so the
            // result is π·200·1.2727 ≈ 799.7; with R = 0 the bracket is 1 and the result is π·200
            // ≈ 628.3. When 3R² exceeds 4 (|R| above about 1.155), Math.Sqrt returns NaN, which
            // flows into the result and the log without an exception.
            var vResult = TimesFactor * (Math.PI * (r_max + r_min) * (1 + 3 * Math.Pow(R, 2) / (10 + Math.Sqrt(4 - 3 * Math.Pow(R, 2)))));

            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  r_max,  r_min,  R,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Weld circumferential length. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="R">Ratio of center finished products</param>
        public static double Calc(double r_max, double r_min, double R)
        {
            // Kept identical to the factored formula, so any change to the expression has to be
            // made in both overloads.
            var vResult = Math.PI * (r_max + r_min) * (1 + 3 * Math.Pow(R, 2) / (10 + Math.Sqrt(4 - 3 * Math.Pow(R, 2))));

            if (IsLogginActive())
            {
                WriteToLog(1.0, r_max, r_min, R, vResult);
            }
            return vResult;
        }
    }
}
