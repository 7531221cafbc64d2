using System;

using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Takes the governing cantilever length as the largest of the three candidates, optionally
    /// scaled. Each Calc overload logs the same formula it evaluates, citing DG1 Sec 3.1.2.
    /// </summary>
    [Serializable]
    public class EqCantileverCriticalDimension : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Template placeholders index the whole array, with the six leading tokens at 0 to 5. Each
        /// inline //n comment therefore marks template index n + 6, so keep the two in step when
        /// adding an argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance, double Result)
        {
            // With a factor, the log shows it as a multiplier outside the max. Otherwise only the
            // bare max form is written.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(370),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(440),  //2
                    EquationNomenclatureAISC360.DisplayName(497),  //3
                    EquationNomenclatureAISC360.DisplayName(498),  //4
                    m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //6
                    n_cantileverDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //7
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //8
                    "DG1 Sec 3.1.2", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(370),  //0
                    EquationNomenclatureAISC360.DisplayName(440),  //1
                    EquationNomenclatureAISC360.DisplayName(497),  //2
                    EquationNomenclatureAISC360.DisplayName(498),  //3
                    m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //4
                    n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //5
                    n_cantileverDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //6
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //7                   
                    "DG1 Sec 3.1.2", 
                    EQuationPriority.High);
            }
        }
        #endregion

        #region Calc
        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="TimesFactor">Coefficient of result</param>
        /// <param name="m_cantilever">Maximum distance from face of column to edge of base plate measured perpendicular to that face</param>
        /// <param name="n_cantilever">Maximum distance from edge of base or bearing plate to approximate location of critical section for moment, with n roughly parallel to direction of flange (n measured parallel to the face of the column or pedestal for elements with cantilevered lengths def- ined by m and l)</param>
        /// <param name="n_cantileverDistance">Maximum cantilevered distance (n measured parallel to the face of the column or pedestal for elements with cantilevered lengths defined by m and l)</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double Calc(double TimesFactor, double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // Example: max(3, 5, 4) = 5, and a factor of 1.2 gives 6. No input is checked, so a
            // zero or negative factor or negative lengths pass straight into the result.
            double result = TimesFactor * MathEx.Max(m_cantilever, n_cantilever, n_cantileverDistance);

            // The value is computed before logging, and logging only reads it. The same number is
            // returned whether logging is on or off.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, m_cantilever, n_cantilever, n_cantileverDistance, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="m_cantilever">Maximum distance from face of column to edge of base plate measured perpendicular to that face</param>
        /// <param name="n_cantilever">Maximum distance from edge of base or bearing plate to approximate location of critical section for moment, with n roughly parallel to direction of flange (n measured parallel to the face of the column or pedestal for elements with cantilevered lengths def- ined by m and l)</param>
        /// <param name="n_cantileverDistance">Maximum cantilevered distance (n measured parallel to the face of the column or pedestal for elements with cantilevered lengths defined by m and l)</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double Calc(double m_cantilever, double n_cantilever, double n_cantileverDistance)
        {
            // Same as the scaled overload with a factor of 1, which is also the factor handed to
            // the log. Example: max(3, 5, 4) = 5.
            double result = MathEx.Max(m_cantilever, n_cantilever, n_cantileverDistance);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, m_cantilever, n_cantilever, n_cantileverDistance, result);

            return result;

        }

        #endregion
    }
}
