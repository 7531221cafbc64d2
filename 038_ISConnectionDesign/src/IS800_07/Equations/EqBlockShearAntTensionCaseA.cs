/*
 * Computes a net area as ((n_2 - 1)*p_2 - (n_2 - 1)*d_0)*t, i.e. (n_2 - 1) gaps of pitch p_2 each
 * reduced by one hole diameter d_0, times thickness, optionally scaled by TimesFactor. Calc
 * finishes the arithmetic before logging, and calls WriteToLog only when IsLogginActive is true,
 * at medium priority with an empty clause reference. n_2 is formatted without a DataType, and
 * lengths and the area with theirs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBlockShearAntTensionCaseA : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_2, double p_2, double d_0, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The templates repeat the n_2 placeholder ({8} and {12} here, {7} and {11} in the
                // plain form) in both subtracted terms, mirroring the expression in Calc.
                AddEquationToLog(
                    "{6} = {7} * ((({8} - 1)*{9} - ({8} - 1)*{10})*{11}) = {7} * ((({12} - 1)*{13} - ({12} - 1)*{14})*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Bolts_Per_Coloumn), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_PitchDistance_Lines), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Hole_Diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), n_2.ToSmartString(), p_2.ToSmartString(DataType.LENGTH), d_0.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.AREA)
                }, "", EQuationPriority.Medium);
            }
            else
                AddEquationToLog(
                    "{6} = (({7} - 1)*{8} - ({7} - 1)*{9})*{10} = (({11} - 1)*{12} - ({11} - 1)*{13})*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(7), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Bolts_Per_Coloumn), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_PitchDistance_Lines), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Hole_Diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.EPD_Thickness), n_2.ToSmartString(), p_2.ToSmartString(DataType.LENGTH), d_0.ToSmartString(DataType.LENGTH), t.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.AREA) }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double n_2, double p_2, double d_0, double t)
        {
            // Example: n_2 = 3, p_2 = 60, d_0 = 22, t = 10 gives (120 - 44)*10 = 760. n_2 = 1
            // gives 0, and d_0 greater than p_2 gives a negative area, which is returned as is.
            var Result = TimesFactor * (((n_2 - 1) * p_2 - (n_2 - 1) * d_0) * t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_2, p_2, d_0, t, Result);
            return Result;
        }

        public static double Calc(double n_2, double p_2, double d_0, double t)
        {
            // This is algebraically (n_2 - 1)*(p_2 - d_0)*t. The log receives a factor of 1, so it
            // shows this same value.
            var Result = ((n_2 - 1) * p_2 - (n_2 - 1) * d_0) * t;
            if (IsLogginActive())
                WriteToLog(1, n_2, p_2, d_0, t, Result);
            return Result;
        }
    }
}
