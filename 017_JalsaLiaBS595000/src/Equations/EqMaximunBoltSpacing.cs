/*
 * Provides two maximum bolt spacing formulas, the smaller of 16*t and 200 mm or plain 14*t, and a
 * Condition method that returns its Boolean input unchanged. The class never picks a formula
 * itself: a caller reads Condition and then calls CalcTrue or CalcFalse. Each public method
 * computes its result first and logs it only when logging is active. The overloads without a
 * factor pass 1 to the log writers.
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
	///Maximun bolt spacing, p1
	///</summary>
	public class EqMaximunBoltSpacing : EqEquation
    {
		
      /// <summary>
      /// Same form as the condition log of the edge distance equation, with the same display name
      /// and an empty reference.
      /// </summary>
      private static void WriteConditionToLog(System.Boolean CorrosiveInfluences, System.Boolean Result)
      {
		AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(63), CorrosiveInfluences.ToString(), global::System.Convert.ToString(Result)}, "", 0);
    }

      /// <summary>
      /// The 200 mm cap is literal text in the templates while Result is the computed value, so the
      /// two must be kept in step with CalcTrue.
      /// </summary>
      private static void WriteCalcTrueToLog(global::System.Double TimesFactor, global::System.Double t, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (Min(16*{8}, 200 {2}[mm]{2})) = {7} * (Min(16*{9}, 200 {2}[mm]{2})) = {5}{10}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.1.2", 0);
        }
        else
        {AddEquationToLog("{6} = Min(16*{7}, 200 {2}[mm]{2}) = Min(16*{8}, 200 {2}[mm]{2}) = {5}{9}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.1.2", 0);
        }}

      /// <summary>
      /// Logs the uncapped 14*t formula, again with its coefficient as literal text.
      /// </summary>
      private static void WriteCalcFalseToLog(global::System.Double TimesFactor, global::System.Double t, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (14*{8}) = {7} * (14*{9}) = {5}{10}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.1.2", 0);
        }
        else
        {AddEquationToLog("{6} = 14*{7} = 14*{8} = {5}{9}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), Nomenclature.DisplayName(362), t.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.2.1.2", 0);
        }}

        ///<summary>
        ///Maximun bolt spacing, p1
        ///</summary>
        public static global::System.Boolean Condition(global::System.Boolean CorrosiveInfluences)
        {
            // Returns the flag as given; the only side effect of the call is the log entry.
            Boolean Result = CorrosiveInfluences;
            if(IsLogginActive()){
                WriteConditionToLog(CorrosiveInfluences, Result);}
            return Result;
        }
        ///<summary>
        ///Maximun bolt spacing, p1
        ///</summary>
        public static global::System.Double CalcTrue(global::System.Double t)
        {
            // The cap takes over once 16*t passes 200 mm, that is for t above 12.5 mm. t = 10 mm
            // gives 160 mm, and t = 15 mm gives 200 mm.
            Double Result=MathEx.Min(16 * t, 200 * GlobalUnitSystem.Length.mm);
            if(IsLogginActive()){
                WriteCalcTrueToLog(1, t, Result);}
            return Result;
        }
        ///<summary>
        ///Maximun bolt spacing, p1
        ///</summary>
        public static global::System.Double CalcTrue(global::System.Double TimesFactor, global::System.Double t)
        {
            // The factor applies after the cap, so a factor of 1.2 with t = 15 mm returns 240 mm,
            // above the 200 mm cap.
            Double Result=TimesFactor * MathEx.Min(16 * t, 200 * GlobalUnitSystem.Length.mm);
            if(IsLogginActive()){
                WriteCalcTrueToLog(TimesFactor, t, Result);}
            return Result;
        }
        ///<summary>
        ///Maximun bolt spacing, p1
        ///</summary>
        public static global::System.Double CalcFalse(global::System.Double t)
        {
            // No cap here: t = 10 mm gives 140 mm, and the result grows without limit as t grows.
            Double Result=14 * t;
            if(IsLogginActive()){
                WriteCalcFalseToLog(1, t, Result);}
            return Result;
        }
        ///<summary>
        ///Maximun bolt spacing, p1
        ///</summary>
        public static global::System.Double CalcFalse(global::System.Double TimesFactor, global::System.Double t)
        {
            // Equals the unfactored overload times the factor, so a factor of 2 with t = 10 mm
            // gives 280 mm.
            Double Result=TimesFactor * 14 * t;
            if(IsLogginActive()){
                WriteCalcFalseToLog(TimesFactor, t, Result);}
            return Result;
        }
    }
}
