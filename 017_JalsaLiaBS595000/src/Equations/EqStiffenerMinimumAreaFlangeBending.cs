/*
 * Computes a minimum stiffener area from two forces, F_ri and F_rj. Each force is divided by m
 * plus its own distance (m_2L or m_2U), and the sum is scaled by m / p_y and optionally by a times
 * factor. Both Calc overloads compute the value before logging, and logging runs only when
 * IsLogginActive is true. WriteToLog writes the same bracket structure as the code with display
 * names and formatted values, and the factorless overload passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener minimum area flange bending
	/// </summary>
	public class EqStiffenerMinimumAreaFlangeBending : EqEquation
	{
		#region Private Functions
		
		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double m, double p_y, double F_ri, double m_2L, double F_rj, double m_2U, double Result)
		{
			// Values are formatted by kind: lengths, forces, p_y as ForcePerLength2, and the
			// result as an area.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}/{9}*({10}/({8} + {11}) + {12}/({8} + {13}))) = {7} * ({14}/{15}*({16}/({14} + {17}) + {18}/({14} + {19}))) = {5}{20}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_m),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.m),
						Nomenclature.DisplayName(Nomenclature.Parameters.p_y),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_ri),
						Nomenclature.DisplayName(Nomenclature.Parameters.m_2L),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_rj),
						Nomenclature.DisplayName(Nomenclature.Parameters.m_2U),
						m.ToSmartString(DataType.Length),
						p_y.ToSmartString(DataType.ForcePerLength2),
						F_ri.ToSmartString(DataType.Force),
						m_2L.ToSmartString(DataType.Length),
						F_rj.ToSmartString(DataType.Force),
						m_2U.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
					},
					"BCSA-JSCMC Eq. 2.18",
					EQuationPriority.High);
				return;
			}
			
			EqEquation.AddEquationToLog(
					"{6} = {7}/{8}*({9}/({7} + {10}) + {11}/({7} + {12})) = {13}/{14}*({15}/({13} + {16}) + {17}/({13} + {18})) = {5}{19}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_m),
						Nomenclature.DisplayName(Nomenclature.Parameters.m),
						Nomenclature.DisplayName(Nomenclature.Parameters.p_y),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_ri),
						Nomenclature.DisplayName(Nomenclature.Parameters.m_2L),
						Nomenclature.DisplayName(Nomenclature.Parameters.F_rj),
						Nomenclature.DisplayName(Nomenclature.Parameters.m_2U),
						m.ToSmartString(DataType.Length),
						p_y.ToSmartString(DataType.ForcePerLength2),
						F_ri.ToSmartString(DataType.Force),
						m_2L.ToSmartString(DataType.Length),
						F_rj.ToSmartString(DataType.Force),
						m_2U.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
					},
					"BCSA-JSCMC Eq. 2.18",
					EQuationPriority.High);
		}
		#endregion
		#region Public Functions
		
		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double TimesFactor, double m, double p_y, double F_ri, double m_2L, double F_rj, double m_2U)
		{
			// m / p_y is evaluated first and then multiplies the bracketed sum. Example: m = 40,
			// p_y = 275, F_ri = 200000, m_2L = 60, F_rj = 100000 and m_2U = 60 give 2000 + 1000 =
			// 3000, times 40/275, about 436.4. Division by zero is not guarded: p_y = 0 or m +
			// m_2L = 0 yields an infinite or NaN result, not an exception.
			double Result = TimesFactor * (m / p_y * (F_ri / (m + m_2L) + F_rj / (m + m_2U)));

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, m, p_y, F_ri, m_2L, F_rj, m_2U, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double m, double p_y, double F_ri, double m_2L, double F_rj, double m_2U)
		{
			// Same expression without a factor; a larger m_2L or m_2U lowers the matching force's
			// share.
			double Result = m / p_y * (F_ri / (m + m_2L) + F_rj / (m + m_2U));

			if (EqEquation.IsLogginActive()) WriteToLog(1, m, p_y, F_ri, m_2L, F_rj, m_2U, Result);

			return Result;
		}
		#endregion
	}
}
