/*
 * Computes a length for the bolt's distance from the gusset weld: half the pitch s_g, minus half
 * the thickness t_ig, minus 0.8 times the weld size t_wg. TimesFactor can scale the result. Each
 * Calc computes the value, hands it to WriteToLog only while logging is active, and returns it.
 * WriteToLog records the symbolic and numeric forms at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members; the logging state comes from EqEquation.
    /// </summary>
    public class EqBoltDistFromGussetWeld : EqEquation
    {
        #region Private methods

        //SCNZ X.D.5
        private static void WriteToLog(double TimesFactor, double s_g, double t_ig, double t_wg, double Result)
        {
            // The /2 on the first two terms is written into both template texts rather than
            // applied to the values. The log therefore shows the raw s_g and t_ig, and the halving
            // appears as part of the printed expression.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2 - {9}/2 - 0.8*{10}) = {7} * ({11}/2 - {12}/2 - 0.8*{13}) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromGussetWeld),//6 
                        TimesFactor.ToSmartString(),//7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.PitchDistance), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.GusDoubleThk), //9
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstGus), //10
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_ig.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                        t_wg.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 14
                    }, "SCNZ X.D.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2 - {8}/2 - 0.8*{9} = {10}/2 - {11}/2 - 0.8*{12} = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.BoltDistFromGussetWeld),//6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.PitchDistance), //7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.GusDoubleThk), //8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.id.WebWeldAgainstGus), //9
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),//10
                        t_ig.ToSmartString(DataType.Length, "{2}[", "]{2}"),//11
                        t_wg.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 13
                    }, "SCNZ X.D.5", EQuationPriority.High);
        }
        #endregion
        #region Public Methods
        //SCNZ X.D.5
        public static double Calc(double TimesFactor, double s_g, double t_ig, double t_wg)
        {
            // Halving both s_g and t_ig measures from the centreline. Example: s_g=90, t_ig=10 and
            // t_wg=6 give 45-5-4.8 = 35.2. The result is not clamped and can be negative.
            double Result = TimesFactor * (s_g / 2.0 - t_ig / 2.0 - 0.8 * t_wg);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s_g, t_ig, t_wg, Result);

            return (Result);
        }

        public static double Calc(double s_g, double t_ig, double t_wg)
        {
            // Unfactored form. 2.0 is a double literal, so the division is floating-point.
            double Result = s_g / 2.0 - t_ig / 2.0 - 0.8 * t_wg;

            if (IsLogginActive())
                WriteToLog(1.0, s_g, t_ig, t_wg, Result);

            return (Result);
        }
        #endregion
    }
}
