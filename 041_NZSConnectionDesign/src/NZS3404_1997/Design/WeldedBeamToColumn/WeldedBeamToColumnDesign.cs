/*
 * Checks a beam welded to a column: it computes the connection's shear and moment capacities and
 * the capacities of the beam flange and web welds, and pairs each one with a demand through
 * ConnectionDesigner.ReportCapacity at m_location. Weld sizes start from the optimizable values.
 * The SteelFrameConnectionOptimizer can change them by trying the design code's allowed sizes
 * against the flange and web weld checks. Fillet weld checks apply only after
 * AssignFlangeWeldStrength or AssignWebWeldStrength; until then those capacities are null and the
 * report asks for full penetration butt welds. Column panel zone and stiffener work goes to a
 * ColumnPanelZoneDesign, which must be set through ColumnPanelZoneDesigner before capacities are
 * reported or flange welds are optimized.
 */
using System;
using MathExtensions;

using SteelConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

using NZSConnectionDesign.Loads;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.NZS3404_1997.Design.WeldedBeamToColumn
{
	//summary: Implements methods for design of Welded Beam to Column joints
	internal class WeldedBeamToColumnDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		/// <summary>
		/// Capacity reports, report paragraphs, the maximum-moment search and warnings all go
		/// through this designer.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeNZS m_designCode;
		private readonly MemberDesignMomentConnectionLoadsNZS m_loads;
		private readonly BeamDesignInfo m_beam;
		private readonly SupportingMemberDesignInfo m_support;
		private readonly JointType m_positionType;
		/// <summary>
		/// Set only by AssignFlangeWeldStrength. While false, the flange weld capacities are null,
		/// the report asks for butt welds and flange weld sizing is skipped.
		/// </summary>
		private bool m_flangeHasFilletWeld;
		/// <summary>
		/// Set only by AssignWebWeldStrength. While false, the web weld and connection shear
		/// capacities are null and web weld sizing is skipped.
		/// </summary>
		private bool m_webHasFilletWeld;
		private WeldTypeDraw m_flangeWeldType;
		private WeldTypeDraw m_webWeldType;
		private double m_flangeWeldStrength;
		private double m_webWeldStrength;
		/// <summary>
		/// Location index passed with every ReportCapacity call and exposed through Location.
		/// </summary>
		private readonly int m_location;
		/// <summary>
		/// Null until assigned through ColumnPanelZoneDesigner. Compression zone and stiffener
		/// reporting call into it without a null check.
		/// </summary>
		private ColumnPanelZoneDesign m_columnPanelZoneDesigner;

		/// <summary>
		/// Keeps the shared design objects as given and copies only the two starting weld sizes
		/// from optimizableValues. Weld strengths and types are assigned later.
		/// </summary>
		public WeldedBeamToColumnDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, MemberDesignMomentConnectionLoadsNZS loads, WeldedBeamToColumnOptimizableDesignInfo optimizableValues, BeamDesignInfo beamDesignInfo, SupportingMemberDesignInfo supportingmemberDesignInfo, JointType positionType, int location)
		{
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_loads = loads;
			m_beam = beamDesignInfo;
			m_support = supportingmemberDesignInfo;
			m_positionType = positionType;
			m_location = location;
			FlangeWeldSize = optimizableValues.FlangeWeldSize;
			WebWeldSize = optimizableValues.WebWeldSize;
		}

		#region private helper methods for report

		/// <summary>
		/// Pairs a capacity delegate with a demand delegate under a capacity note. Here the
		/// connection shear resistance is checked against the design shear Vx.
		/// </summary>
		private RCapacity ReportConnectionDesignShearResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetConnectionDesignShearResistance,
				GetDesignShear, CapacityNotesNumbers.CapacityNote_132_ConnectionDesignShearResistance, m_location);
			return capacity;
		}


		private RCapacity ReportConnectionDesignMomentResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetConnectionDesignMomentResistance,
				GetDesignMoment, CapacityNotesNumbers.CapacityNote_133_ConnectionDesignMomentResistance, m_location);
			return capacity;
		}

		private RCapacity ReportBeamWebShearWithMaximumFlexureResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetWebShearMaxFlexureResistance,
				GetDesignShear, CapacityNotesNumbers.CapacityNote_134_BeamWebShearWithMaximumFlexureResistance, m_location);
			return capacity;
		}

		/// <summary>
		/// Both flange weld checks use GetFlangeYieldCapacity as their demand, so the top and
		/// bottom welds face the same value, chosen by which flange is in tension.
		/// </summary>
		private RCapacity ReportTopFlangeTransverseWeldResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetTopFlangeTransverseWeldResistance,
				GetFlangeYieldCapacity, CapacityNotesNumbers.CapacityNote_069_TopFlangeTransverseWeldResistance, m_location);
			return capacity;
		}

		private RCapacity ReportBottomFlangeTransverseWeldResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetBottomFlangeTransverseWeldResistance,
				GetFlangeYieldCapacity, CapacityNotesNumbers.CapacityNote_070_BottomFlangeTransverseWeldResistance, m_location);
			return capacity;
		}

		/// <summary>
		/// The web weld is checked against the web tension yield capacity rather than against
		/// shear.
		/// </summary>
		private RCapacity ReportWebWeldResistance()
		{
			RCapacity capacity = m_designer.ReportCapacity(GetWebWeldResistance,
				GetWebTensionYieldCapacity, CapacityNotesNumbers.CapacityNote_007_WebWeldResistance, m_location);
			return capacity;
		}

		#endregion


		// Determines if the top flanges are in tension
		private bool IsTopFlangeInTension()
		{
			// A force within the force tolerance counts as zero, so a tiny tension does not switch
			// the flange check on.
			return m_loads.Nx_ftTop() > DesignCodeNZS.ToleranceForForces();
		}

		//determines if the top flanges are in compression
		private bool IsTopFlangeInCompression()
		{
			// Compression is negative, so the test uses the negated tolerance.
			return m_loads.Nx_fcTop() < -DesignCodeNZS.ToleranceForForces();
		}

		// determines if the bottom flanges are in tension
		private bool IsBottomFlangeInTension()
		{
			return m_loads.Nx_ftBot() > DesignCodeNZS.ToleranceForForces();
		}

		// determines if the bottom flanges are in compression
		private bool IsBottomFlangeInCompression()
		{
			return m_loads.Nx_fcBot() < -DesignCodeNZS.ToleranceForForces();
		}

		/// <summary>
		/// Null when the flange has no fillet weld. Otherwise the design code gets the stored
		/// flange weld type and strength, the weld size twf and the flange width bf.
		/// </summary>
		private double? GetWeldsStrength(double strength, double twf, double bf)
		{
			if (!m_flangeHasFilletWeld)
				return null;

			return m_designCode.FlangeWeldDesignTension(m_flangeWeldType, m_flangeWeldStrength, twf, bf);
		}

		/// <summary>
		/// Yield stress depends on the chosen flange's thickness as well as on the nominal fyn and
		/// the built-up flag.
		/// </summary>
		private double GetBeamFlangeFy(bool topFlange)
		{
			return m_designCode.MinimumYieldStressMembers(topFlange ? m_beam.tfTop : m_beam.tfBot, m_beam.fyn, m_beam.IsBuiltUp);
		}

		private double GetBeamWebFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_beam.tw, m_beam.fyn, m_beam.IsBuiltUp);
		}

		/// <summary>
		/// Half the spacing between flange centroids, lengthened for a sloped beam. For example,
		/// Depth 400 and both flanges 20 give (400-10-10)/2 = 190 at zero slope and 380 at 60
		/// degrees, where cos is 0.5.
		/// </summary>
		private double GetTopDistanceOfAxialForceFromCentreOfCompression()
		{
			return (m_beam.Depth - m_beam.tfTop / 2.0 - m_beam.tfBot / 2.0) / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle);
		}

		private double GetInPlanePositiveMoment()
		{
			// Subtracts the moment from the axial tension acting at half the flange-centroid spacing,
			// then clamps negatives to zero. For example, Mx = 10 with Nx_fr * e = -5 gives 15,
			// but Mx = 10 with Nx_fr * e = 15 gives 0.
			return Math.Abs(Math.Max(0.0, m_loads.Mx() - m_loads.Nx_fr() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
		}

		/// <summary>
		/// With a significant moment, the top flange is compressed when the moment left after the
		/// axial offset is positive. With a negligible moment, axial tension in Nx_fr above
		/// tolerance means it is not compressed, and anything else, zero load included, counts as
		/// compressing the top flange.
		/// </summary>
		private bool IsMomentCompressingTheTopFlange()
		{
			if (Math.Abs(m_loads.Mx()) > DesignCodeNZS.ToleranceForMoments())
			{
				return GetInPlanePositiveMoment() > DesignCodeNZS.ToleranceForMoments();
			}
			else if (m_loads.Nx_fr() > DesignCodeNZS.ToleranceForForces())
			{
				return false;
			}
			else 
			{
				return true;
			}
		}

		/// <summary>
		/// Finds the location with the largest absolute Mx and runs the top-flange compression test
		/// there, so stiffener forces follow the governing moment rather than the current location.
		/// </summary>
		private bool IsMaximumPositiveMoment()
		{
			bool maximumMomentPositive = true;
	
			int maximumMomentLocation;
			m_designer.MaximumValue(() => Math.Abs(m_loads.Mx()), out maximumMomentLocation);

			m_designer.ExecuteMethodAt(() =>
			{
				maximumMomentPositive = IsMomentCompressingTheTopFlange();
			}, maximumMomentLocation
			);

			return maximumMomentPositive;
		}

		/// <summary>
		/// Mean of the two flange thicknesses, each divided by the cosine of the slope. For
		/// example, tfTop 20 and tfBot 16 at zero slope give 18.
		/// </summary>
		public double GetEquivalentTfb()
		{
			return ((m_beam.tfTop / MathEx.CosDeg(m_beam.SlopeAngle)) + (m_beam.tfBot / MathEx.CosDeg(m_beam.SlopeAngle))) / 2.0;
		}

		/// <summary>
		/// Gives the same value as GetEquivalentTfb, with the slope converted to radians for
		/// Math.Cos.
		/// </summary>
		private double GetAverageTf()
		{
			return 0.5 * (m_beam.tfTop / Math.Cos(MathEx.DegToRad(m_beam.SlopeAngle)) + m_beam.tfBot / Math.Cos(MathEx.DegToRad(m_beam.SlopeAngle)));
		}

		/// <summary>
		/// Null when the top flange force is within tolerance either way, so an unloaded flange
		/// reports no weld check.
		/// </summary>
		private double? GetTopFlangeTransverseWeldResistance()
		{
			if (!IsTopFlangeInTension() && !IsTopFlangeInCompression())
				return null;

			return GetWeldsStrength(m_flangeWeldStrength, FlangeWeldSize, m_beam.bfTop);
		}

		private double? GetBottomFlangeTransverseWeldResistance()
		{
			if (!IsBottomFlangeInTension() && !IsBottomFlangeInCompression())
				return null;

			return GetWeldsStrength(m_flangeWeldStrength, FlangeWeldSize, m_beam.bfBot);
		}

		/// <summary>
		/// Full penetration web welds get no per-length fillet capacity.
		/// </summary>
		private double? GetWebWeldUnitaryResistance()
		{
			if (m_webWeldType == WeldTypeDraw.FullPenetration)
				return null;

			return m_designCode.FilletWeldCapacityPerUnitLength(m_webWeldStrength, WebWeldSize);
		}

		/// <summary>
		/// Passes the thicker of the two flanges, together with the beam depth, to the design code.
		/// </summary>
		private double? GetWebWeldResistance()
		{
			if (!m_webHasFilletWeld)
				return null;

			return m_designCode.WebFilletWeldTensionDesignCapacity(m_webWeldType, m_webWeldStrength, WebWeldSize, m_beam.Depth, MathEx.Max(m_beam.tfTop, m_beam.tfBot));
		}

		/// <summary>
		/// The web yield stress comes from the web thickness and is passed with the built-up flag,
		/// both flange thicknesses and the fixed factor 0.8.
		/// </summary>
		private double? GetWebShearMaxFlexureResistance()
		{
			double fyWeb = GetBeamWebFy();

			return m_designCode.WebShearWithMaximumFlexureCapacity(m_beam.IsBuiltUp, 0.8, m_beam.Depth, m_beam.tw, m_beam.tfTop, m_beam.tfBot, fyWeb);
		}

		/// <summary>
		/// This guard is the same one GetWebWeldResistance uses, which is what lets the .Value
		/// reads below proceed.
		/// </summary>
		private double? GetConnectionDesignShearResistance()
		{
			if (!m_webHasFilletWeld)
				return null;

			return m_designCode.ConnectionDesignShearCapacity(GetWebShearMaxFlexureResistance().Value, GetWebWeldResistance().Value);
		}

		/// <summary>
		/// Rates the section on its narrower flange, its thinner flange and its clear web depth.
		/// For example, bfTop 200 and bfBot 250 give 200, and Depth 400 with 20 mm flanges gives a
		/// web of 360. Yield stress is taken from the top flange when it is in tension and from the
		/// bottom flange otherwise.
		/// </summary>
		private double? GetConnectionDesignMomentResistance()
		{
			bool topFlange = IsTopFlangeInTension();

			double innerFlangeWidth = MathEx.Min(m_beam.bfTop, m_beam.bfBot);
			double innerTf = MathEx.Min(m_beam.tfTop, m_beam.tfBot);
			double webDepth = m_beam.Depth - m_beam.tfTop - m_beam.tfBot;
			double webThickness = m_beam.tw;
			double fyFlangeInner = GetBeamFlangeFy(IsTopFlangeInTension());

			double effectiveSectionModulus = m_designCode.EffectiveSectionModulus(innerFlangeWidth, innerTf, webDepth, webThickness, fyFlangeInner, 9, 16, 82, 130, m_beam.zx, m_beam.sx);

			return m_designCode.ConnectionDesignMomentCapacity(m_designCode.PhiMemberCompression, effectiveSectionModulus, GetBeamFlangeFy(topFlange));
		}

		#region design checks and reports Methods

		/// <summary>
		/// ReportEnd sits in finally so every ReportBegin stays paired even if a capacity report
		/// throws; otherwise later paragraphs would nest inside this one.
		/// </summary>
		private void ReportDesignCheck_ConnectionDesignStrengthLimitsCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC1_ConnectionDesignStrengthLimits);
			try
			{
				ReportConnectionDesignShearResistance();
				ReportConnectionDesignMomentResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportDesignCheck_WebDesignStrengthLimitsCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC2_WebDesignStrengthLimits);
			try
			{
				ReportBeamWebShearWithMaximumFlexureResistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Without fillet flange welds both capacities are null, so a butt weld instruction is
		/// added to the paragraph.
		/// </summary>
		private void ReportDesignCheck_BeamFlangeWeldsCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC3_BeamFlangeWeldsCapacities);
			try
			{
				ReportTopFlangeTransverseWeldResistance();
				ReportBottomFlangeTransverseWeldResistance();

				if (!m_flangeHasFilletWeld)
					m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportDesignCheck_BeamWebWeldsCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC4_BeamWebWeldsCapacities);
			try
			{
				ReportWebWeldResistance();

				if (!m_webHasFilletWeld)
					m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportCompressionZoneCapacities()
		{
			m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
		}

		/// <summary>
		/// Force delegates are wired by the sign of the governing moment. A positive moment gives
		/// top compression and bottom tension; otherwise it gives bottom compression and top
		/// tension. Delegates not set in a branch keep their earlier values.
		/// </summary>
		private void ReportStiffenerCapacities()
		{
			if (IsMaximumPositiveMoment())
			{
				if (m_columnPanelZoneDesigner != null)
				{
					m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopFlangeCompressionForceDueBending;
					m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomFlangeTensionForceDueBending;
					m_columnPanelZoneDesigner.DesignMomentStrength = GetDesignMoment;
				}
			}
			else
			{
				if (m_columnPanelZoneDesigner != null)
				{
					m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomFlangeCompressionForceDueBending;
					m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopFlangeTensionForceDueBending;
					m_columnPanelZoneDesigner.DesignMomentStrength = GetDesignMoment;
				}
			}

			m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
			m_columnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
		}
		#endregion

		#region internal helper methods

		private double GetTopFlangeWeldDemand()
		{
			return m_designCode.FlangeTensionDemand(MemberPropertyType.Elastic, true, m_beam.bfTop, m_beam.bfBot, m_beam.fyn, m_beam.Depth, m_beam.tfTop, m_beam.tfBot);
		}

		private double GetBottomFlangeWeldDemand()
		{
			return m_designCode.FlangeTensionDemand(MemberPropertyType.Elastic, false, m_beam.bfTop, m_beam.bfBot, m_beam.fyn, m_beam.Depth, m_beam.tfTop, m_beam.tfBot);
		}

		private double GetWebWeldDemand()
		{
			return m_designCode.WebTensionDemand(m_beam.Depth, m_beam.tfTop, m_beam.tfBot, WebWeldSize, m_beam.fyn);
		}

		/// <summary>
		/// The raw flange forces are returned as nullable so they fit the panel zone designer's
		/// force delegates.
		/// </summary>
		private double? GetTopFlangeTensionForceDueBending()
		{
			return m_loads.Nx_ftTop();
		}


		private double? GetTopFlangeCompressionForceDueBending()
		{
			return m_loads.Nx_fcTop();
		}


		private double? GetBottomFlangeTensionForceDueBending()
		{
			return m_loads.Nx_ftBot();
		}

		private double? GetBottomFlangeCompressionForceDueBending()
		{
			return m_loads.Nx_fcBot();
		}

		private double GetDesignShear()
		{
			return m_loads.Vx();
		}

		/// <summary>
		/// Under overstrength the magnitude is raised to at least the overstrength moment and keeps
		/// the sign of Mx. For example, Mx -50 with an overstrength of 80 gives -80, while Mx 0
		/// gives 0 because Math.Sign(0) is 0.
		/// </summary>
		private double GetDesignMoment()
		{
			if (!m_designCode.MemberOverStrengthApplies())
			{
				return m_loads.Mx();
			}
			else
			{
				SteelGradeSections steelGrade = m_designCode.MaterialSteelGradeForSections(m_beam.fyn);
				return Math.Sign(m_loads.Mx()) * Math.Max(Math.Abs(m_loads.Mx()), m_designCode.OverStrengthMoment(m_beam.zx, GetBeamFlangeFy(IsTopFlangeInTension()), steelGrade));
			}
		}

		/// <summary>
		/// Gross area of the clear web plus both flanges. For example, Depth 400, flanges 200 by 20
		/// and web 10 give 360*10 + 4000 + 4000 = 11600.
		/// </summary>
		private double GetEquivalentArea()
		{
			return (m_beam.Depth - m_beam.tfBot - m_beam.tfTop) * m_beam.tw +
						m_beam.tfTop * m_beam.bfTop + m_beam.tfBot * m_beam.bfBot;
		}

		/// <summary>
		/// Under overstrength, returns the larger of the tension flange's yield capacity and its
		/// overstrength. Otherwise returns the flange force: moment over the lever arm plus the
		/// axial share by flange area. For example, Mx 1000, Depth 400, 20 mm flanges 200 wide and
		/// Axial 100 give 1000/380 + 100*4000/11600 ≈ 2.63 + 34.5 = 37.1.
		/// </summary>
		private double GetFlangeYieldCapacity()
		{
			double bf = IsTopFlangeInTension() ? m_beam.bfTop : m_beam.bfBot;
			double tf = IsTopFlangeInTension() ? m_beam.tfTop : m_beam.tfBot;

			if (m_designCode.MemberOverStrengthApplies())
			{
				double fyFlange = GetBeamFlangeFy(IsTopFlangeInTension());
				SteelGradeSections steelGrade = m_designCode.MaterialSteelGradeForSections(m_beam.fyn);
				return Math.Max(m_designCode.FlangeYieldCapacity(bf, tf, fyFlange), m_designCode.FlangeOverStrength(steelGrade, bf, tf, fyFlange));
			}
			else
			{
				double distBetweenFlanges = m_beam.Depth - GetEquivalentTfb();

				return m_loads.Mx() / distBetweenFlanges + m_loads.Axial() * bf * tf / GetEquivalentArea();
			}
		}

		/// <summary>
		/// Without overstrength, returns the axial force scaled by the web's share of the gross
		/// area. For example, 100*10*360/11600 ≈ 31.0.
		/// </summary>
		private double GetWebTensionYieldCapacity()
		{
			var Tf = GetAverageTf();

			if (m_designCode.MemberOverStrengthApplies())
			{
				return m_designCode.WebTensionsYieldCapacity(m_beam.Depth, Tf, m_beam.tw, GetBeamWebFy());
			}
			else
			{
				return m_loads.Axial() * m_beam.tw * (m_beam.Depth - m_beam.tfTop - m_beam.tfBot) / GetEquivalentArea();
			}

		}
		#endregion

		#region Geometry of doublers, transverse stiffeners and diagonals
		/// <summary>
		/// Writes nothing when no panel zone designer has been assigned.
		/// </summary>
		private void ReportGeometryStiffeners()
		{
			if (m_columnPanelZoneDesigner != null)
			{
				m_columnPanelZoneDesigner.ReportGeometryColumnPanel();
				m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
				m_columnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
				m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
			}
		}
		#endregion

		#region Warnings and Notes private methods
		/// <summary>
		/// Each flange's width is widened by the skew (width / cos skew) and the absolute
		/// horizontal eccentricity is added; the result must be strictly less than the support's
		/// bfBot. For example, 200 plus 50 against 250 fails, so 28 is returned for AddWarning.
		/// Null is returned when both flanges fit.
		/// </summary>
		private int? CheckBeamFlangeInSupport()
		{
			bool topFlangeInPanelZone = m_beam.bfTop / MathEx.CosDeg(m_beam.SkewAngle) + Math.Abs(m_beam.HorizontalEccentricity) < m_support.bfBot;
			bool bottomFlangeInPanelZone = m_beam.bfBot / MathEx.CosDeg(m_beam.SkewAngle) + Math.Abs(m_beam.HorizontalEccentricity) < m_support.bfBot;

			return (topFlangeInPanelZone && bottomFlangeInPanelZone) ? null : 28;
		}

		#endregion

		#region Optimization Methods

		/// <summary>
		/// A weld size must be under twice the thinner flange. For example, tfTop 10 and tfBot 12
		/// accept 16 but reject 20.
		/// </summary>
		private bool GetValidBeamFlangeWeldSize()
		{
			return (FlangeWeldSize < 2.0 * m_beam.tfTop && FlangeWeldSize < 2.0 * m_beam.tfBot);
		}

		/// <summary>
		/// Keeps the panel zone's top flange weld size equal to the size being tried.
		/// </summary>
		private void OptimizationSynchronizerFlangeWeld()
		{
			m_columnPanelZoneDesigner.TopFlangeWeldSize = FlangeWeldSize;
		}

		/// <summary>
		/// Candidate flange sizes come from the allowed weld sizes and are limited by both flange
		/// weld checks and GetValidBeamFlangeWeldSize. The update delegate receives the
		/// synchronizer.
		/// </summary>
		private void OptimizeBeamFlangeWeldSize(UpdateDataDelegate update)
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();
			capacityInfo.AddCapacity(ReportTopFlangeTransverseWeldResistance);
			capacityInfo.AddCapacity(ReportBottomFlangeTransverseWeldResistance);
			m_optimizer.OptimizeWeldSize(update, () => FlangeWeldSize, value => FlangeWeldSize = value, GetValidBeamFlangeWeldSize, capacityInfo, m_designCode.AllowedWeldSizes());
		}

		/// <summary>
		/// Returns without adding a check when no web weld type is set. The web size has no extra
		/// validity limit and no synchronizer.
		/// </summary>
		private void OptimizeBeamWebWeldSize()
		{
			CapacityInfo capacityInfo = new CapacityInfo();
			capacityInfo.Reset();

			if (m_webWeldType == WeldTypeDraw.None)
				return;

			// The web weld capacity check constrains the web weld size.
			capacityInfo.AddCapacity(ReportWebWeldResistance);
			m_optimizer.OptimizeWeldSize(null, () => WebWeldSize, value => WebWeldSize = value, () => true, capacityInfo, m_designCode.AllowedWeldSizes());
		}

		/// <summary>
		/// Only fillet welds are sized, because butt welds have no fillet capacity checks.
		/// </summary>
		private void OptimizeWelds()
		{
			if (m_flangeHasFilletWeld)
			{
				OptimizeBeamFlangeWeldSize(OptimizationSynchronizerFlangeWeld);
			}

			if (m_webHasFilletWeld)
			{
				OptimizeBeamWebWeldSize();
			}
		}
		#endregion

		#region public methods and properties

		/// <summary>
		/// Copies only the flange weld size, so ColumnPanelZoneDesigner must already be set.
		/// </summary>
		public void AssignWeldOptimizableParametersToColumnPanelDesigner(WeldedBeamToColumnOptimizableDesignInfo optimizableValues)
		{
			m_columnPanelZoneDesigner.TopFlangeWeldSize = optimizableValues.FlangeWeldSize;
		}

		/// <summary>
		/// Weld sizing is set up first, then the optimizer's Run is called.
		/// </summary>
		public void Optimize()
		{
			OptimizeWelds();
			m_optimizer.Run();
		}

		/// <summary>
		/// The design code line and a blank line are written even without loads. With loads,
		/// DesignTemplate receives this object as its report source together with the loads' data
		/// table.
		/// </summary>
		public void Report()
		{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);

			if (m_loads == null)
				return;

			new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
		}

		public void ReportGeometry()
		{
			ReportGeometryStiffeners();
		}

		/// <summary>
		/// Fixed order of report paragraphs. The last two require ColumnPanelZoneDesigner.
		/// </summary>
		public void ReportCapacities()
		{
			ReportDesignCheck_ConnectionDesignStrengthLimitsCapacities();
			ReportDesignCheck_WebDesignStrengthLimitsCapacities();
			ReportDesignCheck_BeamFlangeWeldsCapacities();
			ReportDesignCheck_BeamWebWeldsCapacities();
			ReportCompressionZoneCapacities();
			ReportStiffenerCapacities();
		}

		/// <summary>
		/// The flange-fit check runs only for beams framing into a column flange.
		/// </summary>
		public void CollectWarnings()
		{
			if (m_support.JointType == JointType.BeamToColumnFlange)
			{
				m_designer.AddWarning(this, CheckBeamFlangeInSupport(), WarningTypes.Warning);
			}
		}

		public void CollectNotes()
		{
		}

		public int Location
		{
			get { return m_location; }
		}

		public ColumnPanelZoneDesign ColumnPanelZoneDesigner
		{
			get { return m_columnPanelZoneDesigner; }
			set { m_columnPanelZoneDesigner = value; }
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		/// <summary>
		/// Changed by the optimizer through the setter lambdas in the Optimize methods.
		/// </summary>
		public double FlangeWeldSize { get; set; }

		public double WebWeldSize { get; set; }

		/// <summary>
		/// Marks the flange welds as fillet welds. Without this call the flange weld checks stay
		/// null, and a later call overwrites the strength.
		/// </summary>
		public void AssignFlangeWeldStrength(double strength)
		{
			m_flangeHasFilletWeld = true;
			m_flangeWeldType = WeldTypeDraw.Fillet;
			m_flangeWeldStrength = strength;
		}

		/// <summary>
		/// Marks the web weld as a fillet weld, which enables the web weld, connection shear and
		/// web sizing checks.
		/// </summary>
		public void AssignWebWeldStrength(double strength)
		{
			m_webHasFilletWeld = true;
			m_webWeldType = WeldTypeDraw.Fillet;
			m_webWeldStrength = strength;
		}

		#endregion
	}
}
