using ConnectionDesignFramework;
using General.Core;
using ConnectionDesignFramework.Design;
namespace AISCSpecifications.AISC360._2005.Equations
{
	#region Коэффициент beta

	/// <summary>
	/// Коэффициент beta
	/// </summary>
	public class EqUFMFactorBeta : EqEquation
	{
		#region Форматировать и записать в лог формат

		/// <summary>
		/// Both templates list the same symbols and values in the same order. Only the scaled form
		/// puts the factor at {7}, which shifts every later index up by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Kp, double K_UFM, double tanTHETA, double D_UFM, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8} - {9}*{10})/{11}) = {7} * (({12} - {13}*{14})/{15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta), TimesFactor.ToSmartString(DataType.Unitless),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Kp),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.KUFMFormula),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DUFMFormula),
					Kp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					K_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					tanTHETA.ToSmartString(DataType.Unitless),
					D_UFM.ToSmartString(DataType.Unitless),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"p. 13-10", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7} - {8}*{9})/{10} = ({11} - {12}*{13})/{14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Kp),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.KUFMFormula),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tanTHETA),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.DUFMFormula),
					Kp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					K_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					tanTHETA.ToSmartString(DataType.Unitless),
					D_UFM.ToSmartString(DataType.Unitless),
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
		/// <param name="Kp">Вспомогательный коэффициент Kp расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="K_UFM">Вспомогательный коэффициент K расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>  
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <param name="D_UFM">Вспомогательный коэффициент D расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta AISC 360-2005 редакции для белт-фланца</returns>
		public static double Calc(double TimesFactor, double Kp, double K_UFM, double tanTHETA, double D_UFM)
		{
			// Multiplication binds first, so K is multiplied by tan theta before it is taken from
			// Kp. With Kp 28, K 9, tan theta 1.5 and D 6.25, beta is (28 - 13.5) / 6.25 = 2.32. A
			// zero D gives infinity or NaN rather than an exception. The result is negative
			// whenever K times tan theta exceeds Kp.
			double Result = TimesFactor * ((Kp - K_UFM * tanTHETA) / D_UFM);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Kp, K_UFM, tanTHETA, D_UFM, Result);
			}

			return Result;
		}

		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		#region Статический метод расчета формулы типового уравнения AISC 360-2005 редакции

		/// <summary>
		/// Cтатический метод рачсета формулы типового уравнения AISC 360-2005 редакции
		/// </summary>
		/// <param name="Kp">Вспомогательный коэффициент Kp расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>
		/// <param name="K_UFM">Вспомогательный коэффициент K расчетного уравнения AISC 360-2005 редакции для белт-фланца</param>  
		/// <param name="tanTHETA">Вспомогательный коэффициент tanTheta расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <param name="D_UFM">Вспомогательный коэффициент D расчетного уравнения AISC 360-2005 редакции для белт-фланца</param> 
		/// <returns> коэффициент beta AISC 360-2005 редакции для белт-фланца</returns>
		public static double Calc(double Kp, double K_UFM, double tanTHETA, double D_UFM)
		{
			// This is the same expression without the factor, and 1 is passed to the writer in its
			// place.
			double Result = (Kp - K_UFM * tanTHETA) / D_UFM;

			if (IsLogginActive())
			{
				WriteToLog(1, Kp, K_UFM, tanTHETA, D_UFM, Result);
			}

			return Result;
		}
		#endregion Статический метод расчета формулы типового уравнения AISC 360-2005 редакции
	}
	#endregion Коэффициент beta
}
