/*
 * Works out the design tension resistance of each bolt row in a bolted end plate joint, either
 * against a column flange or in a beam splice, and from those rows the joint's moment resistance.
 * The Assign methods and AddCompressionResistance set up the joint first, and every public result
 * method then runs Calculate again from the start. Calculate works out the T-stub resistances for
 * single rows and for groups of rows. It then limits rows where full plastic distribution is not
 * assumed, evaluates the compression zone, and cuts tension from the lowest rows until tension and
 * compression balance. Bolt row positions are built once and cached, and so are the bolt tension
 * resistance and the column shear area. Beta is cleared at the start of every run.
 */
using General.DataRepository;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using MathExtensions;
using Bentley.Structural.Units;

using General.Core;

using System;
using System.Collections.Generic;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
    /// <summary>
    /// Bolted end plate checks in bolt tension rows.
    /// </summary>
    /// <example>
    /// <code>
    /// double? moment = new BoltedEndPlateDesignRows(...).CalculateMomentResistance();
    /// double force = new BoltedEndPlateDesignRows(...).GetSumOfEffectiveRowForces();
    /// </code>
    /// </example>
	internal class BoltedEndPlateDesignRows
	{
		/// <summary>
		/// Design loads supply the in-plane moments used for beta and the axial force used when
		/// balancing tension against compression.
		/// </summary>
		readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
		readonly ConnectionDesigner m_designer;
		readonly DesignCodeEN m_designCode;
		readonly int m_location;
        readonly BoltedEndPlateRowInfo m_geometry;
        readonly BeamDesignRowsInfo m_beamRows;

	    /// <summary>
	    /// Null means no transverse column stiffener, so no stiffener row is added to the effective
	    /// length model.
	    /// </summary>
	    TransverseStiffenerInfo? m_transverseStiffener;
        /// <summary>
        /// Null means the column web has no supplementary plates, so the bare web thickness is
        /// used.
        /// </summary>
        WebDoublerLocation? m_supplementaryWebPlatesLocation;
	    /// <summary>
	    /// When set, this width times the column web thickness is added to the shear area on every
	    /// GetAvc call.
	    /// </summary>
	    double? m_supplementaryWebPlateWidth;
	    WeldTypeDraw m_supplementaryWebSideWeldType;
	    double m_supplementaryWebPlateFy;

        /// <summary>
        /// Built on first use by UpdateEffectiveLengths and then reused. Configuration assigned
        /// after that first use is not reflected in row positions.
        /// </summary>
        BoltedEndPlateEffectiveLength m_effectiveLengths;
        /// <summary>
        /// One entry per bolt row, replaced on every Calculate run. Earlier entries hold the fixed
        /// shares that later row groups subtract.
        /// </summary>
        RowResistances[] m_rowResistances;
        ResistancesList m_compression;
        /// <summary>
        /// Compression capacities stay as unevaluated delegates until
        /// CalculateCompressionDesignResistances runs them.
        /// </summary>
        readonly List<CapacityResistance> m_compressionResistances = new List<CapacityResistance>();
        /// <summary>
        /// Caches: beta is reset on every Calculate run, while the bolt tension resistance and
        /// column shear area stay for the object's lifetime.
        /// </summary>
        double? m_beta;
        double? m_FtRd;
        double? m_Avc;

        bool m_isHaunched;
        HaunchInfo m_haunchInfo;
        BoltsRowsInfo m_innerHaunchBolts;
        BoltsRowsInfo m_outerHaunchBolts;

	    bool m_endPlateHasGusset;
        double m_gussetThickness;
        double m_gussetWeldSize;

		public BoltedEndPlateDesignRows(SupportBeamDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, DesignCodeEN designCode, int location, BoltedEndPlateRowInfo geometry, BeamDesignRowsInfo beamRows)
		{
			m_loads = loads;
			m_designer = designer;
			m_designCode = designCode;
			m_location = location;
            m_geometry = geometry;
		    m_beamRows = beamRows;
		}

        /// <summary>
        /// The intermediate bolt rows and the haunch offsets in GetBoltRowh apply only after this
        /// call. It must run before the effective lengths are first built.
        /// </summary>
        public void AssignHaunch(HaunchInfo haunchInfo, BoltsRowsInfo innerHaunchBolts, BoltsRowsInfo outerHaunchBolts)
        {
            m_isHaunched = true;
            m_haunchInfo = haunchInfo;
            m_innerHaunchBolts = innerHaunchBolts;
            m_outerHaunchBolts = outerHaunchBolts;
        }

		public void AssignTransverseStiffener(TransverseStiffenerInfo stiffener)
		{
			m_transverseStiffener = stiffener;
		}

	    /// <summary>
	    /// Stores tp as the gusset thickness and s as its weld size. They are passed to the
	    /// effective length model as an end plate stiffener.
	    /// </summary>
	    public void AssignGusset(double tp, double s)
	    {
	        m_endPlateHasGusset = true;
	        m_gussetThickness = tp;
	        m_gussetWeldSize = s;
	    }

        /// <summary>
        /// The plate location and side weld type choose the effective web thickness formula, and
        /// the plate width enlarges the column shear area.
        /// </summary>
        public void AssignSupplementaryWebPlates(WebDoublerLocation location, double? plateWidth, WeldTypeDraw supplementaryWebSideWeldType, double supplementaryWebPlateFy)
        {
            m_supplementaryWebPlatesLocation = location;
            m_supplementaryWebPlateWidth = plateWidth;
            m_supplementaryWebSideWeldType = supplementaryWebSideWeldType;
            m_supplementaryWebPlateFy = supplementaryWebPlateFy;
        }

        #region Compression

        /// <summary>
        /// The delegate is evaluated later, in each Calculate run. A capacity that returns null is
        /// left out of the compression zone.
        /// </summary>
        public void AddCompressionResistance(string des, CapacityValueDelegate capacity)
        {
            m_compressionResistances.Add(new CapacityResistance(des, capacity));
        }

        #endregion

        #region Calculate

        void Calculate()
        {
            // Order matters: group checks need the earlier rows' effective values, the plastic
            // limit needs every row's minimum, and the reduction needs both tension and
            // compression.
            InvalidateIntermediateResults();
            CalculateTensionDesignResistances();
            CalculateLimitedTensionDesignResistances();
            CalculateCompressionDesignResistances();
            CalculateReductionOfTensionForces();
        }

        void InvalidateIntermediateResults()
        {
            // Only beta is cleared, so it is worked out again from the current loads. The bolt
            // tension resistance and shear area caches are kept.
            m_beta = null;
        }

        BoltedEndPlateEffectiveLength CreateBoltedEndPlateEffectiveLength()
        {
            // Against a column, the model also needs the column web, flange width and root radius
            // and the column end flag. A splice uses end plate geometry only.
            if (!m_geometry.IsBeamSplice)
                return new BoltedEndPlateEffectiveLength(m_designCode, m_geometry.Column.tw, m_geometry.Column.bfBottom, m_geometry.Column.rBottom, m_geometry.EndPlateWidth, m_geometry.Gauge, m_geometry.EndDistance, m_designCode.IsColumnEnd);
            return new BoltedEndPlateEffectiveLength(m_designCode, m_geometry.EndPlateWidth, m_geometry.Gauge, m_geometry.EndDistance);
        }

        void UpdateEffectiveLengths()
        {
            // Rows are added only once, so repeated calls never duplicate bolt rows.
            if (m_effectiveLengths != null)
                return;

            m_effectiveLengths = CreateBoltedEndPlateEffectiveLength();
            // The beam flange is placed at Y = 0, and the bolt row Y values are measured from
            // there.
            m_effectiveLengths.AssignBeamFlange(0, m_beamRows.tf, m_beamRows.tw, m_beamRows.r, m_geometry.BeamsfTop, m_geometry.Beamsw);

            // External rows sit above the flange and are added outermost first. For Count 2,
            // SpacingRow1 50 and Spacing 80, rows go in at Y 130 and then Y 50.
            for (int i = 0; i < m_geometry.ExternalBolts.Count; i++)
                m_effectiveLengths.AddBoltsRow(m_geometry.ExternalBolts.SpacingRow1 + (m_geometry.ExternalBolts.Count - 1 - i) * m_geometry.ExternalBolts.Spacing);

            // Internal rows go below the flange at negative Y, for example -SpacingRow1, then
            // -SpacingRow1 - Spacing.
            for (int i = 0; i < m_geometry.InternalBolts.Count; i++)
                m_effectiveLengths.AddBoltsRow(-m_geometry.InternalBolts.SpacingRow1 - i * m_geometry.InternalBolts.Spacing);

            // Intermediate rows are shifted down by the haunch initial depth and are added only
            // when a haunch has been assigned.
            if (m_isHaunched && m_geometry.IntermediateBolts != null)
            {
                for (int i = 0; i < m_geometry.IntermediateBolts.Value.Count; i++)
                    m_effectiveLengths.AddBoltsRow(-m_haunchInfo.InitialDepth - m_geometry.IntermediateBolts.Value.SpacingRow1 - i * m_geometry.IntermediateBolts.Value.Spacing);
            }

            // The stiffener is placed half a beam flange thickness below Y = 0.
            if (m_transverseStiffener != null)
                m_effectiveLengths.AddColumnStiffener(-m_beamRows.tf / 2, m_transverseStiffener.Value.Thickness, m_transverseStiffener.Value.s);

            if (m_endPlateHasGusset)
                m_effectiveLengths.AssignStiffener(m_gussetThickness, m_gussetWeldSize);
        }

        BoltedEndPlateEffectiveLength GetEffectiveLengths()
        {
            UpdateEffectiveLengths();
            return m_effectiveLengths;
        }

	    /// <summary>
	    /// A single row uses individual lengths with the mode 1 and mode 2 rules. A group uses
	    /// combined lengths with the summed rules. Either way it also returns emin and m.
	    /// </summary>
	    void CalculateEffectiveLengths(PlateType plateType, int[] rows,
	        out double sumleff1, out double sumleff2, out double emin, out double m)
	    {
	        EffectiveLengthResults result;
            if (rows.Length == 1)
	        {
	            GetEffectiveLengths().CalculateIndividually(rows[0], plateType, out result);
	            sumleff1 = m_designCode.EffectiveLengthMode1(result.leffnc, result.leffcp);
	            sumleff2 = m_designCode.EffectiveLengthMode2(result.leffnc);
	        }
	        else
	        {
	            GetEffectiveLengths().CalculateCombined(rows, plateType, out result);
	            sumleff1 = m_designCode.SumEffectiveLengthMode1(result.leffnc, result.leffcp);
	            sumleff2 = m_designCode.SumEffectiveLengthMode2(result.leffnc);
	        }
	        emin = result.emin;
	        m = result.m;
	    }

        /// <summary>
        /// The limit depends on the number of rows nb, the bolt area, the mode 1 effective length
        /// sum and the plate thickness.
        /// </summary>
        private double GetLbLimit(double nb, double m, double sumleff1, double tf)
        {
            return m_designCode.BoltElongationLengthLimit(m, m_geometry.Bolt.Area, nb, sumleff1, tf);
        }

	    double GetBoltsRowsCount()
	    {
            return m_geometry.IntermediateBolts != null
                    ? m_geometry.ExternalBolts.Count + m_geometry.InternalBolts.Count + m_geometry.IntermediateBolts.Value.Count
                    : m_geometry.ExternalBolts.Count + m_geometry.InternalBolts.Count;
        }

	    /// <summary>
	    /// The grip is the end plate plus the column flange. In a splice the end plate thickness is
	    /// passed twice.
	    /// </summary>
	    double GetLb()
	    {
            return m_designCode.BoltElongationLength(m_geometry.EndPlateThickness, m_geometry.IsBeamSplice?m_geometry.EndPlateThickness:m_geometry.Column.tfBottom, 0, m_geometry.Bolt.WasherThickness, m_geometry.Bolt.HeadHeight, m_geometry.Bolt.NutHeight);
	    }

        /// <summary>
        /// For row i, j runs from i down to 0, so the groups are row i alone, then rows i with i-1,
        /// and so on up to row 0. Each group's resistance, less the shares already fixed for the
        /// other rows in it, bounds row i.
        /// </summary>
        void CalculateTensionDesignResistances()
        {
            m_rowResistances = new RowResistances[GetEffectiveLengths().BoltRowsCount];
            for (int i = 0; i < GetEffectiveLengths().BoltRowsCount; i++)
            {
                m_rowResistances[i] = new RowResistances(string.Format("Row {0}", i + 1));
                for (int j = i; j >= 0; j--)
                {
                    #region Groups

                    // rows[0] is always i itself, followed by the rows above it in descending
                    // index.
                    var rows = GetRows(i, j);

                    ResistancesList ends = new ResistancesList(RowsTitle(rows));

                    // column flange
                    if (!m_geometry.IsBeamSplice && GetEffectiveLengths().IsValidGroup(rows, PlateType.Column))
                    {
                        // beffwc is written by the bending delegate. CreateResistance runs that
                        // delegate before the web tension delegate is built, so the web check
                        // reads the bending effective length.
                        double beffwc = 0;
                        AddIfNotNull(ends, new CapacityResistance(LanguageStrings.LanguageReport.ColumnFlangeBending,
                            () => BendingResistance(PlateType.Column, rows, out beffwc)));
                        // column resistance
                        if (!GetEffectiveLengths().IsNextToStiffener(i))
                            AddIfNotNull(ends, new CapacityResistance(LanguageStrings.LanguageReport.ColumnWebTransverseTension,
                                () => ColumnWebInTransverseTensionResistance(beffwc)));
                    }

                    // endplate
                    if (GetEffectiveLengths().IsValidGroup(rows, PlateType.EndPlate))
                    {
                        // beffwb is set by end plate bending before the beam web tension check
                        // reads it, in the same way as beffwc.
                        double beffwb = 0;
                        AddIfNotNull(ends, new CapacityResistance(LanguageStrings.LanguageReport.EndPlateBending,
                            () => BendingResistance(PlateType.EndPlate, rows, out beffwb)));
                        // beam resistance
                        if (GetEffectiveLengths().IsBeamWebGroup(rows))
                            AddIfNotNull(ends, new CapacityResistance(LanguageStrings.LanguageReport.BeamWebTension,
                                () => BeamWebInTensionResistance(beffwb)));
                    }

                    #endregion

                    // A group with no valid check adds nothing, so it does not bound row i.
                    if (ends.Count > 0)
                    {
                        double fixedGroup = 0;
                        // g starts at 1 so row i itself is not subtracted. For example, group
                        // [2,1,0] with minimum 500 and fixed rows 1 = 150 and 0 = 200 leaves 150
                        // for row 2.
                        for (int g = 1; g < rows.Length; g++)
                            fixedGroup += m_rowResistances[rows[g]].MinimumEffective.Value;

                        var tensionResistance = ends.Minimum;
                        tensionResistance.Substract(fixedGroup);

                        // Effective starts null, so this is just the reduced group resistance.
                        ends.Effective = Resistance.Minimum(ends.Effective, tensionResistance);

                        m_rowResistances[i].Add(ends);
                    }
                }
            }
        }

        #region  Limited design resistances

        /// <summary>
        /// The second plate is the column flange, or the end plate again in a splice. overrideCheck
        /// is shared across rows through the ref.
        /// </summary>
        bool IsFullPlasticDistributionAssumed(double FtrRd, ref bool overrideCheck)
        {
            return m_designCode.IsFullPlasticDistributionAssumed(FtrRd, GetFtRd(), m_geometry.Bolt.Diameter, m_geometry.EndPlateThickness, m_geometry.IsBeamSplice?m_geometry.EndPlateThickness:m_geometry.Column.tfBottom, m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade), GetEndPlateMinimumYieldStrength(), m_geometry.IsBeamSplice?GetEndPlateMinimumYieldStrength():GetColumnMinimumYieldStrength(),ref overrideCheck);
        }

        /// <summary>
        /// FtxRd and hx are captured by each row's delegate. The first row where full plastic
        /// distribution is not assumed sets them, and every later row is limited relative to that
        /// row.
        /// </summary>
        void CalculateLimitedTensionDesignResistances()
        {
            double? FtxRd = null;
            double? hx = null;
            bool overrideCheck = false;
            for (int i = 0; i < GetEffectiveLengths().BoltRowsCount; i++)
            {
                double FtrRd = m_rowResistances[i].MinimumEffective.Value;
                double hr = GetBoltRowh(i);
                m_rowResistances[i].LimitedMinimumEffective = CreateResistance(new CapacityResistance(LanguageStrings.LanguageReport.PlasticDistributionLimit,
                    () =>
                    {
                        if (FtxRd == null && hx == null)
                        {
                            if (IsFullPlasticDistributionAssumed(FtrRd, ref overrideCheck))
                                return 0;
                            hx = hr;
                            // The reference row is capped at 1.9 times the bolt tension
                            // resistance. For example, FtRd 100 and FtrRd 250 give FtxRd 190.
                            FtxRd = Math.Min(FtrRd, 1.9 * GetFtRd());
                        }
                        return m_designCode.EffectiveDesignTensionResistance(FtrRd, FtxRd.Value, hr, hx.Value);
                    }));
                if (FtxRd == null && hx == null)
                    m_rowResistances[i].LimitedMinimumEffective = null;
            }
        }

        #endregion

        Resistance? CreateResistance(CapacityResistance c)
        {
            // Opens a reference scope so the design log read after the capacity runs belongs to
            // this resistance. The finally block closes the scope even if the capacity throws.
            ReferencesStorage.Push();
            try
            {
                double? ftrd = c.Capacity();
                if (ftrd != null)
                    return new Resistance(c.Description, ftrd.Value, ReferencesStorage.DesignLog);
            }
            finally
            {
                ReferencesStorage.Pop(false);
            }
            return null;
        }

        void AddIfNotNull(ResistancesList list, CapacityResistance capacity)
        {
            var resistance = CreateResistance(capacity);
            if (resistance != null)
                list.Add(resistance.Value);
        }

        /// <summary>
        /// Rebuilt from the stored delegates on every run, so capacity changes between calls are
        /// picked up.
        /// </summary>
        void CalculateCompressionDesignResistances()
        {
            m_compression = new ResistancesList(LanguageStrings.LanguageReport.CompressionZoneUpperCase);
            foreach (var c in m_compressionResistances)
                AddIfNotNull(m_compression, c);
        }

        double SumOfTensions()
        {
            double sumOfTension = 0;
            // Uses a row's plastic limited value where one exists, and its unlimited minimum
            // otherwise.
            foreach (var row in m_rowResistances)
                sumOfTension += row.LimitedMinimumEffective != null ? row.LimitedMinimumEffective.Value.Value : row.MinimumEffective.Value;
            return sumOfTension;
        }

        double DeltaForce()
        {
            // The excess of tension over compression plus axial force. For example, 600 - 450 - 50
            // gives 100. With no compression capacities it is 0, so no row is reduced.
            return m_compression.Count>0?
                SumOfTensions() - m_compression.Minimum.Value - m_loads.Axial():
                0;
        }

        void CalculateReductionOfTensionForces()
        {
            double delta = DeltaForce();
            // Works from the last row upward. For example, delta 100 with last row 60 reduces it
            // to 0 and leaves 40, and a row of 150 above it becomes 110.
            for (int i = m_rowResistances.Length - 1; i >= 0; i--)
            {
                // Stops once the remaining excess falls below a tiny tolerance in force units.
                // Rows not reached keep Reduced null.
                if (delta < MathEx.ZERO*Bentley.Structural.Units.GlobalUnitSystem.Force.N)
                    break;

                var rowResistance = m_rowResistances[i];
                // ReSharper disable once UseNullPropagation
                var s = rowResistance.LimitedMinimumEffective != null ?
                    rowResistance.LimitedMinimumEffective.Value :
                    rowResistance.MinimumEffective;

                double oldVal = s.Value;
                s.Substract(Math.Min(delta, oldVal));
                m_rowResistances[i].Reduced = s;

                delta = Math.Max(0, delta - oldVal);
            }
        }

        #endregion

        #region Report

        void ReportCompressionZone()
        {
            // Each ReportBegin is paired with ReportEnd in a finally block, so report paragraphs
            // stay nested correctly if reporting throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, m_compression.Description);
            try
            {
                foreach (Resistance r in m_compression)
                    m_designer.ReportIntermediateResult(r.Description, r.Value, r.DesignLog, DataType.Force);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportTensionZoneTStubs()
        {
            // Nesting is tension zone, then each row, then each group's checks. The row's
            // effective, limited and reduced values follow its groups.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TensionZoneTStubs);
            try
            {
                foreach (RowResistances row in m_rowResistances)
                {
                    m_designer.ReportBegin(EParagraphType.DesignCapacity, row.Description);
                    try
                    {
                        foreach (ResistancesList list in row)
                        {
                            m_designer.ReportBegin(EParagraphType.DesignCapacity, list.Description);
                            try
                            {
                                foreach (Resistance r in list)
                                    m_designer.ReportIntermediateResult(r.Description, r.Value, r.DesignLog, DataType.Force);
                            }
                            finally
                            {
                                m_designer.ReportEnd();
                            }
                        }

                        // The effective resistance is reported with an empty design log because it
                        // is a minimum of values already reported.
                        m_designer.ReportIntermediateResult(LanguageStrings.LanguageReport.EffectiveResistance, row.MinimumEffective.Value, new RDesignLog(""), DataType.Force);
                        if (row.LimitedMinimumEffective != null)
                            m_designer.ReportIntermediateResult(row.LimitedMinimumEffective.Value.Description, row.LimitedMinimumEffective.Value.Value, row.LimitedMinimumEffective.Value.DesignLog, DataType.Force);
                        if (row.Reduced != null)
                            m_designer.ReportIntermediateResult(LanguageStrings.LanguageReport.ReducedResistance, row.Reduced.Value.Value, new RDesignLog(""), DataType.Force);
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

        #endregion

        #region  Common

        /// <summary>
        /// Column shear area is computed once. For example, Ac 10000, b 200, tf 15, tw 10, r 18 and
        /// depth 300 give hw 234 and max(2340, 4690) = 4690.
        /// </summary>
        double GetAvc()
        {
            if (m_Avc == null)
            {
                double Ac = m_geometry.Column.Area, bfc = m_geometry.Column.bfBottom, tfc = m_geometry.Column.tfBottom, twc = m_geometry.Column.tw, rc = m_geometry.Column.rBottom;
                double hw = m_geometry.Column.Depth - 2 * (tfc + rc);
                double eta = 1;
                m_Avc = Math.Max(eta * hw * twc, Ac - 2 * bfc * tfc + (twc + 2 * rc) * tfc);
            }
            // The supplementary plate term is added on each call rather than cached.
            return m_supplementaryWebPlateWidth != null ? m_Avc.Value + m_geometry.Column.tw * m_supplementaryWebPlateWidth.Value : m_Avc.Value;
        }

        bool IsPryingForceDevelop(double lb, double lbs)
        {
            return m_designCode.PryingForceMayDevelp(lb, lbs);
        }

        /// <summary>
        /// Returns the T-stub resistance for a plate and row group, and returns through leff the
        /// effective length the web checks use next.
        /// </summary>
        private double? BendingResistance(PlateType plateType, int[] rows, out double leff)
        {
            double leffnc1; //prying mode 1
            double leffnc2; //prying mode 2
            double emin;
            double m;
            CalculateEffectiveLengths(plateType, rows, out leffnc1, out leffnc2, out emin, out m);

            //e1 minimum edge distance, limited by 1.25 m
            double e1 = m_designCode.MinimumEdgeDistance(emin, m);

            double Qw = m_designCode.QuarterDiameterOfWhasher(m_geometry.Bolt.WidthAcrossCorners);

            double tf = GetPlateTf(plateType);
            double fy = GetMinimumYieldStrength(plateType);
            double Lb = GetLb();
            double Lbs = GetLbLimit(rows.Length, m, leffnc1, tf);

            // When prying may develop, modes 1, 2 and 3 are combined and leff takes the smaller of
            // the two lengths. Otherwise the no-prying mode 1-2 result is combined with mode 3,
            // and the mode 1 length is used.
            if (IsPryingForceDevelop(Lb, Lbs))
            {
                double Qbp = m_designCode.DesignResistanceOfTstubFlangePryingMode1(m, e1, Qw, m_designCode.PlasticMomentResistanceMode1(leffnc1, tf, fy));
                // Bolt capacity for the group counts two bolts in each row.
                double Ftr = GetSumFtRd(rows.Length);
                double QbpMode2 = m_designCode.DesignResistanceOfTstubFlangePryingMode2(m, e1, m_designCode.PlasticMomentResistanceMode2(leffnc2, tf, fy), Ftr);
                double QbpMode3 = m_designCode.DesignResistanceOfTstubFlangePryingMode3(Ftr);
                leff = Math.Min(leffnc1, leffnc2);
                return m_designCode.DesignResistanceOfTstubFlange(Qbp, QbpMode2, QbpMode3);
            }
            else
            {
                double QbpMode1_2 = m_designCode.DesignResistanceOfTstubFlangeNoPryingMode1_2(m, m_designCode.PlasticMomentResistanceMode1(leffnc1, tf, fy));
                double Ftr = GetSumFtRd(rows.Length);
                double QbpMode3 = m_designCode.DesignResistanceOfTstubFlangePryingMode3(Ftr);
                leff = leffnc1;
                return m_designCode.DesignResistanceOfTstubFlange(QbpMode1_2, QbpMode3);
            }
        }

        private double? BeamWebInTensionResistance(double beffwb)
        {
            return m_designCode.DesignResistanceBeamWeb(beffwb, m_geometry.Beam.tw, GetBeamMinimumYieldStrength());
        }

        /// <summary>
        /// With web plates, an interior weak-axis fillet weld uses the location-based formula. Any
        /// other weld type uses the formula with the plate yield strength. Without plates the bare
        /// web thickness is used.
        /// </summary>
        double GetEffectiveTwc()
        {
            return m_supplementaryWebPlatesLocation != null
                ?
                    m_supplementaryWebSideWeldType == WeldTypeDraw.WeldFilletInterior_WebDoubler_WeakAxis
                        ? m_designCode.ColumnWebEffectiveThicknessDueSupplementaryWebPlates(m_supplementaryWebPlatesLocation.Value == WebDoublerLocation.Inside, m_geometry.Column.tw)
                        : m_designCode.ColumnWebEffectiveThicknessForTensionFlangeCheckDueSupplementaryWebPlates(m_geometry.Column.tw, m_supplementaryWebPlateFy)
                : m_geometry.Column.tw;
        }

        double? ColumnWebInTransverseTensionResistance(double beffwc)
        {
            double twceff = GetEffectiveTwc();
            // The reduction factor combines beta, the effective width, the effective web thickness
            // and the shear area including any web plates.
            double omega = m_designCode.ReductionFactorOmega(GetBeta(), beffwc, twceff, GetAvc());
            return m_designCode.DesignTensionResistanceUnstiffenedColumnWeb(omega, beffwc, twceff, GetColumnMinimumYieldStrength());
        }

        double GetBeta()
        {
            // Beta comes from the right and left in-plane moments and is stored until the next
            // Calculate clears it.
            return m_beta == null ? (m_beta = m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), m_loads.InPlaneMomentLeft())).Value : m_beta.Value;
        }

        double GetColumnMinimumYieldStrength()
        {
            // Yield strength is taken for the thicker of the column flange and web.
            return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.Column.tfBottom, m_geometry.Column.tw), m_geometry.Column.fyn);
        }

        double GetEndPlateMinimumYieldStrength()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
        }

        double GetBeamMinimumYieldStrength()
        {
            // Yield strength is taken for the thickest of both beam flanges and the web.
            return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.Beam.tfTop, Math.Max(m_geometry.Beam.tfBottom, m_geometry.Beam.tw)), m_geometry.Beam.fyn);
        }

        double GetMinimumYieldStrength(PlateType plateType)
        {
            // Only end plate and column are handled. Any other plate type gives 0.
            switch (plateType)
            {
                case PlateType.EndPlate:
                    return GetEndPlateMinimumYieldStrength();
                case PlateType.Column:
                    return GetColumnMinimumYieldStrength();
            }
            return 0;
        }

        double GetPlateTf(PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    return m_geometry.EndPlateThickness;
                case PlateType.Column:
                    return m_geometry.Column.tfBottom;
            }
            return 0;
        }

        /// <summary>
        /// Titles show 1-based row numbers. For example, [2,1,0] gives first "3" and rest "2 &amp;
        /// 1" with the multiple rows title, and [1,0] gives "2" and "1".
        /// </summary>
        string RowsTitle(int[] rows)
        {
            if (rows.Length == 0) return string.Empty;
            string r1 = (rows[0] + 1).ToString();
            string r2 = null;
            if (rows.Length > 1)
            {
                r2 = (rows[1] + 1).ToString();
                for (int i = 2; i < rows.Length; i++)
                    r2 = string.Format("{0} & {1}", r2, ((rows[i] + 1)).ToString());
            }
            if (rows.Length == 1)
                return string.Format(LanguageStrings.LanguageReport.RowAloneTitle, r1);
            if (rows.Length == 2)
                return string.Format(LanguageStrings.LanguageReport.TwoRowsTitle, r1, r2);
            return string.Format(LanguageStrings.LanguageReport.MultipleRowsTitle, r1, r2);
        }

        /// <summary>
        /// Lists indices from InitialRow down to FinalRow inclusive. It is empty if InitialRow is
        /// less than FinalRow.
        /// </summary>
        static int[] GetRows(int InitialRow, int FinalRow)
	    {
            var rows = new List<int>();
            for (int i = InitialRow; i >= FinalRow; i--)
                rows.Add(i);
            return rows.ToArray();
	    }

        double GetSumFtRd(int rows)
        {
            return 2 * rows * GetFtRd();
        }

        /// <summary>
        /// Bolt tension resistance from grade, diameter and thread pitch, computed once and then
        /// reused.
        /// </summary>
        double GetFtRd()
        {
            return m_FtRd == null ? (m_FtRd = m_designCode.BoltTensionResistance(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread)).Value : m_FtRd.Value;
        }

	    #endregion

        /// <summary>
        /// Moment resistance of row effective forces
        /// </summary>
        public double? CalculateMomentResistance()
        {
            // Sums each row's effective tension times its lever arm h, then applies the design
            // moment rule.
            Calculate();
            double momentResistance = 0;
            for (int i = 0; i < m_rowResistances.Length; i++)
                momentResistance += m_designCode.RowDesignMomentResistance(GetBoltRowh(i), m_rowResistances[i].EffectiveDesignTension.Value);
            return m_designCode.DesignMomentResistance(momentResistance);
        }

        /// <summary>
        /// Effective bolt row resistance
        /// </summary>
        public double[] GetEffectiveBoltRowResistance()
        {
            Calculate();
            // The array length equals the bolt row count that sized the row resistances in
            // Calculate.
            double[] forces = new double[GetEffectiveLengths().BoltRowsCount];
            for (int i = 0; i < m_rowResistances.Length; i++)
                forces[i] = m_rowResistances[i].EffectiveDesignTension.Value;
            return forces;
        }

        /// <summary>
        /// Sum up effective row forces
        /// </summary>
        public double GetSumOfEffectiveRowForces()
        {
            Calculate();
            double sumOfRowsTension = 0;
            for (int i = 0; i < m_rowResistances.Length; i++)
                sumOfRowsTension += m_rowResistances[i].EffectiveDesignTension.Value;
            return sumOfRowsTension;
        }

        /// <summary>
        /// Return HR - effective distance horizontal distance between bolt row and beam end.
        /// </summary>
        public double GetBoltRowh(int row)
        {
            // The lever arm starts from the row Y plus the beam depth divided by the cosine of the
            // slope. For example, Y 50, depth 400 and slope 0 give 450, and flange 16 gives 442
            // without a haunch.
            double boltRowh = GetEffectiveLengths().BoltRowY(row) + m_beamRows.d / MathEx.CosDeg(m_geometry.BeamSlopeAngle);
            if (m_isHaunched)
            {
                // A haunch adds its initial depth. Half the beam flange is then subtracted when
                // intermediate bolts exist, and otherwise half the haunch flange thickness
                // projected by its angle.
                return m_geometry.IntermediateBolts != null ? boltRowh + m_haunchInfo.InitialDepth - m_beamRows.tf / 2 : boltRowh + m_haunchInfo.InitialDepth - (m_haunchInfo.SectionTf / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle)) / 2;
            }
            else
                return boltRowh - m_beamRows.tf / 2;
        }

        /// <summary>
        /// Return mode 2 effective length of the first bolt row on the column flange.
        /// </summary>
        public double Getbefftwc()
        {
            double aux1, befftwc, aux3, aux4;
            // Uses row 0 alone on the column flange. This reads the effective length model only
            // and does not run Calculate.
            CalculateEffectiveLengths(PlateType.Column, GetRows(0, 0), out aux1, out befftwc, out aux3, out aux4);
            return befftwc;
        }

        /// <summary>
        /// Calculates and reports resistances of tension zone T-Stubs and compression zone.
        /// </summary>
        public void ReportIntermediateResults()
        {
            Calculate();
            ReportTensionZoneTStubs();
            ReportCompressionZone();
        }

        /// <summary>
        /// Return minimum bolt spacing used in beam flange effective length formula.
        /// </summary>
        public double MinimumBoltSpacing()
        {
            // Smallest gap between consecutive row Y values. With fewer than two rows it stays
            // double.MaxValue.
            var effectiveLengths = GetEffectiveLengths();
            double spacing = double.MaxValue;
            for (int i = 1; i < effectiveLengths.BoltRowsCount; i++)
                spacing = Math.Min(spacing, effectiveLengths.BoltRowY(i - 1) - effectiveLengths.BoltRowY(i));
            return spacing;
        }

        /// <summary>
        /// Return total tension in teo rows closer to beam.
        /// </summary>
        public double TransverseForce()
        {
            // Sums effective tension from row 0 downward and stops after the second beam web row
            // is included. With fewer such rows it sums every row.
            Calculate();
            double sum = 0;
            int webRows = 0;
            for (int i = 0; i < m_rowResistances.Length; i++)
            {
                sum += m_rowResistances[i].EffectiveDesignTension.Value;

                if (m_effectiveLengths.IsBeamWebGroup(new int[] { i }))
                    webRows++;
                if (webRows == 2)
                    break;
            }
            return sum;
        }

        public double HorizontalOuterDistanceColumn
        {
            get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.Column); }
        }
        public double HorizontalOuterDistanceEndPlate
        {
            get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.EndPlate); }
        }

        /// <summary>
        /// Storage structure for a described capacity calculation.
        /// </summary>
        struct CapacityResistance
        {
            readonly string m_description;
            readonly CapacityValueDelegate m_capacity;
            public CapacityResistance(string description, CapacityValueDelegate capacity)
            {
                m_description = description;
                m_capacity = capacity;
            }
            public string Description { get { return m_description; } }
            public CapacityValueDelegate Capacity { get { return m_capacity; } }
        }

        /// <summary>
        /// Storage structure for a calculated resistance.
        /// </summary>
        private struct Resistance
        {
            readonly string m_description;
            double m_value;
            readonly RDesignLog m_designLog;

            public Resistance(string description, double value, RDesignLog designLog)
            {
                m_description = description;
                m_value = value;
                m_designLog = designLog;
            }

            public static Resistance Minimum(Resistance? tr1, Resistance? tr2)
            {
                if ((tr1 != null) && (tr2 != null))
                {
                    // Ties return tr2. When both are null, the default has value 0 and a null
                    // description and log.
                    return tr1.Value.m_value < tr2.Value.m_value ? tr1.Value : tr2.Value;
                }
                if (tr1 != null) return tr1.Value;
                if (tr2 != null) return tr2.Value;
                return new Resistance();
            }

            public void Substract(double value)
            {
                m_value -= value;
            }

            public string Description
            {
                get { return m_description; }
            }

            public double Value
            {
                get { return m_value; }
            }

            public RDesignLog DesignLog
            {
                get { return m_designLog; }
            }
        }

        /// <summary>
        /// The group's checks. Effective is set from outside to the group resistance left for the
        /// row being checked.
        /// </summary>
        class ResistancesList : System.Collections.IEnumerable
        {
            readonly string m_description;
            readonly List<Resistance> m_resistances;
            Resistance? m_minimum;

            public ResistancesList(string description)
            {
                m_description = description;
                m_resistances = new List<Resistance>();
            }

            public void Add(Resistance resistance)
            {
                m_resistances.Add(resistance);
            }

            public void AddIfNotNull(Resistance? resistance)
            {
                if (resistance != null)
                    m_resistances.Add(resistance.Value);
            }

            public Resistance Minimum
            {
                get
                {
                    // Cached on first read, so later Add calls do not update it. An empty list has
                    // no minimum, and callers read it only when Count is above 0.
                    if (m_minimum == null)
                        foreach (Resistance r in m_resistances)
                            m_minimum = Resistance.Minimum(m_minimum, r);
                    return m_minimum.Value;
                }
            }

            public Resistance? Effective { get; set; }

            public string Description
            {
                get { return m_description; }
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return m_resistances.GetEnumerator();
            }

            public int Count
            {
                get { return m_resistances.Count; }
            }
        }

        /// <summary>
        /// Holds one row's group lists and its chain of effective, limited and reduced values.
        /// </summary>
        class RowResistances : System.Collections.IEnumerable
        {
            readonly string m_description;
            readonly List<ResistancesList> m_resistances = new List<ResistancesList>();
            Resistance? m_minimumEffective;

            public void Add(ResistancesList resistances)
            {
                m_resistances.Add(resistances);
            }

            public RowResistances(string description)
            {
                m_description = description;
            }

            public Resistance MinimumEffective
            {
                get
                {
                    // Cached. Lists whose Effective is null are ignored, and a row with no lists
                    // yields a zero-value Resistance.
                    if (m_minimumEffective == null)
                        foreach (ResistancesList list in m_resistances)
                            m_minimumEffective = Resistance.Minimum(m_minimumEffective, list.Effective);
                    return m_minimumEffective ?? new Resistance();
                }
            }

            public Resistance? LimitedMinimumEffective { get; set; }

            public Resistance? Reduced { get; set; }

            public Resistance EffectiveDesignTension
            {
                get 
                {
                    // Precedence is reduced value, then limited value, then unlimited minimum.
                    if (Reduced == null)
                        return LimitedMinimumEffective == null ? MinimumEffective : LimitedMinimumEffective.Value;
                    return Reduced.Value;
                }
            }

            public string Description
            {
                get { return m_description; }
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return m_resistances.GetEnumerator();
            }
        }
    }
}
