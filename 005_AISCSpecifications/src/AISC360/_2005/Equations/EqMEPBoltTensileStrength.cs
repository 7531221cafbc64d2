/*
 * Computes a bolt's tensile strength as the product of bolt area and nominal tensile stress,
 * optionally scaled by a factor, and records the worked equation in the log when logging is
 * active. Both Calc overloads compute the value first, then pass it to WriteToLog. The logger only
 * formats the value it is given.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMEPBoltTensileStrength : EqEquation
	{
        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="A_b">The bolt area.</param>
        /// <param name="F_nt">The nominal tensile stress.</param>
        /// <param name="Result">The result.</param>
        static private void WriteToLog(double TimesFactor, double A_b, double F_nt, double Result)
		{
			// MustApplyTimesFactor chooses between a format that shows the factor and one that
			// omits it.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Indices 0 to 5 refer to the six fixed token strings, and 6 onward refer to the
				// symbol names and values in array order. Inserting an argument shifts every later
				// index.
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MemberStrength),
					 TimesFactor.ToSmartString(DataType.Unitless),
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_b),
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_nt),
					 A_b.ToSmartString(DataType.SquareInch, "{2}[", "]{2}"),
					 F_nt.ToSmartString(DataType.ksi, "{2}[", "]{2}"),
					 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					 "DG16 Sec 2.5", EQuationPriority.Medium);
			}
			else
			{
				// Without the factor, the value indices run 6 to 11, one lower than in the
				// factored format.
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MemberStrength),
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_b),
					 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_nt),
					 A_b.ToSmartString(DataType.SquareInch, "{2}[", "]{2}"),
					 F_nt.ToSmartString(DataType.ksi, "{2}[", "]{2}"),
					 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					 "DG16 Sec 2.5", EQuationPriority.Medium);
			}
		}


		#region AISC360-05
		/// <summary>
		/// "J 3.6 Strength of A325 or A490 bolts is the appropriate stress from Table LRFD-J3.2 times the tabulated nominal bolt area  "
		/// </summary>
		public static double Calc(double TimesFactor, double A_b, double F_nt)
		{
			// For example, 0.75 * (0.442 * 90) = 0.75 * 39.78 = 29.835.
			double result = TimesFactor * (A_b * F_nt);

			// Logging never alters the returned result.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_b, F_nt, result);
			}

			return result;
		}

		public static double Calc(double A_b, double F_nt)
		{
			double result = A_b * F_nt;

			if (IsLogginActive())
			{
				// Passing 1 lets WriteToLog's factor check decide which format is logged.
				WriteToLog(1, A_b, F_nt, result);
			}

			return result;
		}
		#endregion
	}
}
