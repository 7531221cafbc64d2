/*
 * Computes twice b_f plus twice the clear width b_f − (t_w + 2r), optionally scaled by a factor,
 * and logs the formula with symbol names and substituted values when logging is active. Each Calc
 * computes first and then logs, and the overload without a factor passes 1 to the logger. The
 * logged templates mirror the arithmetic in Calc, so a change to the formula needs matching
 * changes to both template strings.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWeldLengthInXDirectionForIShape : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_f, double t_w, double r, double Result)
        {
            // In the factor template the factor occupies index 7, which shifts every later
            // placeholder up by one compared with the plain template.
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * (2*{8} + 2*({8} - ({9} + 2.0*{10}))) = {7} * (2*{11} + 2*({11} - ({12} + 2.0*{13}))) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(62), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(88), DoubleExtension.ToSmartString(b_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2*{7} + 2*({7} - ({8} + 2.0*{9})) = 2*{10} + 2*({10} - ({11} + 2.0*{12})) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureBasePlate.DisplayName(62), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(88), DoubleExtension.ToSmartString(b_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b_f, double t_w, double r)
        {
            // Example: b_f 200, t_w 10 and r 12 give a clear width of 200 − 34 = 166, so the
            // result is 2*200 + 2*166 = 732. The inner term is not clamped, so a t_w + 2r larger
            // than b_f pulls the total below 2*b_f.
            double Result = TimesFactor * (2 * b_f + 2 * (b_f - (t_w + 2.0 * r)));
		    if(IsLogginActive())
				WriteToLog(TimesFactor, b_f, t_w, r, Result);
            return Result;
        }

        public static double Calc(double b_f, double t_w, double r)
        {
            double Result = 2 * b_f + 2 * (b_f - (t_w + 2.0 * r));
		    if(IsLogginActive())
				WriteToLog(1, b_f, t_w, r, Result);
            return Result;
        }
    }
}
