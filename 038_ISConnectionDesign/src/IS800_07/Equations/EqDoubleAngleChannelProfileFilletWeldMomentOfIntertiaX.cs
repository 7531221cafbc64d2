/*
 * Computes a second moment of area about the x axis for a weld group: one line of length L_wy
 * contributes L_wy³/12, and two lines of length L_wx each sit at a distance of L_wy/2. An optional
 * factor is supported. Both overloads compute directly and pass the values to the private writer
 * only when logging is active. The result feeds the polar moment equation in this folder. No state
 * is shared between calls.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaX : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Formats the log entry. L_wy appears twice in the template, both as the cubed term and
        /// inside the offset term. The result is formatted with the moment-of-inertia data type
        /// rather than as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wy, double L_wx, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the entire sum, matching Calc.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}{1}3{1}/12 + 2*({9}*({8}/2){1}2{1})) = {7} * ({10}{1}3{1}/12 + 2*({11}*({10}/2){1}2{1})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(378),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                        Nomenclature.DisplayName(386),
                        Nomenclature.DisplayName(385),
                        General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                    }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/12 + 2*({8}*({7}/2){1}2{1}) = {9}{1}3{1}/12 + 2*({10}*({9}/2){1}2{1}) = {5}{11}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(378),
                    Nomenclature.DisplayName(386),
                    Nomenclature.DisplayName(385),
                    General.Core.DoubleExtension.ToSmartString(L_wy, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(L_wx, General.Core.DataType.Length, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}")
                }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// L_wy comes before L_wx in the parameter list. Example: factor 1.0 with L_wy = 200 and
        /// L_wx = 100 gives 666666.67 + 2·100·100² = 2666666.67.
        /// </summary>
        public static double Calc(double TimesFactor, double L_wy, double L_wx)
        {
            // The two L_wx lines are treated as lines with no own term about this axis; only their
            // offset term L_wx·(L_wy/2)² is counted, once per line.
            double result = TimesFactor * (System.Math.Pow(L_wy, 3.0) / 12.0 + 2.0 * (L_wx * System.Math.Pow(L_wy / 2.0, 2.0)));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaX.WriteToLog(TimesFactor, L_wy, L_wx, result);
            }
            return result;
        }

        /// <summary>
        /// With L_wy = 200 and L_wx = 100 this returns about 2666666.67.
        /// </summary>
        public static double Calc(double L_wy, double L_wx)
        {
            double result = System.Math.Pow(L_wy, 3.0) / 12.0 + 2.0 * (L_wx * System.Math.Pow(L_wy / 2.0, 2.0));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Logs with a neutral factor of 1.0 through the shared writer.
                EqDoubleAngleChannelProfileFilletWeldMomentOfIntertiaX.WriteToLog(1.0, L_wy, L_wx, result);
            }
            return result;
        }
    }
}
