/*
 * Computes the product of the ratios (t_fc/t_fb)·(f_yc/f_yb), optionally scaled by a times factor.
 * When logging is active, it also records the equation in symbols and again with the values
 * substituted. Both Calc overloads compute first and then pass the inputs and result to
 * WriteToLog, so the logged result is exactly the returned one.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDWEffectiveLengthFactor : EqEquation
    {
		private static void WriteToLog(double TimesFactor,double t_fc,double t_fb,double f_yc,double f_yb,double Result)
		{
			// The branch changes only the template, which either shows the times factor as a
			// leading multiplier or leaves it out. Placeholders {0} to {5} are the six markup
			// tokens, followed by symbol names and then formatted values.
			if (MustApplyTimesFactor(TimesFactor)) {
				AddEquationToLog("{6} = {7} * (({8}/{9})*({10}/{11})) = {7} * (({12}/{13})*({14}/{15})) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(451), Nomenclature.DisplayName(450), Nomenclature.DisplayName(197), Nomenclature.DisplayName(196), t_fc.ToSmartString((DataType)8, "{2}[", "]{2}"), t_fb.ToSmartString((DataType)8, "{2}[", "]{2}"), f_yc.ToSmartString((DataType)34, "{2}[", "]{2}"), f_yb.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString(0)}, "SCI P398 p.46", EQuationPriority.High);
			} else {
				AddEquationToLog("{6} = ({7}/{8})*({9}/{10}) = ({11}/{12})*({13}/{14}) = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(267), Nomenclature.DisplayName(451), Nomenclature.DisplayName(450), Nomenclature.DisplayName(197), Nomenclature.DisplayName(196), t_fc.ToSmartString((DataType)8, "{2}[", "]{2}"), t_fb.ToSmartString((DataType)8, "{2}[", "]{2}"), f_yc.ToSmartString((DataType)34, "{2}[", "]{2}"), f_yb.ToSmartString((DataType)34, "{2}[", "]{2}"), Result.ToSmartString(0)}, "SCI P398 p.46", EQuationPriority.High);
			};
		}
#pragma warning disable 0109

        public new static double Calc(double TimesFactor, double t_fc, double t_fb, double f_yc, double f_yb)
        {
            // Example: factor 2, t_fc 20, t_fb 10, f_yc 355 and f_yb 275 give 2·(2·1.2909) ≈ 5.16.
            double result = TimesFactor * (t_fc / t_fb * (f_yc / f_yb));
			if (IsLogginActive()) WriteToLog(TimesFactor,t_fc,t_fb,f_yc,f_yb,result);
			return result;
        }

        public new static double Calc(double t_fc, double t_fb, double f_yc, double f_yb)
        {
            // A zero t_fb or f_yb gives infinity or NaN under double arithmetic rather than an
            // exception.
            double result = t_fc / t_fb * (f_yc / f_yb);
			// Passes 1 as the factor, so the template is whichever one MustApplyTimesFactor
			// selects for 1.
			if (IsLogginActive()) WriteToLog(1,t_fc,t_fb,f_yc,f_yb,result);
			return result;
        }
    }
}
