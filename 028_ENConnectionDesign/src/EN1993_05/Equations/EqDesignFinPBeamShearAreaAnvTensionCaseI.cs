/*
 * Computes the shear area of the beam web for tension case I, in one of two forms chosen by
 * whether the bolts form a single line. Condition logs the flag and returns it unchanged. CalcTrue
 * gives 2*t_w*(e_2 - d_0/2) for one line, and CalcFalse gives 2*t_w*(p_2 + e_2 - 3*d_0/2) for more
 * lines, so the second form adds one column spacing and one more hole diameter. Each calculation
 * has an overload that multiplies the whole value by TimesFactor. Logging happens only when
 * IsLogginActive is true, through a private writer for each method, and each writer cites SCI P358
 * p.131.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignFinPBeamShearAreaAnvTensionCaseI : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name and the resulting value, and passes an empty source
        /// reference.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Bolt_IsSingleLineOfBolts),
                    IsSingleLineOfBolts.ToString(),
                    Convert.ToString(Result)}, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the single-line equation. When the factor is shown it sits at {7} in both halves;
        /// without it, every later index moves down by one, so the plain template's values start at
        /// {10}.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2)) = {7} * (2*{11}*({12} - {13}/2)) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Shear_Area_Anv_Tension_CaseI_R_isTrue),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e2_beam),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} - {9}/2) = 2*{10}*({11} - {12}/2) = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Shear_Area_Anv_Tension_CaseI_R_isTrue),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e2_beam),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// Logs the multi-line equation in the same two layouts as WriteCalcTrueToLog, with the
        /// column spacing name and value added after the thickness.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,double t_w, double p_2, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10} - 3*{11}/2)) = {7} * (2*{12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Shear_Area_Anv_Tension_CaseI_R_isTrue),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltColumnSpacing),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e2_beam),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*({8} + {9} - 3*{10}/2) = 2*{11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Shear_Area_Anv_Tension_CaseI_R_isTrue),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltColumnSpacing),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e2_beam),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }
            
        }

        /// <summary>
        /// The result is the input flag itself, so calling this adds only the decision to the log.
        /// True matches CalcTrue (single line) and false matches CalcFalse.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            }
            return Result;
        }

        /// <summary>
        /// Measures the shear area resisting tension in the beam for a single line of bolts.
        /// SCI P358 p.131
        /// </summary>
        /// <param name="d_0">The diameter of the holes in the beam</param>
        /// <param name="e_2">The edge distance in the beam</param>
        /// <param name="t_w">The thickness of the beam web</param>
        public static double CalcTrue(double t_w, double e_2, double d_0)
        {
            // Half a hole diameter is removed from the edge distance. Example: t_w = 8, e_2 = 40
            // and d_0 = 22 give 40 - 11 = 29, times 2*8 = 464. If e_2 is below d_0/2, the result
            // is negative.
            double Result = 2 * t_w * (e_2 - (d_0 / 2));
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and leaves MustApplyTimesFactor in the writer to choose
                // the template.
                WriteCalcTrueToLog(1, t_w, e_2, d_0, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double t_w,double e_2, double d_0)
        {
            // Gives the three-argument value scaled by TimesFactor; a factor of 1.5 turns the
            // example above into 696.
            double Result = TimesFactor * 2 * t_w * (e_2 - (d_0 / 2));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t_w, e_2, d_0, Result);
            }
            return Result;
        }

        /// <summary>
        /// Measures the shear area resisting tension in the beam for more than one line of bolts.
        /// SCI P358 p.131
        /// </summary>
        /// <param name="d_0">The diameter of the holes in the beam</param>
        /// <param name="e_2">The edge distance in the beam</param>
        /// <param name="p_2">The spacing between columns of bolts</param>
        /// <param name="t_w">The thickness of the beam web</param>
        public static double CalcFalse(double t_w, double p_2, double e_2, double d_0)
        {
            // The length spans one column spacing plus the edge distance, less one and a half
            // holes. Example: t_w = 8, p_2 = 60, e_2 = 40 and d_0 = 22 give 60 + 40 - 33 = 67,
            // times 16 = 1072.
            double Result = 2 * t_w * (p_2 + e_2 - (3 * d_0 / 2));
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so MustApplyTimesFactor in the writer decides whether
                // the factor appears in the log.
                WriteCalcFalseToLog(1, t_w, p_2, e_2, d_0, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double t_w, double p_2, double e_2, double d_0)
        {
            // TimesFactor multiplies the complete area, so with a factor of 1 this gives the same
            // result as the four-argument form.
            double Result = TimesFactor * 2 * t_w * (p_2 + e_2 - (3 * d_0 / 2));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_w,p_2, e_2, d_0, Result);
            }
            return Result;
        }
    }
}
