using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент K

	/// <summary>
	/// Коэффициент K
	/// </summary>
	public class EqUFMFactorK : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// The scaled template wraps the product and the difference in parentheses after the
		/// factor. The unscaled one has no such wrapper, so its symbol indices start at {7} instead
		/// of {8}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_b, double tanTHETA, double e_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9} - {10}) = {7} * ({11}*{12} - {13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.KUFMFormula), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c),
					e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tanTHETA.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8} - {9} = {10}*{11} - {12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.KUFMFormula), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c),
					e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tanTHETA.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
		/// <param name="e_b">Вспомогательный коэффициент e расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_c">Вспомогательный коэффициент e' расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>  
		/// <returns>Коэффициент K AISC 360-2005 редакции</returns>
		public static double Calc(double TimesFactor, double e_b, double tanTHETA, double e_c)
		{
			// K is e_b times tan theta less e_c. With e_b 10, tan theta 1.5 and e_c 6, K is 15 - 6
			// = 9. It goes negative when e_c exceeds e_b times tan theta, and nothing here stops
			// that. There is no division, so zero inputs always give a finite result.
			double Result = TimesFactor * (e_b * tanTHETA - e_c);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, e_b, tanTHETA, e_c, Result);
			}

			return Result;
		}

		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="e_b">Вспомогательный коэффициент e расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_c">Вспомогательный коэффициент e' расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>  
		/// <returns>Коэффициент K AISC 360-2005 редакции</returns>
		public static double Calc(double e_b, double tanTHETA, double e_c)
		{
			// This is the same expression unscaled, and logging passes 1 as the factor.
			double Result = e_b * tanTHETA - e_c;

			if (IsLogginActive())
			{
				WriteToLog(1, e_b, tanTHETA, e_c, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}
    
    #endregion Коэффициент K

}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
