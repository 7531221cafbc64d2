/*
 * Computes a capacity as PhiOmega times the smaller of F_y and F_cr, times S_net, divided by e,
 * with an optional multiplying factor. Each Calc overload computes its value directly. When
 * logging is active, it passes its inputs and result to WriteToLog, which records the equation as
 * a force at Low priority citing p. 9-7. MustApplyTimesFactor decides whether the factor appears
 * in the printed line.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlexuralLocalBuckling:EqEquation
    {
        static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double F_cr, double S_net, double e, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor)){
                // The factor sits at index 7 and is repeated on both sides. The six value entries
                // follow the five symbol names, so their indices begin at 13 here and at 12 in the
                // plain template.
                AddEquationToLog("{6} = {7} * ({8}*min({9}, {10})*{11}/{12}) = {7} * ({13}*min({14}, {15})*{16}/{17}) = {5}{18}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString()  ,EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258),  EquationNomenclatureAISC360.DisplayName(216),
                    EquationNomenclatureAISC360.DisplayName(672), EquationNomenclatureAISC360.DisplayName(188), PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 9-7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*min({8}, {9})*{10}/{11} = {12}*min({13}, {14})*{15}/{16} = {5}{17}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582),
                            EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(216), EquationNomenclatureAISC360.DisplayName(672), 
                           EquationNomenclatureAISC360.DisplayName(188), PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_cr.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 9-7", EQuationPriority.Low);
            }
            
        }
        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double F_cr, double S_net, double e)
        {
            // MathEx.Min lets the lower stress govern. Example: PhiOmega = 0.9, F_y = 36, F_cr =
            // 30, S_net = 5, e = 10 uses 30 and gives 0.9 × 30 × 5 / 10 = 13.5. Because this is
            // double arithmetic, e = 0 gives an infinite or NaN result rather than an exception.
            var ret = TimesFactor*(PhiOmega * MathEx.Min(F_y, F_cr) * S_net / e);
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, F_cr, S_net, e, ret);
            return ret;
        }
        public static double Calc( double PhiOmega, double F_y, double F_cr, double S_net, double e)
        {
            // Unscaled form; 1 is passed to the shared log routine.
            var ret = PhiOmega * MathEx.Min(F_y, F_cr) * S_net / e;
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, F_cr, S_net, e, ret);
            return ret;
        }

    }
}
