using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент beta жесткой балки

	/// <summary>
	/// Коэффициент beta для жесткой балки
	/// </summary>
	public class EqUFMFactorBetaRigidBeam : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// The array order is fixed: the six markers, then the beta symbol, the factor (scaled form
		/// only), the betaBar symbol, the betaBar value and the result. Any change to a template
		/// must keep its indices aligned with this order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double betaBar, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar), betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.betaBar),
					betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
		}
		#endregion Форматировать и записать в лог формат

		#region Статический метод Расчета коэффициента beta

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="TimesFactor">Дополнительный множитель</param>
		/// <param name="betaBar">Вспомогательный коэффициент расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta для жесткой балки AISC 360-2005 редакции</returns>
		public static double Calc(double TimesFactor, double betaBar)
		{
			// Beta is betaBar scaled by TimesFactor. A factor of 2 with betaBar 4 gives 8.
			double Result = TimesFactor * betaBar;

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, betaBar, Result);
			}
			return Result;
		}
		#endregion Статический метод Расчета коэффициента beta

		#region Статический метод Расчета коэффициента beta

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="betaBar">Вспомогательный коэффициент расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta для жесткой балки AISC 360-2005 редакции</returns>
		public static double Calc(double betaBar)
		{
			// Beta equals betaBar exactly. Passing 1 to the writer lets both overloads share one
			// log format.
			double Result = betaBar;

			if (IsLogginActive())
			{
				WriteToLog(1, betaBar, Result);
			}
			return Result;
		}
		#endregion Статический метод Расчета коэффициента beta
	}
    #endregion Коэффициент beta жесткой балки
}
#endregion Уравнения для расчетов. Параметры коэффициентов в формулах фланца.
