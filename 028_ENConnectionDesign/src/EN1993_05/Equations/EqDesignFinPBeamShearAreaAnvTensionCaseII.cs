using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignFinPBeamShearAreaAnvTensionCaseII : EqEquation
    {
        /// <summary>
        /// Writes the flag's display name and the resulting value, and passes an empty source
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
        /// The factored template shows TimesFactor at {7} in both halves. The plain template drops
        /// the factor, so its symbol names start at {7} and its values at {10}.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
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
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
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
        /// Uses the same two layouts for the multi-line form, with the column spacing added after
        /// the thickness, so the plain template's values start at {11}.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,double t_w, double p_2, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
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
                AddEquationToLog("{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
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
        /// Returns the flag as given and changes nothing apart from the log entry. True matches
        /// CalcTrue (single line) and false matches CalcFalse.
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
            double Result = t_w * (e_2 - (d_0 / 2));
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and leaves MustApplyTimesFactor in the writer to choose
                // the layout.
                WriteCalcTrueToLog(1, t_w, e_2, d_0, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double t_w, double e_2, double d_0)
        {
            // TimesFactor scales the whole product; a factor of 1.5 turns the example above into
            // 348.
            double Result = TimesFactor * t_w * (e_2 - (d_0 / 2));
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
            // Example: t_w = 8, p_2 = 60, e_2 = 40 and d_0 = 22 give 8*(60 + 40 - 33) = 536. The
            // extra brackets around 3*d_0 do not change the arithmetic.
            double Result = t_w * (p_2 + e_2 - ((3 * d_0) / 2));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, t_w, p_2, e_2, d_0, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double t_w, double p_2, double e_2, double d_0)
        {
            // Equals the four-argument form times TimesFactor, so a factor of 1 gives the same
            // area.
            double Result = TimesFactor * t_w * (p_2 + e_2 - ((3 * d_0) / 2));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_w, p_2, e_2, d_0, Result);
            }
            return Result;
        }
    }
}
