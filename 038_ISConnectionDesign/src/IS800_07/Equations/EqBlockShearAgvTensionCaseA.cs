/*
 * Computes a shear area as 2*(e_1 + (n_1 - 1)*p_1)*t: the e_1 distance plus (n_1 - 1) pitches p_1,
 * doubled and multiplied by thickness, optionally scaled by TimesFactor. Calc evaluates the
 * expression first, then calls WriteToLog only if IsLogginActive is true. The log entry uses
 * bracing nomenclature, formats lengths and the area with their DataType and n_1 without one, and
 * is logged at medium priority with an empty clause reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBlockShearAgvTensionCaseA : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_1, double n_1, double p_1, double t, double Result)
        {
            // The factored template wraps the whole expression in {7} * (...), which shifts the
            // numeric placeholders to {12} through {16}.
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Result_BlocShear_TensionCaseA), TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_EndDistance), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Bolts_Per_Line), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_PitchDistance_Colms), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), e_1.ToSmartString(DataType.LENGTH), n_1.ToSmartString(), p_1.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.AREA)
                }, "", EQuationPriority.Medium);
            }
            else
                AddEquationToLog(
                    "{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Result_BlocShear_TensionCaseA), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_EndDistance), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Bolts_Per_Line), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_PitchDistance_Colms), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), e_1.ToSmartString(DataType.LENGTH), n_1.ToSmartString(), p_1.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.AREA) }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double e_1, double n_1, double p_1, double t)
        {
            // Example: e_1 = 40, n_1 = 3, p_1 = 60, t = 10 gives 2*(40 + 120)*10 = 3200. With n_1
            // = 1 the pitch term vanishes, leaving 2*e_1*t.
            var Result = TimesFactor * (2 * (e_1 + (n_1 - 1) * p_1) * t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_1, n_1, p_1, t, Result);
            return Result;
        }

        public static double Calc(double e_1, double n_1, double p_1, double t)
        {
            var Result = 2 * (e_1 + (n_1 - 1) * p_1) * t;
            // n_1 is a double and is used as given, so a fractional count enters the formula
            // unchanged.
            if (IsLogginActive())
                WriteToLog(1, e_1, n_1, p_1, t, Result);
            return Result;
        }
    }
}
