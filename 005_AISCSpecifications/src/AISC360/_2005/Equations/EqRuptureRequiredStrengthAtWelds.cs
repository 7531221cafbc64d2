/*
 * Computes a fillet-weld rupture strength per unit length as 0.6 times F_EXX times √2/2 times the
 * weld size. Dwmin counts sixteenths of an inch. Each step is written to the equation log when
 * logging is active. Condition returns the both-sides flag unchanged and logs it. CalcTrue gives
 * the two-weld value and CalcFalse the one-weld value, and for the same inputs CalcTrue is exactly
 * twice CalcFalse. Every public method computes its result before logging, so turning logging off
 * never changes a result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqRuptureRequiredStrengthAtWelds : EqEquation
	{
		/// <summary>
		/// Logs the both-sides flag next to the returned value; these are the same boolean, because
		/// Condition passes its input straight through.
		/// </summary>
		static private void WriteConditionToLog(bool HasWeldsOnBothSides, bool Result)
		{
			// Indices {0} to {5} in the template select the six fixed tokens at the head of the
			// array, so the symbol name and the values start at {6}.
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_HasWeldsBothSides),
				HasWeldsOnBothSides.ToString(), Convert.ToString(Result) },
			"");
		}

		/// <summary>
		/// Logs the two-weld formula with a trailing *2. The factored and plain templates use
		/// different argument lists, and dropping the factor entry {7} moves every later index down
		/// by one.
		/// </summary>
		static private void WriteCalcTrueToLog(double TimesFactor, double F_EXX, double Dwmin, double Result)
		{
			// MustApplyTimesFactor only decides whether the factor is printed; Result already
			// includes it either way.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.6*{8}*(2){1}1/2{1}/2*{9}/16 {2}[in]{2}*2) = {7} * (0.6*{10}*(2){1}1/2{1}/2*{11}/16 {2}[in]{2}*2) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_RuptureStrengthWelds),
					TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_StrecthUltimateElectrodeMat), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinShearDimensionReliefGreveHolesParallelLoad),
					F_EXX.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"), Dwmin.ToSmartString(), Result.ToSmartString(DataType.ForcePerLength,"{2}[", "]{2}") },
				"p. 9-5");
			else
				AddEquationToLog("{6} = 0.6*{7}*(2){1}1/2{1}/2*{8}/16 {2}[in]{2}*2 = 0.6*{9}*(2){1}1/2{1}/2*{10}/16 {2}[in]{2}*2 = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_RuptureStrengthWelds),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_StrecthUltimateElectrodeMat), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinShearDimensionReliefGreveHolesParallelLoad),
					F_EXX.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"), Dwmin.ToSmartString(), Result.ToSmartString(DataType.ForcePerLength,"{2}[", "]{2}") },
				"p. 9-5");
		}


		/// <summary>
		/// Uses the same layout as WriteCalcTrueToLog but drops the trailing *2, matching the
		/// one-weld formula.
		/// </summary>
		static private void WriteCalcFalseToLog(double TimesFactor, double F_EXX, double Dwmin, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.6*{8}*(2){1}1/2{1}/2*{9}/16 {2}[in]{2}) = {7} * (0.6*{10}*(2){1}1/2{1}/2*{11}/16 {2}[in]{2}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_RuptureStrengthWelds),
					TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_StrecthUltimateElectrodeMat), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinShearDimensionReliefGreveHolesParallelLoad),
					F_EXX.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"), Dwmin.ToSmartString(), Result.ToSmartString(DataType.ForcePerLength,"{2}[", "]{2}") },
				"p. 9-5");
			else
				AddEquationToLog("{6} = 0.6*{7}*(2){1}1/2{1}/2*{8}/16 {2}[in]{2} = 0.6*{9}*(2){1}1/2{1}/2*{10}/16 {2}[in]{2} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_RuptureStrengthWelds),
					EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_StrecthUltimateElectrodeMat), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ID_MinShearDimensionReliefGreveHolesParallelLoad),
					F_EXX.ToSmartString(DataType.ForcePerArea,"{2}[", "]{2}"), Dwmin.ToSmartString(), Result.ToSmartString(DataType.ForcePerLength,"{2}[", "]{2}") },
				"p. 9-5");
		}

		static public bool Condition(bool HasWeldsOnBothSides)
		{
			bool Result = HasWeldsOnBothSides;
			if (IsLogginActive()) WriteConditionToLog(HasWeldsOnBothSides, Result);
			return Result;
		}

		/// <summary>
		/// Example: F_EXX = 70 and Dwmin = 3 give 0.6*70*0.7071*3/16*2 ≈ 11.14 times the inch
		/// value. That is a force per area times a length, so the result is a force per length in
		/// the global unit system.
		/// </summary>
		static public double CalcTrue(double F_EXX, double Dwmin)
		{
			// Dwmin is divided by 16 and then scaled by the inch value of the global unit system,
			// so it must be passed as a count of sixteenths, not as a length.
			var Result = 0.6 * F_EXX * Math.Sqrt(2) / 2 * Dwmin / 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.In * 2;
			if (IsLogginActive()) WriteCalcTrueToLog(1.0, F_EXX, Dwmin, Result);
			return Result;
		}
		/// <summary>
		/// Works like the two-argument overload, but TimesFactor scales the whole product and is
		/// also passed to the log.
		/// </summary>
		static public double CalcTrue(double TimesFactor, double F_EXX, double Dwmin)
		{
			var Result = TimesFactor * 0.6 * F_EXX * Math.Sqrt(2) / 2 * Dwmin / 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.In * 2;
			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, F_EXX, Dwmin, Result);
			return Result;
		}
		/// <summary>
		/// One-weld counterpart: with the example inputs above it yields about 5.57 inch-units,
		/// half of the CalcTrue value.
		/// </summary>
		static public double CalcFalse(double F_EXX, double Dwmin)
		{
			var Result = 0.6 * F_EXX * Math.Sqrt(2) / 2 * Dwmin / 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			if (IsLogginActive()) WriteCalcFalseToLog(1.0, F_EXX, Dwmin, Result);
			return Result;
		}
		/// <summary>
		/// Factored one-weld form, in which TimesFactor multiplies the full expression.
		/// </summary>
		static public double CalcFalse(double TimesFactor, double F_EXX, double Dwmin)
		{
			var Result = TimesFactor * 0.6 * F_EXX * Math.Sqrt(2) / 2 * Dwmin / 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, F_EXX, Dwmin, Result);
			return Result;
		}

	}
}
