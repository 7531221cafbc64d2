/*
 * Computes the tension-zone and compression-zone design resistances of a bolted end-plate cap
 * connection, then derives a moment resistance, per-row effective forces and report output from
 * them. Calculate runs four steps in a fixed order. It builds per-row T-stub resistances for each
 * row alone and for each group of that row with the rows above it, limits rows after the first one
 * that fails the plastic-distribution check, evaluates the registered compression capacities, and
 * then reduces rows from the last index upward until tension balances compression plus column
 * axial load. Every public result method reruns Calculate, while the effective-length geometry and
 * the bolt tension and shear-area values are computed once and reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Analysis;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
    /// <summary>
    /// Holds a bolt-row layout, where Length is the offset of the farthest row from the edge: Count
    /// 3, SpacingRow1 50, Spacing 80 give 80 * 2 + 50 = 210; Count is the only member that can
    /// change after construction.
    /// </summary>
    internal struct BoltsRowsInfo
    {
        private int m_count;
        private readonly double m_spacingRow1;
        private readonly double m_spacing;

        public BoltsRowsInfo(int count, double spacingRow1, double spacing)
        {
            m_count = count;
            m_spacingRow1 = spacingRow1;
            m_spacing = spacing;
        }

        //Number of Bolts Rows
        public int Count { get { return m_count; } set { m_count = value; } }
        //Distance from edge end plate to bolts row 1
        public double SpacingRow1 { get { return m_spacingRow1; } }

        //Distance between 2 consecutive Bolts Rows
        public double Spacing { get { return m_spacing; } }

        //Total length of Bolts rows
        public double Length { get { return m_spacing * (m_count - 1) + m_spacingRow1; } }
    }

    internal class BoltedEndPlateDesignRows
    {
        /// <summary>
        /// Pairs a report label with a deferred capacity calculation; CreateResistance evaluates
        /// the delegate on each Calculate and wraps any non-null result.
        /// </summary>
        private struct CapacityResistance
        {
            private readonly string m_description;
            private readonly CapacityValueDelegate m_capacity;

            public CapacityResistance(string description, CapacityValueDelegate capacity)
            {
                m_description = description;
                m_capacity = capacity;
            }

            public string Description { get { return m_description; } }
            public CapacityValueDelegate Capacity { get { return m_capacity; } }


        }
        
        /// <summary>
        /// Compression capacities registered through AddCompressionResistance; they persist across
        /// Calculate runs and are re-evaluated each time.
        /// </summary>
        private readonly List<CapacityResistance> m_compressionResistances = new List<CapacityResistance>();

        /// <summary>
        /// A labelled resistance value with the design log captured while it was computed; as a
        /// struct it is copied on assignment, so Substract changes only the copy it is called on,
        /// which the tension and reduction steps rely on to leave cached values untouched.
        /// </summary>
        private struct Resistance
        {
            private readonly string m_description;
            private double m_value;
            private readonly RDesignLog m_designLog;

            public Resistance(string description, double value, RDesignLog designLog)
            {
                m_description = description;
                m_value = value;
                m_designLog = designLog;
            }

            /// <summary>
            /// Returns the smaller present value, preferring tr2 when the two values tie; with
            /// neither present it returns a default Resistance whose value is 0 and whose
            /// description and log are null, not an absent value.
            /// </summary>
            public static Resistance Minimum(Resistance? tr1, Resistance? tr2)
            {
                if (tr1.HasValue && tr2.HasValue)
                {
                    return tr1.Value.m_value < tr2.Value.m_value ? tr1.Value : tr2.Value;
                }
                if (tr1.HasValue)
                {
                    return tr1.Value;
                }
                return tr2.HasValue ? tr2.Value : new Resistance();
            }

            /// <summary>
            /// Mutates this copy only; callers store the result explicitly, such as into Effective
            /// or Reduced.
            /// </summary>
            public void Substract(double value)
            {
                m_value -= value;
            }

            public string Description { get { return m_description; } }
            public double Value { get { return m_value; } }
            public RDesignLog DesignLog { get { return m_designLog; } }
        }

        /// <summary>
        /// The resistances of one row group, for example row 3 with rows 2 and 1, each from a
        /// separate failure mode, plus the group's effective contribution to its first row.
        /// </summary>
        private class ResistancesList : IEnumerable
        {
            private readonly string m_description;

            private readonly List<Resistance> m_resistances;
            /// <summary>
            /// Cache for Minimum; it is filled on first read and never refreshed, so Minimum must
            /// be read only after every Add for this list.
            /// </summary>
            private Resistance? m_minimum;
            
            public ResistancesList(string description)
            {
                m_description = description;
                m_resistances = new List<Resistance>();
            }

            public void Add(Resistance resistance)
            {
               m_resistances.Add(resistance); 
            }

            /// <summary>
            /// Adds the wrapped value only when one is present; absent results are skipped rather
            /// than stored as zero.
            /// </summary>
            public void AddIfNotNull(Resistance? resistance)
            {
                if (resistance != null)
                {
                    m_resistances.Add(resistance.Value);
                }
            }

            /// <summary>
            /// Set by CalculateTensionDesignResistances to the group minimum less the resistances
            /// already assigned to the group's other rows.
            /// </summary>
            public Resistance? Effective { get; set; }

            /// <summary>
            /// Folds Resistance.Minimum over the list, starting from no value, so the first element
            /// seeds it; on an empty list the cache stays empty and reading Value throws
            /// InvalidOperationException.
            /// </summary>
            public Resistance Minimum
            {
                get
                {
                    if (!m_minimum.HasValue)
                    {
                        foreach (Resistance t in m_resistances)
                        {
                            m_minimum = Resistance.Minimum(m_minimum, t);
                        }
                    }
                    return m_minimum.Value;
                }
            }

            public string Description { get { return m_description; } }
            
            public IEnumerator GetEnumerator()
            {
                return m_resistances.GetEnumerator();
            }

            public int Count { get { return m_resistances.Count; } }
        }

        /// <summary>
        /// All group lists that end at one bolt row, with the three successive stages of that row's
        /// tension: minimum effective, plastic-distribution limited, and reduced for equilibrium.
        /// </summary>
        private class RowResistances : IEnumerable
        {
            private readonly string m_description;
            private readonly List<ResistancesList> m_resistances = new List<ResistancesList>();
            private Resistance? m_minimumEffective;

            public RowResistances(string description)
            {
                m_description = description;
            }

            public void Add(ResistancesList resistances)
            {
                m_resistances.Add(resistances);
            }

            /// <summary>
            /// Minimum of the groups' Effective values, cached on first read; a row with no groups
            /// leaves it empty and reading it throws, and a group whose Effective is unset would
            /// contribute a zero default.
            /// </summary>
            public Resistance MinimumEffective
            {
                get
                {
                    if (!m_minimumEffective.HasValue)
                    {
                        foreach (ResistancesList t in m_resistances)
                        {
                            m_minimumEffective = Resistance.Minimum(m_minimumEffective, t.Effective);
                        }
                    }
                    return m_minimumEffective.Value;
                }
            }

            /// <summary>
            /// Set only for rows whose resistance is capped by the plastic-distribution limit;
            /// otherwise left null.
            /// </summary>
            public Resistance? LimitedMinimumEffective { get; set; }

            /// <summary>
            /// Set only for rows reached by CalculateReductionOfTensionForces before the excess
            /// force is used up.
            /// </summary>
            public Resistance? Reduced { get; set; }

            /// <summary>
            /// Picks the latest stage that exists, in the order Reduced, then
            /// LimitedMinimumEffective, then MinimumEffective, so a later stage always overrides an
            /// earlier one.
            /// </summary>
            public Resistance EffectiveDesignTension
            {
                get
                {
                    if (Reduced.HasValue)
                    {
                        return Reduced.Value;
                    }
                    if (LimitedMinimumEffective.HasValue)
                    {
                        return LimitedMinimumEffective.Value;
                    }
                    return MinimumEffective;
                }
            }

            public string Description { get { return m_description; } }

            public IEnumerator GetEnumerator()
            {
                return m_resistances.GetEnumerator();
            }
        }

        private readonly ColumnCapDesignLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeEN m_designCode;
        private readonly int m_location;
        private readonly BoltedEndPlateRowInfo m_geometry;
        private readonly BeamDesignRowsInfo m_beamRows;

        /// <summary>
        /// Built lazily once by UpdateEffectiveLengths and never rebuilt, so geometry changes after
        /// the first use are not picked up.
        /// </summary>
        private BoltedEndPlateEffectiveLength m_effectiveLengths;
        /// <summary>
        /// One entry per bolt row in effective-length order; it is replaced on every Calculate,
        /// which discards the nested caches of the previous run.
        /// </summary>
        private RowResistances[] m_rowResistances;
        private ResistancesList m_compression;

        /// <summary>
        /// Lazily computed values; only m_beta is cleared by InvalidateIntermediateResults, while
        /// m_FtRd and m_Avc keep their first computed values.
        /// </summary>
        private double? m_beta;
        private double? m_FtRd;
        private double? m_Avc;

        public BoltedEndPlateDesignRows(ColumnCapDesignLoadsEN loads, ConnectionDesigner designer, DesignCodeEN designCode, int location, BoltedEndPlateRowInfo geometry, BeamDesignRowsInfo beamRows)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_location = location;
            m_geometry = geometry;
            m_beamRows = beamRows;
        }

        /// <summary>
        /// Clears the cached beta so that each Calculate recomputes it from the current in-plane
        /// moment.
        /// </summary>
        private void InvalidateIntermediateResults() { m_beta = null; }

        private BoltedEndPlateEffectiveLength GetEffectiveLengths()
        {
            UpdateEffectiveLengths();
            return m_effectiveLengths;
        }

        /// <summary>
        /// A single row uses the individual effective lengths and the per-row mode 1 and 2 rules,
        /// while a group of two or more uses the combined lengths and the summed rules; emin and m
        /// come from the same results in both cases.
        /// </summary>
        private void CalculateEffectiveLengths(PlateType plateType,
                                               int[] rows,
                                               out double sumleff1,
                                               out double sumleff2,
                                               out double emin,
                                               out double m)
        {
            if (rows.Length == 1)
            {
                EffectiveLengthResults results;
                GetEffectiveLengths().CalculateIndividually(rows[0], plateType, out results);
                sumleff1 = m_designCode.EffectiveLengthMode1(results.leffnc, results.leffcp);
                sumleff2 = m_designCode.EffectiveLengthMode2(results.leffnc);

                emin = results.emin;
                m = results.m;
            }
            else
            {
                EffectiveLengthResults results;
                GetEffectiveLengths().CalculateCombined(rows, plateType, out results);
                sumleff1 = m_designCode.SumEffectiveLengthMode1(results.leffnc, results.leffcp);
                sumleff2 = m_designCode.SumEffectiveLengthMode2(results.leffnc);

                emin = results.emin;
                m = results.m;
            }
        }

        /// <summary>
        /// Passes the number of rows in the group as nb, with the bolt area, mode-1 effective
        /// length and beam flange thickness, to the code's limit on bolt elongation length.
        /// </summary>
        private double GetLbLimit(double nb, double m, double sumleff1)
        {
            return m_designCode.BoltElongationLengthLimit(m, m_geometry.Bolt.Area, nb, sumleff1, m_geometry.BeamSection.tf);
        }

        private double GetBoltsRowsCount()
        {
            return m_geometry.ExternalBolts.Count;
        }

        /// <summary>
        /// Bolt elongation length built from the plate, flange, washer, head and nut dimensions;
        /// the result does not depend on the row or group being checked.
        /// </summary>
        private double GetLb()
        {
            return m_designCode.BoltElongationLength(m_geometry.EndPlateThickness,
                                                     m_geometry.BeamSection.tf,
                                                     0,
                                                     m_geometry.Bolt.WasherThickness,
                                                     m_geometry.Bolt.HeadHeight,
                                                     m_geometry.Bolt.NutHeight);
        }

        /// <summary>
        /// For row r, the groups are [r], [r, r-1], down to [r, ..., 0], so each row is checked
        /// alone and together with every run of rows above it; earlier rows are complete before
        /// later ones need their MinimumEffective.
        /// </summary>
        private void CalculateTensionDesignResistances()
        {
            m_rowResistances = new RowResistances[GetEffectiveLengths().BoltRowsCount];

            for (int row = 0; row < GetEffectiveLengths().BoltRowsCount; row++)
            {
                m_rowResistances[row] = new RowResistances(string.Format("Row {0}", row + 1));

                for (int prow = row; prow >= 0; prow--)
                {
                    int[] rows = GetRows(row, prow);
                    ResistancesList rlist = new ResistancesList(RowsTitle(rows));

                    // Column-side checks apply only when the effective-length model accepts this
                    // row set as a group on the column plate.
                    if (GetEffectiveLengths().IsValidGroup(rows, PlateType.Column))
                    {
                        // beffwc is written through the out parameter when the bending delegate
                        // runs inside AddIfNotNull, which happens before the web delegate is
                        // created and run, so the web check reads the width just computed.
                        double beffwc = 0;
                        AddIfNotNull(rlist, new CapacityResistance(LanguageReport.ColumnFlangeBending, () => BendingResistance(PlateType.Column, rows, out beffwc)));
                        // The unstiffened-web tension check is skipped for rows next to a
                        // stiffener.
                        if (!GetEffectiveLengths().IsNextToStiffener(row))
                        {
                            AddIfNotNull(rlist, new CapacityResistance(LanguageReport.ColumnWebTransverseTension, () => ColumnWebInTransverseTensionResistance(beffwc)));
                        }
                    }
                    if (GetEffectiveLengths().IsValidGroup(rows, PlateType.EndPlate))
                    {
                        double beffwb = 0;
                        AddIfNotNull(rlist, new CapacityResistance(LanguageReport.EndPlateBending, () => BendingResistance(PlateType.EndPlate, rows, out beffwb)));
                        // Beam web tension is checked only for groups the effective-length model
                        // marks as beam-web groups, using the end-plate bending width beffwb.
                        if (GetEffectiveLengths().IsBeamWebGroup(rows))
                        {
                            AddIfNotNull(rlist, new CapacityResistance(LanguageReport.BeamWebTension, () => BeamWebInTensionResistance(beffwb)));
                        }

                    }
                    // A group with no applicable or non-null check adds nothing; if every group of
                    // a row is skipped, that row's MinimumEffective later throws.
                    if (rlist.Count != 0)
                    {
                        double minorowsresistance = 0;
                        // Starts at index 1 because rows[0] is the current row; the sum covers the
                        // other rows in the group, whose effective resistances are already fixed.
                        for (int i = 1; i < rows.Length; i++)
                        {
                            minorowsresistance += m_rowResistances[rows[i]].MinimumEffective.Value;
                        }
                        // The group's share for this row is its weakest mode minus what the other
                        // rows already take: a group minimum of 300 with row 1 at 120 leaves 180
                        // for row 2; Substract acts on a copy, so the cached group minimum stays
                        // 300 for reporting.
                        Resistance sumagrupo = rlist.Minimum;
                        sumagrupo.Substract(minorowsresistance);
                        rlist.Effective = Resistance.Minimum(rlist.Effective, sumagrupo);
                        m_rowResistances[row].Add(rlist);
                    }

                }
            }
        }

        /// <summary>
        /// Delegates to the design code with the row resistance, single-bolt tension resistance,
        /// bolt and plate dimensions, bolt ultimate strength and plate and beam yield strengths;
        /// overrideCheck is passed by reference so the code can set it.
        /// </summary>
        private bool IsFullPlasticDistributionAssumed(double FtrRd, ref bool overrideCheck)
        {
            return m_designCode.IsFullPlasticDistributionAssumed(FtrRd,
                                                                 GetFtRd(),
                                                                 m_geometry.Bolt.Diameter,
                                                                 m_geometry.EndPlateThickness,
                                                                 m_geometry.BeamSection.tf,
                                                                 m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade),
                                                                 GetEndPlateMinimumYieldStrength(),
                                                                 GetBeamMinimumYieldStrength(),
                                                                 ref overrideCheck);
        }

        /// <summary>
        /// FtxRd and hx are captured by the delegate and shared across loop iterations, so the
        /// first row that fails the plastic check becomes the reference row for it and for every
        /// later row.
        /// </summary>
        private void CalculateLimitedTensionDesignResistances()
        {
            //Limit Resistance because of the plastic Distrubution
            double? FtxRd = null;
            double? hx = null;
            bool overrideCheck = false; //true if the plastic distubution is ok eventhough the ductility requirements is not meet
            //only the second row sould be affected because we are assuming that the first one is going to fail
            for (int row = 0; row < GetEffectiveLengths().BoltRowsCount; row++)
            {

                // Must run after CalculateTensionDesignResistances, since it reads each row's
                // MinimumEffective.
                double FtrRd = m_rowResistances[row].MinimumEffective.Value;
                double hr = GetBoltRowh(row);

                // CreateResistance runs the delegate immediately, within this iteration, so FtxRd
                // and hx are set before the following check reads them.
                m_rowResistances[row].LimitedMinimumEffective = CreateResistance(new CapacityResistance(LanguageReport.PlasticDistributionLimit,
                        () =>
                        {
                            if (!FtxRd.HasValue && !hx.HasValue)
                            {
                                //This rows resistance is not affected because the full plastic distribution is already reach
                                if (IsFullPlasticDistributionAssumed(FtrRd, ref overrideCheck))
                                {
                                    // Returns zero only as a placeholder; because FtxRd stays
                                    // unset, the check after the call clears this row's limited
                                    // value.
                                    return 0;
                                }
                                hx = hr; //In theory this row is about to fail
                                // The reference force is capped at 1.9 times the single-bolt
                                // tension resistance: with FtRd 100 and a row resistance of 250,
                                // FtxRd becomes 190.
                                FtxRd = Math.Min(FtrRd, 1.9 * GetFtRd());
                            }
                            // Later rows skip the plastic check and are scaled against the
                            // reference row's force and lever arm hx.
                            return m_designCode.EffectiveDesignTensionResistance(FtrRd, FtxRd.Value, hr, hx.Value);
                        }));
                //No need to check if it was reduced because if it was not FtxRd won't be assigned

                if (!FtxRd.HasValue && !hx.HasValue)
                {
                    //The bolt row was not reduced because the full plastic distribution is already reach
                    m_rowResistances[row].LimitedMinimumEffective = null;
                }
            }
        }

        /// <summary>
        /// Wraps the delegate call in a ReferencesStorage push and pop so that the design log taken
        /// for the Resistance holds only the references recorded by this calculation; a null result
        /// yields null.
        /// </summary>
        private Resistance? CreateResistance(CapacityResistance c)
        {
            ReferencesStorage.Push();
            try
            {
                double? value = c.Capacity();
                if (value != null)
                {
                    return new Resistance(c.Description, value.Value, ReferencesStorage.DesignLog);
                }
            }
            finally
            {
                // Runs even when the delegate throws, keeping the reference storage stack
                // balanced.
                ReferencesStorage.Pop(false);
            }
            return null;
        }

        /// <summary>
        /// Only non-null results enter the list, so a mode that does not apply leaves no entry and
        /// does not count toward Count.
        /// </summary>
        private void AddIfNotNull(ResistancesList list, CapacityResistance capacity)
        {
            Resistance? r = CreateResistance(capacity);
            if (r != null)
            {
                list.Add(r.Value);
            }
        }

        /// <summary>
        /// Rebuilds the compression list on each Calculate from the registered delegates; with none
        /// registered, the list is empty and no reduction happens.
        /// </summary>
        private void CalculateCompressionDesignResistances()
        {
            m_compression = new ResistancesList(LanguageReport.CompressionZoneUpperCase);

            foreach (CapacityResistance c in m_compressionResistances)
            {
                AddIfNotNull(m_compression, c);
            }
        }

        /// <summary>
        /// Uses the limited value where a row has one and the minimum effective value otherwise,
        /// matching the first two stages of EffectiveDesignTension.
        /// </summary>
        private double SumOfTensions()
        {
            double sumtensions = 0;
            foreach (RowResistances rr in m_rowResistances)
            {
                sumtensions += rr.LimitedMinimumEffective != null ? rr.LimitedMinimumEffective.Value.Value : rr.MinimumEffective.Value;
            }
            return sumtensions;
        }

        /// <summary>
        /// The excess tension to remove: the sum of row tensions minus the weakest compression
        /// resistance and the column axial load; with no compression resistances, it returns 0.
        /// </summary>
        private double DeltaForce()
        {
            if (m_compression.Count > 0)
            {
                return SumOfTensions() - m_compression.Minimum.Value - m_loads.ColumnAxial();
            }
            return 0;
        }

        /// <summary>
        /// Walks from the last row index toward row 0, reducing each row by as much of the excess
        /// as it can carry.
        /// </summary>
        private void CalculateReductionOfTensionForces()
        {
            double deltaforce = DeltaForce();

            for (int row = m_rowResistances.Length - 1; row >= 0; row--)
            {
                // Stops once the excess falls below a near-zero tolerance in force units; rows not
                // reached keep no Reduced value.
                if (deltaforce < MathEx.ZERO * GlobalUnitSystem.Force.N)
                {
                    break;
                }
                RowResistances rr = m_rowResistances[row];

                // Copies the current stage, so subtracting below leaves LimitedMinimumEffective
                // and MinimumEffective unchanged for reporting.
                Resistance t = ((rr.LimitedMinimumEffective != null) ? rr.LimitedMinimumEffective.Value : rr.MinimumEffective);

                double resistance = t.Value;

                // Example with an excess of 150: a last row of 100 drops to 0 and the excess
                // becomes 50, then a row of 200 drops to 150 and the excess becomes 0, which ends
                // the loop.
                t.Substract(Math.Min(deltaforce, resistance));

                m_rowResistances[row].Reduced = t;

                deltaforce = Math.Max(0, deltaforce - resistance);
            }
        }

        /// <summary>
        /// Shear area from the beam section, cached on first use: the larger of eta * d * tw, with
        /// eta fixed at 1 and d the depth clear of both flanges and root radii, and A - 2 * b * tf
        /// + (tw + 2r) * tf.
        /// </summary>
        private double GetAvc()
        {
            if (!m_Avc.HasValue)
            {
                double a = m_geometry.BeamSection.Area;
                double b = m_geometry.BeamSection.bf;
                double tf = m_geometry.BeamSection.tf;
                double tw = m_geometry.BeamSection.tw;
                double r = m_geometry.BeamSection.r;
                double d = m_geometry.BeamSection.Depth - 2 * (tf + r);

                double eta = 1;

                m_Avc = Math.Max(eta * d * tw, a - 2 * b * tf + (tw + 2 * r) * tf);

            }
            return m_Avc.Value;
        }

        private bool IsPryingForceDevelop(double lb, double lbs)
        {
            return m_designCode.PryingForceMayDevelp(lb, lbs);
        }

        /// <summary>
        /// Returns the T-stub flange resistance of a row group for one plate, and sets leff to the
        /// effective width that the matching web check then uses.
        /// </summary>
        private double? BendingResistance(PlateType plateType, int[] rows, out double leff)
        {
            double leffm1, leffm2, emin, m;
            CalculateEffectiveLengths(plateType, rows,
                                      out leffm1,
                                      out leffm2,
                                      out emin,
                                      out m);

            // The edge distance is taken from the design code's minimum rule applied to emin and
            // m.
            double ename = m_designCode.MinimumEdgeDistance(emin, m);
            double ex = m_designCode.QuarterDiameterOfWhasher(m_geometry.Bolt.WidthAcrossCorners);

            double tf = GetPlateTf(plateType);
            double fy = GetMinimumYieldStrength(plateType);

            // Comparing the bolt elongation length with its limit selects between the prying and
            // no-prying T-stub formulas.
            double lb = GetLb();
            double lbs = GetLbLimit(rows.Length, m, leffm1);

            if (IsPryingForceDevelop(lb, lbs))
            {
                //Equation Header 13.13
                double FT1 = m_designCode.DesignResistanceOfTstubFlangePryingMode1(m, ename, ex, m_designCode.PlasticMomentResistanceMode1(leffm1, tf, fy));
                //Equation Header 13.16
                double FtRd = GetSumFtRd(rows.Length);
                double FT23 = m_designCode.DesignResistanceOfTstubFlangePryingMode2(m, ename, m_designCode.PlasticMomentResistanceMode2(leffm2, tf, fy), FtRd);
                //Equation Header 13.17
                double FT3 = m_designCode.DesignResistanceOfTstubFlangePryingMode3(FtRd);

                // With prying, the narrower of the two mode lengths is passed on as the web
                // effective width.
                leff = Math.Min(leffm1, leffm2);
                //Equation Header 13.12
                return m_designCode.DesignResistanceOfTstubFlange(FT1, FT23, FT3);
            }

            //Equation Header 13.14
            double FT12 = m_designCode.DesignResistanceOfTstubFlangeNoPryingMode1_2(m, m_designCode.PlasticMomentResistanceMode1(leffm1, tf, fy));
            //Equation Header 13.17
            double FtRd2 = GetSumFtRd(rows.Length);
            double FT3b = m_designCode.DesignResistanceOfTstubFlangePryingMode3(FtRd2);

            // Without prying, only the mode-1 effective length is passed on as the web width.
            leff = leffm1;

            return m_designCode.DesignResistanceOfTstubFlange(FT12, FT3b);

        }

        /// <summary>
        /// Uses beffwb from end-plate bending as the effective width, the web thickness of the
        /// support section, and the beam's governing yield strength.
        /// </summary>
        private double? BeamWebInTensionResistance(double beffwb)
        {
            return m_designCode.DesignResistanceBeamWeb(beffwb, m_geometry.SupportSection.tw, GetBeamMinimumYieldStrength());
        }

        private double GetEffectiveTwc()
        {
            return m_geometry.BeamSection.tw;
        }

        /// <summary>
        /// The reduction factor omega depends on beta, the effective width, the web thickness and
        /// the shear area; the same thickness then feeds the tension resistance with the column's
        /// yield strength.
        /// </summary>
        private double? ColumnWebInTransverseTensionResistance(double beffwc)
        {
            double omega = m_designCode.ReductionFactorOmega(GetBeta(), beffwc, GetEffectiveTwc(), GetAvc());
            return m_designCode.DesignTensionResistanceUnstiffenedColumnWeb(omega, beffwc, GetEffectiveTwc(), GetColumnMinimumYieldStrength());
        }

        /// <summary>
        /// Computed once per Calculate from the in-plane moment, with a zero second argument.
        /// </summary>
        private double GetBeta()
        {
            if (!m_beta.HasValue)
            {
                m_beta = m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), 0);
            }
            return m_beta.Value;
        }

        /// <summary>
        /// The yield strength is reduced for the governing thickness, which is the larger of the
        /// flange and the web.
        /// </summary>
        private double GetColumnMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.SupportSection.tf, m_geometry.SupportSection.tw), m_geometry.SupportFy);
        }

        private double GetEndPlateMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
        }

        private double GetBeamMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.BeamSection.tf, m_geometry.BeamSection.tw), m_geometry.BeamFy);
        }

        /// <summary>
        /// Maps the plate type to its governing yield strength; any other type returns 0.
        /// </summary>
        private double GetMinimumYieldStrength(PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    return GetEndPlateMinimumYieldStrength();
                case PlateType.Column:
                    return GetColumnMinimumYieldStrength();
            }
            return 0;
        }

        /// <summary>
        /// Plate thickness used in the bending formulas: the end-plate thickness, or the beam
        /// flange thickness for the column type; any other type returns 0.
        /// </summary>
        private double GetPlateTf(PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    return m_geometry.EndPlateThickness;
                case PlateType.Column:
                    return m_geometry.BeamSection.tf;
            }
            return 0;
        }

        /// <summary>
        /// Builds 1-based labels from the row indices: [0] gives the single-row title with "1", [1,
        /// 0] the two-row title with "2" and "1", and [3, 2, 1, 0] the multiple-row title with "4"
        /// and "3 &amp; 2 &amp; 1"; an empty array gives an empty string.
        /// </summary>
        private string RowsTitle(int[] rows)
        {
            if (rows.Length == 0)
            {
                return string.Empty;
            }
            string row1 = (rows[0] + 1).ToString();
            string row2 = null;
            if (rows.Length > 1)
            {
                row2 = (rows[1] + 1).ToString();
                for (int i = 2; i < rows.Length; i++)
                {
                    row2 = string.Format("{0} & {1}", row2, (rows[i] + 1).ToString());
                }
            }
            if (rows.Length == 1)
            {
                return string.Format(LanguageReport.RowAloneTitle, row1);
            }
            return rows.Length == 2
                       ? string.Format(LanguageReport.TwoRowsTitle, row1, row2)
                       : string.Format(LanguageReport.MultipleRowsTitle, row1, row2);
        }

        /// <summary>
        /// Returns the indices from InitialRow down to FinalRow inclusive, so (3, 1) gives [3, 2,
        /// 1]; it returns an empty array when FinalRow exceeds InitialRow.
        /// </summary>
        private static int[] GetRows(int InitialRow, int FinalRow)
        {
            List<int> list = new List<int>();
            for (int i = InitialRow; i >= FinalRow; i--)
            {
                list.Add(i);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Two bolts per row: 2 rows with an FtRd of 100 give 400.
        /// </summary>
        private double GetSumFtRd(int rows)
        {
            return 2 * rows * GetFtRd();
        }

        /// <summary>
        /// Single-bolt tension resistance from grade, diameter and thread pitch, cached for the
        /// object's lifetime.
        /// </summary>
        private double GetFtRd()
        {
            if (!m_FtRd.HasValue)
            {
                m_FtRd = m_designCode.BoltTensionResistance(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread);
            }
            return m_FtRd.Value;
        }

        private BoltedEndPlateEffectiveLength CreateBoltedEndPlateEffectiveLength()
        {
            return new BoltedEndPlateEffectiveLength(m_designCode,
                m_geometry.BeamSection.tw,
                m_geometry.BeamSection.bf,
                m_geometry.BeamSection.r,
                m_geometry.EndPlateWidth,
                m_geometry.Gauge,
                m_geometry.EndDistance,
                m_designCode.IsColumnEnd);

        }

        /// <summary>
        /// Creates the effective-length model only on first use, assigns the beam flange, and then
        /// adds the bolt rows.
        /// </summary>
        private void UpdateEffectiveLengths()
        {
            if (m_effectiveLengths != null)
            {
                return;
            }
            m_effectiveLengths = CreateBoltedEndPlateEffectiveLength();

            m_effectiveLengths.AssignBeamFlange(0, m_beamRows.tf, m_beamRows.tw, m_beamRows.r, m_geometry.BeamsfTop, m_geometry.Beamsw);

            // Rows are added with decreasing offsets, so Count 3, SpacingRow1 50 and Spacing 80
            // give 210, 130 and 50 for rows 0, 1 and 2, and row 0 has the largest offset.
            for (int row = 0; row < m_geometry.ExternalBolts.Count; row++)
                m_effectiveLengths.AddBoltsRow(m_geometry.ExternalBolts.SpacingRow1 + (m_geometry.ExternalBolts.Count - 1 - row) * m_geometry.ExternalBolts.Spacing);
        }

        /// <summary>
        /// Registered delegates take effect on the next public call that runs Calculate.
        /// </summary>
        public void AddCompressionResistance(string des, CapacityValueDelegate capacity)
        {
            m_compressionResistances.Add(new CapacityResistance(des, capacity));
        }

        /// <summary>
        /// Sums each row's moment contribution from its lever arm and its final effective tension,
        /// then lets the design code turn the sum into the connection's moment resistance.
        /// </summary>
        public double? CalculateMomentResistance()
        {
            Calculate();

            double momentresistance = 0;

            for (int i = 0; i < m_rowResistances.Length; i++)
            {
                momentresistance += m_designCode.RowDesignMomentResistance(GetBoltRowh(i), m_rowResistances[i].EffectiveDesignTension.Value);
            }

            return m_designCode.DesignMomentResistance(momentresistance);
        }

        /// <summary>
        /// The array length comes from the effective-length row count, which equals
        /// m_rowResistances.Length after Calculate.
        /// </summary>
        public double[] GetEffectiveBoltRowResistance()
        {
            Calculate();

            double[] rowsresistance = new double[GetEffectiveLengths().BoltRowsCount];

            for (int i = 0; i < m_rowResistances.Length; i++)
            {
                rowsresistance[i] = m_rowResistances[i].EffectiveDesignTension.Value;
            }

            return rowsresistance;
        }

        /// <summary>
        /// Returns the sum of final effective tensions over all rows, after a full recalculation.
        /// </summary>
        public double GetSumOfEffectiveRowForces()
        {
            Calculate();

            double momentresistance = 0;

            for (int i = 0; i < m_rowResistances.Length; i++)
            {
                momentresistance += m_rowResistances[i].EffectiveDesignTension.Value;
            }
            return momentresistance;
        }

        /// <summary>
        /// Needs only the effective-length model, not Calculate, so it can be called before any
        /// resistances exist.
        /// </summary>
        public double GetBoltRowh(int row)
        {
            //rowy + d/cos(BeamSlopeAngle) -  tf/2
            return GetEffectiveLengths().BoltRowY(row) + m_beamRows.d / MathEx.CosDeg(m_geometry.BeamSlopeAngle) - m_beamRows.tf / 2;
        }

        /// <summary>
        /// Returns the mode-2 effective length of row 0 taken alone on the column plate.
        /// </summary>
        public double Getbefftwc()
        {
            double sumleff1, sumleff2, emin, m;
            int[] row = GetRows(0, 0);
            CalculateEffectiveLengths(PlateType.Column, row,
                         out sumleff1,
                         out sumleff2,
                         out emin,
                         out m);
            return sumleff2;
        }
        /// <summary>
        /// Runs Calculate first so the report reflects the current loads, then writes the tension
        /// section before the compression section.
        /// </summary>
        public void ReportIntermediateResults()
        {
            Calculate();

            ReportTensionZoneTStubs();
            ReportCompressionZone();
        }

        /// <summary>
        /// Smallest gap between consecutive row offsets, such as 80 for offsets 210, 130 and 50;
        /// with fewer than two rows it returns double.MaxValue.
        /// </summary>
        public double MinimumBoltSpacing()
        {
            BoltedEndPlateEffectiveLength ef = GetEffectiveLengths();

            double minspacing = double.MaxValue;
            for (int i = 1; i < ef.BoltRowsCount; i++)
            {
                minspacing = Math.Min(minspacing, ef.BoltRowY(i - 1) - ef.BoltRowY(i));
            }
            return minspacing;
        }

        /// <summary>
        /// Sums final row tensions from row 0 onward, stopping after the second row that forms a
        /// beam-web group on its own, with that row included; if fewer than two such rows exist,
        /// all rows are summed.
        /// </summary>
        public double TransverseForce()
        {
            Calculate();

            double transverseforce = 0;
            //Compression center rows don't count
            int countrow = 0;
            for (int i = 0; i < m_rowResistances.Length; i++)
            {
                transverseforce += m_rowResistances[i].EffectiveDesignTension.Value;
                if (m_effectiveLengths.IsBeamWebGroup(new int[] { i }))
                {
                    countrow++;
                }
                if (countrow == 2)
                {
                    break;
                }
            }
            return transverseforce;
        }

        /// <summary>
        /// Lists each compression resistance with its own design log inside a paragraph that is
        /// always closed.
        /// </summary>
        private void ReportCompressionZone()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, m_compression.Description);
            try
            {
                foreach (Resistance r in m_compression)
                {
                    m_designer.ReportIntermediateResult(r.Description, r.Value, r.DesignLog, DataType.SI_Force);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Writes nested paragraphs for rows, groups and modes; each ReportBegin has a matching
        /// ReportEnd in a finally block so an exception cannot leave a paragraph open.
        /// </summary>
        private void ReportTensionZoneTStubs()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TensionZoneTStubs);
            try
            {
                foreach (RowResistances row in m_rowResistances)
                {
                    m_designer.ReportBegin(EParagraphType.DesignCapacity, row.Description);
                    try
                    {
                        foreach (ResistancesList r in row)
                        {
                            m_designer.ReportBegin(EParagraphType.DesignCapacity, r.Description);
                            try
                            {
                                foreach (Resistance t in r)
                                {
                                    m_designer.ReportIntermediateResult(t.Description, t.Value, t.DesignLog, DataType.SI_Force);
                                }
                            }
                            finally
                            {
                                m_designer.ReportEnd();
                            }
                        }
                        // After the group details, the row's stages are reported in order; the
                        // reduced value is written with an empty design log.
                        m_designer.ReportIntermediateResult(LanguageReport.EffectiveResistance, row.MinimumEffective.Value, new RDesignLog(""), DataType.SI_Force);
                        if (row.LimitedMinimumEffective.HasValue)
                        {
                            m_designer.ReportIntermediateResult(row.LimitedMinimumEffective.Value.Description, row.LimitedMinimumEffective.Value.Value, row.LimitedMinimumEffective.Value.DesignLog, DataType.SI_Force);
                        }
                        if (row.Reduced.HasValue)
                        {
                            m_designer.ReportIntermediateResult(LanguageReport.ReducedResistance, row.Reduced.Value.Value, new RDesignLog(""), DataType.SI_Force);
                        }
                    }
                    finally
                    {
                        m_designer.ReportEnd();
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The order is required: limiting reads MinimumEffective from the tension step, and the
        /// reduction needs the limited values and the compression list.
        /// </summary>
        private void Calculate()
        {
            InvalidateIntermediateResults();
            CalculateTensionDesignResistances();
            CalculateLimitedTensionDesignResistances();
            CalculateCompressionDesignResistances();
            CalculateReductionOfTensionForces();
        }

        /// <summary>
        /// Delegates to the effective-length model for the column plate; the end-plate variant
        /// below does the same.
        /// </summary>
        public double HorizontalOuterDistanceColumn
        {
            get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.Column); }
        }

        public double HorizontalOuterDistanceEndPlate
        {
            get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.EndPlate); }
        }

    }
}
