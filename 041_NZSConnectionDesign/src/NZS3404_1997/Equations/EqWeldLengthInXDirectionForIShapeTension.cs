/*
 * Computes twice the clear width b_f − (t_w + 2r), optionally scaled by a factor, and logs the
 * formula with its substituted values when logging is active. It is the X-direction I-shape length
 * expression without the 2*b_f term, and its log entry carries a different section reference
 * string. Both Calc overloads compute before logging, and the factor-free one logs with a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWeldLengthInXDirectionForIShapeTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_f, double t_w, double r, double Result)
        {
            // As in the other equations, the factor template shifts every placeholder after index
            // 6 up by one, so each template must stay paired with its own array.
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * (2*({8} - ({9} + 2.0*{10}))) = {7} * (2*({11} - ({12} + 2.0*{13}))) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(62), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(88), DoubleExtension.ToSmartString(b_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 10.2", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2*({7} - ({8} + 2.0*{9})) = 2*({10} - ({11} + 2.0*{12})) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureBasePlate.DisplayName(62), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(105), NomenclatureBasePlate.DisplayName(88), DoubleExtension.ToSmartString(b_f, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(r, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 10.2", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b_f, double t_w, double r)
        {
            // Example: b_f 200, t_w 10 and r 12 give 2*(200 − 34) = 332. Nothing clamps the
            // result, so when t_w + 2r exceeds b_f it comes out negative and is returned
            // unchanged.
            double Result = TimesFactor * (2 * (b_f - (t_w + 2.0 * r)));
		    if(IsLogginActive())
				WriteToLog(TimesFactor, b_f, t_w, r, Result);
            return Result;
        }

        public static double Calc(double b_f, double t_w, double r)
        {
            double Result = 2 * (b_f - (t_w + 2.0 * r));
		    if(IsLogginActive())
				WriteToLog(1, b_f, t_w, r, Result);
            return Result;
        }
    }
}
