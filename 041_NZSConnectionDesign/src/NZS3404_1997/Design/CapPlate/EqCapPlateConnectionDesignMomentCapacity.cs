namespace NZSConnectionDesign.NZS3404_1997.Design.CapPlate
{
    #region Using

    using System;
    using System.Text;
    using System.Collections.Generic;
    using General.Core;
    using ConnectionDesignFramework.Design;

    #endregion //Using

    /// <summary>This is responsible for calculating the moment capacity of a cap plate connection.
    /// It sums, over all bolt rows, the bolt capacity times the distance to the neutral axis.</summary>
    internal class EqCapPlateConnectionDesignMomentCapacity : EqEquation
    {
        #region class functions

        #region Logging

        /// <summary>Gets the quantity string for the given data type (displayed nicely formated).</summary>
        /// <param name="value">The value in ESSG units.</param>
        /// <param name="dataType">The data type.</param>
        /// <returns>Returns the quantity string.</returns>
        private static String GetQuantityStr(Double value, DataType dataType)
        {
            // The value is converted from internal units to the user's unit system before
            // formatting.
            Bentley.Structural.Units.Quantity qty = value.FromDataType(dataType);
            // The unit string is wrapped in unit tags so the report renderer can style it apart
            // from the number.
            return String.Format("{1}{0}{2}{0}", "~Unit1~", qty.ToSmartString(false), qty.UserUnitString(true));
        }

        /// <summary>Writes the calcualtion equation to the log.</summary>
        /// <param name="phiNrx_plate">The capacity of a single bolt in the plate in newton.</param>
        /// <param name="phiNrx_col">The capacity of a single bolt in the column in newton or Null.</param>
        /// <param name="d_rx">The distance from a bolt line to the neutral axis in mm.</param>
        /// <param name="psi_rx">The short term factor for this bolt. If Null, then 1.0 is used.</param>        
        /// <param name="result">The result of the calculation in newton mm.</param>
        private static void WriteToLog(Double[] phiNrx_plate, Double[] phiNrx_col, Double[] d_rx, Double?[] psi_rx, Double result)
        {
            StringBuilder stbReport = new StringBuilder();

            stbReport.Append(String.Format("{0}f{0}M{1}con{1}=", "~symbol~", "~*s~"));

            List<String> symbolParts = new List<String>();
            List<String> eqParts = new List<String>();
            // Each row becomes one product term, and terms are joined with "+ ", so an empty d_rx
            // gives an equation with no terms and a zero result.
            for (Int32 i = 0; i < d_rx.Length; i++)
            {
                List<String> symbolPart = new List<String>();
                List<String> eqPart = new List<String>();
                // The factor is shown only when present, since Calc treats a missing factor as 1.0
                // and multiplying by it changes nothing.
                if (psi_rx[i].HasValue)
                {
                    symbolPart.Add(String.Format("{0}y{0}{1}r{2}{1}", "~symbol~", "~*s~", i + 1));
                    eqPart.Add(GetQuantityStr(psi_rx[i].Value, DataType.None));
                }

                // A null column array means only the plate capacity governs; otherwise the smaller
                // of plate and column capacity for that row is used, matching Calc.
                if (phiNrx_col == null)
                {
                    symbolPart.Add(String.Format("{0}f{0}N{1}r{2}{1}", "~symbol~", "~*s~", i + 1));
                    eqPart.Add(GetQuantityStr(phiNrx_plate[i], DataType.Force));
                }
                else
                    {
                    symbolPart.Add(String.Format("min({0}f{0}N{1}r{2}{1},{0}f{0}N{1}r{2}c{1})", "~symbol~", "~*s~", i + 1));
                    eqPart.Add(String.Format("min({0},{1})", GetQuantityStr(phiNrx_plate[i], DataType.Force), GetQuantityStr(phiNrx_col[i], DataType.Force)));
                }
                symbolPart.Add(String.Format("d{0}r{1}{0}", "~*s~", i + 1));
                eqPart.Add(GetQuantityStr(d_rx[i], DataType.Length));

                symbolParts.Add(String.Join("*", symbolPart));
                eqParts.Add(String.Join("*", eqPart));
            }
            stbReport.Append(String.Join("+ ", symbolParts));
            stbReport.AppendLine(String.Format("={0}", String.Join("+ ", eqParts)));

            // The final line shows the summed result as a moment in user units, marked with the
            // bold tag.
            stbReport.AppendLine(String.Format("={0}{1}{0}", "~*B~", GetQuantityStr(result, DataType.Moment)));

            // No extra symbols are passed; the clause reference is attached to the logged
            // equation.
            AddEquationToLog(stbReport.ToString(), new String[0], "SCNZ X.D.3");
        }

        #endregion //Logging

        #endregion  //class functions

        #region implemntation

        /// <summary>Calculates the moment capacity of a cap plate connection</summary>
        /// <param name="phiNrx_plate">The capacity of a single bolt in the plate in newton.</param>
        /// <param name="phiNrx_col">The capacity of a single bolt in the column in newton or null if there is no column.</param>
        /// <param name="d_rx">The distance from a bolt line to the neutral axis in millimeter.</param>
        /// <param name="psi_rx">The short term factor for this bolt. if null 1.0 is used.</param>
        /// <returns>The moment capacity in newton millimeter.</returns>
        public static Double Calc(Double[] phiNrx_plate, Double[] phiNrx_col, Double[] d_rx, Double?[] psi_rx)
        {
            // Sum over rows of psi * capacity * lever arm; e.g. rows (psi 1.0, 50000 N, 100 mm)
            // and (psi 0.8, 40000 N, 60 mm) give 5000000 + 1920000 = 6920000 N mm.
            Double result = 0;
            // The loop runs over d_rx, so phiNrx_plate, psi_rx and phiNrx_col, when given, must
            // have at least as many entries as d_rx or indexing throws.
            for (Int32 i = 0; i < d_rx.Length; i++)            
                if (phiNrx_col == null)
                    result += (psi_rx[i] ?? 1.0) * phiNrx_plate[i] * d_rx[i];

                else
                    result += (psi_rx[i] ?? 1.0) * Math.Min(phiNrx_plate[i], phiNrx_col[i]) * d_rx[i];

            // The report text is built only when logging is on, so the sum is the same either way.
            if (IsLogginActive())
                WriteToLog(phiNrx_plate, phiNrx_col, d_rx, psi_rx, result);

            return result;
        }

        #endregion // implemntation
    }
}
