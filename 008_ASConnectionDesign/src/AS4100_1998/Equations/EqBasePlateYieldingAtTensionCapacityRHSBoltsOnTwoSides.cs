using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides class.
    /// </summary>
    public class EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides : EqEquation
    {

        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="f_yi">The f_yi.</param>
        /// <param name="t_i">The t_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <param name="s_pRHS">The s_pRHS.</param>
        /// <param name="sprima_po">The sprima_po.</param>
        /// <returns>The double.</returns>
        public static double Calc(
            double TimesFactor,
            double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double s_pRHS, //Effective width of the base plate per bolt
            double sprima_po
        )
        {
            // Same form as the four-corner capacity, with s_pRHS in place of b_e and sprima_po as
            // the divisor: TimesFactor * phi*f_yi*t_i²*n_b*s_pRHS/(4*sprima_po). Example in N and
            // mm: phi 0.9, f_yi 250, t_i 20, n_b 2, s_pRHS 100 and sprima_po 40 give
            // 22500*2*100/40 = 112500 N. A sprima_po of zero gives infinity or NaN, not an
            // exception.
            double Result = TimesFactor * (phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * s_pRHS / sprima_po); 

            // Only the report depends on logging; the result does not.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_yi, t_i, n_b, s_pRHS, sprima_po, Result);

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionCapacityRHSBoltsOnTwoSides.
        /// </summary>
        /// <param name="phi">The phi.</param>
        /// <param name="f_yi">The f_yi.</param>
        /// <param name="t_i">The t_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <param name="s_pRHS">The s_pRHS.</param>
        /// <param name="sprima_po">The sprima_po.</param>
        /// <returns>The double.</returns>
        public static double Calc(double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double s_pRHS, //Effective width of the base plate per bolt
            double sprima_po
        )
        {
            // Must stay identical to the factored overload's expression, minus the factor.
            double Result = phi * f_yi * Math.Pow(t_i, 2) / 4 * n_b * s_pRHS / sprima_po; 

            // Passes 1 so the report can leave out the factor, as decided by MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, phi, f_yi, t_i, n_b, s_pRHS, sprima_po, 
                Result);

            return Result;
        }


        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="phi">The phi.</param>
        /// <param name="f_yi">The f_yi.</param>
        /// <param name="t_i">The t_i.</param>
        /// <param name="n_b">The n_b.</param>
        /// <param name="s_pRHS">The s_pRHS.</param>
        /// <param name="sprima_po">The sprima_po.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double phi, //The capacity reduction factor 
            double f_yi, //The yield stress 
            double t_i, //Thickness of the base plate 
            int n_b, //Number of bolts on each side 
            double s_pRHS, //Effective width of the base plate per bolt
            double sprima_po,
            double Result
            )
        {
            // sprima_po is shown with the NomC2alt symbol. That symbol also labels the result of
            // EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace, so that distance
            // reads in the report as this divisor. Placeholders from {6} on follow the array
            // order: symbols, then values, then the result. Slots 0 to 5 are markup tokens, and
            // any new entry means renumbering everything after it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4*{11}*{12}/{13}) = " +
                                    "{7} * ({14}*{15}*{16}{1}2{1}/4*{17}*{18}/{19}) = {5}{20}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPhi),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.PhiSign),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomFy),

                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBoltRHS),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomC2alt),

                                 phi.ToSmartString(DataType.None),
                                 f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString( n_b),
                                 s_pRHS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 sprima_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4*{10}*{11}/{12} = " +
                                    "{13}*{14}*{15}{1}2{1}/4*{16}*{17}/{18} = {5}{19}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPhi),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.PhiSign),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomFy),

                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomPlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomOfBoltsPerHalf),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEffectiveWidthPerBoltRHS),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomC2alt),

                                 phi.ToSmartString(DataType.None),
                                 f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Convert.ToString( n_b),
                                 s_pRHS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 sprima_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
