using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Force parallel to the z-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
    //--------------------------------------
    public class EqResDesignForceZ : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        /// <param name="TimesFactor"> Factor for output clarity. </param>
        /// <param name="Nx_w"> Component of resulting weld force caused by direct combined normal force. </param>
        /// <param name="L_wn"> Length of the component w normal-component weld to plate face. </param>
        /// <param name="Mx_w"> Component of resulting weld force caused by bending moment of ecentricity. </param>
        /// <param name="L_wm"> Length of the component w bending-component weld to plate face. </param>
        /// <param name="Result"> Force that acts parallel to the z-axis. </param>
        private static void WriteToLog(double TimesFactor, double Nx_w, double L_wn, double Mx_w, double L_wm, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The direct term uses L_wn and the bending term uses L_wm, so value slots {13}
                // and {15} must keep that order. Mx_w prints as Moment3, and the other values
                // print as forces or lengths.
                AddEquationToLog("{6} = {7} * ({8}/(2*{9}) + 3*{10}/{11}{1}2{1}) = {7} * ({12}/(2*{13}) + 3*{14}/{15}{1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        (TimesFactor).ToSmartString(DataType.none),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Nx_w),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.length),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Mx_w),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.l),
                        (Nx_w).ToSmartString(DataType.Force2, "{2}[", "]{2}"),
                        (L_wn).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Mx_w).ToSmartString(DataType.Moment3, "{2}[", "]{2}"),
                        (L_wm).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) + 3*{9}/{10}{1}2{1} = {11}/(2*{12}) + 3*{13}/{14}{1}2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.vx_z),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Nx_w),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.length),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.Mx_w),
                        Nomenclature.DisplayName(Nomenclature.enumSymbol.l),
                        (Nx_w).ToSmartString(DataType.Force2, "{2}[", "]{2}"),
                        (L_wn).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Mx_w).ToSmartString(DataType.Moment3, "{2}[", "]{2}"),
                        (L_wm).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Force1, "{2}[", "]{2}")
                    }, "Handbook 1 Sec 4.10", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Normal force parallel to the z-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="Nx_w"> Component of resulting weld force caused by direct combined normal force. </param>
        /// <param name="L_wn"> Length of the component w normal-component weld to plate face. </param>
        /// <param name="Mx_w"> Component of resulting weld force caused by bending moment of ecentricity. </param>
        /// <param name="L_wm"> Length of the component w bending-component weld to plate face. </param>
        /// <returns>Force that acts parallel to the z-axis. </returns>
        public static double Calc(double TimesFactor, double Nx_w, double L_wn, double Mx_w, double L_wm)
        {

            // The direct term spreads Nx_w over two lengths, Nx_w / (2 L_wn), and the bending term
            // is 3 Mx_w / L_wm². Example: Nx_w 100, L_wn 50, Mx_w 300, L_wm 30 gives 1 + 1 = 2.
            // The terms add with sign, so a moment opposite to the normal force lowers the result.
            // Halving L_wm quadruples the bending term. Zero L_wn or L_wm gives infinity or NaN.
            double Result = TimesFactor * (Nx_w / (2 * L_wn) + 3 * Mx_w / Math.Pow(L_wm, 2));
            if (IsLogginActive()) WriteToLog(TimesFactor, Nx_w, L_wn, Mx_w, L_wm, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Normal force parallel to the z-axis acting on fillet weld group. DG25 Sec. 4.10</summary>
        /// <param name="Nx_w"> Component of resulting weld force caused by direct combined normal force. </param>
        /// <param name="L_wn"> Length of the component w normal-component weld to plate face. </param>
        /// <param name="Mx_w"> Component of resulting weld force caused by bending moment of ecentricity. </param>
        /// <param name="L_wm"> Length of the component w bending-component weld to plate face. </param>
        /// <returns>Force that acts parallel to the z-axis. </returns>
        public static double Calc(double Nx_w, double L_wn, double Mx_w, double L_wm)
        {
            // Same operator order: 3 × Mx_w is divided by L_wm² as a whole, matching the factored
            // overload at factor 1.
            double Result = Nx_w / (2 * L_wn) + 3 * Mx_w / Math.Pow(L_wm, 2);
            if (IsLogginActive()) WriteToLog(1, Nx_w, L_wn, Mx_w, L_wm, Result);
            return Result;
        } //---Calc

    } //---EqResDesignForceZ

} //---NS: ASConnectionDesign.AS4100_1998.Equations
