using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// J8-2
    /// </summary>
    public class EqUnstiffenedSeatedSupportWeldStrength: EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="PhiOmega">1.0 AISC ASD 14th Ed.  or 0.90 AISC LRFD 14th Ed</param>
        /// <param name="F_EXX">[ksi] Nominal Tensile strength of filler metal</param>
        /// <param name="DW">16 (1/16-in. weld size) as multiplier.  Not unit based</param>
        /// <param name="L_SeatAngle">[in] Horizontal length or width of angle</param>
        /// <param name="e_SeatAngle">[in] Eccentricity - HSS Eq. 4-8</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double PhiOmega, double F_EXX, double DW, 
            double L_SeatAngle, double e_SeatAngle)
        {
            // DW/16 times GlobalUnitSystem.Length.In turns a count of sixteenths into a length in
            // model units, e.g. DW = 5 gives 5/16 in. Math.Sqrt(2)/2 converts fillet weld size to
            // throat, and 20.25 equals 4.5 squared. Example: PhiOmega = 1.0, F_EXX = 70 ksi, DW =
            // 5, L_SeatAngle = 6 in, e_SeatAngle = 1 in gives about 111.4/1.25, roughly 89.1 kip.
            // L_SeatAngle must be positive, or the e²/L² term divides by zero. The sign of
            // e_SeatAngle has no effect because it is squared.
            double result = TimesFactor * (PhiOmega * 2 * 0.60 * F_EXX * Math.Sqrt(2) / 2 * DW
                / 16 * GlobalUnitSystem.Length.In * L_SeatAngle / Math.Sqrt(1 + 20.25 * Math.Pow(e_SeatAngle,2) / Math.Pow(L_SeatAngle,2)));

            // Logging happens after the value is computed and does not change it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_EXX, DW, L_SeatAngle,  e_SeatAngle,  result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="PhiOmega">1.0 AISC ASD 14th Ed.  or 0.90 AISC LRFD 14th Ed</param>
        /// <param name="F_EXX">[ksi] Nominal Tensile strength of filler metal</param>
        /// <param name="DW">16 (1/16-in. weld size) as multiplier.  Not unit based</param>
        /// <param name="L_SeatAngle">[in] Horizontal length or width of angle</param>
        /// <param name="e_SeatAngle">[in] Eccentricity - HSS Eq. 4-8</param>
        /// <returns></returns>
        static public double Calc(double PhiOmega, double F_EXX, double DW, double L_SeatAngle, double e_SeatAngle)
        {
            // Same expression as the scaled overload without TimesFactor; edit both together.
            double result = PhiOmega * 2 * 0.60 * F_EXX * Math.Sqrt(2) / 2 * DW
                / 16 * GlobalUnitSystem.Length.In * L_SeatAngle / Math.Sqrt(1 + 20.25 * Math.Pow(e_SeatAngle, 2) / Math.Pow(L_SeatAngle, 2));

            if (IsLogginActive())
            {
                // Passing 1 makes the log describe the unscaled result.
                WriteToLog(1,PhiOmega,  F_EXX,  DW,  L_SeatAngle,  e_SeatAngle,  result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        static private void WriteToLog(double TimesFactor, double PhiOmega, double F_EXX, double DW, double L_SeatAngle, double e_SeatAngle, double Result)
        {
            // Chooses between the template that prints the factor and the one that omits it.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // 0.6, 20.25, /16 in and the square roots are literal text here. They must be kept
                // equal to the Calc expression by hand. {11} and {16} are each used twice, once as
                // the L_SeatAngle multiplier and once inside the denominator.
                AddEquationToLog("{6} = {7} * ({8}*2*0.6*{9}*(2){1}1/2{1}/2*{10}/16 {2}[in]{2}*{11}/(1 + 20.25*{12}{1}2{1}/{11}{1}2{1}){1}1/2{1}) = {7} * ({13}*2*0.6*{14}*(2){1}1/2{1}/2*{15}/16 {2}[in]{2}*{16}/(1 + 20.25*{17}{1}2{1}/{16}{1}2{1}){1}1/2{1}) = {5}{18}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(582),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(568),
                                    DisplayName(220),DisplayName(186),DisplayName(395),DisplayName(201),
                                    PhiOmega.ToSmartString(DataType.Int),
                                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    DW.ToSmartString(DataType.Int),
                                    L_SeatAngle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    e_SeatAngle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 10-87",
                          EQuationPriority.High);
            }
            else
            {
                // Indices are one lower than in the scaled template. {10} and {15} are reused for
                // L_SeatAngle in the numerator and denominator.
                AddEquationToLog("{6} = {7}*2*0.6*{8}*(2){1}1/2{1}/2*{9}/16 {2}[in]{2}*{10}/(1 + 20.25*{11}{1}2{1}/{10}{1}2{1}){1}1/2{1} = {12}*2*0.6*{13}*(2){1}1/2{1}/2*{14}/16 {2}[in]{2}*{15}/(1 + 20.25*{16}{1}2{1}/{15}{1}2{1}){1}1/2{1} = {5}{17}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(582),
                                    DisplayName(568),
                                    DisplayName(220),DisplayName(186),DisplayName(395),DisplayName(201),
                                    PhiOmega.ToSmartString(DataType.Int),
                                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                    DW.ToSmartString(DataType.Int),
                                    L_SeatAngle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    e_SeatAngle.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 10-87",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
