/*
 * Computes the tension-row, compression and moment resistance of a bolted end-plate connection,
 * either beam-to-column or beam splice, and writes the intermediate results to a design report.
 * Geometry, haunch, stiffener, gusset and web-plate data are assigned first. A lazily built
 * effective-length model then fixes the bolt row positions and indices. Each public query reruns
 * Calculate, which chains four steps: per-row and row-group T-stub resistances, the
 * plastic-distribution limit, compression resistances, and reduction of the lowest rows until
 * tension balances compression plus axial load. Nested private structs carry each resistance value
 * together with the design log captured while it was evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Analysis;

namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
	/// <summary>
	/// Row 0 is the topmost bolt row, because external rows are added first and at descending
	/// positive heights. Resistances are rebuilt on every public query, but the effective-length
	/// model is built once and then reused.
	/// </summary>
	public class BoltedEndPlateDesignRows
	{
		/// <summary>
		/// Compression-zone checks registered by callers; they are evaluated again on each
		/// Calculate, in the order they were added.
		/// </summary>
		private readonly List<CapacityResistance> m_compressionResistances = new List<CapacityResistance>();

		public BoltedEndPlateDesignRows(ILanguageReport languageReport, ILoad loads, ConnectionDesigner designer, IDesignCode designCode, int location, BoltedEndPlateRowInfo geometry, BeamDesignRowsInfo beamRows)
		{
			m_languageReport = languageReport;
			m_loads = loads;
			m_designer = designer;
			m_designCode = designCode;
			m_location = location;
			m_geometry = geometry;
			m_beamRows = beamRows;
		}

		/// <summary>
		/// Must be called before the first query that builds the effective lengths, because the
		/// haunch depth places intermediate bolt rows and that model is never rebuilt.
		/// </summary>
		public void AssignHaunch(HaunchInfo haunchInfo, BoltsRowsInfo innerHaunchBolts, BoltsRowsInfo outerHaunchBolts)
		{
			m_isHaunched  = true;
		    m_haunchInfo = haunchInfo;
			m_innerHaunchBolts = innerHaunchBolts;
			m_outerHaunchBolts = outerHaunchBolts;
		}

		public void AssignTransverseStiffener(TransverseStiffenerInfo stiffener)
		{
			m_transverseStiffener = stiffener;
		}

        /// <summary>
        /// tp is the gusset thickness and s its weld size; like the other Assign methods, this only
        /// affects the cached model if it is called before the model is first built.
        /// </summary>
        public void AssignGusset(double tp, double s)
        {
            m_endPlateHasGusset = true;
            m_gussetThickness = tp;
            m_gussetWeldSize = s;
        }

	    public void AssignSupplementaryWebPlates(WebDoublerLocation location, double? plateWidth)
        {
            m_supplementaryWebPlatesLocation = location;
            m_supplementaryWebPlateWidth = plateWidth;
        }

		public void AddCompressionResistance(string des, CapacityValueDelegate capacity)
		{
			m_compressionResistances.Add(new CapacityResistance(des, capacity));		
		}
        
		/// <summary>
		/// Sums each row's contribution from its lever arm and final effective tension, then hands
		/// the total to the design code for the connection moment.
		/// </summary>
		public double? CalculateMomentResistance()
		{
			Calculate();

			double sumFtrhr = 0;
			for (int i = 0; i < m_rowResistances.Length; i++)
			{
			    sumFtrhr += m_designCode.RowDesignMomentResistance(GetBoltRowh(i), m_rowResistances[i].EffectiveDesignTension.Value);
			}

			return m_designCode.DesignMomentResistance(sumFtrhr);
		}

		public double[] GetEffectiveBoltRowResistance()
        {
            Calculate();

            // The array is sized from the effective-length model, which holds the same row count
            // as m_rowResistances.
            double[] result = new double[GetEffectiveLengths().BoltRowsCount];
            for (int i = 0; i < m_rowResistances.Length; i++)
                result[i] = m_rowResistances[i].EffectiveDesignTension.Value;

		    return result;
		}

        public double GetSumOfEffectiveRowForces()
        {
            Calculate();

            double sum = 0;
            for (int i = 0; i < m_rowResistances.Length; i++)
                sum += m_rowResistances[i].EffectiveDesignTension.Value;

            return sum;
        }

		/// <summary>
		/// Lever arm of a row: its position relative to the beam flange, plus the beam depth
		/// measured along the slope, less half a flange thickness. With a haunch, the haunch depth
		/// is added and the half thickness comes from the haunch flange, unless intermediate bolts
		/// exist. Example: y=140, d=400 at 0°, tf=16 gives h=140+400−8=532.
		/// </summary>
		public double GetBoltRowh(int row)
		{
			double y = GetEffectiveLengths().BoltRowY(row) + m_beamRows.d / MathEx.CosDeg(m_geometry.BeamSlopeAngle);
			if (m_isHaunched)
            {
                if (m_geometry.IntermediateBolts != null)
                    return y + m_haunchInfo.InitialDepth - m_beamRows.tf / 2.0;
				return y + m_haunchInfo.InitialDepth - m_haunchInfo.SectionTf / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle) / 2.0;
			}
			return y - m_beamRows.tf / 2.0;
		}

		/// <summary>
		/// Returns the second effective length reported for the top row alone on the column flange,
		/// that is, the Mode 2 value from CalculateEffectiveLengths.
		/// </summary>
		public double Getbefftwc()
		{
		    double leffnc, leffcp, emin, m;
		    CalculateEffectiveLengths(PlateType.Column, GetRows(0, 0), out leffnc, out leffcp, out emin, out m);
		    return leffcp;
		}

		public void ReportIntermediateResults()
		{
			Calculate();

			ReportTensionZoneTStubs();

			ReportCompressionZone();
		}

		/// <summary>
		/// Smallest vertical gap between consecutive rows, using positions that decrease with
		/// index. With fewer than two rows the loop never runs and double.MaxValue is returned.
		/// </summary>
		public double MinimumBoltSpacing()
		{
            var effectiveLengths = GetEffectiveLengths();
			double result = double.MaxValue;
            for (int i = 1; i < effectiveLengths.BoltRowsCount; i++)
				result =  Math.Min(result, (effectiveLengths.BoltRowY(i - 1) - effectiveLengths.BoltRowY(i)));
			return result;
		}

		/// <summary>
		/// Adds the effective tensions of rows from the top down. It stops after the second row
		/// that on its own forms a beam-web group, and that row is included. If fewer than two such
		/// rows exist, every row is summed.
		/// </summary>
		public double TransverseForce()
		{
			Calculate();

			double result = 0;
			int count = 0;

			for (int i = 0; i < m_rowResistances.Length; i++)
			{
				result += m_rowResistances[i].EffectiveDesignTension.Value;
				if (m_effectiveLengths.IsBeamWebGroup(new[] { i }))
					count++;
				if (count == 2)
					break;
			}

			return result;
		}

	    public double HorizontalOuterDistanceColumn { get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.Column); } }
	    public double HorizontalOuterDistanceEndPlate { get { return GetEffectiveLengths().HotizontalOuterDistance(PlateType.EndPlate); } }

	    /// <summary>
	    /// Only β depends on loads that can change between calls. FtRd and the base Avc stay cached
	    /// for the object's lifetime.
	    /// </summary>
	    private void InvalidateIntermediateResults()
		{
			m_beta = null;
		}

		/// <summary>
		/// Every path to the effective-length model goes through here so it is built exactly once.
		/// </summary>
		private BoltedEndPlateEffectiveLength GetEffectiveLengths()
		{
			UpdateEffectiveLengths();
			return m_effectiveLengths;
		}

		/// <summary>
		/// One row uses the individual-row formulas and several rows use the group formulas.
		/// sumleff1 and sumleff2 are the Mode 1 and Mode 2 lengths, while emin and m are passed
		/// through from the geometry model.
		/// </summary>
		private void CalculateEffectiveLengths(PlateType plateType, int[] rows, out double sumleff1, out double sumleff2, out double emin, out double m)
		{
			EffectiveLengthResults lengths;

			if (rows.Length == 1)
			{
				GetEffectiveLengths().CalculateIndividually(rows[0], plateType, out lengths);
				sumleff1 = m_designCode.EffectiveLengthMode1(lengths.leffnc, lengths.leffcp);
				sumleff2 = m_designCode.EffectiveLengthMode2(lengths.leffnc);
			}
			else
			{
				GetEffectiveLengths().CalculateCombined(rows, plateType, out lengths);
				sumleff1 = m_designCode.SumEffectiveLengthMode1(lengths.leffnc, lengths.leffcp);
				sumleff2 = m_designCode.SumEffectiveLengthMode2(lengths.leffnc);
			}

			emin = lengths.emin;
			m = lengths.m;
		}

		/// <summary>
		/// For a beam splice, the opposite plate thickness is the end plate itself, not a column
		/// flange.
		/// </summary>
		private double GetLbLimit(double nb, double m, double sumleff1)
		{
			return m_designCode.BoltElongationLengthLimit(m, m_geometry.Bolt.Area, nb, sumleff1, m_geometry.IsBeamSplice ? m_geometry.EndPlateThickness : m_geometry.Column.tfBottom);
		}

		private double GetBoltsRowsCount()
		{
            if (m_geometry.IntermediateBolts != null)
				return m_geometry.ExternalBolts.Count + m_geometry.InternalBolts.Count + m_geometry.IntermediateBolts.Value.Count;
			return m_geometry.ExternalBolts.Count + m_geometry.InternalBolts.Count;
		}

		private double GetLb()
		{
			return m_designCode.BoltElongationLength(m_geometry.EndPlateThickness, m_geometry.IsBeamSplice ? m_geometry.EndPlateThickness : m_geometry.Column.tfBottom, 0, m_geometry.Bolt.WasherThickness, m_geometry.Bolt.HeadHeight, m_geometry.Bolt.NutHeight);
		}

		/// <summary>
		/// For each row i, checks every group running from i upward to row j, with i itself first.
		/// A group's minimum capacity, less the effective values already assigned to the rows above
		/// it, is what remains for row i. Example: rows 2&amp;1&amp;0 give 500, rows 1 and 0
		/// already hold 180 and 150, so row 2 gets 170 from that group. The row's effective value
		/// is the least over all its groups.
		/// </summary>
		private void CalculateTensionDesignResistances()
		{
			m_rowResistances = new RowResistances[GetEffectiveLengths().BoltRowsCount];

			for (int i = 0; i < GetEffectiveLengths().BoltRowsCount; i++)
			{
				m_rowResistances[i] = new RowResistances(String.Format("Row {0}", i + 1));
				for (int j = i; j >= 0; j--)
				{
					var rows = GetRows(i, j);
					ResistancesList resistancesList = new ResistancesList(RowsTitle(rows));
					// Column-side checks are skipped for a beam splice, which has no column.
					if (!m_geometry.IsBeamSplice && GetEffectiveLengths().IsValidGroup(rows, PlateType.Column))
					{
						double beffwc = 0;
                        // The bending lambda runs at once inside CreateResistance and writes
                        // beffwc. It must therefore come before the web-tension check, whose
                        // lambda reads that width.
                        resistancesList.AddIfNotNull(CreateResistance(new CapacityResistance(m_languageReport.ColumnFlangeBending, () => BendingResistance(PlateType.Column, rows, out beffwc))));
						if (!GetEffectiveLengths().IsNextToStiffener(i))
                            resistancesList.AddIfNotNull(CreateResistance(new CapacityResistance(m_languageReport.ColumnWebTransverseTension, () => ColumnWebInTransverseTensionResistance(beffwc))));
					}
					if (GetEffectiveLengths().IsValidGroup(rows, PlateType.EndPlate))
					{
						double beffwb = 0;
                        resistancesList.AddIfNotNull(CreateResistance(new CapacityResistance(m_languageReport.EndPlateBending, () => BendingResistance(PlateType.EndPlate, rows, out beffwb))));
						if (GetEffectiveLengths().IsBeamWebGroup(rows))
                            resistancesList.AddIfNotNull(CreateResistance(new CapacityResistance(m_languageReport.BeamWebTension, () => BeamWebInTensionResistance(beffwb))));
					}
					if (resistancesList.Count != 0)
					{
						// rows[0] is row i itself. The remaining entries are rows above it, whose
						// MinimumEffective is already final because those rows were completed in
						// earlier iterations.
						double sumFtrdLower = 0;
						for (int l = 1; l < rows.Length; l++)
						{
							sumFtrdLower += m_rowResistances[rows[l]].MinimumEffective.Value;
						}
						var effective = resistancesList.Minimum;
						// Resistance is a struct, so this subtraction changes only the local copy,
						// and the list's reported minimum stays intact.
						effective.Substract(sumFtrdLower);
						resistancesList.Effective = Resistance.Minimum(resistancesList.Effective, effective);
						m_rowResistances[i].Add(resistancesList);
					}
				}
			}
		}

		/// <summary>
		/// For a beam splice, both sides use end-plate thickness and yield strength. overrideCheck
		/// is passed by reference so the design code can carry a flag across successive rows.
		/// </summary>
		private bool IsFullPlasticDistributionAssumed(double FtrRd, ref bool overrideCheck)
		{
		    var dbTension = m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade);
		    var fypEP = GetEndPlateMinimumYieldStrength();
            var fypC = m_geometry.IsBeamSplice ? GetEndPlateMinimumYieldStrength() : GetColumnMinimumYieldStrength();
		    var tp = m_geometry.EndPlateThickness;
		    var tfc = m_geometry.IsBeamSplice ? m_geometry.EndPlateThickness : m_geometry.Column.tfBottom;

            return m_designCode.IsFullPlasticDistributionAssumed(FtrRd, GetFtRd(), m_geometry.Bolt.Diameter, tp, tfc, dbTension, fypEP, fypC, ref overrideCheck);
		}

		/// <summary>
		/// FtxRd and hx are captured by every row's lambda and shared between rows. The first row
		/// that is not fully plastic fixes them at its own lever arm, with FtxRd = min(FtrRd,
		/// 1.9·FtRd). That row and all rows after it are then limited against those values.
		/// Example: FtRd=100 and FtrRd=250 give FtxRd=190.
		/// </summary>
		private void CalculateLimitedTensionDesignResistances()
		{
			double? FtxRd = null;
			double? hx = null;

		    bool overrideCheck = false;

		    for (int i = 0; i < GetEffectiveLengths().BoltRowsCount; i++)
		    {
		        var FtrRd = m_rowResistances[i].MinimumEffective.Value;
                var hr = GetBoltRowh(i);

		        m_rowResistances[i].LimitedMinimumEffective = CreateResistance(new CapacityResistance( m_languageReport.PlasticDistributionLimit, () =>
		        {
                    if(!FtxRd.HasValue && !hx.HasValue)
                    {
                        if(IsFullPlasticDistributionAssumed(FtrRd, ref overrideCheck))
                            return 0;

                        hx = hr;
                        FtxRd = Math.Min(FtrRd, 1.9 * GetFtRd());
                    }
                    return m_designCode.EffectiveDesignTensionResistance(FtrRd, FtxRd.Value, hr, hx.Value);
                }));
                // CreateResistance has already run the lambda, so an unset reference here means
                // the row kept full plastic distribution and its unlimited value applies.
                if (!FtxRd.HasValue && !hx.HasValue)
                    m_rowResistances[i].LimitedMinimumEffective = null;
            }
		}

        /// <summary>
        /// References recorded while the capacity is evaluated are collected into that resistance's
        /// design log. The finally block pops the storage even if evaluation throws. A null
        /// capacity yields no entry.
        /// </summary>
        private Resistance? CreateResistance(CapacityResistance c)
        {
            ReferencesStorage.Push();

            try
            {
                var capacity = c.Capacity();
			    if (capacity != null)
				    return new Resistance(c.Description, capacity.Value, ReferencesStorage.DesignLog);
            }
            finally
            {
                ReferencesStorage.Pop(false);
            }

		    return null;
        }

		private void AddIfNotNull(ResistancesList list, CapacityResistance capacity)
		{
            Resistance? resistance = CreateResistance(capacity);
			if (resistance != null)
				list.Add((Resistance)resistance);
		}

		private void CalculateCompressionDesignResistances()
		{
		    m_compression = new ResistancesList(m_languageReport.CompressionZoneUpperCase);
			foreach (CapacityResistance capacity in m_compressionResistances) 
				AddIfNotNull(m_compression, capacity);
		}

		/// <summary>
		/// Uses the plastic-limited value where one exists, otherwise the row's unlimited effective
		/// value.
		/// </summary>
		private double SumOfTensions()
		{
			double sumTension = 0;
			foreach (var row in m_rowResistances)
				sumTension += row.LimitedMinimumEffective != null ? row.LimitedMinimumEffective.Value.Value : row.MinimumEffective.Value;
			return sumTension;
		}

		/// <summary>
		/// Excess tension is the total row tension minus the weakest compression resistance plus
		/// the axial load. With no compression checks registered there is no excess, so nothing is
		/// reduced.
		/// </summary>
		private double DeltaForce()
		{
			if (m_compression.Count > 0)
			    return SumOfTensions() - m_compression.Minimum.Value + m_loads.Axial();
			return 0;
		}

		/// <summary>
		/// Removes the excess from the bottom row upward, emptying each row before moving to the
		/// next. Example: excess 50, bottom row 30 becomes 0 with 20 left, and the next row 100
		/// becomes 80. Because the resistance is a struct copy, the earlier values stay available
		/// for reporting alongside Reduced.
		/// </summary>
		private void CalculateReductionOfTensionForces()
		{
			double deltaF = DeltaForce();
			for (int i = m_rowResistances.Length - 1; i >= 0; i--)
			{
				if (deltaF < MathEx.ZERO * GlobalUnitSystem.Force.N)
					break;
				var row = m_rowResistances[i];
				Resistance resistance = row.LimitedMinimumEffective != null ? row.LimitedMinimumEffective.Value : row.MinimumEffective;
				var designTension = resistance.Value;
				resistance.Substract(Math.Min(deltaF, designTension));
				m_rowResistances[i].Reduced = resistance;
				deltaF = Math.Max(0, (deltaF - designTension));
			}
		}

		/// <summary>
		/// The base shear area is cached as max(h·tw, A − 2·b·tf + (tw + 2r)·tf), where h is the
		/// depth minus 2(tf + r). The supplementary plate area tw·width is added on each call
		/// rather than cached.
		/// </summary>
		private double GetAvc()
		{
			if (m_Avc == null)
			{
				double A = m_geometry.Column.Area;
                double b = m_geometry.Column.bfBottom;
				double t = m_geometry.Column.tfBottom;
				double tw = m_geometry.Column.tw;
				double r = m_geometry.Column.rBottom;
				double h = m_geometry.Column.Depth - 2.0 * (t + r);
				double alfaw = 1.0;
				m_Avc = Math.Max(alfaw * h * tw, (A - 2.0 * (b * t) + (tw + 2.0 * r) * t));
			}
            if (m_supplementaryWebPlateWidth != null)
                return (double)(m_Avc + m_geometry.Column.tw * m_supplementaryWebPlateWidth);
			return (double)m_Avc;
		}

		private bool IsPryingForceDevelop(double lb, double lbs)
		{
			return m_designCode.PryingForceMayDevelp(lb, lbs);
		}

		/// <summary>
		/// When prying may develop, the three T-stub modes are checked separately and the reported
		/// width is the smaller Mode 1/Mode 2 length. Without prying, Modes 1 and 2 merge into one
		/// check against Mode 3, and the width is the Mode 1 length. Either width feeds the
		/// matching web-tension check.
		/// </summary>
		private double? BendingResistance(PlateType plateType, int[] rows, out double leff)
		{
			double leffnc1, leffcp, emin, m;

			CalculateEffectiveLengths(plateType, rows, out leffnc1, out leffcp, out emin, out m);

			var e1min = m_designCode.MinimumEdgeDistance(emin, m);
			var x = m_designCode.QuarterDiameterOfWhasher(m_geometry.Bolt.WidthAcrossCorners);
			var tf = GetPlateTf(plateType);
			var fyp = GetMinimumYieldStrength(plateType);
			var lb = GetLb();
			var lbs = GetLbLimit(rows.Length, m, leffnc1);

			if (IsPryingForceDevelop(lb, lbs))
			{
			    var mpl11 = m_designCode.PlasticMomentResistanceMode1(leffnc1, tf, fyp);
                var Fr112 = m_designCode.DesignResistanceOfTstubFlangePryingMode1(m, e1min, x, mpl11);

			    var mpl21 = m_designCode.PlasticMomentResistanceMode2(leffcp, tf, fyp);
                // GetSumFtRd counts two bolts per row, so three rows with FtRd=100 give 600.
                var SFtRd1 = GetSumFtRd(rows.Length);
			    var Fr212 = m_designCode.DesignResistanceOfTstubFlangePryingMode2(m, e1min, mpl21, SFtRd1);

			    var Fr312 = m_designCode.DesignResistanceOfTstubFlangePryingMode3(SFtRd1);

				leff = Math.Min(leffnc1, leffcp);
                return m_designCode.DesignResistanceOfTstubFlange(Fr112, Fr212, Fr312);
			}

            var mpl12 = m_designCode.PlasticMomentResistanceMode1(leffnc1, tf, fyp);
		    var Fr122 = m_designCode.DesignResistanceOfTstubFlangeNoPryingMode1_2(m, mpl12);

		    var SFtRd2 = GetSumFtRd(rows.Length);
            var Fr322 = m_designCode.DesignResistanceOfTstubFlangePryingMode3(SFtRd2);

			leff = leffnc1;
            return m_designCode.DesignResistanceOfTstubFlange(Fr122, Fr322);
		}

		private double? BeamWebInTensionResistance(double beffwb)
		{
			double fyb = GetBeamMinimumYieldStrength();
			return m_designCode.DesignResistanceBeamWeb(beffwb, m_geometry.Beam.tw, fyb);
		}

		/// <summary>
		/// Supplementary web plates replace the column web thickness with a design-code value that
		/// depends on whether plates sit on one side.
		/// </summary>
		private double GetEffectiveTwc()
		{
			if (m_supplementaryWebPlatesLocation != null)
				return m_designCode.ColumnWebEffectiveThicknessDueSupplementaryWebPlates((m_supplementaryWebPlatesLocation == WebDoublerLocation.OneSide), m_geometry.Column.tw);
			return m_geometry.Column.tw;
		}

		private double? ColumnWebInTransverseTensionResistance(double beffwc)
		{
			double twc = GetEffectiveTwc();
		    var omega = m_designCode.ReductionFactorOmega(GetBeta(), beffwc, twc, GetAvc());
            return m_designCode.DesignTensionResistanceUnstiffenedColumnWeb(omega, beffwc, twc, GetColumnMinimumYieldStrength());
		}

		/// <summary>
		/// Cached until the next Calculate clears it, because it depends on the current right and
		/// left in-plane moments.
		/// </summary>
		private double GetBeta()
		{
			if(m_beta == null)
                m_beta = m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), m_loads.InPlaneMomentLeft());
			return (double)m_beta;
		}

		/// <summary>
		/// Yield strength is taken for the thicker of the column flange and web.
		/// </summary>
		private double GetColumnMinimumYieldStrength()
		{
			return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.Column.tfBottom, m_geometry.Column.tw), m_geometry.Column.fyn);
		}

		private double GetEndPlateMinimumYieldStrength()
		{
			return m_designCode.MinimumYieldStrength(m_geometry.EndPlateThickness, m_geometry.EndPlateMaterial.Fy);
		}

		private double GetBeamMinimumYieldStrength()
		{
			return m_designCode.MinimumYieldStrength(Math.Max(m_geometry.Beam.tfTop, Math.Max(m_geometry.Beam.tfBottom, m_geometry.Beam.tw)), m_geometry.Beam.fyn);
		}

		/// <summary>
		/// Plate types other than Column and EndPlate give 0, as does GetPlateTf.
		/// </summary>
		private double GetMinimumYieldStrength(PlateType plateType)
		{
			switch (plateType)
			{
				case PlateType.Column:
					return GetColumnMinimumYieldStrength();
				case PlateType.EndPlate:
					return GetEndPlateMinimumYieldStrength();
			}
			return 0;
		}

		private double GetPlateTf(PlateType plateType)
		{
			switch (plateType)
			{
				case PlateType.Column:
					return m_geometry.Column.tfBottom;
				case PlateType.EndPlate:
					return m_geometry.EndPlateThickness;
			}
			return 0;
		}

		/// <summary>
		/// Builds a one-based title. For rows [3,2,1] the first part is "4" and the second is "3
		/// &amp; 2", formatted with the multiple-rows pattern. Two rows use the two-rows pattern
		/// and a single row uses the row-alone pattern.
		/// </summary>
		private string RowsTitle(int[] rows)
		{
			if (rows.Length == 0)
				return string.Empty;

			string rowsTitle = (rows[0] + 1).ToString();
			string toAddnewLine = null;
			if (rows.Length > 1)
			{
				toAddnewLine = (rows[1] + 1).ToString();
				for (int i = 2; i < rows.Length; i++)
				{
					toAddnewLine = string.Format("{0} & {1}", toAddnewLine, (rows[i] + 1).ToString());
				}
			}

			if (rows.Length == 1)
				return string.Format(m_languageReport.RowAloneTitle, rowsTitle);
			if (rows.Length == 2)
				return string.Format(m_languageReport.TwoRowsTitle, rowsTitle, toAddnewLine);
			return string.Format(m_languageReport.MultipleRowsTitle, rowsTitle, toAddnewLine);
		}

		/// <summary>
		/// Lists indices downward from InitialRow to FinalRow inclusive, so GetRows(3,1) gives
		/// [3,2,1]. An InitialRow below FinalRow gives an empty array.
		/// </summary>
		private static int[] GetRows(int InitialRow, int FinalRow)
		{
			List<int> result = new List<int>();
			for (int i = InitialRow; i >= FinalRow; i--)
				result.Add(i);
			return result.ToArray();
		}

	    /// <summary>
	    /// Pairs a report label with a deferred capacity calculation, which CreateResistance
	    /// evaluates.
	    /// </summary>
	    private struct CapacityResistance
	    {
	        public CapacityResistance(string description, CapacityValueDelegate capacity)
	            : this()
	        {
	            Description = description;
	            Capacity = capacity;
	        }

	        public string Description { get; private set; }
	        public CapacityValueDelegate Capacity { get; private set; }
	    }

		private double GetSumFtRd(int rows)
		{
			return 2 * rows * GetFtRd();
		}

		/// <summary>
		/// Tension resistance of one bolt, cached for the life of the object.
		/// </summary>
		private double GetFtRd()
		{
			if (m_FtRd == null)
				m_FtRd = m_designCode.BoltTensionResistance(m_geometry.Bolt.Grade, m_geometry.Bolt.Area);
			return (double)m_FtRd;
		}

	    private struct Resistance
	    {
	        /// <summary>
	        /// Returns the smaller of two values, and on a tie the second one. If both are null it
	        /// returns a default resistance with value 0.
	        /// </summary>
	        public static Resistance Minimum(Resistance? tr1, Resistance? tr2)
	        {
	            if (tr1 != null && tr2 != null)
	                return tr1.Value.Value < tr2.Value.Value ? tr1.Value : tr2.Value;

	            if (tr1 != null)
	                return tr1.Value;

	            return tr2 != null ? tr2.Value : new Resistance();
	        }

	        public Resistance(string description, double value, RDesignLog designLog) : this()
	        {
	            Description = description;
	            Value = value;
	            DesignLog = designLog;
	        }

	        public string Description { get; private set; }
	        public double Value { get; private set; }
	        public RDesignLog DesignLog { get; private set; }

	        public void Substract(double value)
	        {
	            Value -= value;
	        }
	    }

        private class ResistancesList : System.Collections.IEnumerable
		{
			private readonly List<Resistance> m_resistances; 

			public ResistancesList(string description)
			{
				Description = description;
				m_resistances = new List<Resistance>();
			}

			public void Add(Resistance resistance)
			{
				m_resistances.Add(resistance);
			}

			public void AddIfNotNull(Resistance? resistance)
			{
				if (resistance != null)
					m_resistances.Add((Resistance) resistance);
			}

		    /// <summary>
		    /// Computed on first read and then cached, so entries added afterwards are ignored.
		    /// Callers read it only after checking Count is non-zero.
		    /// </summary>
		    public Resistance Minimum
		    {
		        get
		        {
		            if (m_minimum == null)
		            {
		                foreach (Resistance resistance in m_resistances)
		                    m_minimum = Resistance.Minimum(m_minimum, resistance);
		            }
		            return (Resistance) m_minimum;
		        }
		    }

		    public string Description { get; private set; }

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return m_resistances.GetEnumerator();
			}

			public int Count { get { return m_resistances.Count; } }

		    public Resistance? Effective { get; set; }
		    private Resistance? m_minimum;
        }

		private class RowResistances : System.Collections.IEnumerable
		{
		    private readonly List<ResistancesList> m_resistances = new List<ResistancesList>();

		    public RowResistances(string description)
			{
				Description = description;
			}

			public void Add(ResistancesList resistances)
			{
				m_resistances.Add(resistances);
			}

			/// <summary>
			/// The least Effective value over the row's groups, cached on first read. A row with no
			/// groups reports a default resistance of 0.
			/// </summary>
			public Resistance MinimumEffective
			{
				get
				{
					if (m_minimumEffective == null)
					{
						foreach (ResistancesList resistance in m_resistances)
							m_minimumEffective = Resistance.Minimum(m_minimumEffective, resistance.Effective);
					}
					return m_minimumEffective ?? new Resistance();
				}
			}

			public Resistance? LimitedMinimumEffective { get; set; }
		    public Resistance? Reduced { get; set; }

		    /// <summary>
		    /// Precedence is the reduced value, then the plastic-limited value, then the unlimited
		    /// minimum.
		    /// </summary>
		    public Resistance EffectiveDesignTension
			{
				get
				{
					if (Reduced != null)
                        return Reduced.Value;
					return LimitedMinimumEffective != null ? LimitedMinimumEffective.Value : MinimumEffective;
				}
			}

		    public string Description { get; private set; }


            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return m_resistances.GetEnumerator();
			}

		    private Resistance? m_minimumEffective;
        }

		/// <summary>
		/// The Begin/End pair is wrapped in try/finally so the report's nesting stays balanced even
		/// when writing a result throws.
		/// </summary>
		private void ReportCompressionZone()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, m_compression.Description);
			try
			{
				foreach (Resistance resistance in m_compression)
					m_designer.ReportIntermediateResult(resistance.Description, resistance.Value, resistance.DesignLog);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Reports three levels nested: the whole tension zone, then each row, then each row group.
		/// After a row's groups come its effective, limited and reduced values. Calculate must have
		/// run first so m_rowResistances is populated.
		/// </summary>
		private void ReportTensionZoneTStubs()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, m_languageReport.TensionZoneTStubs);
			try
			{
				foreach (RowResistances resistances in m_rowResistances)
				{
					m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, resistances.Description);
					try
					{
						foreach (ResistancesList resistance in resistances)
						{
							m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, resistance.Description);
							try
							{
								foreach (Resistance result in resistance)
									m_designer.ReportIntermediateResult(result.Description, result.Value, result.DesignLog);
							}
							finally
							{
								m_designer.ReportEnd();
							}
						}
						m_designer.ReportIntermediateResult(m_languageReport.EffectiveResistance, resistances.MinimumEffective.Value, new RDesignLog(""));
						if (resistances.LimitedMinimumEffective != null)
							m_designer.ReportIntermediateResult(resistances.LimitedMinimumEffective.Value.Description, resistances.LimitedMinimumEffective.Value.Value, resistances.LimitedMinimumEffective.Value.DesignLog);
						if (resistances.Reduced != null)
							m_designer.ReportIntermediateResult(m_languageReport.ReducedResistance, resistances.Reduced.Value.Value, new RDesignLog(""));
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
		/// The order matters: limiting needs the row minima, and reduction needs both the limited
		/// tensions and the compression minimum.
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
		/// Positions are measured from the beam flange at y=0. External rows are placed above it,
		/// top first: Count=2, SpacingRow1=50 and Spacing=90 give 140 then 50. Internal rows go
		/// below at −SpacingRow1 − i·Spacing, then intermediate rows below the haunch depth. The
		/// insertion order fixes the row indices.
		/// </summary>
		private void CalculateEffectiveLengths()
		{
			var effectiveLengths = GetEffectiveLengths();

		    effectiveLengths.AssignBeamFlange(0, m_beamRows.tf, m_beamRows.tw, m_beamRows.r, m_geometry.BeamsfTop, m_geometry.Beamsw);

            for (int i = 0; i < m_geometry.ExternalBolts.Count; i++)
				effectiveLengths.AddBoltsRow(m_geometry.ExternalBolts.SpacingRow1 + (m_geometry.ExternalBolts.Count - 1 - i) * m_geometry.ExternalBolts.Spacing);

			for (int i = 0; i < m_geometry.InternalBolts.Count; i++)
				effectiveLengths.AddBoltsRow(-m_geometry.InternalBolts.SpacingRow1 - i * m_geometry.InternalBolts.Spacing);

            if (m_isHaunched)
            {
                if (m_geometry.IntermediateBolts != null)
                {
                    for (int i = 0; i < m_geometry.IntermediateBolts.Value.Count; i++)
                        effectiveLengths.AddBoltsRow(-m_haunchInfo.InitialDepth - m_geometry.IntermediateBolts.Value.SpacingRow1 - i * m_geometry.IntermediateBolts.Value.Spacing);
                }
            }

            if (m_transverseStiffener != null)
				effectiveLengths.AddColumnStiffener(-m_beamRows.tf / 2.0, m_transverseStiffener.Value.Thickness, m_transverseStiffener.Value.s);

		    if(m_endPlateHasGusset)
		        m_effectiveLengths.AssignStiffener(m_gussetThickness, m_gussetWeldSize);
		}

		private void UpdateEffectiveLengths()
		{
		    if (m_effectiveLengths != null) return;
			m_effectiveLengths = CreateBoltedEndPlateEffectiveLength();
		    CalculateEffectiveLengths();
		}

		/// <summary>
		/// For a beam splice only plate width, gauge and end distance are passed; otherwise column
		/// web, flange width and root radius are included. The design code is cast with as, so a
		/// code that does not implement IEffectiveLengths is passed as null.
		/// </summary>
		private BoltedEndPlateEffectiveLength CreateBoltedEndPlateEffectiveLength()
		{
		    if (!m_geometry.IsBeamSplice)
		    {
                return new BoltedEndPlateEffectiveLength(m_designCode as IEffectiveLengths, m_geometry.Column.tw, m_geometry.Column.bfBottom, m_geometry.Column.rBottom, m_geometry.EndPlateWidth, m_geometry.Gauge, m_geometry.EndDistance, m_geometry.Column.IsColumnEnd);
		    }
		    return new BoltedEndPlateEffectiveLength(m_designCode as IEffectiveLengths, m_geometry.EndPlateWidth, m_geometry.Gauge, m_geometry.EndDistance);
		}

		private double m_gussetWeldSize;
		private double m_gussetThickness;
		private bool m_endPlateHasGusset;
		private BoltsRowsInfo m_outerHaunchBolts;
		private BoltsRowsInfo m_innerHaunchBolts;
		private HaunchInfo m_haunchInfo;
		private bool m_isHaunched;
		private readonly ILoad m_loads;
	    private readonly ConnectionDesigner m_designer;
	    private readonly IDesignCode m_designCode;
	    private readonly ILanguageReport m_languageReport;
	    private readonly int m_location;
	    private readonly BoltedEndPlateRowInfo m_geometry;
	    private readonly BeamDesignRowsInfo m_beamRows;
	    private TransverseStiffenerInfo? m_transverseStiffener;
	    private WebDoublerLocation? m_supplementaryWebPlatesLocation;
	    private double? m_supplementaryWebPlateWidth;
	    private BoltedEndPlateEffectiveLength m_effectiveLengths;
		private RowResistances[] m_rowResistances;
		private ResistancesList m_compression;
		private double? m_beta;
		private double? m_FtRd;
		private double? m_Avc;
	}
}
