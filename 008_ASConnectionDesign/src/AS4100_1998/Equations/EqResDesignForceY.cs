using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Force parallel to the y-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
    //--------------------------------------
    public class EqResDesignForceY : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor for output clarity. </param>
        /// <param name="Vx_v"> Design force parallel to the y-axis. </param>
        /// <param name="L_wv"> Length of the component v y-shear-component weld to plate face. </param>
        /// <param name="Result"> Force that acts parallel to the y-axis. </param>
        private static void WriteToLog(double TimesFactor, double Vx_v, double L_wv, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Input and result use different DataTypes, Force2 and Force1, because the result
                // is per unit length.
                AddEquationToLog("{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        (TimesFactor).ToSmartString(DataType.none),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Vx_v),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.L_wv),
                        (Vx_v).ToSmartString(DataType.Force2, "{2}[", "]{2}"),
                        (L_wv).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Vx_v),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.L_wv),
                        (Vx_v).ToSmartString(DataType.Force2, "{2}[", "]{2}"),
                        (L_wv).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Force parallel to the y-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="Vx_v"> Design force parallel to the y-axis. </param>
        /// <param name="L_wv"> Length of the component v y-shear-component weld to plate face. </param>
        /// <returns>Force that acts parallel to the y-axis. </returns>
        public static double Calc(double TimesFactor, double Vx_v, double L_wv)
        {

            // The force is split equally over two weld lengths, hence 2 × L_wv: Vx_v 100 over L_wv
            // 50 gives 1 per unit length. An L_wv of zero divides by zero and gives infinity or
            // NaN, not an exception.
            double Result = TimesFactor * (Vx_v / (2 * L_wv));
            if (IsLogginActive()) WriteToLog(TimesFactor, Vx_v, L_wv, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Force parallel to the y-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
        /// <param name="Vx_v"> Design force parallel to the y-axis. </param>
        /// <param name="L_wv"> Length of the component v y-shear-component weld to plate face. </param>
        /// <returns>Force that acts parallel to the y-axis. </returns>
        public static double Calc(double Vx_v, double L_wv)
        {
            // The parentheses keep 2 × L_wv in the denominator. Without them the expression would
            // be (Vx_v / 2) × L_wv.
            double Result = Vx_v / (2 * L_wv);
            if (IsLogginActive()) WriteToLog(1, Vx_v, L_wv, Result);
            return Result;
        } //---Calc

    } //---EqResDesignForceY

} //---NS: ASConnectionDesign.AS4100_1998.Equations
