using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент D

	/// <summary>
	/// Коэффициент D
	/// </summary>
	public class EqUFMFactorD : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// Here {1}2{1} wraps the exponent 2 on each squared term. D and tan theta are formatted
		/// unitless, while alphaBar and betaBar carry length units.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double tanTHETA, double alphaBar, double betaBar, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}){1}2{1} + ({9}/{10}){1}2{1}) = {7} * (({11}){1}2{1} + ({12}/{13}){1}2{1}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DUFMFormula), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar),
					tanTHETA.ToSmartString(DataType.Unitless), alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless) },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7}){1}2{1} + ({8}/{9}){1}2{1} = ({10}){1}2{1} + ({11}/{12}){1}2{1} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DUFMFormula), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar),
					tanTHETA.ToSmartString(DataType.Unitless), alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Unitless) },
					"p. 13-10", EQuationPriority.Medium);
			}
		}
		#endregion Форматировать и записать в лог формат

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="TimesFactor">Дополнительный множитель</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="alphaBar">Вспомогательный коэффициент alphaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца </param>
		/// <param name="betaBar">Вспомогательный коэффициент betaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> Коэффициент D AISC 360-2005 редакции</returns>
		public static double Calc(double TimesFactor, double tanTHETA, double alphaBar, double betaBar)
		{
			// Both terms are squared, so D is never negative for real inputs unless the factor is.
			// With tan theta 1.5, alphaBar 8 and betaBar 4, D is 2.25 + 4 = 6.25. A zero betaBar
			// makes the ratio infinite, or NaN if alphaBar is also zero, and no exception is
			// raised.
			double Result = TimesFactor * (Math.Pow(tanTHETA, 2) + Math.Pow(alphaBar / betaBar, 2));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, tanTHETA, alphaBar, betaBar, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="alphaBar">Вспомогательный коэффициент alphaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца </param>
		/// <param name="betaBar">Вспомогательный коэффициент betaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> Коэффициент D AISC 360-2005 редакции</returns>
		public static double Calc(double tanTHETA, double alphaBar, double betaBar)
		{
			// This is the unscaled form of the same sum, and 1 takes the place of the factor when
			// logging.
			double Result = Math.Pow(tanTHETA, 2) + Math.Pow(alphaBar / betaBar, 2);

			if (IsLogginActive())
			{
				WriteToLog(1, tanTHETA, alphaBar, betaBar, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}
    
    #endregion Коэффициент D

}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
