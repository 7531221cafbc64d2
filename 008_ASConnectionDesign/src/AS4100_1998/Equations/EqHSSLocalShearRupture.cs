/*
 * Computes a shear rupture capacity as phi*0.6*f_u*A_nv, optionally scaled by a times factor, and
 * logs the equation when logging is active. Each Calc overload calculates first. It then hands
 * inputs and result to WriteToLog, which uses MustApplyTimesFactor to pick the factored or the
 * plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Collections.Generic;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSLocalShearRupture : EqEquation
    {
        /// <summary>
        /// phi is formatted as a Multiplier without the {2} wrapper that f_u, A_nv and the result
        /// receive.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double Result)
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
                        "LocalCapacityofFlangeConnectionGroover",
                        TimesFactor.ToSmartString(DataType.Multiplier),
                        "PhiV_m",
                        "TensileStrengthOfSteel",
                        "EffectiveNetTensileArea",
                        phi.ToSmartString(DataType.Multiplier),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        A_nv.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                // The 0.6 is written into the template rather than passed as a value, so changing
                // it in Calc also requires changing both templates. Names sit at {8} to {10},
                // values at {11} to {13}, and the result at {14}.
                string style = "{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG23 Sec. 3"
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
                        "LocalCapacityofFlangeConnectionGroover",
                        "PhiV_m",
                        "TensileStrengthOfSteel",
                        "EffectiveNetTensileArea",
                        phi.ToSmartString(DataType.Multiplier),
                        f_u.ToSmartString(DataType.Standard, "{2}[", "]{2}"),
                        A_nv.ToSmartString(DataType.VeryPreciseStandardInverse, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Relationship, "{2}[", "]{2}")
                    };
                // Without the factor every name and value index is one lower, and the result sits
                // at {13}.
                string style = "{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}";

                AddEquationToLog(style, replacements.ToArray(),
                    "ASI DG23 Sec. 3"
                    , EQuationPriority.High
                );

            }
        }

        public static double Calc(double TimesFactor, double phi, double f_u, double A_nv)
        {
            // Example: phi 0.75, f_u 400 and A_nv 1000 give 0.75*0.6*400*1000 = 180000, and a
            // TimesFactor of 1.5 raises that to 270000.
            double Result = TimesFactor * (phi * 0.6 * f_u * A_nv);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_u, A_nv, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double f_u, double A_nv)
        {
            // Same product, unscaled. The 1 passed to WriteToLog only selects the template.
            double Result = (phi * 0.6 * f_u * A_nv);

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_u, A_nv, Result);
            }

            return Result;
        }
    }
}
