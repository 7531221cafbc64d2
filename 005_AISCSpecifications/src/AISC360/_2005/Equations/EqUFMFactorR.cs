using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент R

	/// <summary>
	/// Коэффициент R
	/// </summary>
	public class EqUFMFactorR : EqEquation
    {
        #region Форматировать и записать в лог формат

        /// <summary>
        /// Here {1}1/2{1} marks the one-half exponent, matching the square root taken in Calc, and
        /// {1}2{1} marks each square. These templates cite p. 13-5, while the coefficient equations
        /// cite p. 13-10.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double e_c, double beta, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}1/2{1}) = {7} * ((({12} + {13}){1}2{1} + ({14} + {15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RUFMFormula), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b),
                    alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 13-5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (({7} + {8}){1}2{1} + ({9} + {10}){1}2{1}){1}1/2{1} = (({11} + {12}){1}2{1} + ({13} + {14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RUFMFormula), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b),
                    alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 13-5", EQuationPriority.Medium);
            }
        }
        #endregion Форматировать и записать в лог формат

        #region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
        /// <summary>
        /// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
        /// </summary>
        /// <param name="TimesFactor">Дополнительный множитель</param>
        /// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
        /// <param name="e_c">Вспомогательный коэффициент e_c расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
        /// <param name="beta">Вспомогательный коэффициент beta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <param name="e_b">Вспомогательный коэффициент e_b расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <returns>Коэффициент R AISC 360-2005 редакции</returns>
        public static double Calc(double TimesFactor, double alpha, double e_c, double beta, double e_b)
        {
            // The result is the length of the vector (alpha + e_c, beta + e_b), so it is never
            // negative unless the factor is. The signs of the two sums drop out when they are
            // squared. With alpha 6, e_c 6, beta 6 and e_b 10, R is sqrt(144 + 256) = 20. There is
            // no division, so all-zero inputs simply give 0.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(alpha + e_c, 2) + Math.Pow(beta + e_b, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha, e_c, beta, e_b, Result);
            }
            return Result;
        }
        #endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

        #region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
        /// <summary>
        /// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
        /// </summary>
        /// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
        /// <param name="e_c">Вспомогательный коэффициент e_c расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
        /// <param name="beta">Вспомогательный коэффициент beta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <param name="e_b">Вспомогательный коэффициент e_b расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
        /// <returns>Коэффициент R AISC 360-2005 редакции</returns>
        public static double Calc(double alpha, double e_c, double beta, double e_b)
        {
            // This is the unscaled form, and the log receives 1 as the factor.
            double Result = Math.Sqrt(Math.Pow(alpha + e_c, 2) + Math.Pow(beta + e_b, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, alpha, e_c, beta, e_b, Result);
            }
            return Result;
        }
        #endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции    
    }

    #endregion Коэффициент R

}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
