/*
 * Computes an area as (B / C) * N_cs * N_cs, optionally scaled by a factor, and logs it with
 * base-plate labels and the CSA A23.3 clause string when logging is active. B, C and N_cs are all
 * formatted as lengths and the result as LengthSquare. This fits only when B and C share a unit,
 * so that their ratio is unitless.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqConcreteBearingArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B, double C, double N_cs, double Result)
        {
            // Slots 10 and 13 each appear twice because the template writes N_cs squared as
            // repeated multiplication.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8}/{9})*{10})*{10}) = {7} * ((({11}/{12})*{13})*{13}) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(2),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureBasePlate.DisplayName(8),
                        NomenclatureBasePlate.DisplayName(24),
                        NomenclatureBasePlate.DisplayName(74),
                        B.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        C.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        N_cs.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.LengthSquare, "{2}[", "]{2}")},
                    "CSA A23.3 Cl. 10.8.1",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (({7}/{8})*{9})*{9} = (({10}/{11})*{12})*{12} = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(2),
                        NomenclatureBasePlate.DisplayName(8),
                        NomenclatureBasePlate.DisplayName(24),
                        NomenclatureBasePlate.DisplayName(74),
                        B.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        C.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        N_cs.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.LengthSquare, "{2}[", "]{2}")},
                    "CSA A23.3 Cl. 10.8.1",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double B, double C, double N_cs)
        {
            // C# evaluates B / C * N_cs * N_cs left to right, which matches the ((B/C)*N_cs)*N_cs
            // grouping the log prints. Example: B 400, C 200 and N_cs 500 give 2 * 500 * 500 =
            // 500000. A C of zero gives infinity or NaN instead of an exception.
            double Result = TimesFactor * (B / C * N_cs * N_cs);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B, C, N_cs, Result);
            return Result;
        }
        public static double Calc(double B, double C, double N_cs)
        {
            double Result = B / C * N_cs * N_cs;
            if (IsLogginActive())
                WriteToLog(1.0, B, C, N_cs, Result);
            return Result;
        }
    }
}
