/*
 * Computes a force-valued result from the wall thickness t, height H, modulus E, yield stress F_y,
 * a factor Q_f and an angle theta. The result is 48*t^3/(H - 3*t) times sqrt(E*F_y) times Q_f,
 * divided by MathEx.SinDeg(theta), and can be scaled by a times factor. Each Calc overload
 * computes the value first. Then, only when IsLogginActive reports true, it sends every input and
 * the result to the private WriteToLog, which records the formula and the substitution under the
 * label "Eq. K2-11 (2010)".
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_X_ChordLocalCripplingOfChordSidewalls : EqEquation
    {
        #region Log
        /// <summary>
        /// Write the parameters to log file
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double H, double E, double F_y, double Q_f, double theta, double Result)
        {
            // Both layouts write the same formula and differ only in the leading factor. Both pass
            // default(EQuationPriority), whereas the other equations in this document pass
            // EQuationPriority.Low. Theta is logged as a plain number, with no unit.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * (((48*{8}{1}3{1})/({9} - 3*{8}))*({10}*{11}){1}0.5{1}*{12}/SinDeg({13})) = {7} * (((48*{14}{1}3{1})/({15} - 3*{14}))*({16}*{17}){1}0.5{1}*{18}/SinDeg({19})) = {5}{20}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),           //6
                    TimesFactor.ToSmartString(),                                 //7
                    EquationNomenclatureAISC360Truss.DisplayName(160),           //8
                    EquationNomenclatureAISC360Truss.DisplayName(69),            //9
                    EquationNomenclatureAISC360Truss.DisplayName(46),            //10
                    EquationNomenclatureAISC360Truss.DisplayName(57),            //11
                    EquationNomenclatureAISC360Truss.DisplayName(128),           //12
                    EquationNomenclatureAISC360Truss.DisplayName(174),           //13
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //14
                    H.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //15
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),            //16
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),          //17
                    Q_f.ToSmartString(),                                         //18
                    theta.ToSmartString(),                                       //19

                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")         //20
                  },
                  "Eq. K2-11  (2010)",
                  default(EQuationPriority)
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = ((48*{7}{1}3{1})/({8} - 3*{7}))*({9}*{10}){1}0.5{1}*{11}/SinDeg({12}) = ((48*{13}{1}3{1})/({14} - 3*{13}))*({15}*{16}){1}0.5{1}*{17}/SinDeg({18}) = {5}{19}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(116),           //6
                    EquationNomenclatureAISC360Truss.DisplayName(160),           //7
                    EquationNomenclatureAISC360Truss.DisplayName(69),            //8
                    EquationNomenclatureAISC360Truss.DisplayName(46),            //9
                    EquationNomenclatureAISC360Truss.DisplayName(57),            //10
                    EquationNomenclatureAISC360Truss.DisplayName(128),           //11
                    EquationNomenclatureAISC360Truss.DisplayName(174),           //12
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //13
                    H.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //14
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),            //15
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),          //16
                    Q_f.ToSmartString(),                                         //17
                    theta.ToSmartString(),                                       //18

                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")         //19
                  },
                  "Eq. K2-11  (2010)",
                  default(EQuationPriority)
                  );
            }
        }
        #endregion

        #region Calc methods for TimesFactor
        public static double Calc(double TimesFactor, double t, double H, double E, double F_y, double Q_f, double theta)
        {
            // The operators evaluate left to right, so the expression is ((48*t^3/(H -
            // 3*t))*sqrt(E*F_y)*Q_f)/SinDeg(theta), all times the factor. For t = 0.5, H = 12, E =
            // 200, F_y = 50 and Q_f = 1: 48*0.125 = 6, then 6/10.5 ≈ 0.571, and sqrt(10000) = 100,
            // which gives about 57.1 before dividing by the sine.
            double Result = TimesFactor * ((48d * Math.Pow(t, 3d)) / (H - 3d * t) * Math.Pow(E * F_y, 0.5d) * Q_f / MathEx.SinDeg(theta));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, H, E, F_y, Q_f, theta, Result);

            return Result;
        }
        #endregion

        #region Calc methods without TimesFactor
        public static double Calc(double t, double H, double E, double F_y, double Q_f, double theta)
        {
            // An H equal to 3*t or a zero sine makes a divisor zero, and a negative E*F_y makes
            // Math.Pow return NaN. No check is made, so such inputs come back as infinity or NaN
            // rather than throwing.
            double Result = (48d * Math.Pow(t, 3d)) / (H - 3d * t) * Math.Pow(E * F_y, 0.5d) * Q_f / MathEx.SinDeg(theta);

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, t, H, E, F_y, Q_f, theta, Result);

            return Result;
        }
        #endregion
    }
}
