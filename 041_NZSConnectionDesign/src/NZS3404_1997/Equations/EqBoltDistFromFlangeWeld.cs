/*
 * Computes a length for the bolt's distance from the flange weld as p_f minus t_f minus 0.8 times
 * t_wf, with an optional outer TimesFactor. Each Calc evaluates the expression and, only while
 * logging is active, passes the inputs and result to WriteToLog. WriteToLog prints the symbolic
 * and numeric forms with all values formatted as lengths, at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; it has no fields, so calls are independent of each other.
    /// </summary>
    public class EqBoltDistFromFlangeWeld : EqEquation
    {
        #region Private Methods
        //SCNZ X.D.5
        private static void WriteToLog(double TimesFactor, double p_f, double t_f, double t_wf, double Result)
        {
            // Both templates show the subtraction explicitly. With a factor, the whole difference
            // is bracketed and multiplied; without one, the factor is omitted and the later
            // placeholder numbers move down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} - 0.8*{10}) = {7} * ({11} - {12} - 0.8*{13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromFlangeWeld),//6
                        TimesFactor.ToSmartString(),//7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngDistance), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngThk), //9
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstPl), //10
                        p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                        t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 14
                    }, "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - {8} - 0.8*{9} = {10} - {11} - 0.8*{12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromFlangeWeld),//6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngDistance), //7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngThk), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstPl), //9
                        p_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 13
                    }, "SCNZ X.D.5", EQuationPriority.High);
        }
        #endregion

        #region Public Methods
        //SCNZ X.D.5
        public static double Calc(double TimesFactor, double p_f, double t_f, double t_wf)
        {
            // Example: p_f=50, t_f=12 and t_wf=8 give 50-12-6.4 = 31.6. Nothing clamps the value,
            // so a result of zero or less comes back whenever t_f + 0.8*t_wf reaches p_f.
            double Result = TimesFactor * (p_f - t_f - 0.8 * t_wf);

            if (IsLogginActive()) WriteToLog(TimesFactor, p_f, t_f, t_wf, Result);

            return (Result);
        }
        public static double Calc(double p_f, double t_f, double t_wf)
        {
            // Unfactored overload, with the same arithmetic and the same absence of clamping as
            // the factored one.
            double Result = p_f - t_f - 0.8 * t_wf;

            if (IsLogginActive())
                WriteToLog(1.0, p_f, t_f, t_wf, Result);

            return (Result);
        }
        #endregion
    }
}
