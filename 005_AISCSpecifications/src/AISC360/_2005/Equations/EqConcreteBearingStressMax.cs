/*
 * Computes a maximum allowable bearing stress: PhiOmega times the smaller of 0.85·f_c·√AreaRatio
 * and 1.7·f_c, optionally scaled. It logs the result with reference "DG1 3.1.1" and
 * EQuationPriority.High when logging is active. This is the Case II strength divided by the area
 * A_1 and multiplied by PhiOmega, so the result is a pressure rather than a force. Each overload
 * computes the value before logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing: Maximum bearing stress
    /// </summary>
    public class EqConcreteBearingStressMax : EqEquation
    {
        #region Internal methods to write calc details.

        /// <summary>
        /// In the unfactored branch PhiOmega fills slot {7} as a symbol name and slot {10} as its
        /// value. The f_c slots are reused in both terms of the minimum.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double f_c, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*min(0.85*{9}*({10}){1}1/2{1}, 1.7*{9})) = {7} * ({11}*min(0.85*{12}*({13}){1}1/2{1}, 1.7*{12})) = {5}{14}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(232),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(568),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(52),
                              PhiOmega.ToSmartString(), f_c.ToSmartString(DataType.Pressure), AreaRatio.ToSmartString(), Result.ToSmartString(DataType.Pressure) }, "DG1 3.1.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*min(0.85*{8}*({9}){1}1/2{1}, 1.7*{8}) = {10}*min(0.85*{11}*({12}){1}1/2{1}, 1.7*{11}) = {5}{13}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(232),
                              EquationNomenclatureAISC360.DisplayName(568),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(52),
                              PhiOmega.ToSmartString(), f_c.ToSmartString(DataType.Pressure), AreaRatio.ToSmartString(), Result.ToSmartString(DataType.Pressure) }, "DG1 3.1.1", EQuationPriority.High);
            }
        }

        #endregion

        /// <summary>
        /// ASIC 360 - Sec. J8
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double f_c, double AreaRatio)
        {
            // Example: PhiOmega = 0.65, f_c = 4 and AreaRatio = 4 give min(0.85·4·2 = 6.8, 6.8) =
            // 6.8, and 0.65·6.8 = 4.42. With AreaRatio 1 the result is 0.65·3.4 = 2.21.
            double Result = TimesFactor * (PhiOmega * MathEx.Min((0.85 * f_c * Math.Sqrt(AreaRatio)), (1.7 * f_c)));

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, f_c, AreaRatio, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// ASIC 360 - Sec. J8
        /// </summary>
        public static double Calc(double PhiOmega, double f_c, double AreaRatio)
        {
            double Result = PhiOmega * MathEx.Min((0.85 * f_c * Math.Sqrt(AreaRatio)), (1.7 * f_c));

            #region Calc details.
            // Passes 1 so the logged value is the factored stress with no further scaling.
            if (IsLogginActive()) { WriteToLog(1, PhiOmega, f_c, AreaRatio, Result); }
            #endregion

            return Result;
        }
    }
}
