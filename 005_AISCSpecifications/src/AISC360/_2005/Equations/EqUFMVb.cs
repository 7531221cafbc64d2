/*
 * Computes a force as e_b*P/r_UFM minus DELTAV, optionally scaled by a multiplier, and writes the
 * equation to the calculation log when logging is active. Both Calc overloads compute first and
 * then call WriteToLog with the result; the shorter one supplies a multiplier of 1. DELTAV enters
 * here with the opposite sign to the one in EqUFMVc.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMVb: EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="e_b">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double e_b, double P, double r_UFM, double DELTAV)
        {
            // Example: e_b = 9 in, P = 100 kip, r_UFM = 20 in and DELTAV = 5 kip give 9*100/20 - 5
            // = 45 - 5 = 40 kip. Nothing clamps the value, so a DELTAV larger than e_b*P/r_UFM
            // returns a negative force. An r_UFM of zero yields infinity or NaN.
            double result = TimesFactor * (e_b * P / r_UFM - DELTAV);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_b, P, r_UFM, DELTAV, result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="e_b">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc( double e_b, double P, double r_UFM, double DELTAV)
        {
            // By ordinary operator precedence the division happens before DELTAV is subtracted, so
            // DELTAV is not divided by r_UFM.
            double result = e_b * P / r_UFM - DELTAV;

            if (IsLogginActive())
            {
                // Passes 1 as the multiplier; the log template then depends on how
                // MustApplyTimesFactor treats 1.
                WriteToLog(1, e_b, P, r_UFM, DELTAV, result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Receives the computed Result rather than recomputing it, so the logged value always
        /// matches what Calc returned.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double e_b, double P, double r_UFM, double DELTAV, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The array order must follow the template: slots 8 to 11 are the symbols in the
                // positions of e_b, P, r_UFM and DELTAV, slots 12 to 15 their formatted values,
                // and slot 16 the result.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} - {11}) = {7} * ({12}*{13}/{14} - {15}) = {5}{16}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(754),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(193),
                                    DisplayName(527),DisplayName(650),DisplayName(179),
                                    e_b.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    r_UFM.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 13-5",
                          EQuationPriority.High);
            }
            else
            {
                // Without the factor, every index from 7 on is one lower than in the branch above.
                AddEquationToLog("{6} = {7}*{8}/{9} - {10} = {11}*{12}/{13} - {14} = {5}{15}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(754),
                                    DisplayName(193),
                                    DisplayName(527),DisplayName(650),DisplayName(179),
                                    e_b.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    r_UFM.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 13-5",
                          EQuationPriority.High);
            }
        }
        #endregion



    }
}
