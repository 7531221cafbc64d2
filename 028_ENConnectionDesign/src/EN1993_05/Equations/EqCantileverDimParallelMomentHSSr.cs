/*
 * Computes a critical cantilever length for the parallel moment using a 0.95 reduction. CalcTrue
 * subtracts 0.95 * h_c from h_p and CalcFalse subtracts 0.95 * b, each result is halved, and
 * either can be multiplied by a factor. Condition returns the major-axis flag unchanged and is the
 * test paired with these two branches. Every public method computes first and logs the inputs and
 * result only when IsLogginActive is true, so logging never changes the returned value.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// Gives the critical dimension acting on the member for a parallel moment, when the column is a HSSr.
    /// </summary>
    public class EqCantileverDimParallelMomentHSSr : EqEquation
    {
        /// <summary>
        /// Logs the flag and the result as text, without the reference string that the equation
        /// logs carry.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(91), IsMajorAxis.ToString(), System.Convert.ToString(Result)
                });
        }


        /// <summary>
        /// Logs the formula with the h_c display name. The factor form is used only when
        /// MustApplyTimesFactor accepts the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_p, double h_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2.0) = {7} * (({10} - 0.95*{11})/2.0) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(43), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")

                    }, "DG1 Sec 3.1.3");
            else
                EqEquation.AddEquationToLog("{6} = ({7} - 0.95*{8})/2.0 = ({9} - 0.95*{10})/2.0 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(43), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.3");
        }
        /// <summary>
        /// Differs from WriteCalcTrueToLog only in the display name used for the subtracted
        /// dimension.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_p, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2.0) = {7} * (({10} - 0.95*{11})/2.0) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92), TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(9), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")

                    }, "DG1 Sec 3.1.3");
            else
                EqEquation.AddEquationToLog("{6} = ({7} - 0.95*{8})/2.0 = ({9} - 0.95*{10})/2.0 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(92),

                    NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(9), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "DG1 Sec 3.1.3");
        }


        public static bool Condition(bool IsMajorAxis)
        {
            // The flag passes through unchanged; no geometry is checked.
            bool result = IsMajorAxis;
            if (EqEquation.IsLogginActive()) WriteConditionToLog(IsMajorAxis, result);
            return result;
        }


        public static double CalcTrue(double h_p, double h_c)
        {
            // Example: h_p 300 and h_c 200 give (300 - 190) / 2 = 55. There is no clamping, so the
            // result is negative once 0.95 * h_c exceeds h_p.
            double result = (h_p - 0.95 * h_c) / 2.0;

            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1.0, h_p, h_c, result);
            return result;
        }
        public static double CalcTrue(double TimesFactor, double h_p, double h_c)
        {
            // The factor scales the whole halved length: a factor of 1.2 with 300 and 200 gives
            // 1.2 * 110 / 2 = 66.
            double result = TimesFactor * (h_p - 0.95 * h_c) / 2.0;

            if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, h_p, h_c, result);
            return result;
        }

        public static double CalcFalse(double h_p, double b)
        {
            // Example: h_p 400 and b 300 give (400 - 285) / 2 = 57.5.
            double result = (h_p - 0.95 * b) / 2.0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, h_p, b, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double h_p, double b)
        {
            // Factored form of CalcFalse. It passes the factor on so the log can show it.
            double result = TimesFactor * (h_p - 0.95 * b) / 2.0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_p, b, result);
            return result;
        }
    }
}
