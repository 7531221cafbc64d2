/*
 * Computes one yield-line length term for a two-bolt unstiffened pattern from a width b_i, a
 * distance d_10 and a spacing s_po, optionally scaled by a factor, and returns it as a double.
 * Both Calc overloads evaluate the same expression first. Only when IsLogginActive() is true do
 * they pass the inputs and the finished result to WriteToLog, which writes the symbolic formula
 * followed by the substituted values, so logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_2BoltsUnstiffened : EqEquation
    {
        /// <summary>
        /// Builds the param array for AddEquationToLog. The six leading tokens fill slots {0}–{5}:
        /// each value is wrapped using {2} and the result is framed by {5}. Symbol names and
        /// length-formatted values follow. When the factor is shown it takes slot {7} and pushes
        /// every later slot up by one, so each template must stay in step with its own array.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double b_i, double d_10, double s_po, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                string[] param = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Mages),
                    DoubleExtension.ToSmartString(TimesFactor),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Diameter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistanceOuter),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_10, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_po, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                AddEquationToLog("{6} = {7} * (0.5*{8}*({9}*(1/{10}) - 0.5)) = {7} * (0.5*{11}*({12}*(1/{13}) - 0.5)) = {5}{14}{5}",
                    param, "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
            else
            {
                string[] param = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Mages),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_Diameter),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltSpacing),
                    Nomenclature.DisplayName((int)Resources.Phrase.Phrase.PhraseID.Symbol_BoltLineToWeldDistanceOuter),
                    DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(d_10, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(s_po, DataType.Length, "{2}[", "]{2}"),
                    DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                };
                AddEquationToLog("{6} = 0.5*{7}*({8}*(1/{9}) - 0.5) = 0.5*{10}*({11}*(1/{12}) - 0.5) = {5}{13}{5}",
                    param, "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Example: b_i=100, d_10=50, s_po=25 gives 0.5*100*(50/25 - 0.5) = 75, and TimesFactor 2
        /// makes it 150. An s_po of 0 makes 1/s_po infinite under double arithmetic rather than
        /// throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_10, double s_po)
        {
            double result = TimesFactor * (0.5 * b_i * (d_10 * (1 / s_po) - 0.5));
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, d_10, s_po, result);
            }
            return result;
        }

        /// <summary>
        /// Passes 1 to WriteToLog, which leaves the choice of whether a factor appears in the log
        /// to MustApplyTimesFactor(1).
        /// </summary>
        public static double Calc(double b_i, double d_10, double s_po)
        {
            double result = 0.5 * b_i * (d_10 * (1 / s_po) - 0.5);
            if (IsLogginActive())
            {
                WriteToLog(1, b_i, d_10, s_po, result);
            }
            return result;
        }
    }
}
