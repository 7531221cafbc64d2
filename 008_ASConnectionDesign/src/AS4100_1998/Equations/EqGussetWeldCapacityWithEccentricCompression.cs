/*
 * Computes a weld capacity reduced for eccentricity as L_w times phi_v_w divided by 1 +
 * 2*e_db/t_p, optionally multiplied by a times factor. Both Calc overloads compute first. When
 * logging is active, they pass inputs and result to WriteToLog, which formats the equation in
 * symbols and in numbers and tags it with a reference string and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Collections.Generic;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetWeldCapacityWithEccentricCompression : EqEquation
    {
        /// <summary>
        /// In the factored template the symbol labels sit at {8} to {11} and the values at {12} to
        /// {15}. Without the factor both ranges start one index lower. The label order must match
        /// the argument order L_w, phi_v_w, e_db, t_p, or the substituted half will not line up
        /// with the symbolic half.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_w, double phi_v_w, double e_db, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "PhiV_w",
                        TimesFactor.ToSmartString(DataType.Multiplier),
                        "ComponentWidth",
                        "ConnectionWeldVertical",
                        "ConnectionDistanceNTPFromBoltGroup",
                        "GussetPlateThickness",
                        L_w.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.VeryPreciseStandard, "{2}[", "]{2}"),
                        e_db.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                // The 1 + 2*... divisor is written literally here, so any change to the constants
                // in Calc must also be made in both templates.
                string style = "{6} = {7} * ({8}*({9})/(1 + 2*{10}/{11})) = {7} * ({12}*({13})/(1 + 2*{14}/{15})) = {5}{16}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG22 Sec. 3.11"
                    , EQuationPriority.High
                );

            }
            else
            {
                List<string> replacements = new List<string>()
                    {
                        // String Changes
                        "~*s~", "~*S~",

                        // Unit Changes
                        "~Unit1~", "~symbol~",

                        // Rounding Changes
                        "~*I~", "~*B~",
                        "PhiV_w",
                        "ComponentWidth",
                        "ConnectionWeldVertical",
                        "ConnectionDistanceNTPFromBoltGroup",
                        "GussetPlateThickness",
                        L_w.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        phi_v_w.ToSmartString(DataType.VeryPreciseStandard, "{2}[", "]{2}"),
                        e_db.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Integer3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                string style = "{6} = {7}*({8})/(1 + 2*{9}/{10}) = {11}*({12})/(1 + 2*{13}/{14}) = {5}{15}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG22 Sec. 3.11"
                    , EQuationPriority.High
                );

            }
        }

        public static double Calc(double TimesFactor, double L_w, double phi_v_w, double e_db, double t_p)
        {
            // The divisor grows with e_db relative to t_p. Example: L_w 200, phi_v_w 1.5, e_db 25
            // and t_p 10 give 300/(1 + 5) = 50. With e_db 0 the divisor is 1 and the result is
            // simply L_w*phi_v_w. A t_p of zero with a positive e_db makes the divisor infinite
            // and the result 0.
            double Result = TimesFactor * (L_w * phi_v_w / (1 + 2 * e_db / t_p));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_w, phi_v_w, e_db, t_p, Result);
            }

            return Result;
        }

        public static double Calc(double L_w, double phi_v_w, double e_db, double t_p)
        {
            // No scaling is applied here. The integer 1 passed below converts to 1.0 and only
            // steers template selection in WriteToLog.
            double Result = (L_w * phi_v_w / (1 + 2 * e_db / t_p));

            if (IsLogginActive())
            {
                WriteToLog(1, L_w, phi_v_w, e_db, t_p, Result);
            }

            return Result;
        }
    }
}
