using General.Core;
using General.Data;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{

    /// <summary>
    /// Returns the larger of the two thicknesses, optionally scaled, and writes the steps to the
    /// report only when logging is on; the returned value never depends on logging.
    /// </summary>
    public class EqFlangeThickerPartJoined : EqEquation
    {
        /// <summary>
        /// Adds the equation to the log as well as all relevant data.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="t_fc">The t_fc</param>
        /// <param name="t_fb">The t_fb</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double t_fc, double t_fb, double Result)
        {
            // Result already includes the factor; this check only picks which layout is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 0 to 5 are the fixed marker tokens shared by every equation, so named
                // symbols start at 6; inserting an argument shifts every later index in the format
                // string.
                AddEquationToLog("{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_wf),
                                TimesFactor.ToSmartString(DataType.Integer),
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_fb),
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_fc),
                                t_fc.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_fb.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                    },
                    "CISC Manual p. 6-187", EQuationPriority.Medium);
            }
            else
            {

                AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}",
                    new[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_wf),
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_fb),
                                NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.eT_fc),
                                t_fc.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                t_fb.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Millimetres, "{2}[", "]{2}"),
                    },
                    "CISC Manual p. 6-187", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Performs the calculation with the specified times factor (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor.</param>
        /// <param name="t_fc">The t_fc.</param>
        /// <param name="t_fb">The t_fb.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double TimesFactor, double t_fc, double t_fb)
        {
            // Equal thicknesses return that common value. Example: t_fc 20, t_fb 25 and a factor
            // of 2 give 2 * 25 = 50.
            double Result = TimesFactor * MathEx.Max(t_fc, t_fb);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_fc, t_fb, Result);
            return Result;
        }

        /// <summary>
        /// Performs the calculation with a times factor of 1 (not added to log).
        /// Adds all relevant data to the log.
        /// </summary>
        /// <param name="t_fc">The t_fc.</param>
        /// <param name="t_fb">The t_fb.</param>
        /// <returns>Returns the result.</returns>
        public static double Calc(double t_fc, double t_fb)
        {
            double Result = MathEx.Max(t_fc, t_fb);
            // The unscaled overload logs a factor of 1 so its report goes through the same writer
            // as the scaled one.
            if (IsLogginActive()) WriteToLog(1, t_fc, t_fb, Result);
            return Result;
        }
    }
}
