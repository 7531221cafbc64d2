/*
 * Computes 0.9 × a_eyi × t_i × f_ui, optionally multiplied by a factor, and logs the working while
 * logging is active. Unlike the other classes in this set, it has no branch and no Condition
 * method, and both Calc overloads share one private writer.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Design;
	using General.Core;

	public class EqCABolts_phiVba : EqEquation
	{
		/// <summary>
		/// f_ui is printed with the bolt ultimate tensile strength format and the result with the
		/// load format. Both lengths use the length format.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double a_eyi, double t_i, double f_ui, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Logged at EQuationPriority.High, above the Normal priority used by the
				// edge-distance and inertia steps.
				AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(455), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Bolt_Ultimate_TensileStrengthGrade, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") }, "DG5 Sec. 11.2", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(455), Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Bolt_Ultimate_TensileStrengthGrade, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") }, "DG5 Sec. 11.2", EQuationPriority.High);
			}
		}

		/// <summary>
		/// Example: a_eyi = 30, t_i = 10 and f_ui = 400 give 0.9·30·10·400 = 108000 in the product
		/// of the input units. A factor of 0.5 halves that to 54000.
		/// </summary>
		public static double Calc(double TimesFactor, double a_eyi, double t_i, double f_ui)
		{
			var result = TimesFactor * (0.9 * a_eyi * t_i * f_ui);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, a_eyi, t_i, f_ui, result);
			}
			return result;
		}

		/// <summary>
		/// The overloads differ only in argument count, so a three-argument call treats its first
		/// value as a_eyi, never as a factor. Any zero input gives zero, and negative inputs are
		/// not rejected.
		/// </summary>
		public static double Calc(double a_eyi, double t_i, double f_ui)
		{
			var result = 0.9 * a_eyi * t_i * f_ui;
			if (IsLogginActive())
			{
				WriteToLog(1, a_eyi, t_i, f_ui, result);
			}
			return result;
		}
	}
}
