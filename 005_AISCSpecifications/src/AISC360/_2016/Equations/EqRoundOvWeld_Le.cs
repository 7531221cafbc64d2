/*
 * Checks whether an overlap value Ov lies between 25 and 100, including 25 but not 100, and
 * computes π/4 times a length. It writes each calculation step to the equation log when logging is
 * active. Condition returns only the boolean. CalcTrue and CalcFalse apply the same formula and
 * differ only in which length symbol, l_ei or l_ei100, the log shows, so the caller chooses
 * between them. Every public method computes its result before it logs, so the returned value does
 * not depend on whether logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Represents condition '(Ov >= 25) and (Ov < 100)'
	/// </summary>
	public class EqRoundOvWeld_Le : EqEquation
	{
		/// <summary>
		/// Writes the test twice, first with the symbol and then with Ov substituted, followed by
		/// the boolean outcome. Placeholders {0}–{5} refer to the six fixed tokens at the head of
		/// the array and {6} onward to the appended name, value and result, so the array order must
		/// match the placeholder numbers.
		/// </summary>
		private static void WriteConditionToLog(double Ov, bool Result)
		{
			AddEquationToLog("({6}>=25) and ({6}<100){3} ® {3}({7}>=25) and ({7}<100){3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Ov),
			                                                                                                    Ov.ToSmartString(),
			                                                                                                    Convert.ToString(Result)}, "");
		}
        /// <summary>
        /// Picks one of two log lines. When MustApplyTimesFactor accepts the factor, it appears as
        /// {7} in both the symbolic and the numeric step. Otherwise the factor is left out and
        /// every later placeholder shifts down by one, which is why the two arrays differ in
        /// length.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double l_ei, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π/4*{8}) = {7} * (π/4*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),
			                                                                                                    TimesFactor.ToSmartString(),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_ei),
			                                                                                                    l_ei.ToSmartString(DataType.Length, "{2}[", "]{2}"),
			                                                                                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 16);
            }
            else
            {
                AddEquationToLog("{6} = π/4*{7} = π/4*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_ei),
			                                                                                                    l_ei.ToSmartString(DataType.Length, "{2}[", "]{2}"),
			                                                                                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 16);

            }

        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog but labels the input with the l_ei100 symbol instead of l_ei.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double l_ei100, double Result)
		{
            
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π/4*{8}) = {7} * (π/4*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),
			                                                                                                    TimesFactor.ToSmartString(),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_ei100),
			                                                                                                    l_ei100.ToSmartString(DataType.Length, "{2}[", "]{2}"),
			                                                                                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 16);
            }
            else
            {
                AddEquationToLog("{6} = π/4*{7} = π/4*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_e),
			                                                                                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_ei100),
			                                                                                                    l_ei100.ToSmartString(DataType.Length, "{2}[", "]{2}"),
			                                                                                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 16);

            }
        }
        /// <summary>
        /// Returns whether '(Ov >= 25) and (Ov < 100)'
        /// </summary>
        public static bool Condition(double Ov)
		{
			// Both bounds are lowered by MathEx.ZERO. With a positive tolerance, an Ov short of 25
			// by less than that amount still passes and an Ov short of 100 by less than it fails,
			// so Ov = 25 gives true and Ov = 100 gives false.
			bool Result = Ov >= 25 - MathEx.ZERO && Ov < 100 - MathEx.ZERO;
			
			// The log step runs only after the result is fixed and only when IsLogginActive
			// reports true.
			if (IsLogginActive()) {
				WriteConditionToLog(Ov, Result);
			}
			
			return Result;
		}
        public static double CalcTrue(double l_ei)
        {
            // Example: l_ei = 100 gives π/4 * 100 ≈ 78.54, in whatever length unit the caller
            // supplies.
            double Result = Math.PI / 4 * l_ei;
            if (IsLogginActive())
            {
                // Passes a factor of 1 so this overload can share the factored logger;
                // MustApplyTimesFactor decides whether that factor is printed.
                WriteCalcTrueToLog(1, l_ei, Result);
            }

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double l_ei)
        {
            // Evaluates left to right as ((TimesFactor * π) / 4) * l_ei, which equals TimesFactor
            // times the unfactored result. For example, TimesFactor = 2 and l_ei = 100 give about
            // 157.08. A zero factor gives zero and a negative one flips the sign.
            double Result = TimesFactor * Math.PI / 4 * l_ei;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, l_ei, Result);
            }

            return Result;
        }

        public static double CalcFalse(double l_ei100)
		{
			// Uses the same formula as CalcTrue, so l_ei100 = 100 also gives about 78.54; only the
			// logged symbol differs.
			double Result = Math.PI / 4 * l_ei100;

			if (IsLogginActive()) {
				WriteCalcFalseToLog(1, l_ei100, Result);
			}

			return Result;
		}
		
		public static double CalcFalse(double TimesFactor, double l_ei100)
		{
			// Scaled form of CalcFalse; like CalcTrue's factored overload, it equals TimesFactor
			// times the unscaled value.
			double Result = TimesFactor * Math.PI / 4 * l_ei100;
			
			if (IsLogginActive()) {
				WriteCalcFalseToLog(TimesFactor, l_ei100, Result);
			}
			
			return Result;
		}
		
	}
}
