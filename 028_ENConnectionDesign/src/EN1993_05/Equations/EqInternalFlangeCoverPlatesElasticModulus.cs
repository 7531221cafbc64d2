/*
 * Computes a section modulus for internal flange cover plates from plate length L_fp, width b_ifp
 * and thickness t_fp, optionally scaled by a times factor. When equation logging is on, it writes
 * the formula to the calculation log, first in symbols and then with the actual values. Both Calc
 * overloads use the same expression, and the three-argument one passes 1.0 as the factor to the
 * shared logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// A class to hold the equation for the Elastic modulus of the internal flange plates assumed for bracing model
    /// </summary>
    public class EqInternalFlangeCoverPlatesElasticModulus : EqEquation
    {
        /// <summary>
        /// Chooses between two log layouts through MustApplyTimesFactor, so the printed formula
        /// shows the factor only when that check asks for it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_fp, double b_ifp, double t_fp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six entries are fixed tokens filling placeholders {0} to {5}. From {6}
                // on, the order must match the formula text, and here the factor sits at {7}, so
                // every later index is one higher than in the other branch.
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(513), TimesFactor.ToSmartString(), Nomenclature.DisplayName(300), Nomenclature.DisplayName(50), Nomenclature.DisplayName(456)
                                     , L_fp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ifp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     , Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") };

                string formula_explained =
                   "{6} = {7} * ((8.0/({8} + {9}))*({10}*{9}{1}3{1}/12.0 + {10}*{9}*({8}/2.0){1}2{1})) = " +
                   "{7} * ((8.0/({11} + {12}))*({13}*{12}{1}3{1}/12.0 + {13}*{12}*({11}/2.0){1}2{1})) = " +
                   "{5}{14}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.195", EQuationPriority.High);
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                     , Nomenclature.DisplayName(513), Nomenclature.DisplayName(300), Nomenclature.DisplayName(50), Nomenclature.DisplayName(456)
                                     , L_fp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_ifp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     , Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") };

                string formula_explained =
                    "{6} = (8.0/({7} + {8}))*({9}*{8}{1}3{1}/12.0 + {9}*{8}*({7}/2.0){1}2{1}) = " + 
                    "(8.0/({10} + {11}))*({12}*{11}{1}3{1}/12.0 + {12}*{11}*({10}/2.0){1}2{1}) = " +
                    "{5}{13}{5}"; 
                AddEquationToLog(formula_explained, variables, "SCI P358 p.195", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double L_fp, double b_ifp, double t_fp)
        {
            // 8.0/(L_fp + b_ifp) is evaluated before the multiplication, as the log shows.
            // Example: L_fp = 200, b_ifp = 100, t_fp = 10 gives 833333.3 + 10000000, times 8/300,
            // which is 288888.9. A zero L_fp + b_ifp gives infinity or NaN rather than an
            // exception.
            double Result = TimesFactor * (8.0 / (L_fp + b_ifp) * (t_fp * Math.Pow(b_ifp, 3.0) / 12.0 + t_fp * b_ifp * Math.Pow(L_fp / 2.0, 2.0)));
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, L_fp, b_ifp, t_fp, Result);

            return Result;
        }

        public static double Calc(double L_fp, double b_ifp, double t_fp)
        {
            double Result = 8.0 / (L_fp + b_ifp) * (t_fp * Math.Pow(b_ifp, 3.0) / 12.0 + t_fp * b_ifp * Math.Pow(L_fp / 2.0, 2.0));
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, L_fp, b_ifp, t_fp, Result);

            return Result;
        }
    }
}
