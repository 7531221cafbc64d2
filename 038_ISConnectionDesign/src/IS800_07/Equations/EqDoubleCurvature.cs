/*
 * Returns half of b_p, optionally scaled by a factor, and writes the working to the equation log
 * with a reference label and a low priority. Both overloads compute directly and call the private
 * writer only when logging is active. The writer chooses a factored or unfactored template.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleCurvature : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Formats b_p and the result as lengths, using the same index-referenced tokens as the
        /// other equations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the half-width term as a whole, matching Calc.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMEP.DisplayName(54),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                    NomenclatureMEP.DisplayName(10),
                    General.Core.DoubleExtension.ToSmartString(b_p, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "[EC3-8] Table 6.6", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMEP.DisplayName(54),
                    NomenclatureMEP.DisplayName(10),
                    General.Core.DoubleExtension.ToSmartString(b_p, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                }, "[EC3-8] Table 6.6", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: factor 1.0 with b_p = 150 gives 75; factor 2.0 gives 150.
        /// </summary>
        public static double Calc(double TimesFactor, double b_p)
        {
            double result = TimesFactor * (0.5 * b_p);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleCurvature.WriteToLog(TimesFactor, b_p, result);
            }
            return result;
        }

        /// <summary>
        /// With b_p = 150 this returns 75. A negative b_p is passed through halved, with no check.
        /// </summary>
        public static double Calc(double b_p)
        {
            double result = 0.5 * b_p;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 as the neutral factor for the shared writer.
                EqDoubleCurvature.WriteToLog(1.0, b_p, result);
            }
            return result;
        }
    }
}
