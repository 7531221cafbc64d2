/*
 * Computes a length for the bolt's distance from the web weld: half the pitch s_g, minus half the
 * web thickness t_w, minus 0.8 times the web weld size t_ww. TimesFactor can scale the result.
 * Calc computes the value first and then, when logging is active, records it through WriteToLog.
 * WriteToLog prints the symbolic form using the web nomenclature entries, followed by the numeric
 * substitution, at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; calls share no state beyond the logging settings held by
    /// EqEquation.
    /// </summary>
    public class EqBoltDistFromWebWeld : EqEquation
    {
        #region Private Methods
        //SCNZ X.D.5
        private static void WriteToLog(double TimesFactor, double s_g, double t_w, double t_ww, double Result)
        {
            // The web case uses its own nomenclature IDs (WebThick, WebWeldAgainstMem). It must
            // not be merged with the gusset routine, even though the arithmetic is identical.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2 - {9}/2 - 0.8*{10}) = {7} * ({11}/2 - {12}/2 - 0.8*{13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromWebWeld), //6
                        TimesFactor.ToSmartString(),//7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.PitchDistance), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebThick), //9
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstMem), //10
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                        t_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 14
                    }, "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2 - {8}/2 - 0.8*{9} = {10}/2 - {11}/2 - 0.8*{12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromWebWeld), //6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.PitchDistance), //7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebThick), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstMem), //9
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_ww.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 13
                    }, "SCNZ X.D.5", EQuationPriority.High);

        }
        #endregion
        #region Public Methods
        //SCNZ X.D.5
        public static double Calc(double TimesFactor, double s_g, double t_w, double t_ww)
        {
            // Example: s_g=140, t_w=8 and t_ww=6 give 70-4-4.8 = 61.2, and TimesFactor then
            // multiplies the whole difference. A web thicker than the pitch drives the result
            // negative, and nothing guards against that.
            double Result = TimesFactor * (s_g / 2.0 - t_w / 2.0 - 0.8 * t_ww);

            // Logging comes after the calculation, so the numeric line in the log shows exactly
            // the returned Result.
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_g, t_w, t_ww, Result);

            return (Result);
        }

        public static double Calc(double s_g, double t_w, double t_ww)
        {
            // Unfactored overload; WriteToLog receives 1.0 and the same inputs, so both overloads
            // produce comparable log entries.
            double Result = s_g / 2.0 - t_w / 2.0 - 0.8 * t_ww;

            if (IsLogginActive())
                WriteToLog(1.0, s_g, t_w, t_ww, Result);

            return (Result);
        }
        #endregion
    }
}
