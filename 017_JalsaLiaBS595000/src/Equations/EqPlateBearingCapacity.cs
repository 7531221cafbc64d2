using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bolt-bearing capacity of a plate in two forms, CalcTrue and CalcFalse. Each form takes the
	/// lesser of a bolt-diameter term and an edge-distance term.
	/// </summary>
	public class EqPlateBearingCapacity : EqEquation
	{
		/// <summary>
		/// Logs the incoming flag and the returned flag. The returned flag is the same value, so
		/// the log shows no derived result.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(155), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
		}
		private static void WriteCalcTrueToLog(double TimesFactor, int n, double d, double t_f, double p_bs, double e_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (Min(1.5*{8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11})) = {7} * (Min(1.5*{13}*{14}*{15}*{16}, 0.5*{13}*{17}*{15}*{16})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(250), Nomenclature.DisplayName(64), Nomenclature.DisplayName(367), Nomenclature.DisplayName(270), Nomenclature.DisplayName(84), n.ToString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p169", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = Min(1.5*{7}*{8}*{9}*{10}, 0.5*{7}*{11}*{9}*{10}) = Min(1.5*{12}*{13}*{14}*{15}, 0.5*{12}*{16}*{14}*{15}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), Nomenclature.DisplayName(250), Nomenclature.DisplayName(64), Nomenclature.DisplayName(367), Nomenclature.DisplayName(270), Nomenclature.DisplayName(84), n.ToString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p169", EQuationPriority.Low);
		}
		/// <summary>
		/// The factored template inserts the factor at {7}, so every later index is one higher than
		/// in the unfactored template.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, int n, double d, double t_f, double p_bs, double e_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (Min(3*{8}*{9}*{10}*{11}, {8}*(1.5*{9}*{10}*{11} + 0.5*{12}*{10}*{11}))) = {7} * (Min(3*{13}*{14}*{15}*{16}, {13}*(1.5*{14}*{15}*{16} + 0.5*{17}*{15}*{16}))) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(250), Nomenclature.DisplayName(64), Nomenclature.DisplayName(367), Nomenclature.DisplayName(270), Nomenclature.DisplayName(84), n.ToString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p169", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = Min(3*{7}*{8}*{9}*{10}, {7}*(1.5*{8}*{9}*{10} + 0.5*{11}*{9}*{10})) = Min(3*{12}*{13}*{14}*{15}, {12}*(1.5*{13}*{14}*{15} + 0.5*{16}*{14}*{15})) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), Nomenclature.DisplayName(250), Nomenclature.DisplayName(64), Nomenclature.DisplayName(367), Nomenclature.DisplayName(270), Nomenclature.DisplayName(84), n.ToString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCSC p169", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Determtine weither bolts are single line or not
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			// The flag is returned unchanged. Calling this method only adds the log line.
			var Result = IsSingleLineOfBolts;
			
			if (IsLogginActive())
				WriteConditionToLog(IsSingleLineOfBolts, Result);
			
			return Result;
		}
		
		/// <summary>
		/// Bearing Capacity for TRUE edge distance (e2) [P_bb || P_bs]
		/// </summary>
		/// <param name="n">Number of Bolts rows.</param>
		/// <param name="d">Bolt diameter [mm]</param>
		/// <param name="t_f">Thickness of Plate [mm]</param>
		/// <param name="p_bs">Design bearing strength [N/mm²]</param>
		/// <param name="e_2">Edge distance (e2) [mm]</param>
		public static double CalcTrue(int n, double d, double t_f, double p_bs, double e_2)
		{
			// The edge term governs exactly when e_2 < 3·d, since 0.5·e_2 < 1.5·d. Example: n = 2,
			// d = 20, t_f = 10, p_bs = 460 and e_2 = 40 give min(276000, 184000) = 184000. An n of
			// 0 gives 0.
			var Result = MathEx.Min(1.5 * n * d * t_f * p_bs, 0.5 * n * e_2 * t_f * p_bs);
			
			if (IsLogginActive())
				WriteCalcTrueToLog(1, n, d, t_f, p_bs, e_2, Result);
			
			return Result;
		}
		/// <summary>
		/// Bearing Capacity for TRUE edge distance (e2) [P_bb || P_bs]
		/// </summary>
		/// <param name="n">Number of Bolts rows.</param>
		/// <param name="d">Bolt diameter [mm]</param>
		/// <param name="t_f">Thickness of Plate [mm]</param>
		/// <param name="p_bs">Design bearing strength [N/mm²]</param>
		/// <param name="e_2">Edge distance (e2) [mm]</param>
		public static double CalcTrue(double TimesFactor, int n, double d, double t_f, double p_bs, double e_2)
		{
			// The factor is applied after the min, so it scales whichever term governs and never
			// changes which one that is.
			var Result = TimesFactor * MathEx.Min(1.5 * n * d * t_f * p_bs, 0.5 * n * e_2 * t_f * p_bs);
			
			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, n, d, t_f, p_bs, e_2, Result);

			return Result;
		}
		/// <summary>
		/// Bearing Capacity for FALSE edge distance (e2) [P_bb || P_bs]
		/// </summary>
		/// <param name="n">Number of Bolts rows.</param>
		/// <param name="d">Bolt diameter [mm]</param>
		/// <param name="t_f">Thickness of Plate [mm]</param>
		/// <param name="p_bs">Design bearing strength [N/mm²]</param>
		/// <param name="e_2">Edge distance (e2) [mm]</param>
		public static double CalcFalse(int n, double d, double t_f, double p_bs, double e_2)
		{
			// The second term is below 3·n·d·t_f·p_bs only when e_2 < 3·d. Otherwise the result is
			// 3·n·d·t_f·p_bs, twice the diameter term of CalcTrue. Example: n = 2, d = 20, t_f =
			// 10, p_bs = 460, e_2 = 40 gives min(552000, 460000) = 460000.
			var Result = MathEx.Min(3 * n * d * t_f * p_bs, n * (1.5 * d * t_f * p_bs + 0.5 * e_2 * t_f * p_bs));
			
			if (IsLogginActive())
				WriteCalcFalseToLog(1, n, d, t_f, p_bs, e_2, Result);
			
			return Result;
		}
		/// <summary>
		/// Bearing Capacity for FALSE edge distance (e2) [P_bb || P_bs]
		/// </summary>
		/// <param name="n">Number of Bolts rows.</param>
		/// <param name="d">Bolt diameter [mm]</param>
		/// <param name="t_f">Thickness of Plate [mm]</param>
		/// <param name="p_bs">Design bearing strength [N/mm²]</param>
		/// <param name="e_2">Edge distance (e2) [mm]</param>
		public static double CalcFalse(double TimesFactor, int n, double d, double t_f, double p_bs, double e_2)
		{
			// The factor multiplies the governing term after the min, as in CalcTrue.
			var Result = TimesFactor * MathEx.Min(3 * n * d * t_f * p_bs, n * (1.5 * d * t_f * p_bs + 0.5 * e_2 * t_f * p_bs));
			
			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, n, d, t_f, p_bs, e_2, Result);
			
			return Result;
		}
	}
}
