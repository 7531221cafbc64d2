/*
 * Computes the maximum transverse stiffener width as half of the column flange width left after
 * the web thickness is taken away, optionally scaled by a factor. It logs the working when logging
 * is active. Both Calc overloads compute first and share one log writer. The unfactored overload
 * passes 1 so the writer can choose the template without the factor.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation calc plate for the maximum transverse stiffener width p. 62 DesignGuide12.
    /// </summary>
    public class EqMaximumTransverseStiffenerWidth : EqEquation
    {
        #region Helper

        /// <summary>
        /// Chooses between two templates on MustApplyTimesFactor. The factored one has the factor
        /// at index 7 and the numeric values from 10; the other drops the factor, so its values
        /// start at 9.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("StiffenerWidth"),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureMembers.DisplayName("ColumnWidth"),
                        NomenclatureMembers.DisplayName("ColumnWeb"),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName("StiffenerWidth"),
                        NomenclatureMembers.DisplayName("ColumnWidth"),
                        NomenclatureMembers.DisplayName("ColumnWeb"),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    "",
                    EQuationPriority.Medium);
            }
        }

        #endregion

        /// <summary>
        /// Calculates the maximum transverse stiffener width.
        /// </summary>
        /// <param name="TimesFactor">> The times factor.</param>
        /// <param name="b_fc">> The ColumnWidth.</param>
        /// <param name="t_wc">> The ColumnWeb.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_fc, double t_wc)
        {
            // Example: b_fc = 200 mm and t_wc = 10 mm give (200 - 10) / 2 = 95 mm, and TimesFactor
            // 0.8 makes it 76 mm. Nothing here checks the inputs, so a t_wc larger than b_fc gives
            // a negative width.
            double result = TimesFactor * ((b_fc - t_wc) / 2.0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc, t_wc, result);
            }
            return result;
        }

        /// <summary>
        /// Calculates the maximum transverse stiffener width.
        /// </summary>
        ///<param name="b_fc">> The ColumnWidth.</param>
        ///<param name="t_wc">> The ColumnWeb.</param>
        public static double Calc(double b_fc, double t_wc)
        {
            // Same width as the factored overload with a factor of 1. The writer receives 1, so it
            // omits the factor from the log.
            double result = ((b_fc - t_wc) / 2.0);
            if (IsLogginActive())
            {
                WriteToLog(1, b_fc, t_wc, result);
            }
            return result;
        }
    }
}
