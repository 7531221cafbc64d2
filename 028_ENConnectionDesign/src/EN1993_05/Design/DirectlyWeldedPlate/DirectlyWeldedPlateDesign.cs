/*
 * Runs weld, rupture, edge yielding and hollow chord checks for a plate welded to a beam at one
 * numbered location, and writes them to the report. Each Report* method hands a capacity delegate
 * and a demand, either a load function or a computed stress, to ConnectionDesigner.ReportCapacity.
 * Report builds a SimpleDesignTemplate with this object and the loads' data table. Optimize
 * registers the weld strength check, lets the optimizer rewrite m_beamWeldSize through a setter
 * lambda, runs it, then invokes AfterOptimization. The chord capacity getters return null when
 * location, shape, axial load or interface flag rule the check out.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedPlate
{
	/// <summary>
	/// Writes "Directly Welded Plate to RHS and CHS Beam" analysis.
	/// </summary>
	internal class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		private readonly SupportBeamDesignLoadsDWPlateEN m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeEN m_designCode;
		private readonly GussetDWPlateDesignInfo m_gussetInfo;
		private readonly BeamDesignInfo m_member;
		private readonly bool m_interfaceConnectionToBeam;
		private readonly int m_location;
		/// <summary>
		/// This is the only mutable field. It starts as the constructor's optimizableWeldSize and
		/// is rewritten by the optimizer. The weld stress and throat checks read it, so reports use
		/// the latest size.
		/// </summary>
		private double m_beamWeldSize;

		#region Report. EN 1993-1-8: cl.7.4.1.2.	Bending moment in members

		/// <summary>
		/// Creates weld stress ratio report.
		/// </summary>
		/// <returns>Ratio between demand and capacity values.</returns>
		public RCapacity ReportBeamWeldDesignStrength()
		{
			// The demand here is a combined fillet weld stress from
			// GetGussetBeamEdgeTensionStress, not a force.
			return m_designer.ReportCapacity(GetBeamFilletWeldDesignStrength, GetGussetBeamEdgeTensionStress, 
				LanguageStrings.CapacityDescriptors.BeamWeldCapacity, m_location);
		}

		/// <summary>
		/// Creates main member rupture report.
		/// </summary>
		/// <returns>Ratio between demand and capacity values.</returns>
		public RCapacity ReportBeamRuptureDueToWelds()
		{
			return m_designer.ReportCapacity(GetBeamRuptureDueToWelds, m_loads.Shear, 
				LanguageStrings.CapacityDescriptors.BeamRuptureDueToWelds, m_location);
		}

		/// <summary>
		/// Creates support plate rupture report.
		/// </summary>
		/// <returns>Ratio between demand and capacity values.</returns>
		public RCapacity ReportGussetRuptureDueToWelds()
		{
			return m_designer.ReportCapacity(GetGussetRuptureDueToWelds, m_loads.Shear, 
				LanguageStrings.CapacityDescriptors.GussetRuptureDueToWelds, m_location);
		}

		/// <summary>
		/// Creates support plate beam edge tension report. 
		/// </summary>
		/// <returns>Ratio between demand and capacity values.</returns>
		public RCapacity ReportGussetBeamEdgeTensionYielding()
		{
			// Edge tension yielding is checked against the axial load, and edge shear yielding
			// below against the shear load. Both use the same net area from GetPlateBeamNetArea.
			return m_designer.ReportCapacity(GetGussetBeamEdgeTensionYieldingCapacity, m_loads.Axial, 
				LanguageStrings.CapacityDescriptors.GussetEdgeTensionStress, m_location);
		}

		/// <summary>
		/// Creates support plate beam edge shear report. 
		/// </summary>
		/// <returns>Ratio between demand and capacity values.</returns>
		public RCapacity ReportGussetBeamEdgeShearYielding()
		{
			return m_designer.ReportCapacity(
				GetGussetBeamEdgeShearYieldingCapacity,
				m_loads.Shear, 
				LanguageStrings.CapacityDescriptors.GussetEdgeShearStress, 
				m_location);
		}

		/// <summary>
		/// Report of HSS face Plastification Ultimate Resistance.
		/// </summary>
		/// <returns></returns>
		private RCapacity ReportChordFacePlastification()
		{
			return m_designer.ReportCapacity(GetChordFacePlastification, m_loads.Axial, LanguageStrings.CapacityDescriptors.ChordFaceFailure, m_location);
		}

		// Punching shear chord check
		private RCapacity ReportChordPunchingShear()
		{
			// This demand is computed from the column axial force and moment plus the gusset
			// thickness, not from the plate loads.
			return m_designer.ReportCapacity(GetChordPunchingShear, GetPunchingShearDemand, LanguageStrings.CapacityDescriptors.ChordPunchingShearFailure, m_location);
		}

		// Face Plastification plate bending
		private RCapacity ReportChordFacePlastificationBending()
		{
			return m_designer.ReportCapacity(GetChordFacePlastificationBending, m_loads.InPlaneMoment, LanguageStrings.CapacityDescriptors.ChordFaceFailureBending, m_location);
		}
		#endregion

		#region EN 1993-1-8: cl.4.10. Design of Welded Connections. cl.4.10.1.1. Welds on flanges.

		/// <summary>
		/// The yield strength is obtained from the design code as a function of thickness and
		/// nominal fy, not taken straight from the material.
		/// </summary>
		private double GetGussetPlateFy()
		{
			return m_designCode.MinimumYieldStrength(m_gussetInfo.Thickness, m_gussetInfo.fyn);
		}

		private double GetGussetPlateFu()
		{
			return m_designCode.TensileStrength(m_gussetInfo.Thickness, m_gussetInfo.fyn);
		}

		private double GetMemberFy()
		{
			return m_designCode.MinimumYieldStrength(m_member.Thickness, m_member.fyn);
		}

		private double GetMemberFu()
		{
			return m_designCode.TensileStrength(m_member.Thickness, m_member.fyn);
		}

		private double GetPlateBeamNetArea()
		{
			// The net area is derived from the gusset length along the beam edge and the gusset
			// thickness.
			return m_designCode.PlateNetArea(m_gussetInfo.Length, m_gussetInfo.Thickness);
		}

		private bool IsMemberHollowSection()
		{
			// Only square and rectangular HSS count. Any other shape returns false, which turns
			// off every chord check.
			return m_member.Shape == SectionShapes.HSSSquare || m_member.Shape == SectionShapes.HSS_RECT;
		}

		private bool IsSupportChordPlastificationApplies()
		{
			// Chord checks are considered only at locations 12, 14, 16, 18, 21 and 22, and then
			// only for a hollow member. Every other location returns false.
			switch (m_location)
			{
				case 12:
				case 14:
				case 16:
				case 18:
				case 21:
				case 22:
					return IsMemberHollowSection();

				default:
					return false;
			}
		}

		private double GetRectangularChordCompressiveParameterN()
		{
			// The code functions expect compression as positive, so the column axial sign is
			// flipped.
			// The rectangular chord uses the most compressive stress, while the round chord below
			// uses the least compressive one.
			double sigma = m_designCode.HSSRectChordStressMostCompressive(-m_loads.ColAxial(),
				m_member.GrossArea, Math.Abs(m_loads.ColMoment()), m_member.SectionModulus);
			return m_designCode.HSSRectChordStressParameterN(sigma, GetMemberFy());
		}

		private double GetRoundChordCompressiveParameterNp()
		{
			double sigma = m_designCode.HSSRoundChordStressLeastCompressive(-m_loads.ColAxial(), m_member.GrossArea,
				Math.Abs(m_loads.ColMoment()), m_member.SectionModulus);
			return m_designCode.HSSRoundChordStressParameterNp(sigma, GetMemberFy());
		}

		private SmallDimensionCheckConstrains CheckBeamSideWeldThroatThickness()
		{
			// Built from the throat of the current m_beamWeldSize and the code's effective throat
			// value, so the geometry check follows the optimized weld size.
			return new SmallDimensionCheckConstrains(
				m_designCode.FilletWeldEffectiveThroatThickness(m_beamWeldSize),
				m_designCode.EffectiveWeldThroatThickness(),
				null);
		}

		private void ReportMemberGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
			// The try/finally keeps ReportBegin and ReportEnd paired even when a check throws.
			try
			{
				m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness, CheckBeamSideWeldThroatThickness, DataType.LUMP_SUM_DATA);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Note: Plate goes around the beam.
		/// </summary>
		private void ReportMemberCapacities()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
			try
			{
				// The returned RCapacity values are discarded. These calls matter only for what
				// the designer records between ReportBegin and ReportEnd.
				ReportBeamWeldDesignStrength();
				ReportBeamRuptureDueToWelds();
				ReportGussetRuptureDueToWelds();
				ReportGussetBeamEdgeTensionYielding(); 
				ReportGussetBeamEdgeShearYielding();

				// The chord checks are always called here. Their capacity getters decide
				// applicability and return null when the check does not apply.
				ReportChordFacePlastification();
				ReportChordFacePlastificationBending();
				ReportChordPunchingShear();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		#endregion

		#region Check values delegates

		private double? GetBeamFilletWeldDesignStrength()
		{
			// The weaker of the two welded parts governs. Fu is the lower ultimate strength, and
			// beta comes from the lower yield strength. For example, gusset fu 430 and member fu
			// 510 use 430.
			double failure = MathEx.Min(GetGussetPlateFu(), GetMemberFu());
			double beta = m_designCode.WeldFactorBetaW(MathEx.Min(GetGussetPlateFy(), GetMemberFy()));
			return m_designCode.FilletWeldResistance(failure, beta);
		}

		private double? GetBeamRuptureDueToWelds()
		{
			// The member rupture area is weld length times the member wall thickness, e.g. length
			// 200 and thickness 8 give 1600. The gusset check below uses the plate thickness
			// instead.
			double area = m_gussetInfo.Length * m_member.Thickness;
			return m_designCode.DesignShearResistanceAtNetSection(area, GetMemberFu());
		}

		private double? GetGussetRuptureDueToWelds()
		{
			double area = m_gussetInfo.Length * m_gussetInfo.Thickness;
			return m_designCode.DesignShearResistanceAtNetSection(area, GetGussetPlateFu());
		}

		#region Beam Edge Tension Yielding

		private double? GetGussetBeamEdgeTensionYieldingCapacity()
		{
			return m_designCode.TensionResistance(GetPlateBeamNetArea(), GetGussetPlateFy());
		}
		#endregion

		#region Beam Edge Shear Yielding
		
		private double? GetGussetBeamEdgeShearYieldingCapacity()
		{
			return m_designCode.DesignPlasticShearResistance(GetPlateBeamNetArea(), GetGussetPlateFy());
		}
		#endregion

		#region Chord Ultimate Resistance
		private double? GetChordFacePlastification()
		{
			// An axial load below DesignTolerances.Force is treated as zero, so no chord capacity
			// is produced.
			if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
				return null; // Axial force needed

			// Call only when needed, otherwise null
			if (!IsSupportChordPlastificationApplies())
				return null;
	
			if (!IsMemberHollowSection())
				return null;

			if (m_interfaceConnectionToBeam)
				return null;

			// In both branches the sign of the stress parameter picks the factor. A positive
			// value, meaning compression after the sign flip, uses the compression formula, and
			// zero or negative uses the tension one.
			switch (m_member.Shape)
			{
				case SectionShapes.HSS_RECT:
					{
						double kMu;
						double n = GetRectangularChordCompressiveParameterN();
						if (n > 0)
						{
							kMu = m_designCode.HSSRectChordFaceKmCompression(n);
						}
						else
						{
							kMu = m_designCode.HSSRectChordFaceKmTension();
						}

						double NPl = m_designCode.HSSRectChordFaceFailureNormal(kMu, GetMemberFy(),
							m_member.Thickness, m_gussetInfo.Length, m_member.Width, m_gussetInfo.Thickness);
						return NPl;
					}

				// The HSSSquare branch uses the Np parameter, Kp factors and an eta factor from
				// gusset length and member depth.
				case SectionShapes.HSSSquare:
				{
						double kMu;
						double np = GetRoundChordCompressiveParameterNp();
						if (np > 0)
						{
							kMu = m_designCode.HSSRoundChordFaceKpCompression(np);
						}
						else
						{
							kMu = m_designCode.HSSRoundChordFaceKpTension();
						}

						double eta = m_designCode.CHSMemberLongitudinalPlateEtaFactor(m_gussetInfo.Length, m_member.Depth);
						double NPl = m_designCode.HSSRoundChordFaceFailure(kMu, GetMemberFy(), m_member.Thickness, eta);
						return NPl;
					}
				default:
					throw new ArgumentException();
			}
		}

		private double? GetChordFacePlastificationBending()
		{
			double? referenceValue;
			bool enabled = ReferencesStorage.Enabled;
			try
			{
				// ReferencesStorage is disabled only for the nested axial check, which is reported
				// on its own. The finally restores the previous flag even if that call throws.
				ReferencesStorage.Enabled = false;
				referenceValue = GetChordFacePlastification();
			}
			finally
			{
				ReferencesStorage.Enabled = enabled;
			}

			// A null from the axial check propagates, so the bending check is skipped in exactly
			// the same cases.
			if (referenceValue == null)
				return null;

			return m_designCode.HSSRectChordFaceFailureBending(m_gussetInfo.Length, referenceValue.Value);
		}

		private double? GetChordPunchingShear()
		{
			if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
				return null; // Axial force needed

			// Call only when needed, otherwise null
			if (!IsSupportChordPlastificationApplies())
				return null;

			// Punching shear is computed only for HSSSquare, so HSS_RECT members get null here.
			if (m_member.Shape != SectionShapes.HSSSquare)
				return null;

			if (m_interfaceConnectionToBeam)
				return null;

			return m_designCode.HSSRoundChordPunchingStrenght(m_member.Thickness, GetMemberFy());
		}

		#endregion

		//The shear length and axial force are split in one side
		private double GetGussetBeamEdgeTensionStress()
		{
			// Each load is halved before becoming a stress over Length with BeamWeldSize. For
			// example, shear 100 and axial 60 become 50 and 30. The middle argument of the
			// combination is zero.
			double fwShear = m_designCode.StressOnFilletWeld(m_loads.Shear() / 2, BeamWeldSize, m_gussetInfo.Length);
			double fwAxial = m_designCode.StressOnFilletWeld( m_loads.Axial() / 2, BeamWeldSize, m_gussetInfo.Length);
			return m_designCode.StressesOnTheFilletWeld(fwShear, 0, fwAxial);
		}

		private double GetPunchingShearDemand()
		{
			// Absolute values of the column force and moment are taken, so the demand does not
			// depend on their signs.
			return m_designCode.HSSRoundChordPunchingDemand(Math.Abs(m_loads.ColAxial()), m_member.GrossArea,
				Math.Abs(m_loads.ColMoment()), m_member.SectionModulus, m_gussetInfo.Thickness);
		}

		#endregion

		#region Optimization

		/// <summary>
		/// Optimizes weld size.
		/// </summary>
		private void OptimizeWeld()
		{
			// Capacity structure to hold design values.
			CapacityInfo info = new CapacityInfo();
			// The info holds only the beam weld strength check, so that ratio alone drives the
			// weld size search.
			info.Reset();
			info.AddCapacity(ReportBeamWeldDesignStrength);

			// The getter and setter lambdas give the optimizer read and write access to
			// m_beamWeldSize. Candidate sizes come from the code's allowed weld sizes.
			m_optimizer.OptimizeWeldSize(null, () => m_beamWeldSize,
				(value) => m_beamWeldSize = value, null,
				info, m_designCode.AllowedWeldSizes());
		}
		#endregion

		/// <summary>
		/// Main constructor.
		/// </summary>
		/// <param name="loads">Design loads.</param>
		/// <param name="designer">Connection designer.</param>
		/// <param name="optimizer">Connection optimizer.</param>
		/// <param name="designCode">Design code.</param>
		/// <param name="gussetInfo">Gusset info.</param>
		/// <param name="beamInfo">beam (beam) info.</param>
		/// <param name="optimizableWeldSize">Weld size.</param>
		/// <param name="interfaceConnectionToBeam">Interface connection or not.</param>
		/// <param name="location">The location number of the support beam.</param>
		public DirectlyWeldedPlateDesign(SupportBeamDesignLoadsDWPlateEN loads, ConnectionDesigner designer, 
			SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, GussetDWPlateDesignInfo gussetInfo, 
			BeamDesignInfo beamInfo, double optimizableWeldSize, bool interfaceConnectionToBeam, Int32 location)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_gussetInfo = gussetInfo;
			m_member = beamInfo;
			m_location = location;
			m_beamWeldSize = optimizableWeldSize;
			m_interfaceConnectionToBeam = interfaceConnectionToBeam;
		}

		#region IDesignReport Members

		public void ReportGeometry()
		{
			ReportMemberGeometry();
		}

		public void ReportCapacities()
		{
			// A gusset length at or below zero skips all capacity checks, because the weld length
			// and the areas derived from it would be zero or less.
			if (m_gussetInfo.Length > MathEx.ZERO)
				ReportMemberCapacities();
		}

		public void CollectWarnings()
		{
		}

		public void CollectNotes()
		{
		}
		#endregion

		#region IDesign Members

		public void Optimize()
		{
			// The weld check must be registered before Run, and AfterOptimization is invoked last.
			// If that delegate was never set, the invocation throws a NullReferenceException.
			OptimizeWeld();
			m_optimizer.Run();
			AfterOptimization();
		}

		/// <summary>
		/// Optimization update notification, invoked after optimization.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization { get; set; }

		public void Report()
		{
			// Without loads there is nothing to report, so no template is built.
			if (m_loads == null)
				return;

			SimpleDesignTemplate dt = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
			dt.Report();
		}
		#endregion

		#region Properties

		public Int32 Location
		{
			get 
			{
				return m_location; 
			}
		}

		public double BeamWeldSize
		{
			get
			{
				return m_beamWeldSize;
			}
		}
		#endregion
	}
}
