/*
 * Reduces a table of connection load cases to the few rows that govern, then copies only those
 * rows into a new table of the same kind. Each CreateLoads overload turns every row into seven
 * comparable numbers through a lambda. It passes that lambda to GetLoadIndexes, together with a
 * second lambda that gives each row's design load type. For each of the seven slots,
 * GetLoadIndexes keeps the largest and smallest value among ASD rows and among LRFD rows, and
 * returns the distinct row indexes that produced them. The overload then copies the source columns
 * of those rows, in that order, without any of the derived values.
 */
using System.Collections.Generic;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using AISCConnectionDesign.Connections;

using Joint = ConnectionDesignFramework.Joint;

using MathExtensions;

using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesign.Builders
{
    internal static class LoadsEnvelope
    {
        /// <summary>
        /// These callbacks let GetLoadIndexes work on any load table. One maps a row index to its
        /// design load type; the other maps it to an array of at least ValuesCount values, where
        /// null marks a slot the row takes no part in.
        /// </summary>
        private delegate SteelFrameConnectionElements.Loads.DesignLoadType LoadTypeDelegate(int LoadIndex);
        private delegate double?[] ValuesDelagate(int LoadIndex);
        /// <summary>
        /// Scans slot by slot, then row by row, so Values is called ValuesCount times for each row
        /// and must return the same array each time. Rows whose type is neither ASD nor LRFD match
        /// no case and are never picked. Because comparisons are strict, ties keep the earliest
        /// row. An empty table, or slots that are all null, yield an empty array.
        /// </summary>
        static int[] GetLoadIndexes(int LoadsCount, int ValuesCount, ValuesDelagate Values, LoadTypeDelegate LoadType)
        {
            // For each slot, the ASD maximum goes in PositiveAxial and the ASD minimum in
            // PositiveEnvelope; the two Negative arrays hold the same for LRFD rows. A null entry
            // means no row of that type has had a value in the slot yet.
            EnvValue[] PositiveAxial = new EnvValue[ValuesCount];
            EnvValue[] PositiveEnvelope = new EnvValue[ValuesCount];

            EnvValue[] NegativeAxial = new EnvValue[ValuesCount];
            EnvValue[] NegativeEnvelope = new EnvValue[ValuesCount];

            for (int i = 0; i < ValuesCount; i++)
                for (int j = 0; j < LoadsCount; j++)
                {
                    double?[] values = Values(j);

                    if (!values[i].HasValue)
                        continue;

                    SteelFrameConnectionElements.Loads.DesignLoadType type = LoadType(j);

                    switch (type)
                    {
                        case DesignLoadType.ASD:
                            // The first ASD value seen for this slot seeds both its maximum and
                            // its minimum; later values replace them only if strictly larger or
                            // smaller. Example: ASD values 5, -3, 8 in rows 0 to 2 give a maximum
                            // of 8 from row 2 and a minimum of -3 from row 1.
                            if (PositiveAxial[i] == null)
                            {
                                PositiveAxial[i] = new EnvValue();
                                PositiveAxial[i].Value = values[i].Value;
                                PositiveAxial[i].LoadIndex = j;
                            }
                            else
                            {
                                if (values[i] > PositiveAxial[i].Value)
                                {
                                    PositiveAxial[i].Value = values[i].Value;
                                    PositiveAxial[i].LoadIndex = j;
                                }
                            }

                            if (PositiveEnvelope[i] == null)
                            {
                                PositiveEnvelope[i] = new EnvValue();
                                PositiveEnvelope[i].Value = values[i].Value;
                                PositiveEnvelope[i].LoadIndex = j;

                            }
                            else
                            {
                                if (values[i] < PositiveEnvelope[i].Value)
                                {
                                    PositiveEnvelope[i].Value = values[i].Value;
                                    PositiveEnvelope[i].LoadIndex = j;
                                }
                            }

                            continue;

                        case DesignLoadType.LRFD:

                            // Same tracking as the ASD case, kept separate so ASD and LRFD rows
                            // each get their own governing rows.
                            if (NegativeAxial[i] == null)
                            {
                                NegativeAxial[i] = new EnvValue();
                                NegativeAxial[i].Value = values[i].Value;
                                NegativeAxial[i].LoadIndex = j;
                            }
                            else
                            {
                                if (values[i] > NegativeAxial[i].Value)
                                {
                                    NegativeAxial[i].Value = values[i].Value;
                                    NegativeAxial[i].LoadIndex = j;
                                }
                            }

                            if (NegativeEnvelope[i] == null)
                            {
                                NegativeEnvelope[i] = new EnvValue();
                                NegativeEnvelope[i].Value = values[i].Value;
                                NegativeEnvelope[i].LoadIndex = j;

                            }
                            else
                            {
                                if (values[i] < NegativeEnvelope[i].Value)
                                {
                                    NegativeEnvelope[i].Value = values[i].Value;
                                    NegativeEnvelope[i].LoadIndex = j;
                                }
                            }

                            continue;
                    }
                }



            // Collects the governing rows slot by slot in the order ASD max, LRFD max, ASD min,
            // LRFD min, skipping any row already listed. A row that governs several slots
            // therefore appears once, at its first appearance.
            List<int> indexes = new List<int>();

            for (int i = 0; i < ValuesCount; i++)
            {
                if (PositiveAxial[i] != null && !indexes.Contains(PositiveAxial[i].LoadIndex))
                    indexes.Add(PositiveAxial[i].LoadIndex);

                if (NegativeAxial[i] != null && !indexes.Contains(NegativeAxial[i].LoadIndex))
                    indexes.Add(NegativeAxial[i].LoadIndex);

                if (PositiveEnvelope[i] != null && !indexes.Contains(PositiveEnvelope[i].LoadIndex))
                    indexes.Add(PositiveEnvelope[i].LoadIndex);

                if (NegativeEnvelope[i] != null && !indexes.Contains(NegativeEnvelope[i].LoadIndex))
                    indexes.Add(NegativeEnvelope[i].LoadIndex);

            }
            return indexes.ToArray();
        }
        public static LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 CreateLoads(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads, Joint.GussetBasePlateBracesJoint Joint)
        {
            // A missing brace gets zero cosine and sine, so its axial force adds nothing to the
            // column forces below.
            var brace1 = Joint.GetBraces()[BracePosition.Brace1];
            var brace2 = Joint.GetBraces()[BracePosition.Brace2];

            double cos1 = brace1 == null ? 0: brace1.CosAngle;
            double sin1 = brace1 == null ? 0 : brace1.SinAngle;

            double cos2 = brace2 == null ? 0 : brace2.CosAngle;
            double sin2 = brace2 == null ? 0 : brace2.SinAngle;

            // The seven slots are: column axial plus the vertical brace components; column V2 and
            // V3 plus the net horizontal brace component; M22; M33; and each brace's own axial
            // force. Example: cos1 = 0.6, sin1 = 0.8 and Pr1 = 100 with no second brace adds 80 to
            // the axial and gives a horizontal net of -60.
            int[] indexes = GetLoadIndexes(Loads.Count, 7,
                  (LoadIndex) =>
                  {
                      double Pr1 =  Loads.Brace1Axial[LoadIndex].ToDouble();
                      double Pr2 = Loads.Brace2Axial[LoadIndex].ToDouble();

                      double PrXt = 0;
                      double PrYt = 0;

                      // The horizontal difference goes into V2 when the column is perpendicular
                      // and into V3 when it is diagonal; any other orientation adds it to neither
                      // shear.
                      switch (Joint.ColumnOrientation)
                      {
                          case SupportOrientation.Perpendicular:
                              PrXt = cos2 * Pr2 - cos1 * Pr1;
                              break;
                          case SupportOrientation.Diagonal:
                              PrYt = cos2 * Pr2 - cos1 * Pr1;
                              break;
                      }

                      return new double?[] { Loads.ColAxial[LoadIndex].ToDouble() + sin1 * Pr1 + sin2 * Pr2,
                                               Loads.ColV2[LoadIndex].ToDouble() + PrXt,
                                               Loads.ColV3[LoadIndex].ToDouble() + PrYt,
                                               Loads.ColM22[LoadIndex].ToDouble(),
                                               Loads.ColM33[LoadIndex].ToDouble(),
                                               Pr1, Pr2 };},
                                               (LoadIndex) => { return (DesignLoadType)Loads.LoadType[LoadIndex]; });

            // The new table takes the source name and receives the source values as they are; the
            // brace components computed above only decide which rows are kept.
            LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 loads = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2(Loads.Name);

            foreach (var index in indexes)
            {
                int row = loads.Append();

                loads.Description[row] = Loads.Description[index];
                loads.ColAxial[row] = Loads.ColAxial[index];
                loads.ColV2[row] = Loads.ColV2[index];
                loads.ColV3[row] = Loads.ColV3[index];
                loads.ColM22[row] = Loads.ColM22[index];
                loads.ColM33[row] = Loads.ColM33[index];
                loads.Brace1Axial[row] = Loads.Brace1Axial[index];
                loads.Brace2Axial[row] = Loads.Brace2Axial[index];
                loads.LoadType[row] = Loads.LoadType[index];
            }

            return loads;
        }

        public static LoadsAxV2V3M2M3 CreateLoads(LoadsAxV2V3M2M3 Loads)
        {
            // Axial force decides how moments are compared. With zero axial, the moments fill
            // slots 3 and 4 and the eccentricities stay null. Otherwise the moments stay null and
            // slots 5 and 6 hold M33 / Ax and M22 / Ax, so rows are ranked by eccentricity and no
            // division by zero occurs. Example: Ax = 50 and M33 = 200 give ez = 4.
            int[] indexes = GetLoadIndexes(Loads.Count, 7,
                  (LoadIndex) =>
                  {
                      double Ax = Loads.ColAxial[LoadIndex].ToDouble();

                      double? ey = null;
                      double? ez = null;

                      double? Mzz = null;
                      double? Myy = null;

                      if (MathEx.IsZero(Ax))
                         {
                            Mzz = Loads.ColM22[LoadIndex].ToDouble();
                            Myy = Loads.ColM33[LoadIndex].ToDouble();
                         }
                         else
                         {
                             ez = Loads.ColM33[LoadIndex].ToDouble() / Ax;
                             ey = Loads.ColM22[LoadIndex].ToDouble() / Ax;
                         }                      

                      return new double?[] { Ax,
                                             Loads.ColV2[LoadIndex].ToDouble(),
                                             Loads.ColV3[LoadIndex].ToDouble(),
                                             Mzz, Myy, ez, ey };
                  },
                  (LoadIndex) => { return (DesignLoadType)Loads.LoadType[LoadIndex]; });

            // Copies each governing row's columns and load type as they are, in the order
            // GetLoadIndexes returned them.
            LoadsAxV2V3M2M3 loads = new LoadsAxV2V3M2M3(Loads.Name);

            foreach (var index in indexes)
            {
                int row = loads.Append();

                loads.Description[row] = Loads.Description[index];
                loads.ColAxial[row] = Loads.ColAxial[index];
                loads.ColV2[row] = Loads.ColV2[index];
                loads.ColV3[row] = Loads.ColV3[index];
                loads.ColM22[row] = Loads.ColM22[index];
                loads.ColM33[row] = Loads.ColM33[index];
                loads.LoadType[row] = Loads.LoadType[index];
            }

            return loads;
        }
        /// <summary>
        /// Holds the running extreme for one slot and the row index that produced it.
        /// </summary>
        private class EnvValue
        {
            public double Value { get; set; }
            public int LoadIndex { get; set; }
        }
    }
}
