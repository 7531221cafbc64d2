/*
 * Computes a reinforcement strength as 0.75 times the bar count, bar area and yield stress,
 * optionally scaled by a multiplier, and writes the worked equation to the calculation log. Both
 * Calc overloads compute first and call WriteToLog only while IsLogginActive is true; the unscaled
 * overload forwards 1.0 as the factor.
 */
using General.Core;
using System;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGroupAnchorReinforcementStrength : EqEquation
    {
        /// <summary>
        /// Two string arrays feed the scaled and unscaled templates. After the first six entries
        /// come the symbol names, then the bar count as plain text via Convert.ToString, then the
        /// formatted values; the reference text is passed without a priority argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n_rebar, double A_s, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The numeric side of this template lists the bar count, bar area and yield stress
                // in that order, the same order in which Calc multiplies them.
                AddEquationToLog("{6} = {7} * (0.75*{8}*{9}*{10}) = {7} * (0.75*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] 
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureAnchor.DisplayName(75), //-{6}-"R_n"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureAnchor.DisplayName(60), //-{8}-"phi_c"
                        NomenclatureAnchor.DisplayName(5), //-{9}-"A_se"
                        NomenclatureAnchor.DisplayName(31), //-{10}-"F_y"
                        Convert.ToString(n_rebar),
                        A_s.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{12}-
                        F_y.ToSmartString(DataType.AREA, "{2}[", "]{2}"), //-{13}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{14}-
                        
                    }, 
                    "ACI 318 Sec. D.5.2.9, D.6.2.9");
            }
            else
            { 
                AddEquationToLog("{6} = 0.75*{7}*{8}*{9} = 0.75*{10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureAnchor.DisplayName(75), //-{6}-"R_n"
                        NomenclatureAnchor.DisplayName(60), //-{7}-"phi_c"
                        NomenclatureAnchor.DisplayName(5), //-{8}-"A_se"
                        NomenclatureAnchor.DisplayName(31), //-{9}-"F_y"
                        Convert.ToString(n_rebar),
                        A_s.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{11}-
                        F_y.ToSmartString(DataType.AREA, "{2}[", "]{2}"), //-{12}-
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{13}-
                        
                    }, 
                    "ACI 318 Sec. D.5.2.9, D.6.2.9");
            }
        }

        /// <summary>
        /// R_n = TimesFactor * (0.75 * n_rebar * A_s * F_y)
        /// </summary>
        public static double Calc(double TimesFactor, int n_rebar, double A_s, double F_y)
        {
            // The int n_rebar is promoted to double in the product; e.g. 4 bars of 200 at 400 give
            // 0.75*4*200*400 = 240000, and 0 bars give 0.
            double Result = TimesFactor * (0.75 * n_rebar * A_s * F_y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n_rebar, A_s, F_y, Result);

            return Result;
        }

        /// <summary>
        /// R_n = 0.75 * n_rebar * A_s * F_y
        /// </summary>
        public static double Calc(int n_rebar, double A_s, double F_y)
        {
            // Identical product without the multiplier; the result equals the scaled overload
            // called with TimesFactor 1.0.
            double Result = 0.75 * n_rebar * A_s * F_y;

            if (IsLogginActive())
                WriteToLog(1.0, n_rebar, A_s, F_y, Result);

            return Result;
        }
    }
}
