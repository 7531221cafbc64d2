/*
 * Returns the larger of a beam's flange thickness and web thickness, optionally scaled by a times
 * factor, and logs the Max equation when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebThickerPartJoined : EqEquation
    {
        /// <summary>
        /// Both templates cite the same manual page at Low priority. Only the factor branch prints
        /// the multiplier, which shifts every later index by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_fc, double t_w_beam, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(30),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureWelds.DisplayName(29), NomenclatureWelds.DisplayName(28), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w_beam.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "CISC Manual p. 6-187", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(30),
                    NomenclatureWelds.DisplayName(29), NomenclatureWelds.DisplayName(28), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w_beam.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "CISC Manual p. 6-187", EQuationPriority.Low);
        }

        /// <summary>
        /// establishes the ticker between the base metal parts being joined
        /// </summary>
        /// <param name="t_fc">thickness of flange of beam</param>
        /// <param name="t_w_beam">thickness of web of beam</param>
        public static double Calc(double TimesFactor, double t_fc, double t_w_beam)
        {
            // For t_fc = 12 mm and t_w_beam = 8 mm the maximum is 12 mm, and with TimesFactor =
            // 0.5 the result is 6 mm. Equal thicknesses return that value, and the factor scales
            // the chosen thickness, not the inputs.
            double RESULT = TimesFactor * MathEx.Max(t_fc, t_w_beam);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_fc, t_w_beam, RESULT);
            return RESULT;
        }

        public static double Calc(double t_fc, double t_w_beam)
        {
            // Returns the same value as the factored overload called with a factor of 1, which is
            // also the factor it logs.
            double RESULT = MathEx.Max(t_fc, t_w_beam);
            if (IsLogginActive())
                WriteToLog(1, t_fc, t_w_beam, RESULT);
            return RESULT;
        }
    }
}
