/*
 * Supplies the minimum concrete cover for ACI 318-08 Sec. 7.7.1. Condition returns its flag
 * unchanged and logs it, CalcTrue returns 3 in and CalcFalse returns 2 in. Each length is
 * multiplied by GlobalUnitSystem.Length.In, so the value comes out in the active unit system. Each
 * method logs its step only while logging is active. The overloads that take TimesFactor scale the
 * result, and the others pass a factor of 1 to the same logger.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

using AISCSpecifications.ACI318._2008;
using AISCSpecifications.AISC360._2005;
using AISCSpecifications.AISC360._2010;
using ConnectionDesignFramework;
using System;
using AISCSpecifications;


namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Condition based ACI 318-08
    /// Section 7.7.1 (b): Minimum cover: concrete cast against and permanently exposed to earth: 3 in.
    /// Section 7.7.1 (a): cover: not exposed to weather: 2 in
    /// </summary>
    public class EqConcreteMinimumCover : EqEquation
    {
        /// <summary>
        /// The result is the input itself, so this only records the decision in the equation log.
        /// </summary>
        public static bool Condition(bool IsConcreteCastAgainstEarth)
        {
            var __Result = IsConcreteCastAgainstEarth;


            if (IsLogginActive())
                WriteConditionToLog(IsConcreteCastAgainstEarth, __Result);

            return __Result;
        }


		private static void WriteConditionToLog(bool IsConcreteCastAgainstEarth, bool Result)
		{
			// Logs the cover symbol, an arrow and the boolean result, with no section reference.
			AddEquationToLog( "{6}{3} ® {3}{5}{8}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",

				EquationNomenclatureACI318.DisplayName(42),
				IsConcreteCastAgainstEarth.ToString(),
				Convert.ToString(Result) },
				"");
		}




        public static double CalcTrue()
        {
            // Multiplying by the inch unit turns 3 in into the active length unit, for example 3 ×
            // 25.4 = 76.2 if lengths are in millimetres.
            var __Result = 3 * GlobalUnitSystem.Length.In;


            if (IsLogginActive())
                WriteCalcTrueToLog(1, __Result);

            return __Result;
        }


        public static double CalcTrue( double TimesFactor)
        {
            // Example: a TimesFactor of 0.5 gives 1.5 in, expressed in the active length unit.
            var __Result = TimesFactor * 3 * GlobalUnitSystem.Length.In;


            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, __Result);

            return __Result;
        }


		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{

			// The factored branch shows the factor and the scaled result, and the other branch
			// shows only the 3 in constant.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (3 {2}[in]{2}) = {7} * (3 {2}[in]{2}) = {5}{8}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",

					EquationNomenclatureACI318.DisplayName(21),
					TimesFactor.ToSmartString(DataType.nONE),
					Result.ToSmartString(DataType.lENGTH, "{2}[", "]{2}") },
					"Sec. 7.7.1");
			else
				AddEquationToLog("{6} = 3 {2}[in]{2}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",

				EquationNomenclatureACI318.DisplayName(21) },
				"Sec. 7.7.1");
		}


		public static double CalcFalse()
		{
			var __Result = 2 * GlobalUnitSystem.Length.In;


			if (IsLogginActive())
				WriteCalcFalseToLog(1, __Result);

			return __Result;
		}


		public static double CalcFalse(double TimesFactor)
		{
			// Example: a TimesFactor of 2 gives 4 in, expressed in the active length unit.
			var __Result = TimesFactor * 2 * GlobalUnitSystem.Length.In;


			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, __Result);

			return __Result;
		}


		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{

			// Same branching as the 3 in logger, but for the 2 in cover.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2 {2}[in]{2}) = {7} * (2 {2}[in]{2}) = {5}{8}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",

					EquationNomenclatureACI318.DisplayName(21),
					TimesFactor.ToSmartString(DataType.nONE),
					Result.ToSmartString(DataType.lENGTH, "{2}[", "]{2}") },
					"Sec. 7.7.1");
			else
				AddEquationToLog("{6} = 2 {2}[in]{2}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",

				EquationNomenclatureACI318.DisplayName(21) },
				"Sec. 7.7.1");
		}


	}
}
