using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

#region Уравнения для расчетов. Параметры коэффициентов в формулах фланца.

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region Коэффициент beta жесткой колонны

	/// <summary>
	/// Коэффициент beta для жесткой колонны
	/// </summary>
	public class EqUFMFactorBetaRigidColumn : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// The scaled template numbers its values from {12} and the unscaled one from {11}, because
		/// the factor occupies {7} only in the scaled array.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha, double e_c, double tanTHETA, double e_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8} + {9})/{10} - {11}) = {7} * (({12} + {13})/{14} - {15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), TimesFactor.ToSmartString(DataType.Unitless),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b),
					alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					tanTHETA.ToSmartString(DataType.Unitless),
					e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7} + {8})/{9} - {10} = ({11} + {12})/{13} - {14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_c),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.e_b),
					alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					tanTHETA.ToSmartString(DataType.Unitless),
					e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
		/// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_c">Вспомогательный коэффициент e' расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_b">Вспомогательный коэффициент e расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta AISC 360-2005 редакции для белт-фланца</returns>
		public static double Calc(double TimesFactor, double alpha, double e_c, double tanTHETA, double e_b)
		{
			// Only the sum alpha + e_c is divided by tan theta, and e_b is subtracted outside the
			// division. With alpha 12, e_c 6, tan theta 1.5 and e_b 10, beta is 18 / 1.5 - 10 = 2.
			// A zero tan theta yields infinity or NaN rather than throwing, and a result below
			// zero passes through unchanged.
			double Result = TimesFactor * ((alpha + e_c) / tanTHETA - e_b);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, alpha, e_c, tanTHETA, e_b, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="alpha">Вспомогательный коэффициент alpha расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_c">Вспомогательный коэффициент e' расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="e_b">Вспомогательный коэффициент e расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta AISC 360-2005 редакции для белт-фланца</returns>
		public static double Calc(double alpha, double e_c, double tanTHETA, double e_b)
		{
			// This is the same expression unscaled, and logging passes 1 as the factor.
			double Result = (alpha + e_c) / tanTHETA - e_b;

			if (IsLogginActive())
			{
				WriteToLog(1, alpha, e_c, tanTHETA, e_b, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}
	#endregion Коэффициент beta жесткой колонны

}
#endregion Параметры коэффициентов в формулах фланца.
