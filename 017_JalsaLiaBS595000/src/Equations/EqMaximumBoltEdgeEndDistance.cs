/*
 * Gives two maximum bolt edge/end distance formulas, 4*t + 40 mm and 11*t*epsilon, plus a
 * Condition method that returns its Boolean input unchanged. Nothing in the class links Condition
 * to either formula, so the caller evaluates Condition and then calls CalcTrue or CalcFalse
 * itself. Every public method computes its result before logging. Each has a private writer that
 * fills a log template only when logging is active, and the overloads without a factor log with a
 * factor of 1.
 */
using System;
using JalsaLia;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Equations
{

	///<summary>
	///Maximum bolt edge and end distance
	///</summary>
	public class EqMaximumBoltEdgeEndDistance : EqEquation
    {
		
      /// <summary>
      /// Logs the condition's display name with both the input and the result, which are always
      /// equal. The reference text is empty, unlike the formula entries.
      /// </summary>
      private static void WriteConditionToLog(System.Boolean CorrosiveInfluences, System.Boolean Result)
      {
		AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(63), CorrosiveInfluences.ToString(), global::System.Convert.ToString(Result)}, "", 0);
    }

      /// <summary>
      /// The 40 mm constant is written into the templates as text, so only t and the result are
      /// formatted values. Changing the constant in CalcTrue means changing both templates here
      /// too.
      /// </summary>
      private static void WriteCalcTrueToLog(global::System.Double TimesFactor, global::System.Double t, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (4*{8} + 40 {2}[mm]{2}) = {7} * (4*{9} + 40 {2}[mm]{2}) = {5}{10}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(71), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.2.5", 0);
        }
        else
        {AddEquationToLog("{6} = 4*{7} + 40 {2}[mm]{2} = 4*{8} + 40 {2}[mm]{2} = {5}{9}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(71), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.2.5", 0);
        }}

      /// <summary>
      /// epsilon is formatted with a different data type from the one used for t and the result,
      /// and without the unit brackets they get.
      /// </summary>
      private static void WriteCalcFalseToLog(global::System.Double TimesFactor, global::System.Double t, global::System.Double epsilon, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (11*{8}*{9}) = {7} * (11*{10}*{11}) = {5}{12}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(71), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(362), Nomenclature.DisplayName(95), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), epsilon.ToSmartString(0), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.2.5", 0);
        }
        else
        {AddEquationToLog("{6} = 11*{7}*{8} = 11*{9}*{10} = {5}{11}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(71), Nomenclature.DisplayName(362), Nomenclature.DisplayName(95), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), epsilon.ToSmartString(0), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.2.5", 0);
        }}

        ///<summary>
        ///Maximum bolt edge and end distance
        ///</summary>
        public static global::System.Boolean Condition(global::System.Boolean CorrosiveInfluences)
        {
            // Returns the flag as given; the only other effect of the call is the log entry.
            Boolean Result = CorrosiveInfluences;
            if(IsLogginActive()){
                WriteConditionToLog(CorrosiveInfluences, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum bolt edge and end distance
        ///</summary>
        public static global::System.Double CalcTrue(global::System.Double t)
        {
            // Multiplying by GlobalUnitSystem.Length.mm expresses 40 mm in the global length unit,
            // so t must already be in that unit. With t = 10 mm the result is 4*10 + 40 = 80 mm.
            Double Result=(4 * t) + (40 * GlobalUnitSystem.Length.mm);
            if(IsLogginActive()){
                WriteCalcTrueToLog(1, t, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum bolt edge and end distance
        ///</summary>
        public static global::System.Double CalcTrue(global::System.Double TimesFactor, global::System.Double t)
        {
            // The factor scales the whole sum, including the 40 mm constant: a factor of 1.5 with
            // t = 10 mm gives 120 mm.
            Double Result=(TimesFactor * ((4 * t) + (40 * GlobalUnitSystem.Length.mm)));
            if(IsLogginActive()){
                WriteCalcTrueToLog(TimesFactor, t, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum bolt edge and end distance
        ///</summary>
        public static global::System.Double CalcFalse(global::System.Double t, global::System.Double epsilon)
        {
            // No unit constant appears, so the result takes the unit of t. t = 10 mm with epsilon
            // 1 gives 110 mm.
            Double Result=(11 * t * epsilon);
            if(IsLogginActive()){
                WriteCalcFalseToLog(1, t, epsilon, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum bolt edge and end distance
        ///</summary>
        public static global::System.Double CalcFalse(global::System.Double TimesFactor, global::System.Double t, global::System.Double epsilon)
        {
            Double Result=(TimesFactor * 11 * t * epsilon);
            if(IsLogginActive()){
                WriteCalcFalseToLog(TimesFactor, t, epsilon, Result);}
            return Result;
        }
    }
}
