/*
 * Computes a force as beta*P/r_UFM plus DELTAV, optionally scaled by a multiplier, and logs the
 * equation when logging is active. Each Calc overload evaluates the expression, then passes inputs
 * and result to the private WriteToLog. WriteToLog writes the symbolic form, the form with
 * substituted values and units, and the result, and omits the multiplier when MustApplyTimesFactor
 * says it need not be shown.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMVc : EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="beta">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double beta, double P, double r_UFM, double DELTAV)
        {
            // Example: beta = 8 in, P = 100 kip, r_UFM = 20 in and DELTAV = 5 kip give 8*100/20 +
            // 5 = 40 + 5 = 45 kip. With the same inputs EqUFMVb subtracts DELTAV instead. An r_UFM
            // of zero yields infinity or NaN.
            double result = TimesFactor * (beta * P / r_UFM + DELTAV);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, P, r_UFM, DELTAV, result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="beta">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <param name="DELTAV">[kip]</param>
        /// <returns></returns>
        static public double Calc(double beta, double P, double r_UFM, double DELTAV)
        {
            // DELTAV is added after the division, so it is not divided by r_UFM.
            double result = beta * P / r_UFM + DELTAV;

            if (IsLogginActive())
            {
                // Uses 1 as the multiplier so both overloads share one log method.
                WriteToLog(1, beta, P, r_UFM, DELTAV, result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Only formats values handed in by the Calc overloads, so the logged result is exactly the
        /// returned one.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double beta, double P, double r_UFM, double DELTAV, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Slots 8 to 11 are the symbols for the beta, P, r_UFM and DELTAV positions, and
                // 12 to 15 their values in units markers. Index 7 is reused so the factor shows in
                // both halves.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(759),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(95),
                                    DisplayName(527),DisplayName(650),DisplayName(179),
                                    beta.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    r_UFM.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    DELTAV.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 13-5",
                          EQuationPriority.High);
            }
            else
            {
                // Same content without the factor, so each index from 7 on is one lower.
                AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(759),
                                    DisplayName(95),
                                    DisplayName(527),DisplayName(650),DisplayName(179),
                                    beta.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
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
