/*
 * Picks the transversal design dimension as MathEx.Min of an effective width B_eff and a plate
 * width b_p, with an optional scaling factor, and logs the step when logging is active. The
 * minimum comes from MathExtensions, and the log shows it as min(...). Each Calc overload computes
 * the value before logging and returns the same number it logs. The two-argument overload uses a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateTransversalDesignDim : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// The result is formatted with the default format. All display-name slots come before the
        /// value slots in the array, so moving an entry shifts every later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_eff, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B_eff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B),
                        B_eff.ToSmartString(),
                        b_p.ToSmartString(),
                        Result.ToSmartString()
                    }, "", Priority: EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B_eff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.B),
                        B_eff.ToSmartString(),
                        b_p.ToSmartString(),
                        Result.ToSmartString()
                    }, "", Priority: EQuationPriority.Medium);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example, taking MathEx.Min as the smaller value: B_eff 250 and b_p 300 give 250, and
        /// TimesFactor 2 makes it 500. The factor is applied after the minimum, so it never changes
        /// which input is chosen.
        /// </summary>
        public static double Calc(double TimesFactor, double B_eff, double b_p)
        {
            //Body
            var Result = TimesFactor * MathEx.Min(B_eff, b_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_eff, b_p, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled minimum, logged with a factor of 1.
        /// </summary>
        public static double Calc(double B_eff, double b_p)
        {
            //Body
            var Result = MathEx.Min(B_eff, b_p);

            if (IsLogginActive())
                WriteToLog(1, B_eff, b_p, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
