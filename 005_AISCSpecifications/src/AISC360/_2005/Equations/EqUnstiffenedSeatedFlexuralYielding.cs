using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// J8-5 when Rn not multipled by phi or omega
    /// </summary>
    public class EqUnstiffenedSeatedFlexuralYielding:EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="PhiOmega">1.0 AISC ASD 14th Ed.  or 0.90 AISC LRFD 14th Ed</param>
        /// <param name="F_y">[ksi] Yield strength of angle</param>
        /// <param name="L_angle">[in] Vertical length or width of angle</param>
        /// <param name="t">[in] Thickness of angle</param>
        /// <param name="e">[in] Distance from leg to center of bolt</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double PhiOmega, double F_y, double L_angle, double t, double e)
        {
            // Capacity PhiOmega*F_y*L_angle*t^2/(4*e). Example: PhiOmega = 0.9, F_y = 36 ksi,
            // L_angle = 8 in, t = 0.5 in, e = 1 in gives 0.9*36*8*0.25/4 = 16.2 kip. Because e is
            // the divisor, a smaller e gives a larger capacity, and e of zero gives infinity.
            double result = TimesFactor * (PhiOmega * (F_y * L_angle * Math.Pow(t,2)) / (4 * e));

            // The log receives the same value that is returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, L_angle,  t,  e,  result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="PhiOmega">1.0 AISC ASD 14th Ed.  or 0.90 AISC LRFD 14th Ed</param>
        /// <param name="F_y">[ksi] Yield strength of angle</param>
        /// <param name="L_angle">[in] Vertical length or width of angle</param>
        /// <param name="t">[in] Thickness of angle</param>
        /// <param name="e">[in] Distance from leg to center of bolt</param>
        /// <returns></returns>
        static public double Calc(double PhiOmega, double F_y, double L_angle, double t, double e)
        {
            // Unscaled form of the same expression; keep it matching the scaled overload.
            double result = PhiOmega * (F_y * L_angle * Math.Pow(t, 2)) / (4 * e);

            if (IsLogginActive())
            {
                // Factor 1 is passed so MustApplyTimesFactor can select the unscaled template.
                WriteToLog(1,PhiOmega,  F_y,  L_angle,  t,  e,  result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        static private void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double L_angle, double t, double e, double Result)
        {
            // Selects whether the printed formula shows the factor.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 2 on t is written between {1} markers. Result is logged as a force
                // with priority High, not Important.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11}{1}2{1})/(4*{12})) = {7} * ({13}*({14}*{15}*{16}{1}2{1})/(4*{17})) = {5}{18}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(582),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(568),
                                    DisplayName(258),DisplayName(360),DisplayName(697),DisplayName(188),
                                    PhiOmega.ToSmartString(DataType.Int),
                                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    L_angle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    e.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 9-6",
                          EQuationPriority.High);
            }
            else
            {
                // Here {7} is the PhiOmega symbol and {12} its value, since there is no factor
                // entry ahead of them.
                AddEquationToLog("{6} = {7}*({8}*{9}*{10}{1}2{1})/(4*{11}) = {12}*({13}*{14}*{15}{1}2{1})/(4*{16}) = {5}{17}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(582),
                                    DisplayName(568),
                                    DisplayName(258),DisplayName(360),DisplayName(697),DisplayName(188),
                                    PhiOmega.ToSmartString(DataType.Int),
                                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    L_angle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    e.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 9-6",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
