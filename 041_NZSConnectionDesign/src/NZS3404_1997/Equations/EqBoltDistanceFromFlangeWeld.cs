/*
 * Computes a length for the bolt's distance from the flange weld as a_f minus 0.8 times the weld
 * size t_wf, with an optional outer TimesFactor. Each Calc returns the difference and, only while
 * logging is active, asks WriteToLog to record it. The record holds the symbolic and numeric
 * forms, with all values formatted as lengths, at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; like the other equation classes it keeps no fields.
    /// </summary>
    public class EqBoltDistanceFromFlangeWeld : EqEquation
    {
        #region Private Methods
        //SCNZ X.D.5
        private static void WriteToLog(double TimesFactor, double a_f, double t_wf, double Result)
        {
            // The factored template multiplies the bracketed difference and repeats {7} in both
            // halves. The unfactored one drops the factor, so its placeholders run from 6 to 11.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 0.8*{9}) = {7} * ({10} - 0.8*{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistanceFromFlangeWeld), //6
                        TimesFactor.ToSmartString(), //7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngBoltDistance), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstPl), //9
                        a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),// 12
                    }, "SCNZ X.D.5",
                EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - 0.8*{8} = {9} - 0.8*{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistanceFromFlangeWeld), //6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.FlngBoltDistance), //7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstPl), //8
                        a_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),//9
                        t_wf.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")// 11
                    }, "SCNZ X.D.5",
                EQuationPriority.High);
        }

        #endregion
        #region Public Methods
        //SCNZ X.D.5
        public static double Calc(double TimesFactor, double a_f, double t_wf)
        {
            // Example: a_f=40 and t_wf=8 give 40-6.4 = 33.6, and TimesFactor then scales this. A
            // negative result passes through unchanged.
            double Result = TimesFactor * (a_f - 0.8 * t_wf);

            if (IsLogginActive())
                WriteToLog(TimesFactor, a_f, t_wf, Result);

            return (Result);
        }

        public static double Calc(double a_f, double t_wf)
        {
            // Same difference without the outer factor, logged with 1.0 as the factor.
            double Result = a_f - 0.8 * t_wf;

            if (IsLogginActive())
                WriteToLog(1.0, a_f, t_wf, Result);

            return (Result);
        }
        #endregion
    }
}
