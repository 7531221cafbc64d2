using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент alpha жесткой колонны

	/// <summary>
	/// Коэффициент alpha для жесткой колонны
	/// </summary>
	public class EqUFMFactorAlphaRigidColumn : EqEquation
	{
		#region Форматировать и записать в лог формат 

		/// <summary>
		/// Writes one log line in either the scaled or the unscaled form. Placeholders {0} to {5}
		/// select the fixed markers at the start of the array, so every symbol or value index in a
		/// template must match its position in the array.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alphaBar, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), TimesFactor.ToSmartString(DataType.Unitless),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar), alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alphaBar),
					alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
		}
		#endregion Форматировать и записать в лог формат

		#region Статический метод рачсета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="TimesFactor">Дополнительный множитель</param>
		/// <param name="alphaBar">Вспомогательный коэффициент расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> Коэффициент alpha для жесткой колонны AISC 360-2005 редакции</returns>
		public static double Calc(double TimesFactor, double alphaBar)
		{
			// Alpha is alphaBar scaled by TimesFactor. A factor of 1.5 with alphaBar 8 gives alpha
			// 12.
			double Result = TimesFactor * alphaBar;

			// Logging runs after the value is fixed, so switching it on or off never changes the
			// returned result.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, alphaBar, Result);
			}

			return Result;
		}

		#endregion Статический метод рачсета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="alphaBar">Вспомогательный коэффициент расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> Коэффициент alpha для жесткой колонны AISC 360-2005 редакции</returns>
		public static double Calc(double alphaBar)
		{
			// Without a factor, alpha is alphaBar unchanged. Logging passes 1 here and leaves the
			// choice of template to MustApplyTimesFactor.
			double Result = alphaBar;

			if (IsLogginActive())
			{
				WriteToLog(1, alphaBar, Result);
			}

			return Result;
		}
		#endregion Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
	}

    #endregion Коэффициент alpha жесткой колонны
}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
