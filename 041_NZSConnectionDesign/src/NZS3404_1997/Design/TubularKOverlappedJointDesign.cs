/*
 * Runs the strength checks for an overlapped K joint, where one tubular branch sits partly on
 * another and both land on a tubular chord, and turns them into report paragraphs and force
 * ratios. Every check pairs a capacity getter with a demand getter and hands both to the
 * designer's ReportCapacity. A capacity getter returns null when the mix of chord shape, branch
 * shapes and overlap band has no formula. Most capacities branch on the overlap percentage, which
 * is built from m_overlap and the overlapping branch's projected length, and then on whether the
 * chord and branches are round. The ratio methods rerun the same getters with ReferencesStorage
 * switched off. The weld getters read the settable WeldSize property, so changing it changes their
 * results.
 */
using System;
using System.Linq;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.NZS3404_1997.Design.TubularChordBranches;
using SteelTrussConnectionElements.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
	public class TubularKOverlappedJointDesign : IDesign, ITrussDesignReport
	{
		#region Fields

		/// <summary>
		/// Opens and closes report paragraphs and runs each capacity report; every check in this
		/// class goes through it.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		/// <summary>
		/// Supplies every formula used here; this class only picks the formula and gathers its
		/// inputs.
		/// </summary>
		private readonly DesignCodeNZS m_designCode; // Design code processor
		private readonly KOverlappedJointLoadsNZS m_loads;
		private readonly TubularMemberDesignInfo m_chord;
		/// <summary>
		/// The overlapping branch's depth and slope set the projected length that turns m_overlap
		/// into a percentage, so it drives every overlap-band choice.
		/// </summary>
		private readonly TubularMemberDesignInfo m_overlappingBranch;
		private readonly TubularMemberDesignInfo m_overlappedBranch;
		private readonly TubularWeldDesignInfo m_weld;
		/// <summary>
		/// Raw overlap measure; it enters the design only through GetOverlapPercentage.
		/// </summary>
		private readonly double m_overlap;
		/// <summary>
		/// Used to build ConnectionTitle and passed unchanged to every ReportCapacity call.
		/// </summary>
		private readonly int m_location;
		private readonly string m_overlappingBranchNumber;
		private readonly string m_overlappedBranchNumber;

		#endregion

		#region Private Methods

		/// <summary>
		/// Capacity of overlapping branch
		/// </summary>
		private RCapacity ReportCapacityDueToLocalYieldingOfOverlappingBranch()
		{
			// The demand is the raw signed overlapping-branch axial force, passed as a method
			// group so ReportCapacity evaluates it. The capacity may be null when no overlap band
			// applies.
			return m_designer.ReportCapacity(GetCapacityDueToLocalYieldingofOverlappingBranch,
				m_loads.OverlappingBranchAxial, 376, m_location
			);
		}


		private RCapacity ReportCapacityDueToLocalYieldingOfChord()
		{
			// Both sides are dimensionless: the limit is always 1.0 and the demand is the larger
			// of the two chord-end interaction values, so this check compares an interaction ratio
			// against unity rather than forces.
			return m_designer.ReportCapacity(GetMaximumInteractionDueToLocalYieldingOfChord,
				GetDemandLocalYieldingOfChordInteraction, 377, m_location);
		}

		private RCapacity ReportCapacityDueToBranchShear()
		{
			// The capacity is null when the overlap is at or below the overlap limit; the demand
			// combines both branch forces with their slopes.
			return m_designer.ReportCapacity(GetCapacityDueToBranchShear,
				GetResultantShearDemand, 378, m_location);
		}

		private RCapacity ReportCapacityOfWeldsToOverlappedBranch()
		{
			// The demand here is the overlap-weighted resultant on the overlapped branch weld, not
			// the plain branch force used for the overlapping weld below.
			return m_designer.ReportCapacity(GetCapacityOfWeldsToOverlappedBranch,
				GetResultantAxialDemandOnOverlappedWeld, 379, m_location
			);
		}

		private RCapacity ReportCapacityOfWeldsToOverlappingBranch()
		{
			// The demand is the overlapping branch's raw axial force.
			return m_designer.ReportCapacity(GetCapacityOfWeldsToOverlappingBranch,
				GetResultantAxialDemandOnOverlappingWeld, 380, m_location
			);
		}

		#endregion

		#region Constructor

		/// <summary>
		/// The branch order differs between parameters: overlappedBranch comes before
		/// overlappingBranch, but the branch numbers come overlapping first. Callers must keep this
		/// order, or the two branches swap roles in every check.
		/// </summary>
		public TubularKOverlappedJointDesign(
			ConnectionDesigner designer,
			DesignCodeNZS designCode,
			KOverlappedJointLoadsNZS loads,
			TubularMemberDesignInfo chord,
			TubularMemberDesignInfo overlappedBranch,
			TubularMemberDesignInfo overlappingBranch,
			TubularWeldDesignInfo weld,
			double overlap,
			int location,
			string overlappingBranchNumber, string overlappedBranchNumber)
		{
			m_designer = designer;
			m_designCode = designCode;
			m_loads = loads;
			m_chord = chord;
			m_overlappedBranch = overlappedBranch;
			m_overlappingBranch = overlappingBranch;
			m_weld = weld;

			m_overlap = overlap;
			m_location = location;
			m_overlappingBranchNumber = overlappingBranchNumber;
			m_overlappedBranchNumber = overlappedBranchNumber;
			// WeldSize is copied once from the weld info. After this, the property, not m_weld,
			// governs throat size and both weld capacities.
			WeldSize = m_weld.WeldSize;
		}

		#endregion

		public void Report()
		{
			// Without loads there is no data table for the template, so nothing is reported.
			if (m_loads == null)
				return;
			// Passes this instance as the ITrussDesignReport together with the load data table.
			var td = new SimpleTrussDesignTemplate(m_designer, this, m_loads.DataTable);
			td.Report();
		}

		public void Optimize()
		{
		}

		public void ReportGeometry()
		{
			ReportGeometryWelds();
		}

		public void ReportApplicability()
		{
			ReportLimitsOfApplicability();
		}

		public string ConnectionTitle()
		{
			// Produces "<branch position text> - <overlapping number> - <overlapped number>", for
			// example "<position> - 12 - 11" when the overlapping branch is 12.
			return LanguageReport.BranchPosition(m_location) + " - " +
			       m_overlappingBranchNumber + " - " + m_overlappedBranchNumber;
		}

		public void ReportCapacities()
		{
			// Checks are reported in fixed order 3, 4, 5, 6; check 6 covers both welds.
			DesignCheckNo3_CapacityDueToLocalYieldingOfOverlappingBranch();
			DesignCheckNo4_CapacityDueToLocalYieldingOfChord();
			DesignCheckNo5_CapacityDueToBranchShear();
			DesignCheckNo6_WeldToHSSMembers();
		}

		#region Results

		public double GetOverlappedForceRatio()
		{
			// Starting cap is the chord's maximum allowed force from its area and nominal yield.
			// Each applicable capacity can only lower it.
			double forceCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
			double lcDemand = 0;

			// The current flag is saved and restored in finally, so an exception from a capacity
			// getter cannot leave storage disabled.
			bool storageEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;

				// This getter always returns 1.0, so the chord interaction demand is always
				// computed here.
				if (GetMaximumInteractionDueToLocalYieldingOfChord() != null)
				{
					lcDemand = GetDemandLocalYieldingOfChordInteraction();
				}

				if (GetCapacityDueToBranchShear() != null)
				{
					// The shear capacity is computed a second time here; each call reruns the
					// whole formula chain.
					forceCapacity = Math.Min(forceCapacity, GetCapacityDueToBranchShear().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = storageEnabled;
			}

			// A capacity at or near zero would make the division meaningless, so the ratio is
			// reported as 1.0 instead.
			if (forceCapacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
			// Worked example: capacity 500 with overlapped axial -200 gives 0.4; with a chord
			// interaction of 0.6 the result is 0.6.
			return Math.Max(lcDemand,
				Math.Abs(m_loads.OverlappedBranchAxial() / forceCapacity
				));
		}

		public double GetOverlappingForceRatio()
		{
			double forceCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);
			double lcDemand = 0;

			bool storageEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;

				if (GetCapacityDueToLocalYieldingofOverlappingBranch() != null)
				{
					// Unlike the overlapped ratio, the overlapping branch's local-yielding
					// capacity can also lower the cap.
					forceCapacity = Math.Min(forceCapacity,
						GetCapacityDueToLocalYieldingofOverlappingBranch().Value);
				}

				if (GetMaximumInteractionDueToLocalYieldingOfChord() != null)
				{
					lcDemand = GetDemandLocalYieldingOfChordInteraction();
				}

				if (GetCapacityDueToBranchShear() != null)
				{
					forceCapacity = Math.Min(forceCapacity, GetCapacityDueToBranchShear().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = storageEnabled;
			}

			if (forceCapacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
			return Math.Max(lcDemand,
				Math.Abs(m_loads.OverlappingBranchAxial() / forceCapacity
				));
		}

		public double GetWeldOverlappedForceRatio()
		{
			// Weld ratios use only the weld capacity and the branch axial force; chord interaction
			// does not enter them.
			double forceCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

			bool storageEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;

				if (GetCapacityOfWeldsToOverlappedBranch() != null)
				{
					forceCapacity = Math.Min(forceCapacity, GetCapacityOfWeldsToOverlappedBranch().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = storageEnabled;
			}

			if (forceCapacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
			return Math.Abs(m_loads.OverlappedBranchAxial() / forceCapacity);
		}

		public double GetWeldOverlappingForceRatio()
		{
			double forceCapacity = DesignCodeNZS.MaximumAllowedCapacityForce(m_chord.SectionArea, m_chord.Fyn);

			bool storageEnabled = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;

				if (GetCapacityOfWeldsToOverlappingBranch() != null)
				{
					forceCapacity = Math.Min(forceCapacity, GetCapacityOfWeldsToOverlappingBranch().Value);
				}
			}
			finally
			{
				ReferencesStorage.Enabled = storageEnabled;
			}

			if (forceCapacity < DesignCodeNZS.ToleranceForForces()) return 1.0;
			return Math.Abs(m_loads.OverlappingBranchAxial() / forceCapacity);
		}

		private double GetOverlappingBranchFy()
		{
			// Design yield depends on plate thickness as well as nominal Fyn. The false flag is
			// passed the same way for all members here.
			return m_designCode.MinimumYieldStressMembers(m_overlappingBranch.Thickness, m_overlappingBranch.Fyn, false);
		}

		private double GetOverlappingBranchFu()
		{
			return m_designCode.TensileStrengthMembers(m_overlappingBranch.Thickness, m_overlappingBranch.Fyn, false);
		}

		private double GetOverlappedBranchFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_overlappedBranch.Thickness, m_overlappedBranch.Fyn, false);
		}

		private double GetOverlappedBranchFu()
		{
			return m_designCode.TensileStrengthMembers(m_overlappedBranch.Thickness, m_overlappedBranch.Fyn, false);
		}

		private double GetChordFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_chord.Thickness, m_chord.Fyn, false);
		}

		private double GetOverlappingBranchAxial()
		{
			double result = 0;
			m_designer.ExecuteMethod(
				() => { result = m_loads.OverlappingBranchAxial(); }
			);
			return result;
		}

		private double GetOverlappedBranchAxial()
		{
			double result = 0;
			m_designer.ExecuteMethod(
				() => { result = m_loads.OverlappedBranchAxial(); }
			);
			return result;
		}

		/// <summary>
		/// True only when both branches are round. A mixed pair returns false and takes the
		/// RHS-branch formulas in the shear check.
		/// </summary>
		private bool AreBothBranchesRound()
		{
			if (m_overlappingBranch.IsRoundSection)
				return m_overlappedBranch.IsRoundSection;
			return false;
		}

		private bool IsOverlappingBranchInTension()
		{
			// Tension means a force above the force tolerance, so zero or tiny forces follow the
			// compression formulas.
			return MathEx.IsGreaterThan(m_loads.OverlappingBranchAxial(), DesignCodeNZS.ToleranceForForces());
		}

		private bool IsOverlappedBranchInTension()
		{
			return MathEx.IsGreaterThan(m_loads.OverlappedBranchAxial(), DesignCodeNZS.ToleranceForForces());
		}

		private double GetOverlappingProjedtedLength()
		{
			// Projected length of the overlapping branch along the chord, from its depth and slope
			// angle; it is the denominator of the overlap percentage.
			return m_designCode.KovOverlapMeasureP(m_overlappingBranch.SectionDepth, m_overlappingBranch.SlopeAngle);
		}

		private double GetOverlapPercentage()
		{
			// Recomputed on every call; the capacity getters call it several times per evaluation.
			return m_designCode.K_ovOverlapPercentage(m_overlap, GetOverlappingProjedtedLength());
		}

		private bool HiddenToeOfOverlappedBranchWelded()
		{
			// Constant true, so the overlap limit and the Cs factor are always taken for the
			// welded hidden-toe case.
			return true;
		}

		private double GetOverlapLimit()
		{
			return m_designCode.OvLimit(HiddenToeOfOverlappedBranchWelded());
		}

		private double GetOverlappedWebShapeFactorF1()
		{
			if (m_overlappedBranch.IsRoundSection)
			{
				return m_designCode.CHSWebShapeFactorF1();
			}
			return m_designCode.RHSWebShapeFactorF1();
		}

		private double GetCHSChordToCHSBranchLbeff()
		{
			// Combines the chord-side effective length De1 and the overlapped-branch-side Deov for
			// partial overlaps.
			double p = m_overlappingBranch.SectionDepth;
			double de1 = GetCHSChordToCHSBranchDe1();
			double deov = GetCHSChordToCHSBranchDeov();
			double ti = m_overlappingBranch.Thickness;
			return m_designCode.KovCHSChordCHSBranchLbeff(p, de1, deov, ti);
		}

		private double GetCHSChordToCHSBranchDe1()
		{
			double d = m_chord.SectionDepth;
			double t = m_chord.Thickness;
			// De1 is the overlapping branch's effective length on the chord, so it mixes chord
			// geometry and yield with the overlapping branch's yield, thickness and depth.
			double fy0 = GetChordFy();
			double fyi = GetOverlappingBranchFy();
			double ti = m_overlappingBranch.Thickness;
			double di = m_overlappingBranch.SectionDepth;
			return m_designCode.KovCHSChordCHSBranchDe1(d, t, fy0, fyi, ti, di);
		}

		private double GetCHSChordToCHSBranchDeov()
		{
			double d = m_overlappedBranch.SectionDepth;
			double t = m_overlappedBranch.Thickness;
			// Deov measures the overlapping branch's effective length on the overlapped branch, so
			// it uses the overlapped branch as the "chord".
			double fy_ov = GetOverlappedBranchFy();
			double fyi = GetOverlappingBranchFy();
			double ti = m_overlappingBranch.Thickness;
			double di = m_overlappingBranch.SectionDepth;
			return m_designCode.KovCHSChordCHSBranchDeov(d, t, fy_ov, fyi, ti, di);
		}

		private double GetCHSChordToCHSBranchLbeff100()
		{
			// At full overlap the chord takes no part, so only Deov enters and De1 is not needed.
			double p = m_overlappingBranch.SectionDepth;
			double deov = GetCHSChordToCHSBranchDeov();
			double ti = m_overlappingBranch.Thickness;
			return m_designCode.KovCHSChordCHSBranchLbeff100(p, deov, ti);
		}

		private double GetCHSChordToCHSWeldLbeff100()
		{
			// Weld versions use the side length Dside in place of the branch depth.
			double dside = GetCHSOverlappingDside();
			double deov = GetCHSChordToCHSBranchDeov();
			double ti = m_overlappingBranch.Thickness;
			return m_designCode.KovCHSChordCHSWeldLbeff100(dside, deov, ti);
		}

		private double GetCHSChordToCHSWeldLbeff()
		{
			double dside = GetCHSOverlappingDside();
			double de1 = GetCHSChordToCHSBranchDe1();
			double deov = GetCHSChordToCHSBranchDeov();
			double ti = m_overlappingBranch.Thickness;
			return m_designCode.KovCHSChordCHSWeldLbeff(dside, de1, deov, ti);
		}

		private double GetCHSOverlappingDside()
		{
			double d = m_overlappingBranch.SectionDepth;
			double theta_i = m_overlappingBranch.SlopeAngle;
			double theta_ov = m_overlappedBranch.SlopeAngle;
			double Dside100 = m_designCode.KovCHSOverlappingDside100(d, theta_i, theta_ov);
			double dside0 = m_designCode.KovCHSOverlappingDside0(d, theta_i);
			// The side length is formed from its values at 0% and 100% overlap together with the
			// current overlap percentage.
			return m_designCode.KovCHSOverlappingDside(dside0, GetOverlapPercentage(), Dside100);
		}


		private double GetRHSChordToRHSBranchBeov()
		{
			double bo = m_overlappedBranch.SectionWidth;
			double t = m_overlappedBranch.Thickness;
			double fy_ov = GetOverlappedBranchFy();
			double fyi = GetOverlappingBranchFy();
			double ti = m_overlappingBranch.Thickness;
			double bi = m_overlappingBranch.SectionWidth;
			// The RHS counterpart of Deov, using widths instead of depths.
			return m_designCode.KovRHSChordRHSBranchBeov(bo, t, fy_ov, fyi, ti, bi);
		}

		private double GetRHSChordToCHSBranchDe2()
		{
			double d = m_chord.SectionDepth;
			double t = m_chord.Thickness;
			double fy0 = GetChordFy();
			double fy_ov = GetOverlappedBranchFy();
			double tov = m_overlappedBranch.Thickness;
			double dov = m_overlappedBranch.SectionDepth;
			// De2 is the overlapped branch's effective length on the chord and is used only by the
			// shear formulas.
			return m_designCode.KovRHSChordCHSBranchDe2(d, t, fy0, fy_ov, tov, dov);
		}

		private double GetRHSChordToRHSBranchBe2()
		{
			double b0 = m_chord.SectionWidth;
			double t0 = m_chord.Thickness;
			double fy0 = GetChordFy();
			double fy_ov = GetOverlappedBranchFy();
			double tov = m_overlappedBranch.Thickness;
			double bov = m_overlappedBranch.SectionWidth;
			return m_designCode.KovRHSChordRHSBranchBe2(b0, t0, fy0, fy_ov, tov, bov);
		}

		private double GetRHSChordToCHSBranchDe1()
		{
			double d = m_chord.SectionDepth;
			double t = m_chord.Thickness;
			double fy0 = GetChordFy();
			double fyi = GetOverlappingBranchFy();
			double ti = m_overlappingBranch.Thickness;
			double di = m_overlappingBranch.SectionDepth;
			return m_designCode.KovRHSChordCHSBranchDe1(d, t, fy0, fyi, ti, di);
		}

		private double GetRHSChordToRHSBranchBe1()
		{
			double b0 = m_chord.SectionWidth;
			double t0 = m_chord.Thickness;
			double fy0 = GetChordFy();
			double fyi = GetOverlappingBranchFy();
			double ti = m_overlappingBranch.Thickness;
			double bi = m_overlappingBranch.SectionWidth;
			return m_designCode.KovRHSChordRHSBranchBe1(b0, t0, fy0, fyi, ti, bi);
		}

		private double GetHiddenToeWeldedFactorCs()
		{
			bool toeOFOverlappedBranchWelded = HiddenToeOfOverlappedBranchWelded();
			// Always fed true, since the hidden toe is treated as welded.
			return m_designCode.KovHiddenToeWeldedFactorCs(toeOFOverlappedBranchWelded);
		}


		/// <summary>
		/// Chooses a formula by chord shape, then overlapping branch shape, then overlap band, then
		/// tension or compression. Null means no formula applies, for example a CHS chord with an
		/// RHS overlapping branch.
		/// </summary>
		private double? GetCapacityDueToLocalYieldingofOverlappingBranch()
		{
			if (m_chord.IsRoundSection)
			{
				if (m_overlappingBranch.IsRoundSection)
				{
					if (IsOverlappingBranchInTension())
					{
						// Section tension capacity comes from area, yield, the correction factor
						// KT and ultimate strength, with the area used for both area arguments.
						double KT = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
						double fy = GetOverlappingBranchFy();

						double My_in_tension = m_designCode.KovSectionCapacityInAxialTension(
							m_overlappingBranch.SectionArea, fy, KT, 
							m_overlappingBranch.SectionArea, GetOverlappingBranchFu());

						// Approximate comparison lets a computed percentage that differs from 100
						// only by rounding take the full-overlap formula.
						if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
						{
							return m_designCode.KovCHSLocalYieldingOverlapping100Tension(
								GetOverlappingBranchFy(),
								m_overlappingBranch.Thickness, GetCHSChordToCHSBranchLbeff100(), My_in_tension
							);
						}
						// Both bounds are exclusive here, so exactly 25% returns null on this
						// CHS-chord path.
						if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() > 25.0)
						{
							return m_designCode.KovCHSLocalYieldingOverlapping25100Tension(
								GetOverlappingBranchFy(),
								m_overlappingBranch.Thickness, GetCHSChordToCHSBranchLbeff(), My_in_tension
							);
						}
						return null;
					}
					else
					{
						// In compression the section capacity includes a form factor from the
						// branch's depth, thickness, area and yield.
						double rho_f = m_designCode.CompressiveFormFactorForCHS(
							m_overlappingBranch.SectionDepth,
							m_overlappingBranch.Thickness, m_overlappingBranch.SectionArea,
							GetOverlappingBranchFy());

						double My_in_compression = m_designCode.KovSectionCapacityInAxialCompression(
							rho_f, m_overlappingBranch.SectionArea, GetOverlappingBranchFy()
						);
						if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
						{
							return m_designCode.KovCHSLocalYieldingOverlapping100Compression(
								GetOverlappingBranchFy(),
								m_overlappingBranch.Thickness, GetCHSChordToCHSBranchLbeff100(), My_in_compression
							);
						}
						if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() > 25.0)
						{
							return m_designCode.KovCHSLocalYieldingOverlapping25100Compression(
								GetOverlappingBranchFy(),
								m_overlappingBranch.Thickness, GetCHSChordToCHSBranchLbeff(), My_in_compression
							);
						}
						return null;
					}
				}
				// A CHS chord with a non-round overlapping branch has no formula here.
				return null;
			}
			else
			{
				if (m_overlappingBranch.IsRoundSection)
				{
					// Determine chord-branch limits
					double Dov = m_designCode.KovRHSChordCHSBranchDeov(m_overlappedBranch.SectionDepth,
						m_overlappedBranch.Thickness, GetOverlappedBranchFy(), GetOverlappingBranchFy(),
						m_overlappingBranch.Thickness, m_overlappingBranch.SectionDepth
					);
					double Lbeff;
					if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
					{
						Lbeff = m_designCode.KovRHSChordCHSBranchLbeff100(
							m_overlappingBranch.SectionDepth, Dov, m_overlappingBranch.Thickness
						);
					}
					else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25.0)
					{
						Lbeff = m_designCode.KovRHSChordCHSBranchLbeff25100(
							m_overlappingBranch.SectionDepth, GetRHSChordToCHSBranchDe1(), Dov,
							m_overlappingBranch.Thickness
						);
					}
					else
					{
						return null;
					}

					if (IsOverlappingBranchInTension())
					{
						double KT = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
						double fy = GetOverlappingBranchFy();
						double My_in_tension = m_designCode.KovSectionCapacityInAxialTension(
							m_overlappingBranch.SectionArea, fy, KT, 
							m_overlappingBranch.SectionArea, GetOverlappingBranchFu());

						return m_designCode.KovRHSLocalYieldingOverlappingTension(
							GetOverlappingBranchFy(),
							m_overlappingBranch.Thickness, Lbeff, My_in_tension
						);
					}

					double rho_f = m_designCode.CompressiveFormFactorForCHS(
						m_overlappingBranch.SectionDepth,
						m_overlappingBranch.Thickness, m_overlappingBranch.SectionArea,
						GetOverlappingBranchFy());

					double My_in_compression = m_designCode.KovSectionCapacityInAxialCompression(
						rho_f, m_overlappingBranch.SectionArea, GetOverlappingBranchFy()
					);
					return m_designCode.KovRHSLocalYieldingOverlappingCompression(
						GetOverlappingBranchFy(),
						m_overlappingBranch.Thickness, Lbeff, My_in_compression
					);
				}
				else
				{
					// Determine limits

					double Beov = GetRHSChordToRHSBranchBeov();
					double Lbeff;
					// RHS-on-RHS uses three bands: 100%, [50,100) and [25,50). For example, 40%
					// takes the 25–50 formula, which also needs the percentage itself.
					if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
					{
						Lbeff = m_designCode.KovRHSChordRHSBranchLbeff100(m_overlappingBranch.SectionDepth,
							m_overlappingBranch.SectionWidth, Beov, m_overlappingBranch.Thickness
						);
					}
					else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 50.0)
					{
						Lbeff = m_designCode.KovRHSChordRHSBranchLbeff50100(m_overlappingBranch.SectionDepth,
							GetRHSChordToRHSBranchBe1(), Beov, m_overlappingBranch.Thickness
						);
					}
					else if (GetOverlapPercentage() < 50.0 && GetOverlapPercentage() >= 25.0)
					{
						Lbeff = m_designCode.KovRHSChordRHSBranchLbeff2550(GetOverlapPercentage(),
							m_overlappingBranch.SectionDepth,
							GetRHSChordToRHSBranchBe1(), Beov, m_overlappingBranch.Thickness
						);
					}
					else
					{
						return null;
					}

					if (IsOverlappingBranchInTension())
					{
						double KT = m_designCode.TensionDistributionCorrectionFactor(SectionShapes.HSS_CIRC);
						double fy = GetOverlappingBranchFy();
						double My_in_tension = m_designCode.KovSectionCapacityInAxialTension(
							m_overlappingBranch.SectionArea, fy, KT, 
							m_overlappingBranch.SectionArea, GetOverlappingBranchFu());

						return m_designCode.KovRHSLocalYieldingOverlappingTension(
							GetOverlappingBranchFy(),
							m_overlappingBranch.Thickness, Lbeff, My_in_tension
						);
					}

					double rho_f = m_designCode.CompressiveFormFactorForCHS(
						m_overlappingBranch.SectionDepth,
						m_overlappingBranch.Thickness, m_overlappingBranch.SectionArea,
						GetOverlappingBranchFy());

					double p_in_compression = m_designCode.KovSectionCapacityInAxialCompression(
						rho_f, m_overlappingBranch.SectionArea, GetOverlappingBranchFy()
					);

					return m_designCode.KovRHSLocalYieldingOverlappingCompression(
						GetOverlappingBranchFy(),
						m_overlappingBranch.Thickness, Lbeff, p_in_compression
					);
				}
			}
		}

		/// <summary>
		/// Callers treat any non-null value as "chord check applies", so the chord interaction
		/// demand is always evaluated.
		/// </summary>
		private double? GetMaximumInteractionDueToLocalYieldingOfChord()
		{
			// Short the design
			return 1.0;
		}

		private double? GetCapacityDueToBranchShear()
		{
			double overlapPercentage = GetOverlapPercentage();

			// Example: with overlap exactly equal to the limit, the check is skipped and null is
			// returned.
			if (overlapPercentage <= GetOverlapLimit())
			{
				// We are not considering
				return null;
			}
			if (m_chord.IsRoundSection)
			{
				// CHS-to-CHS shear
				double De2 = m_designCode.KovCHSChordCHSBranchDe2(m_chord.SectionDepth, m_chord.Thickness,
					GetChordFy(), GetOverlappedBranchFy(), m_overlappedBranch.Thickness,
					m_overlappedBranch.SectionDepth
				);
				// Shear capacity
				if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
				{
					// 100% Overlap
					return m_designCode.KovCHS_CHSShearCapacity100(GetOverlappedBranchFu(), m_overlappedBranch.SectionDepth,
						De2, m_overlappedBranch.Thickness, m_overlappedBranch.SlopeAngle
					);
				}
				// Because of the early return above, this band is effectively above the limit and
				// below 100%.
				if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= GetOverlapLimit())
				{
					// OVL equation for shear
					return m_designCode.KovCHS_CHSShearCapacityOvlimit100(
						GetOverlappingBranchFu(), GetOverlapPercentage(), m_overlappingBranch.SectionDepth,
						GetCHSChordToCHSBranchDe1(), m_overlappingBranch.Thickness,
						m_overlappingBranch.SlopeAngle, GetOverlappedBranchFu(), m_overlappedBranch.SectionDepth,
						GetHiddenToeWeldedFactorCs(), De2, m_overlappedBranch.Thickness,
						m_overlappedBranch.SlopeAngle
					);
				}
				return null;
			}
			// RHS chord path; the chord shape was not round.
			if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
			{
				// Only two round branches use the CHS-branch formulas; any other pairing uses the
				// RHS-RHS formulas.
				if (AreBothBranchesRound())
				{
					// 100% Overlap
					double Be2 = GetRHSChordToCHSBranchDe2();
					double Vp = m_designCode.KovRHS_CHSShearCapacity100(GetOverlappedBranchFu(), m_overlappedBranch.SectionDepth,
						Be2, m_overlappedBranch.Thickness, m_overlappedBranch.SlopeAngle
					);
					return Vp;
				}

				double dov = m_overlappedBranch.SectionDepth;
				double bov = m_overlappedBranch.SectionWidth;
				double Be2r = GetRHSChordToRHSBranchBe2();
				double ov = m_overlappedBranch.Thickness;
				return m_designCode.KovRHS_RHSShearCapacity100(GetOverlappedBranchFu(), dov, bov,
					Be2r, ov, m_overlappedBranch.SlopeAngle);
			}
			if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= GetOverlapLimit())
			{
				if (AreBothBranchesRound())
				{
					// OVL equation for shear
					return m_designCode.KovRHS_CHSShearCapacityOvlimit100(
						GetOverlappingBranchFu(), GetOverlapPercentage(), m_overlappingBranch.SectionDepth,
						GetRHSChordToCHSBranchDe1(), m_overlappingBranch.Thickness,
						m_overlappingBranch.SlopeAngle, GetOverlappedBranchFu(), m_overlappedBranch.SectionDepth,
						GetHiddenToeWeldedFactorCs(), GetRHSChordToCHSBranchDe2(),
						m_overlappedBranch.Thickness,
						m_overlappedBranch.SlopeAngle
					);
				}
				return m_designCode.KovRHS_RHSShearCapacityOvlimit100(
					GetOverlappingBranchFu(), GetOverlapPercentage(), m_overlappingBranch.SectionDepth,
					GetRHSChordToRHSBranchBe1(), m_overlappingBranch.Thickness,
					m_overlappingBranch.SlopeAngle, GetOverlappedBranchFu(), m_overlappedBranch.SectionDepth,
					GetHiddenToeWeldedFactorCs(), GetRHSChordToRHSBranchBe2(),
					m_overlappedBranch.Thickness,
					m_overlappedBranch.SlopeAngle
				);
			}
			return null;
		}

		private double? GetCapacityOfWeldsToOverlappedBranch()
		{
			// Throat size follows the current WeldSize property, so optimization can change this
			// capacity.
			double aw = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
			// The capacity per unit length uses electrode strength, throat and weld type, with the
			// factor argument fixed at 1.
			double qo = m_designCode.KovFilletWeldCapUnitLength(m_weld.Fexx, aw, 1, m_weld.Type);

			// Determine weld length
			double Lw;
			// the weld is connected to chord

			if (m_chord.IsRoundSection)
			{
				// CHS Chord
				if (m_overlappedBranch.IsRoundSection)
				{
					// Overlapped CHS branch on CHS chord
					double L1 = m_designCode.KovCHSOverlappedWeldFactorL1(m_overlappedBranch.SlopeAngle);
					// Beta is the ratio-type parameter from the overlapped branch depth and chord
					// depth. It sets L2, while L1 comes from the slope alone.
					double beta = m_designCode.KovCHSOverlappedBranchChordBeta(m_overlappedBranch.SectionDepth,
						m_chord.SectionDepth);
					double L2 = m_designCode.KovCHSOverlappedWeldFactorL2(beta);
					double L = m_designCode.KovCHStoCHSOverlappedWeldFactor(L1, L2);
					Lw = m_designCode.KovCHStoCHSLwefflapped(m_overlappedBranch.SectionDepth,
						L);
				}
				else
				{
					// A CHS chord with an RHS overlapped branch gives no weld capacity.
					return null;
				}
			}
			else
			{
				// RHS Chord
				double F1 = GetOverlappedWebShapeFactorF1();
				double Be;
				// The effective width takes branch and chord depth for a round overlapped branch,
				// but widths for an RHS branch.
				if (m_overlappedBranch.IsRoundSection)
				{
					Be = m_designCode.KovRHSChordOverlappedBe(m_chord.SectionDepth,
						m_chord.Thickness, GetChordFy(), GetOverlappedBranchFy(),
						m_overlappedBranch.Thickness, m_overlappedBranch.SectionDepth);
				}
				else
				{
					Be = m_designCode.KovRHSChordOverlappedBe(m_chord.SectionWidth,
						m_chord.Thickness, GetChordFy(), GetOverlappedBranchFy(),
						m_overlappedBranch.Thickness, m_overlappedBranch.SectionWidth);
				}
				Lw = m_designCode.KovRHSOverlappedLwefflapped(F1, m_overlappedBranch.SectionDepth,
					m_overlappedBranch.SlopeAngle, Be, m_overlappedBranch.Thickness);
			}

			// Total weld capacity is the effective length Lw combined with the unit capacity qo.
			return m_designCode.KovNclapped(Lw, qo);
		}

		private double? GetCapacityOfWeldsToOverlappingBranch()
		{
			double aw = m_designCode.FilletWeldEffectiveThroatSize(WeldSize);
			double qo = m_designCode.KovFilletWeldCapUnitLength(m_weld.Fexx, aw, 1, m_weld.Type);

			// Determine weld length
			double Lw;
			// the weld is connected to chord

			if (m_chord.IsRoundSection)
			{
				// CHS Chord
				if (m_overlappedBranch.IsRoundSection)
				{
					// On a CHS chord the shape test is on the overlapped branch. The bands are
					// 100% and [25,100); anything else returns null.
					double Lbeff;
					// Overlapped CHS branch on CHS chord
					if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
					{
						Lbeff = GetCHSChordToCHSWeldLbeff100();
						Lw = m_designCode.KovCHSLwefflapping100(Lbeff);
					}
					else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25.0)
					{
						Lbeff = GetCHSChordToCHSWeldLbeff();
						Lw = m_designCode.KovCHSLwefflapping25100(Lbeff);
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}
			}
			else
			{
				// RHS Chord
				double De;
				// RHS chord with a round overlapping branch reuses the CHS side-length and
				// effective-length helpers.
				if (m_overlappingBranch.IsRoundSection)
				{
					if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
					{
						double Dside100 = GetCHSOverlappingDside();
						De = GetCHSChordToCHSBranchDeov();
						Lw = m_designCode.KovRHStoCHSLwefflapping100(Dside100, De,
							m_overlappingBranch.Thickness
						);
					}
					else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 25.0)
					{
						double dSide = GetCHSOverlappingDside();
						double de1 = GetCHSChordToCHSBranchDe1();
						double deov = GetCHSChordToCHSBranchDeov();

						Lw = m_designCode.KovRHStoCHSLwefflapping25100(dSide, de1, 
							deov, m_overlappingBranch.Thickness);
					}
					else
					{
						return null;
					}
				}
				else
				{
					// RHS branches use the same three bands as the local-yielding check: 100%,
					// [50,100) and [25,50).
					double Beov;
					if (MathEx.IsApproximatelyEqual(GetOverlapPercentage(), 100.0))
					{
						double dside = GetCHSOverlappingDside();
						Beov = GetRHSChordToRHSBranchBeov();
						double bi = m_overlappingBranch.SectionWidth;
						double ti = m_overlappingBranch.Thickness;
						Lw = m_designCode.KovRHStoRHSLwefflapping100(dside, bi, Beov, 
							ti);
					}
					else if (GetOverlapPercentage() < 100.0 && GetOverlapPercentage() >= 50.0)
					{
						double dside = GetCHSOverlappingDside();
						double Be1 = GetRHSChordToRHSBranchBe1();
						Beov = GetRHSChordToRHSBranchBeov();
						double ti = m_overlappingBranch.Thickness;
						Lw = m_designCode.KovRHStoRHSLwefflapping50100(dside, Be1, Beov, ti);
					}
					else if (GetOverlapPercentage() < 50.0 && GetOverlapPercentage() >= 25.0)
					{
						double dside = GetCHSOverlappingDside();
						double Be1 = GetRHSChordToRHSBranchBe1();
						Beov = GetRHSChordToRHSBranchBeov();
						double ti = m_overlappingBranch.Thickness;
						Lw = m_designCode.KovRHStoRHSLwefflapping2550(GetOverlapPercentage(), dside,
							Be1, Beov, ti
						);
					}
					else
					{
						return null;
					}
				}
			}

			// Same combination of length and unit capacity as the overlapped weld, using the
			// overlapping-branch formula.
			double nclapping = m_designCode.KovNclapping(Lw, qo);
			return nclapping;
		}

		private double GetDemandLocalYieldingOfChordInteraction()
		{
			// Squash load and plastic moment both use the chord's thickness-dependent design
			// yield.
			double P_st = m_designCode.FactoredChordSquashLoad(m_chord.SectionArea, GetChordFy());
			double M_s = m_designCode.FactoredChordPlasticMoment(m_chord.PlasticSectionModulusZx, GetChordFy());

			if (m_chord.IsRoundSection)
			{
				double interaction_left;
				double interaction_right;

				// Absolute values make the interaction independent of force and moment sign; each
				// chord end is checked separately.
				interaction_left = m_designCode.CHSInteracChordDueLocalYielding(
					Math.Abs(m_loads.ChordAxialLeft()), P_st, Math.Abs(m_loads.ChordMomentLeft()), M_s);

				interaction_right = m_designCode.CHSInteracChordDueLocalYielding(
					Math.Abs(m_loads.ChordAxialRight()), P_st, Math.Abs(m_loads.ChordMomentRight()), M_s);

				// The governing end wins; for example, 0.72 on the left and 0.85 on the right
				// gives 0.85.
				return Math.Max(interaction_left, interaction_right);
			}
			else
			{
				double interaction_left;
				double interaction_right;

				interaction_left = m_designCode.RHSInteracChordDueLocalYielding(
					Math.Abs(m_loads.ChordAxialLeft()), P_st, Math.Abs(m_loads.ChordMomentLeft()), M_s);

				interaction_right = m_designCode.RHSInteracChordDueLocalYielding(
					Math.Abs(m_loads.ChordAxialRight()), P_st, Math.Abs(m_loads.ChordMomentRight()), M_s);

				return Math.Max(interaction_left, interaction_right);
			}
		}

		private double GetResultantShearDemand()
		{
			double axialInOverlapping = m_loads.OverlappingBranchAxial();
			double slopeOfOverlapping = m_overlappingBranch.SlopeAngle;
			double axialInOverlapped = m_loads.OverlappedBranchAxial();
			double slopeOfOverlapped = m_overlappedBranch.SlopeAngle;

			// Resultant shear across the overlap, from both signed branch forces and their slope
			// angles.
			return m_designCode.KovResultantShearNr(axialInOverlapping, slopeOfOverlapping, axialInOverlapped,
				slopeOfOverlapped);
		}

		private double GetResultantAxialDemandOnOverlappedWeld()
		{
			double overlapRatio = GetOverlapPercentage();
			// the sign of the overlapped branch axial force is applied to the 100% overlap demand

			double overlappedAxial = m_loads.OverlappedBranchAxial();

			// Math.Sign gives -1, 0 or 1, so a zero overlapped force makes the full-overlap demand
			// zero.
			double q = Math.Sign(overlappedAxial);

			double N_t = m_designCode.KovNlapped0(overlappedAxial);
			double slopeOfOvered = m_overlappedBranch.SlopeAngle;
			double slopeOfOverlapping = m_overlappingBranch.SlopeAngle;
			double overlappingAxial = m_loads.OverlappingBranchAxial();
			double N_100_along =
				m_designCode.KovNlapped100along(overlappedAxial, slopeOfOvered, overlappingAxial,
					slopeOfOverlapping);

			double N_100_normal =
				m_designCode.KovNlapped100normal(overlappingAxial, slopeOfOverlapping, overlappedAxial, slopeOfOvered);

			// Example: an overlapped force of -150 gives q = -1, so the full-overlap resultant is
			// applied as compression.
			double N_100 = q * m_designCode.KovNlapped100(N_100_along, N_100_normal);

			// The final demand combines the no-overlap value N_t and the full-overlap value N_100
			// according to the overlap percentage.
			return m_designCode.KovNlapped(N_t, N_100, overlapRatio);
		}

		private double GetResultantAxialDemandOnOverlappingWeld()
		{
			return m_loads.OverlappingBranchAxial();
		}

		private SmallDimensionCheckConstrains CheckWeldSize()
		{
			// The minimum fillet size is governed by the thickest of the three members; with 6, 8
			// and 10 mm walls it is based on 10 mm.
			return new SmallDimensionCheckConstrains(WeldSize,
				m_designCode.MinimumFilletWeldSize(MathEx.Max(m_chord.Thickness, m_overlappingBranch.Thickness, m_overlappedBranch.Thickness)), null);
		}

		/// <summary>
		/// Design check No. 2.1
		/// Report limits of applicability
		/// </summary>
		private void ReportLimitsOfApplicability()
		{
			// The overlapping branch is passed as the primary branch, and the overlapped one is
			// added as the second branch before reporting.
			var td = new TubularJointApplicabilityLimitsReport(m_designer, m_designCode, TubularConnectionType.Truss_K_overlap, m_chord, m_overlappingBranch, false);
			td.AssignSecondBranchInfo(m_overlappedBranch);
			td.Report();
		}

		/// <summary>
		/// Report geometry of the connection
		/// </summary>
		private void ReportGeometryWelds()
		{
		}

		/// <summary>
		/// Design check No. 3. local yielding in overlapping branch
		/// </summary>
		private void DesignCheckNo3_CapacityDueToLocalYieldingOfOverlappingBranch()
		{
			// The paragraph is closed in finally, so an exception inside the check cannot leave it
			// open.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_3);
			try
			{
				ReportCapacityDueToLocalYieldingOfOverlappingBranch();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Design check No. 4. local yielding in chord
		/// </summary>
		private void DesignCheckNo4_CapacityDueToLocalYieldingOfChord()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_4);
			try
			{
				ReportCapacityDueToLocalYieldingOfChord();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Design check No. 5. Branch shear check
		/// </summary>
		private void DesignCheckNo5_CapacityDueToBranchShear()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_5);
			try
			{
				ReportCapacityDueToBranchShear();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Design check No. 6. Design of weld to HSS branch / chord
		/// </summary>
		private void DesignCheckNo6_WeldToHSSMembers()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.KOVERLAP_DESIGN_CHECK_6);
			try
			{
				// Both weld checks share one paragraph, with the overlapped branch weld reported
				// first.
				ReportCapacityOfWeldsToOverlappedBranch();
				ReportCapacityOfWeldsToOverlappingBranch();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}


		public void CollectWarnings()
		{
		}

		public void CollectNotes()
		{
		}

		public void FillCapacitiesForWeldsOptimization(CapacityInfo capacities)
		{
			// Registered as delegates, so each evaluation by the optimizer reruns the check with
			// the current WeldSize.
			capacities.AddCapacity(ReportCapacityOfWeldsToOverlappedBranch);
			capacities.AddCapacity(ReportCapacityOfWeldsToOverlappingBranch);
		}
		#endregion

		public int Location => m_location;
		/// <summary>
		/// Read by both weld capacity getters and by CheckWeldSize; setting it changes later weld
		/// results.
		/// </summary>
		public double WeldSize { get; set; }
	}
}
