/*
 * Computes a tension capacity T as phi times f_yi times t_i squared times alpha, optionally scaled
 * by a times factor, and records the formula when logging is active. Unlike the bearing equations,
 * it logs at high priority and with a non-empty reference string. Both overloads compute first and
 * then pass the inputs and result to WriteToLog.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBasePlateYieldingAtTensionCapacity : EqEquation
    {
        /// <summary>
        /// phi and alpha are formatted without a unit, f_yi as a pressure, t_i as a section length
        /// and the result as a force. The symbols shown are the display names for f_y and t.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double alpha, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}*{11}) = {7} * ({12}*{13}*{14}{1}2{1}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.T), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.phi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_y), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.t), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.alpha), phi.ToSmartString(DataType.Undefined), f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), t_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Undefined), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}*{10} = {11}*{12}*{13}{1}2{1}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.T), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.phi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_y), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.t), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.alpha), phi.ToSmartString(DataType.Undefined), f_yi.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), t_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Undefined), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG7 Sec 10.1", EQuationPriority.High);
            }
        }

        public static double Calc(double phi, double f_yi, double t_i, double alpha)
        {
            double timesFactor = 1;
            // Example: phi = 0.9, f_yi = 250, t_i = 20, alpha = 0.25 give 0.9 * 250 * 400 * 0.25 =
            // 22500. Capacity grows with the square of thickness, so doubling t_i quadruples T.
            double Result = (phi * (f_yi * (Math.Pow(t_i, 2) * alpha)));
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, phi, f_yi, t_i, alpha, Result);
            }
            return Result;
        }

        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, double alpha)
        {
            double timesFactor = TimesFactor;
            // TimesFactor multiplies the full capacity; 0.5 with the numbers above gives 11250.
            double Result = TimesFactor * (phi * (f_yi * (Math.Pow(t_i, 2) * alpha)));
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, phi, f_yi, t_i, alpha, Result);
            }
            return Result;
        }
    }
}
