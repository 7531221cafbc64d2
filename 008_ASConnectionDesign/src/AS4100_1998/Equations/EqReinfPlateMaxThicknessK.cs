using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinfPlateMaxThicknessK : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t_i"> Wall thickness of the member </param>
        /// <param name="Result"> Resulting maximum plate thickness </param>
        private static void WriteToLog(double TimesFactor, double t_i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The multiplier 2.0 is literal template text, not a passed value. Changing it in
                // Calc needs the same edit here and in the unfactored template.
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_e),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_p), 
                        (t_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_e),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.t_p),
                        (t_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the maximum thickness of a reinforcing plate for a K-connection. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="t_i"> Wall thickness of the member </param>
        /// <returns>Maximum thickness of the reinforcing plate. </returns>
        public static double Calc(double TimesFactor, double t_i)
        {

            // Maximum plate thickness is twice the member wall: t_i 5 gives 10, and a factor of
            // 1.5 gives 15. Zero or negative t_i passes through unchecked.
            double Result = TimesFactor * 2.0 * t_i;
            if (IsLogginActive()) WriteToLog(TimesFactor, t_i, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the maximum thickness of a reinforcing plate for a K-connection. </summary>
        /// <param name="t_i"> Wall thickness of the member </param>
        /// <returns>Maximum thickness of the reinforcing plate. </returns>
        public static double Calc(double t_i)
        {
            // Same as the factored overload with factor 1. Passing 1 lets both overloads share one
            // WriteToLog.
            double Result = 2.0 * t_i;
            if (IsLogginActive()) WriteToLog(1, t_i, Result);
            return Result;
        } //---Calc

    } //---EqReinfPlateMaxThicknessK

} //---NS: ASConnectionDesign.AS4100_1998.Equations
