/*
 * Computes an effective length as the smallest of three candidates: l_e1, the larger of l_e2 and
 * l_e3, and the larger of l_e5 and l_e6. One Calc overload scales the result by a factor. Both
 * overloads compute the result first and then, only when logging is active, pass the inputs and
 * result to WriteToLog. WriteToLog records the worked equation under SCNZ X.D.5 at low priority.
 * Logging only receives a copy of the double, so it cannot change the returned value.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using General.Core;
	using general = General.Core;
	using general_math = MathExtensions;
    using design = ConnectionDesignFramework.Design;

    public class EqTopBoltRowEffTStubLGusset : design.EqEquation
    {
        /// <summary>
        /// Builds a log entry from a template plus a string array. The first six entries are fixed
        /// markers, index 6 is the result symbol, and the rest are symbol names, then formatted
        /// lengths, then the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double l_e1, double l_e2, double l_e3, double l_e5, double l_e6,
            double Result)
        {
            // The factored template puts the factor at index 7, so every later index is one higher
            // than in the plain template. Editing either array means renumbering its template to
            // match.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, max({9}, {10}), max({11}, {12}))) = {7} * (min({13}, max({14}, {15}), max({16}, {17}))) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.l_eff),
						TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e2), NomenclatureBEP.DisplayName(NomenclatureBEP.l_e3),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e5), NomenclatureBEP.DisplayName(NomenclatureBEP.l_e6),
                        l_e1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"), l_e2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"), l_e3.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        l_e5.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        l_e6.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(general.DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.5", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, max({8}, {9}), max({10}, {11})) = min({12}, max({13}, {14}), max({15}, {16})) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureBEP.DisplayName(NomenclatureBEP.l_eff),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e2), NomenclatureBEP.DisplayName(NomenclatureBEP.l_e3),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.l_e5), NomenclatureBEP.DisplayName(NomenclatureBEP.l_e6),
                        l_e1.ToSmartString(general.DataType.Length, "{2}[", "]{2}"), l_e2.ToSmartString(general.DataType.Length, "{2}[", "]{2}"), l_e3.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        l_e5.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),
                        l_e6.ToSmartString(general.DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(general.DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.5", design.EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double l_e1, double l_e2, double l_e3, double l_e5, double l_e6)
        {
            // Example: l_e1 = 120, l_e2 = 80, l_e3 = 95, l_e5 = 110 and l_e6 = 70 give inner
            // maxima of 95 and 110. The minimum is then 95, and a TimesFactor of 2 returns 190.
            var Result = TimesFactor * general_math.MathEx.Min(l_e1,general_math.MathEx.Max(l_e2, l_e3), general_math.MathEx.Max(l_e5, l_e6));

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_e1,l_e2, l_e3, l_e5, l_e6, Result);

            return Result;
        }

        /// <summary>
        /// Returns the same minimum without scaling. It passes 1 as the factor, so
        /// MustApplyTimesFactor(1) picks the log template.
        /// </summary>
        public static double Calc(double l_e1, double l_e2, double l_e3, double l_e5, double l_e6)
        {
            var Result = general_math.MathEx.Min(l_e1, general_math.MathEx.Max(l_e2, l_e3), general_math.MathEx.Max(l_e5, l_e6));

            if (IsLogginActive())
                WriteToLog(1, l_e1, l_e2, l_e3, l_e5, l_e6, Result);

            return Result;
        }
    }
}
