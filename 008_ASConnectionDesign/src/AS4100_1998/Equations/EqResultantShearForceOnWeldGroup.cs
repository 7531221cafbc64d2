using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    // --------------------------------------
    public class EqResultantShearForceOnWeldGroup : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        private static void WriteToLog(double TimesFactor, double v_zmax, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Logged at Low priority. {8} and {9} are the symbol and value of the same
                // quantity, since the result equals the input apart from the factor.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.v_special),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.v_special_max),
                        (v_zmax).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "DG25 Sec. 4.11.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.v_special),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.v_special_max),
                        (v_zmax).ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "DG25 Sec. 4.11.13", EQuationPriority.Low);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary> Calculates the magnitude of the resultant weld shear force in the y-z plane. DG25 Sec. 4.11.13</summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="v_zmax"> Resultant weld shear force in the y-z plane occurring at the outermost weld element. </param>
        /// <returns>Magnitude of the resultant weld shear force (per unit length) in the y-z plane. </returns>
        public static double Calc(double TimesFactor, double v_zmax)
        {
            // The outermost-element force is passed through, scaled only by the factor: v_zmax 5
            // with factor 1.2 gives 6. No absolute value is taken, so a negative input stays
            // negative.
            double Result = TimesFactor * v_zmax;
            if (IsLogginActive()) WriteToLog(TimesFactor, v_zmax, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary> Calculates the magnitude of the resultant weld shear force in the y-z plane. DG25 Sec. 4.11.13</summary>
        /// <param name="v_zmax"> Resultant weld shear force in the y-z plane occurring at the outermost weld element. </param>
        /// <returns>Magnitude of the resultant weld shear force (per unit length) in the y-z plane. </returns>
        public static double Calc(double v_zmax)
        {
            // Returns the input unchanged. The call still writes the step to the report when
            // logging is on.
            double Result = v_zmax;
            if (IsLogginActive()) WriteToLog(1, v_zmax, Result);
            return Result;
        } //---Calc

    } //---EqResultantShearForceOnWeldGroup

} //---NS: ASConnectionDesign.AS4100_1998.Equations
