/*
 * Computes a connection's design moment capacity as the sum, over bolt rows, of tension capacity
 * times lever arm, optionally scaled per row. When logging is active, it writes the equation to
 * the log in symbolic and numeric form. Calc is the entry point, while WriteToLog and
 * GetQuantityStr only format output.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    class EqConnectionDesignMomentCapacity : EqEquation
    {
        /// <summary>
        /// Converts the value for its data type and appends the user's unit string inside the log's
        /// unit markers.
        /// </summary>
        static string GetQuantityStr(double value, DataType dataType)
        {
            var q = value.FromDataType(dataType);
            return q.ToSmartString(false) + "~Unit1~" + q.UserUnitString(true) + "~Unit1~";
        }

        static void WriteToLog(double[] phiNrx_plate, double[] phiNrx_col, double[] d_rx, double?[] psi_rx,
            double result)
        {
            var sb = new StringBuilder();
            sb.Append("~symbol~f~symbol~M~*s~con~*s~=");
            var strs2 = new List<string>();
            var strs3 = new List<string>();
            // Each row builds matching symbol and value terms joined by "*", and rows are joined
            // by "+ ". This keeps both lines of the logged equation aligned term for term.
            for (int i = 0; i < d_rx.Length; i++)
            {
                var strs4 = new List<string>();
                var strs5 = new List<string>();
                // A null factor is left out of the text, matching the factor of 1 that Calc uses.
                if (psi_rx[i].HasValue)
                {
                    strs4.Add("~symbol~y~symbol~~*s~r" + (i + 1) + "~*s~");
                    strs5.Add(GetQuantityStr(psi_rx[i].Value, DataType.Ratio));
                }

                if (phiNrx_col == null)
                {
                    strs4.Add("~symbol~f~symbol~N~*s~r" + (i + 1) + "~*s~");
                    strs5.Add(GetQuantityStr(phiNrx_plate[i], DataType.Force));
                }
                else
                {
                    strs4.Add("min(~symbol~f~symbol~N~*s~r" + (i + 1) + "~*s~,~symbol~f~symbol~N~*s~r" + (i + 1) + "c~*s~)");
                    strs5.Add("min(" + GetQuantityStr(phiNrx_plate[i], DataType.Force) + "," +
                              GetQuantityStr(phiNrx_col[i], DataType.Force) + ")");
                }

                strs4.Add("d" + "~*s~r" + (i + 1) + "~*s~");
                strs5.Add(GetQuantityStr(d_rx[i], DataType.LengthLarge));
                strs2.Add(string.Join("*", strs4));
                strs3.Add(string.Join("*", strs5));
            }

            sb.Append(string.Join("+ ", strs2));
            sb.AppendLine("=" + string.Join("+ ", strs3));
            sb.AppendLine("=~*B~" + GetQuantityStr(result, DataType.Moment) + "~*B~");
            AddEquationToLog(sb.ToString(), new string[0], "SCNZ X.D.3", default(EQuationPriority));
        }

        /// <summary>
        /// Each row adds psi × capacity × lever, with psi defaulting to 1. When column capacities
        /// are given, the smaller of plate and column governs. For example, capacities 100 and 80,
        /// levers 0.5 and 0.3, and psi null and 0.8 give 50 + 19.2 = 69.2. The row count is
        /// d_rx.Length, so phiNrx_plate and psi_rx must be at least that long, while phiNrx_col may
        /// be null.
        /// </summary>
        public static double Calc(double[] phiNrx_plate, double[] phiNrx_col, double[] d_rx, double?[] psi_rx)
        {
            double result = 0;
            for (int i = 0; i < d_rx.Length; i++)
            {
                if (phiNrx_col == null)
                    result += (psi_rx[i] ?? 1) * phiNrx_plate[i] * d_rx[i];
                else
                    result += (psi_rx[i] ?? 1) * Math.Min(phiNrx_plate[i], phiNrx_col[i]) * d_rx[i];
            }

            // Logging runs after the sum so the final result can be shown.
            if (IsLogginActive())
                WriteToLog(phiNrx_plate, phiNrx_col, d_rx, psi_rx, result);
            return result;
        }
    }
}
