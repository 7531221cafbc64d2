using System;

using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Critical Dimension of Cantilevered Portions of Base Plate
    /// </summary>
    [Serializable]
    public class EqCantileverDimParallelMoment : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// Inline //n comments mark template index n + 6. The unscaled template writes the symbol,
        /// its name again at {7}, then the result at {9}. It leaves out the input value at {8}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_cantilever, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    TimesFactor.ToSmartString(DataType.Number),                //1
                    EquationNomenclatureAISC360.DisplayName(440),  //2
                    m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //3
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //4
                    "DG1 Sec 3.1.2", 
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]{ 
                    "~*s~", 
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(440),  //0
                    EquationNomenclatureAISC360.DisplayName(440),  //1
                    m_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //2
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, //3                    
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
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double Calc(double TimesFactor, double m_cantilever)
        {
            // Example: a factor of 1.5 on m = 4 gives 6. Only the factor changes the value, and m
            // is otherwise taken as given, including zero or negative.
            double result = TimesFactor * m_cantilever;

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, m_cantilever, result);

            return result;
        }

        /// <summary>
        /// Critical Dimension of Cantilevered Portions of Base Plate
        /// </summary>
        /// <param name="m_cantilever">Maximum distance from face of column to edge of base plate measured perpendicular to that face</param>
        /// <returns>Critical Dimension of Cantilevered Portions of Base Plate</returns>
        public static double Calc(double m_cantilever)
        {
            // The unscaled critical dimension is m itself. The call still writes the step to the
            // log with its section reference.
            double result = m_cantilever;


            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, m_cantilever, result);

            return result;
        }
        #endregion
    }
}
