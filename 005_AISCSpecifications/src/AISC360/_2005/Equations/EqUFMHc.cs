/*
 * Computes a force as e_c times P divided by r_UFM, optionally scaled by a multiplier, and records
 * the equation when logging is active. Each Calc overload does the arithmetic itself, then passes
 * its inputs and result to the private WriteToLog. WriteToLog writes the equation as symbols, then
 * with substituted values and units, then as the final force, using one of two templates depending
 * on whether the multiplier is to be shown.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMHc:EqEquation
    {
        #region static public Calc methods
        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="TimesFactor">Multiply by=1</param>
        /// <param name="e_c">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <returns></returns>
        static public double Calc(double TimesFactor, double e_c, double P, double r_UFM)
        {
            // Example: e_c = 6 in, P = 100 kip and r_UFM = 20 in give 6*100/20 = 30 kip, and a
            // TimesFactor of 2 gives 60 kip. An r_UFM of zero produces infinity or NaN under
            // double arithmetic rather than an exception.
            double result = TimesFactor * ( e_c * P / r_UFM);

            // The result is fixed before the logging check, so logging never changes the returned
            // value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_c, P, r_UFM, result);
            }
            return result;
        }

        /// <summary>
        /// Currently does not support "locking"
        /// </summary>
        /// <param name="e_c">[in]</param>
        /// <param name="P">[kip]</param>
        /// <param name="r_UFM">[in]</param>
        /// <returns></returns>
        static public double Calc( double e_c, double P, double r_UFM)
        {
            double result = e_c * P / r_UFM;

            if (IsLogginActive())
            {
                // Passes 1 as the multiplier so both overloads share one log method; which
                // template runs then depends on how MustApplyTimesFactor treats 1.
                WriteToLog(1, e_c, P, r_UFM, result);
            }
            return result;
        }

        #endregion

        #region statix private WriteToLog method

        /// <summary>
        /// Only formats the already computed Result and does no arithmetic of its own.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double e_c, double P, double r_UFM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are the six style markers at the head of the array. Index 7
                // appears in both halves so the factor shows in the symbolic and the numeric form.
                // ToSmartString wraps each value in the units marker at index 2.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(297),
                                    TimesFactor.ToSmartString(DataType.Int),
                                    DisplayName(196),
                                    DisplayName(527),DisplayName(650),
                                    e_c.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    r_UFM.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 13-5",
                          EQuationPriority.High);
            }
            else
            {
                // Same layout without the factor, so every index from 7 on is one lower than in
                // the branch above.
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                          new string[]{
                                    General.Core.ConstValues.p_Bold,General.Core.ConstValues.p_Regular,EquationStyles.EQ_UNITS,EquationStyles.SYMBOL,General.Core.ConstValues.p_Italic,General.Core.ConstValues.p_NotItalic,
                                    DisplayName(297),
                                    DisplayName(196),
                                    DisplayName(527),DisplayName(650),
                                    e_c.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                    r_UFM.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                          "p. 13-5",
                          EQuationPriority.High);
            }
        }
        #endregion
    }
}
