/*
 * Computes the dimensionless value X as 4*depth_c*b/(depth_c + b)^2 times C_f/(phi*C_r),
 * optionally multiplied by TimesFactor, and logs the substituted equation when logging is active.
 * Its result carries the log symbol that EqCantileverVarLambda uses for its X input. Both
 * overloads compute before logging, so the logged value is the returned one.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantileverVarX : EqEquation
    {
        # region Utlities
        private static void WriteToLog(double TimesFactor, double depth_c, double b, double C_f, double phi, double C_r, double Result)
        {
            // C_f and C_r are formatted as forces and are passed the "{2}[" and "]{2}" strings,
            // while phi and the result use DataType.Integer formatting. The factored branch adds
            // the factor as {7} and moves every later placeholder up by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ((4*{8}*{9}/({8} + {9}){1}2{1})*{10}/({11}*{12})) = {7} * ((4*{13}*{14}/({13} + {14}){1}2{1})*{15}/({16}*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.egamma_cantX),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_f),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.ephiC_pc),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eF_yc_colFlange),
               depth_c.ToSmartString(), b.ToSmartString(), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(DataType.Integer), C_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Integer)}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = (4*{7}*{8}/({7} + {8}){1}2{1})*{9}/({10}*{11}) = (4*{12}*{13}/({12} + {13}){1}2{1})*{14}/({15}*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.egamma_cantX),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eC_f),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.ephiC_pc),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eF_yc_colFlange),
               depth_c.ToSmartString(), b.ToSmartString(), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(DataType.Integer), C_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Integer)}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double depth_c, double b, double C_f, double phi, double C_r)
        {
            // The expression evaluates left to right: (4*depth_c*b)/(depth_c + b)^2 first, then
            // times C_f, then divided by phi*C_r. For positive depth_c and b the first factor is
            // at most 1, and it reaches 1 when the two are equal. Example: depth_c = b = 300 gives
            // 1, and C_f = 500, phi = 0.65 and C_r = 1000 then give 500/650 = 0.769. A zero phi or
            // C_r divides by zero and yields infinity or NaN.
            double result = TimesFactor * (4*depth_c*b/Math.Pow(depth_c+b,2.0)*C_f/(phi*C_r));
            if (IsLogginActive())
                WriteToLog(TimesFactor, depth_c, b, C_f, phi, C_r, result);
            return result;
        }

        public static double Calc(double depth_c, double b, double C_f, double phi, double C_r)
        {
            // Same expression without the factor; 1.0 goes to WriteToLog so the log uses its
            // factor-free format.
            double result = (4 * depth_c * b / Math.Pow(depth_c + b, 2.0) * C_f / (phi * C_r));
            if (IsLogginActive())
                WriteToLog(1.0, depth_c, b, C_f, phi, C_r, result);
            return result;
        }

        #endregion
    }
}
