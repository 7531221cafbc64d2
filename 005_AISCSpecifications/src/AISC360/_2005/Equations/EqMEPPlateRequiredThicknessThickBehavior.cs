/*
 * Computes a length as the square root of 1.11*gamma_r*PhiOmega*M_np over PhiOmega_b*F_yp*Y_p,
 * optionally scaled by a factor, and logs the equation when logging is on. Its gamma_r and M_np
 * inputs are labelled DisplayName(275) and DisplayName(449), the same symbols that
 * EqMEPGammarLoadFactorLimitRotation and the Mnp classes write their results under. Each Calc
 * overload computes first, then passes every input and the result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPPlateRequiredThicknessThickBehavior: EqEquation
    {        
        #region Private Methods
        /// <summary>
        /// Symbols appear in the template in the order gamma_r, PhiOmega, M_np, PhiOmega_b, F_yp,
        /// Y_p, with values in the same order. The three factors are formatted without a DataType,
        /// the rest as moment, stress and length, and the result as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double gamma_r, double PhiOmega, double M_np, double PhiOmega_b, double F_yp, double Y_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor is written outside the square root, matching Calc, where the root is
                // taken before the factor is applied.
                EqEquation.AddEquationToLog(@"{6} = {7} * (((1.11*{8}*{9}*{10})/({11}*{12}*{13})){1}1/2{1}) = {7} * (((1.11*{14}*{15}*{16})/({17}*{18}*{19})){1}1/2{1}) = {5}{20}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(730),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(275),
                        EquationNomenclatureAISC360.DisplayName(568),                 
                        EquationNomenclatureAISC360.DisplayName(449),
                        EquationNomenclatureAISC360.DisplayName(569),                 
                        EquationNomenclatureAISC360.DisplayName(264),
                        EquationNomenclatureAISC360.DisplayName(806),                 
                        gamma_r.ToSmartString(),
                        PhiOmega.ToSmartString(),
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"),                 
                        PhiOmega_b.ToSmartString(),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, @"DG16 Eq. 2-7", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ((1.11*{7}*{8}*{9})/({10}*{11}*{12})){1}1/2{1} = ((1.11*{13}*{14}*{15})/({16}*{17}*{18})){1}1/2{1} = {5}{19}{5}",
                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~", 
                        EquationNomenclatureAISC360.DisplayName(730),
                        EquationNomenclatureAISC360.DisplayName(275),
                        EquationNomenclatureAISC360.DisplayName(568),                 
                        EquationNomenclatureAISC360.DisplayName(449),
                        EquationNomenclatureAISC360.DisplayName(569),
                        EquationNomenclatureAISC360.DisplayName(264),                 
                        EquationNomenclatureAISC360.DisplayName(806),                 
                        gamma_r.ToSmartString(),
                        PhiOmega.ToSmartString(),
                        M_np.ToSmartString(DataType.Moment, "{2}[", "]{2}"),                 
                        PhiOmega_b.ToSmartString(),
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, @"DG16 Eq. 2-7", EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        public static double Calc(double TimesFactor, double gamma_r, double PhiOmega, double M_np, double PhiOmega_b, double F_yp, double Y_p)
        {

            // Example: gamma_r=1, PhiOmega=0.75, M_np=3600, PhiOmega_b=0.9, F_yp=50, Y_p=200 gives
            // 1.11*1*0.75*3600 = 2997 over 0.9*50*200 = 9000, a ratio of 0.333 and a root of about
            // 0.577. A factor of 2 doubles the result, not the ratio.
            double Result = TimesFactor * Math.Sqrt(1.11 * gamma_r * PhiOmega * M_np /(PhiOmega_b * F_yp * Y_p));

            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(TimesFactor,gamma_r, PhiOmega, M_np, PhiOmega_b,F_yp,Y_p, Result);
            }
            return Result;
        }
        public static double Calc(double gamma_r, double PhiOmega, double M_np, double PhiOmega_b, double F_yp, double Y_p)
        {

            // A negative ratio makes Math.Sqrt return NaN, and a zero in PhiOmega_b, F_yp or Y_p
            // gives an infinite or NaN result; neither case throws.
            double Result = Math.Sqrt(1.11 * gamma_r * PhiOmega * M_np /(PhiOmega_b * F_yp * Y_p));
            //--added LOG statement

            if (EqEquation.IsLogginActive() == true)
            {
                WriteToLog(1.0, gamma_r, PhiOmega, M_np, PhiOmega_b, F_yp, Y_p, Result);
            }
            return Result;
        }
        #endregion
    }
}
