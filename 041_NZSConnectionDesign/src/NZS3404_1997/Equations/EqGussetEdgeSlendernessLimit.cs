/*
 * Computes an edge slenderness limit as alpha_eb·√(E/f_yi), optionally multiplied by a times
 * factor. When logging is active it writes the working under the ASI DG22 Sec. 4.11 reference. The
 * Calc overloads compute the value first and only then pass the inputs and result to WriteToLog.
 * Its two templates differ only in whether TimesFactor is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// 4.11(5) l_eh
    /// </summary>
    public class EqGussetEdgeSlendernessLimit : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double alpha_eb, double E, double f_yi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The index-1 token brackets the exponent 1/2, matching the Math.Sqrt in Calc; E
                // and f_yi are both formatted as stress.
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10}){1}1/2{1}) = {7} * ({11}*({12}/{13}){1}1/2{1}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.lamda_eh), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.alpha_eb), // Edge slenderness factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.E), // Young's Modulus
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.f_yi), // Minimum yield stress
                    alpha_eb.ToSmartString(), // Edge slenderness factor
                    E.ToSmartString(DataType.Stress), // Young's Modulus
                    f_yi.ToSmartString(DataType.Stress), // Minimum yield stress
                    Result.ToSmartString() }, // Result
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8}/{9}){1}1/2{1} = {10}*({11}/{12}){1}1/2{1} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.lamda_eh), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.alpha_eb), // Edge slenderness factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.E), // Young's Modulus
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.f_yi), // Minimum yield stress
                    alpha_eb.ToSmartString(), // Edge slenderness factor
                    E.ToSmartString(DataType.Stress), // Young's Modulus
                    f_yi.ToSmartString(DataType.Stress), // Minimum yield stress
                    Result.ToSmartString() }, // Result
                    "ASI DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double alpha_eb, double E, double f_yi)
        {
            // E/f_yi is a ratio of two stresses, so the result has no unit. For example, alpha_eb
            // = 0.5, E = 200000 and f_yi = 250 give √800 ≈ 28.28 and a limit of about 14.14.
            double Result = TimesFactor * (alpha_eb * Math.Sqrt(E / f_yi));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_eb, E, f_yi, Result);
            }
            return Result;
        }

        public static double Calc(double alpha_eb, double E, double f_yi)
        {
            // f_yi = 0 makes the ratio infinite, and a negative ratio makes Math.Sqrt return NaN;
            // neither case is checked here.
            double Result = alpha_eb * Math.Sqrt(E / f_yi);

            if (IsLogginActive())
            {
                // The factor argument is 1 so that one WriteToLog serves both overloads.
                WriteToLog(1, alpha_eb, E, f_yi, Result);
            }
            return Result;
        }
    }
}
