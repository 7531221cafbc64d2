using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент Kp

	/// <summary>
	/// Коэффициент Kp
	/// </summary>
	public class EqUFMFactorKp : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// AlphaBar appears twice in the formula, so each template repeats one index for its symbol
		/// ({8} or {7}) and one for its value ({11} or {10}) rather than adding array entries.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alphaBar, double tanTHETA, double betaBar, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9} + {8}/{10})) = {7} * ({11}*({12} + {11}/{13})) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Kp), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar),
					alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), tanTHETA.ToSmartString(DataType.Unitless), betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*({8} + {7}/{9}) = {10}*({11} + {10}/{12}) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Kp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar),
					alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), tanTHETA.ToSmartString(DataType.Unitless), betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
		}
		#endregion Форматировать и записать в лог формат

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="TimesFactor">Дополнительный множитель</param>
		/// <param name="alphaBar">Вспомогательный коэффициент alphaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="betaBar">Вспомогательный коэффициент betaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns>Коэффициент Kp AISC 360-2005 редакции</returns>
		public static double Calc(double TimesFactor, double alphaBar, double tanTHETA, double betaBar)
		{
			// The ratio alphaBar / betaBar is added to tan theta before the sum is multiplied by
			// alphaBar. With alphaBar 8, tan theta 1.5 and betaBar 4, Kp is 8 * (1.5 + 2) = 28. A
			// zero betaBar makes the result infinite or NaN instead of throwing.
			double Result = TimesFactor * (alphaBar * (tanTHETA + alphaBar / betaBar));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, alphaBar, tanTHETA, betaBar, Result);
			}

			return Result;
		}

		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="alphaBar">Вспомогательный коэффициент alphaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="betaBar">Вспомогательный коэффициент betaBar расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns>Коэффициент Kp AISC 360-2005 редакции</returns>
		public static double Calc(double alphaBar, double tanTHETA, double betaBar)
		{
			// This is the unscaled form, and 1 is handed to the writer in place of the factor.
			double Result = alphaBar * (tanTHETA + alphaBar / betaBar);

			if (IsLogginActive())
			{
				WriteToLog(1, alphaBar, tanTHETA, betaBar, Result);
			}

			return Result;

		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}

    #endregion Коэффициент Kp

}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
