/*
 * Computes the force in each stub flange caused by a secondary moment, by dividing the moment by
 * the distance between the centres of the two flanges. The result can be scaled by a factor, and
 * the working can be written to the calculation log. Both public Calc overloads compute the value
 * first. Only then, when IsLogginActive reports true, do they pass the inputs and the finished
 * result to the private WriteToLog, so the logged result is the number returned. The overload
 * without a factor works as the factored one with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubSecondaryMomentFlangeForce : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// Chooses one of two templates: the factored one, which prints TimesFactor in front of the
        /// bracket, when MustApplyTimesFactor accepts the factor, otherwise the plain one. The
        /// first six array entries are fixed tokens that fill {0} to {5}, and {5} is placed on each
        /// side of the result. The later entries are the symbol names and then their formatted
        /// values, so template indices must stay in step with array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_secEd, double h_s, double t_fsTop, double t_fsBot,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9} - ({10}/2 + {11}/2))) = {7} * ({12}/({13} - ({14}/2 + {15}/2))) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_fs),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_secEd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fsTop),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fsBot),
                        M_secEd.ToSmartString(DataType.ForceAndMoment),
                        h_s.ToSmartString(),
                        t_fsTop.ToSmartString(),
                        t_fsBot.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53", Priority: EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}/({8} - ({9}/2 + {10}/2)) = {11}/({12} - ({13}/2 + {14}/2)) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.F_fs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.M_secEd),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fsTop),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_fsBot),
                        M_secEd.ToSmartString(DataType.ForceAndMoment),
                        h_s.ToSmartString(),
                        t_fsTop.ToSmartString(),
                        t_fsBot.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P398 p.53", Priority: EQuationPriority.Medium);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// The lever arm is h_s less half of each flange thickness. Example: M_secEd 76000, h_s
        /// 400, t_fsTop 20 and t_fsBot 20 give 76000/(400 - 20) = 200, and TimesFactor 1.5 makes
        /// that 300. If the thicknesses add up to twice h_s, the divisor is zero and double
        /// division returns infinity or NaN rather than throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double M_secEd, double h_s, double t_fsTop, double t_fsBot)
        {
            //Body
            var Result = TimesFactor * (M_secEd / (h_s - (t_fsTop / 2 + t_fsBot / 2)));

            // Logging is checked only after Result is final, so switching logging off never
            // changes the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_secEd, h_s, t_fsTop, t_fsBot, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form of the same formula; it logs a factor of 1, and MustApplyTimesFactor
        /// decides which template that produces.
        /// </summary>
        public static double Calc(double M_secEd, double h_s, double t_fsTop, double t_fsBot)
        {
            //Body
            var Result = M_secEd / (h_s - (t_fsTop / 2 + t_fsBot / 2));

            if (IsLogginActive())
                WriteToLog(1, M_secEd, h_s, t_fsTop, t_fsBot, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
