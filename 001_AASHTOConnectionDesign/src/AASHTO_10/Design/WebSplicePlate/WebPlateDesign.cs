/*
 * Checks a bolted web splice plate against each design limit state and works out the live-load
 * fatigue stress range at the top and bottom edges of the splice. Each Report method pairs one
 * capacity getter with one demand getter and passes both, with a descriptor and m_location, to the
 * shared ConnectionDesigner. Design forces for positive flexure are computed on demand by
 * CalculateDesignLoad and cached until the load ID changes. Equation logging goes through the
 * static ReferencesStorage switch, which CalculateFatigueLoad turns off for load IDs already
 * logged and then restores.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;

using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
	internal partial class WebPlateDesign : IDesignReport
	{
		/// <summary>
		/// Receives every capacity/demand pair built by the Report methods below; those methods
		/// only choose which pair to send.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeAASHTO m_designCode;
		/// <summary>
		/// Source of the load ID, description, live-load moments and factors; its ID keys both the
		/// design-value cache and the logged-ID lists.
		/// </summary>
		private readonly Loads.MemberDesignLoadsShearConnectionsAASHTO m_loads;

		public BoltGroupDesignInfo m_bolts;
		private WebPlateDesignInfo m_webPlate;

		private readonly MemberDesignInfo m_member;
		private readonly MemberDesignInfo m_memberOpposite;
		/// <summary>
		/// Passed unchanged as the last argument of every ReportCapacity call in this part.
		/// </summary>
		private readonly int m_location;

		/// <summary>
		/// Nullable caches for factored design values. A null means not yet computed, and the
		/// getters then call CalculateDesignLoad.
		/// </summary>
		private double? m_DesignMomentPosFlexure;
		private double? m_DesignHorizontalForcePosFlexure;
		private double? m_DesignShearForcePosFlexure;

		private double? m_DesignMomentNegFlexure;
		private double? m_DesignHorizontalForceNegFlexure;
		private double? m_DesignShearForceNegFlexure;

		/// <summary>
		/// Service-level counterparts of the design caches above, split the same way by flexure
		/// sign.
		/// </summary>
		private double? m_ServiceMomentPosFlexure;
		private double? m_ServiceHorizontalForcePosFlexure;
		private double? m_ServiceShearForcePosFlexure;

		private double? m_ServiceMomentNegFlexure;
		private double? m_ServiceHorizontalForceNegFlexure;
		private double? m_ServiceShearForceNegFlexure;

		// LRFD8
		private StrengthDesignForcesLRFD8? m_R_STR_I_LRFD_8;
		/// <summary>
		/// Service force for the LRFD8 checks; GetRSerIILRFD8 supplies it as the demand in
		/// ReportSlipResistanceOfBoltLRFD8.
		/// </summary>
		private double? m_R_SER_II_LRFD_8;

		private List<int> PermLoadIdsAlreadyLoggedPos = new List<int>();
		private List<int> PermLoadIdsAlreadyLoggedNeg = new List<int>();

		/// <summary>
		/// IDs added by the positive-flexure design getters. CalculateFatigueLoad reads both lists
		/// to decide whether to mute equation logging.
		/// </summary>
		private List<int> LoadIdsAlreadyLoggedPos = new List<int>();
		private List<int> LoadIdsAlreadyLoggedNeg = new List<int>();

		/// <summary>
		/// Per-load detail records. CalculateFatigueLoad appends to mFatigueLoadDetails only when
		/// the list does not already contain an equal entry.
		/// </summary>
		private List<DesignLoadDetails> mDesignLoadDetails;
		private List<DesignLoadDetails> mServiceLoadDetails;
		private List<FatigueLoadDetails> mFatigueLoadDetails;
		private List<StrengthLoadDetailsLRFD8> mStrengthLoadDetailsLRFD8;
		private List<ServiceLoadDetailsLRFD8> mServiceLoadDetailsLRFD8;


		/// <summary>
		/// LRFD8 check: total bolt bearing resistance against the strength demand from
		/// GetRSTRILRFD8, the same demand used by ReportShearResistanceOfBoltLRFD8.
		/// </summary>
		protected RCapacity ReportTotalBoltBearingResistanceLRFD8()
		{
			return m_designer.ReportCapacity(GetTotalBoltBearingResistanceLRFD8, GetRSTRILRFD8, LanguageStrings.CapacityDescriptors.TotalBoltBearingResistanceLRFD8, m_location);
		}

		/// <summary>
		/// Positive and negative variants share one capacity getter and differ only in the demand
		/// getter and the descriptor.
		/// </summary>
		protected RCapacity ReportBoltBearingOnWebResultantPositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityResultant,
				GetBoltMaximumResultantBeringForceOnWebPlatePositiveFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateRestPosFlex, m_location);

		}
		protected RCapacity ReportBoltBearingOnWebResultantNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityResultant, 
				GetBoltMaximumResultantBeringForceOnWebPlateNegativeFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateRestNegFlex, m_location);

		}
		/// <summary>
		/// Same bearing check taken on the horizontal component of the bolt force rather than the
		/// resultant.
		/// </summary>
		protected RCapacity ReportBoltBearingOnWebHorizontalPositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityHorizontal,
				GetBoltHorizontalForcePositiveFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateHorzPosFlex, m_location);

		}
		protected RCapacity ReportBoltBearingOnWebHorizontalNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityHorizontal,
				GetBoltHorizontalForceNegativeFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateHorzNegFlex, m_location);

		}
		/// <summary>
		/// Bearing check on the vertical bolt-force component; it shares its capacity getter with
		/// the negative-flexure method below.
		/// </summary>
		protected RCapacity ReportBoltBearingOnWebVerticalPositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityVertical,
				GetBoltVerticalForcePositiveFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateVertPosFlex, m_location);

		}
		protected RCapacity ReportBoltBearingOnWebVerticalNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnWebPlateCapacityVertical,
				GetBoltVerticalForceNegativeFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnWebPlateVertNegFlex, m_location);

		}
		/// <summary>
		/// Bearing of the bolts on the splice plate, with the maximum resultant bolt shear on the
		/// splice as the demand.
		/// </summary>
		protected RCapacity ReportBoltBearingOnSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnSplicePlateCapacity,
				GetBoltMaximumResultantShearOnSplicePositiveFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnSplicePlatePosFlex, m_location);
		}

		protected RCapacity ReportBoltBearingOnSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBoltBearingOnSplicePlateCapacity,
				GetBoltMaximumResultantShearOnSpliceNegativeFlexure, LanguageStrings.CapacityDescriptors.BoltBearingOnSplicePlateNegFlex, m_location);

		}
		/// <summary>
		/// Block shear of the web splice against the maximum design shear for each flexure sign.
		/// </summary>
		protected RCapacity ReportBlockShearLimitStateOfSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetMaxDesignShearPositiveFlexure,
				LanguageStrings.CapacityDescriptors.BlockShearLimitStateOfSplicePlatePosFlex, m_location);
		}
		protected RCapacity ReportBlockShearLimitStateOfSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetMaxDesignShearNegativeFlexure,
				LanguageStrings.CapacityDescriptors.BlockShearLimitStateOfSplicePlateNegFlex, m_location);

		}

		/// <summary>
		/// The LRFD8 block-shear, flexural-yielding, shear-yielding and shear-rupture checks all
		/// take GetVrLRFD8 as their demand.
		/// </summary>
		protected RCapacity ReportBlockShearLimitStateOfSplicePlateLRFD8()
		{
			return m_designer.ReportCapacity(GetBlockShearCapacityOfWebSpliceCapacity, GetVrLRFD8,
				LanguageStrings.CapacityDescriptors.BlockShearLimitStateOfWebSplicePlateLRFD8, m_location);
		}
		/// <summary>
		/// Flexural yielding of the splice plate, with the demand taken on the gross section for
		/// each flexure sign.
		/// </summary>
		protected RCapacity ReportFlexuralYieldingofSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetFlexuralYieldingOnGrossSectionOfSplicePlatePositiveFlexure,
				LanguageStrings.CapacityDescriptors.FlexuralYieldingofSplicePlatePosFlex, m_location);
		}
		protected RCapacity ReportFlexuralYieldingofSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetFlexuralYieldingOnGrossSectionOfSplicePlateNegativeFlexure,
				LanguageStrings.CapacityDescriptors.FlexuralYieldingofSplicePlateNegFlex, m_location);
		}
		/// <summary>
		/// Uses the same flexural-yielding capacity as the sign-specific checks, but GetVrLRFD8 as
		/// the demand.
		/// </summary>
		protected RCapacity ReportFlexuralYieldingofSplicePlateLRFD8()
		{
			return m_designer.ReportCapacity(GetFlexuralYieldingofSplicePlateCapacity, GetVrLRFD8,
				LanguageStrings.CapacityDescriptors.FlexuralYieldingofWebSplicePlateLRFD8, m_location);
		}

		/// <summary>
		/// Shear yielding on the gross area of the splice plate against the maximum design shear.
		/// </summary>
		protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetMaxDesignShearPositiveFlexure,
				LanguageStrings.CapacityDescriptors.ShearYieldingOfSplicePlatePosFlex, m_location);
		}
		protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetMaxDesignShearNegativeFlexure,
				LanguageStrings.CapacityDescriptors.ShearYieldingOfSplicePlateNegFlex, m_location);
		}

		protected RCapacity ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8()
		{
			return m_designer.ReportCapacity(GetFactoredShearYieldingCapacity, GetVrLRFD8,
				LanguageStrings.CapacityDescriptors.ShearYieldingWebSplicePlateLRFD8, m_location);
		}
		/// <summary>
		/// Shear rupture on the net area, paired with the same shear demands as the yielding checks
		/// above.
		/// </summary>
		protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetMaxDesignShearPositiveFlexure,
				LanguageStrings.CapacityDescriptors.ShearRuptureOfSplicePlatePosFlex, m_location);
		}
		protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetMaxDesignShearNegativeFlexure,
				LanguageStrings.CapacityDescriptors.ShearRuptureOfSplicePlateNegFlex, m_location);
		}

		protected RCapacity ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8()
		{
			return m_designer.ReportCapacity(GetFactoredShearRuptureCapacity, GetVrLRFD8,
				LanguageStrings.CapacityDescriptors.ShearRuptureOfSplicePlateLRFD8, m_location);
		}
		/// <summary>
		/// Slip checks use service-level resultant bolt shear as the demand rather than factored
		/// forces.
		/// </summary>
		protected RCapacity ReportSlipResistanceOfBoltPositiveFlexure()
		{
			return m_designer.ReportCapacity(GetBoltSlipCapacity,
				GetBoltMaximumResultantShearServicePositiveFlexure,
				LanguageStrings.CapacityDescriptors.SlipResistanceOfBoltPosFlex, m_location);
		}
		protected RCapacity ReportSlipResistanceOfBoltNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetBoltSlipCapacity,
				GetBoltMaximumResultantShearServiceNegativeFlexure,
				LanguageStrings.CapacityDescriptors.SlipResistanceOfBoltNegFlex, m_location);
		}
		/// <summary>
		/// LRFD8 slip compares the slip capacity of all bolts with the single service force from
		/// GetRSerIILRFD8.
		/// </summary>
		protected RCapacity ReportSlipResistanceOfBoltLRFD8()
		{
			return m_designer.ReportCapacity(GetTotalBoltsSlipCapacity,
			GetRSerIILRFD8,
			LanguageStrings.CapacityDescriptors.SlipResistanceOfBoltsLRFD8, m_location);
		}
		/// <summary>
		/// Shares GetShearCapacityOfBolt with the per-sign bolt shear checks but takes the LRFD8
		/// strength demand.
		/// </summary>
		protected RCapacity ReportShearResistanceOfBoltLRFD8()
		{
			return m_designer.ReportCapacity(GetShearCapacityOfBolt,
			GetRSTRILRFD8,
			LanguageStrings.CapacityDescriptors.TotalShearResistanceOfBoltsLRFD8, m_location);
		}

		/// <summary>
		/// Permanent-deflection check: the local yielding limit of the plate against service shear
		/// for each flexure sign.
		/// </summary>
		protected RCapacity ReportPermanentDeflectionOfSplicePlatePositiveFlexure()
		{
			return m_designer.ReportCapacity(GetLocalYieldingLimitOfPlateCapacity, GetShearServicePositiveFlexure,
				LanguageStrings.CapacityDescriptors.PermanentDeflectionOfSplicePlatePosFlex, m_location);
		}
		protected RCapacity ReportPermanentDeflectionOfSplicePlateNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetLocalYieldingLimitOfPlateCapacity, GetShearServiceNegativeFlexure,
				LanguageStrings.CapacityDescriptors.PermanentDeflectionOfSplicePlateNegFlex, m_location);
		}
		/// <summary>
		/// Bolt shear capacity against the maximum resultant bolt shear on the web for each flexure
		/// sign.
		/// </summary>
		protected RCapacity ReportShearResistanceOfBoltsPositiveFlexure()
		{
			return m_designer.ReportCapacity(GetShearCapacityOfBolt, GetBoltMaximumResultantShearOnWebPositiveFlexure,
				LanguageStrings.CapacityDescriptors.BoltShearCapacityPosFlex, m_location);
		}
		protected RCapacity ReportShearResistanceOfBoltsNegativeFlexure()
		{
			return m_designer.ReportCapacity(GetShearCapacityOfBolt, GetBoltMaximumResultantShearOnWebNegativeFlexure,
				LanguageStrings.CapacityDescriptors.BoltShearCapacityNegFlex, m_location);
		}

		/// <summary>
		/// Both fatigue checks share the allowed stress range; the demand comes from
		/// CalculateFatigueLoad for the top or bottom side.
		/// </summary>
		protected RCapacity ReportFatigueResistanceOfTopSide()
		{
			return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetFatigueStressRangeAtTopSide,
				LanguageStrings.CapacityDescriptors.TopSideWebPlateFatigueResistance, m_location);
		}

		protected RCapacity ReportFatigueResistanceOfBottomSide()
		{
			return m_designer.ReportCapacity(GetMaxAllowedFatigueStressRange, GetFatigueStressRangeAtBottomSide,
				LanguageStrings.CapacityDescriptors.BottomSideWebPlateFatigueResistance, m_location);
		}

		/// <summary>
		/// Depth of the splice top, starting from the top flange thickness tf. For example, tf = 1,
		/// DistanceTopGirder = 3 and a 30-unit plate give 4 for BelowTopFlange and 1 for
		/// InlineTopFlanges.
		/// </summary>
		private double DistanceToTopOfWebSpliceMeasuredFromTOS()
		{
			if (m_webPlate.ConnectionPosition == ConnectionPosition.BelowTopFlange)
			{
				return LeftBeam.tf + LeftBeam.DistanceTopGirder;
			}
			else if (m_webPlate.ConnectionPosition == ConnectionPosition.InlineTopFlanges)
			{
				return LeftBeam.tf;
			}
			else if (m_webPlate.ConnectionPosition == ConnectionPosition.InlineBottomFlanges)
			{
				// The plate sits DistanceTopGirder up from the end of the clear depth, so the top
				// is found from the bottom. With tf = 1, ClearDepth = 60, DistanceTopGirder = 3
				// and height 30, this gives 1 + 60 - 3 - 30 = 28.
				return LeftBeam.tf + LeftBeam.ClearDepth - LeftBeam.DistanceTopGirder - SplicePlateHeight();
			}
			// Any other position falls back to the BelowTopFlange result.
			return LeftBeam.tf + LeftBeam.DistanceTopGirder;
		}

		/// <summary>
		/// Mirrors the top-distance method, so bottom minus top always equals SplicePlateHeight().
		/// In the earlier example this gives 34, 31 or 58 depending on position.
		/// </summary>
		private double DistanceToBottomOfWebSpliceMeasuredFromTOS()
		{
			if (m_webPlate.ConnectionPosition == ConnectionPosition.BelowTopFlange)
			{
				return LeftBeam.tf + LeftBeam.DistanceTopGirder + SplicePlateHeight();
			}
			else if (m_webPlate.ConnectionPosition == ConnectionPosition.InlineTopFlanges)
			{
				return LeftBeam.tf + SplicePlateHeight();
			}
			else if (m_webPlate.ConnectionPosition == ConnectionPosition.InlineBottomFlanges)
			{
				return LeftBeam.tf + LeftBeam.ClearDepth - LeftBeam.DistanceTopGirder;
			}
			return LeftBeam.tf + LeftBeam.DistanceTopGirder + SplicePlateHeight();
		}

		/// <summary>
		/// Returns the absolute difference between the positive and negative live-load stresses at
		/// one edge of the splice. Each stress is the beam bending stress plus the stress from the
		/// additional moment caused by shear at the bolt-group eccentricity. The method also
		/// records the intermediate values in a FatigueLoadDetails entry.
		/// </summary>
		public double CalculateFatigueLoad(bool isAtTopSide)
		{
			// Filled step by step as each intermediate value is produced, then stored at the end.
			FatigueLoadDetails loadDetails = new FatigueLoadDetails();

			loadDetails.LoadID = m_loads.ID;
			loadDetails.Description = m_loads.Description;
			loadDetails.Left = Location == 1;
			loadDetails.Top = isAtTopSide;

			// Saved so the logging switch can be put back after it may be turned off for a
			// repeated load ID.
			bool tempRefEnabled = ReferencesStorage.Enabled;

			// Logging is muted only when Location is 1 and the ID is already in the list for this
			// side. Top checks the positive list and bottom checks the negative list.
			if ((Location == 1) && (isAtTopSide == true) && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
			{
				ReferencesStorage.Enabled = false;
			}

			if ((Location == 1) && (isAtTopSide == false) && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
			{
				ReferencesStorage.Enabled = false;
			}

			// Chooses whether composite or steel-plus-rebar-only section properties are used for
			// the positive live-load stress.
			bool isCompositeInLLCombinationPositive = IsSectionCompositeInLLCombination(LeftBeam, true);

			// Factored positive live-load moment = Eta × MaxFactorLL × MomentLLPos. For example,
			// 1.0 × 1.75 × 100 gives 175.
			double designMomentPosFlexureDueToVerticalBendingPositive = m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.MomentLLPos;
			loadDetails.VertBendPos = designMomentPosFlexureDueToVerticalBendingPositive;

			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation(string.Format("Factored positive LL moment = {1} * {2} * {3} = {0}" +
					"{4}{0}",
					"~*B~",
					m_loads.Eta(),
					m_loads.MaxFactorLL(),
					m_loads.MomentLLPos.FromDataType(General.Core.DataType.ForceInM).ToSmartString(),
					designMomentPosFlexureDueToVerticalBendingPositive.FromDataType(General.Core.DataType.ForceInM).ToSmartString()
					));
				ReferencesStorage.AddEquation(string.Format("Beam section is {0} under positive live load condition.", isCompositeInLLCombinationPositive ? "composite" : "non-composite"));
			}

			// Both branches use the same stress formula; only the includeSteelRebarOnly flag
			// passed before it differs.
			double flexuralBeamStressPositiveFlexureTop;
			if (isCompositeInLLCombinationPositive == true)
			{
				// Called before CompositeIxx and CompositeCG are read below, so those reads follow
				// the composite choice just made.
				LeftBeam.CalculateCompositeSectionProperties(1, includeSteelRebarOnly: false);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Positive:", isAtTopSide ? "top" : "bottom"));
				}
				if (isAtTopSide)
				{
					flexuralBeamStressPositiveFlexureTop = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingPositive,
						-Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - DistanceToTopOfWebSpliceMeasuredFromTOS())));
				}
				else
				{
					flexuralBeamStressPositiveFlexureTop = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingPositive,
						+Math.Abs(LeftBeam.CompositeIxx / (DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
				}
			}
			else
			{
				LeftBeam.CalculateCompositeSectionProperties(1, includeSteelRebarOnly: true);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Positive:", isAtTopSide ? "top" : "bottom"));
				}
				if (isAtTopSide)
				{
					flexuralBeamStressPositiveFlexureTop = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingPositive,
						-Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - DistanceToTopOfWebSpliceMeasuredFromTOS())));
				}
				else
				{
					flexuralBeamStressPositiveFlexureTop = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingPositive,
						+Math.Abs(LeftBeam.CompositeIxx / (DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
				}
			}

			// Despite its name, this variable holds the stress at whichever edge isAtTopSide
			// selects.
			loadDetails.NormalStressFromVertBendPos = flexuralBeamStressPositiveFlexureTop;


			// Composite state is judged separately for the negative live load, so the two moments
			// may use different section properties.
			bool isCompositeInLLCombinationNegative = IsSectionCompositeInLLCombination(LeftBeam, false);

			// Negative moment uses MinFactorLL and MomentLLNeg, in the same form as the positive
			// case.
			double designMomentPosFlexureDueToVerticalBendingNegative = m_loads.Eta() * m_loads.MinFactorLL() * m_loads.MomentLLNeg;
			loadDetails.VertBendNeg = designMomentPosFlexureDueToVerticalBendingNegative;

			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation(string.Format("Factored negative LL moment = {1} * {2} * {3} = {0}" +
					"{4}{0}",
					"~*B~",
					m_loads.Eta(),
					m_loads.MinFactorLL(),
					m_loads.MomentLLNeg.FromDataType(General.Core.DataType.ForceInM).ToSmartString(),
					designMomentPosFlexureDueToVerticalBendingNegative.FromDataType(General.Core.DataType.ForceInM).ToSmartString()
					));
				ReferencesStorage.AddEquation(string.Format("Beam section is {0} under negative live load condition.", isCompositeInLLCombinationNegative ? "composite" : "non-composite"));
			}

			// Stress from the negative live-load moment at the selected edge; it becomes the
			// subtracted term of the range.
			double flexuralBeamStressPositiveFlexureBottom;
			if (isCompositeInLLCombinationNegative == true)
			{
				LeftBeam.CalculateCompositeSectionProperties(1, includeSteelRebarOnly: false);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
				}
				if (isAtTopSide)
				{
					flexuralBeamStressPositiveFlexureBottom = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingNegative,
						-Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - DistanceToTopOfWebSpliceMeasuredFromTOS())));
				}
				else
				{
					flexuralBeamStressPositiveFlexureBottom = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingNegative,
						+Math.Abs(LeftBeam.CompositeIxx / (DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
				}
			}
			else
			{
				LeftBeam.CalculateCompositeSectionProperties(1, includeSteelRebarOnly: true);
				if (ReferencesStorage.Enabled)
				{
					ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
				}
				if (isAtTopSide)
				{
					flexuralBeamStressPositiveFlexureBottom = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingNegative,
						-Math.Abs(LeftBeam.CompositeIxx / (LeftBeam.CompositeCG - DistanceToTopOfWebSpliceMeasuredFromTOS())));
				}
				else
				{
					flexuralBeamStressPositiveFlexureBottom = EqCombinedStress.Calc(
						0, LeftBeam.Area, designMomentPosFlexureDueToVerticalBendingNegative,
						+Math.Abs(LeftBeam.CompositeIxx / (DistanceToBottomOfWebSpliceMeasuredFromTOS() - LeftBeam.CompositeCG)));
				}
			}

			loadDetails.NormalStressFromVertBendNeg = flexuralBeamStressPositiveFlexureBottom;


			// The shear for each flexure sign becomes an extra moment through the horizontal
			// eccentricity of the bolt group, which the splice plate itself must carry.
			double designShearForcePositiveFlexure = FactoredShearPosFlexure(true);
			double designMomentPositiveFlexureAdditionalVerticalMoment =
				(EqWebSpliceDesignAdditionalMs.Calc(designShearForcePositiveFlexure, BoltGroupHorzEcc()));
			loadDetails.ShearPos = designShearForcePositiveFlexure;
			loadDetails.AddlVertBendPos = designMomentPositiveFlexureAdditionalVerticalMoment;


			double designShearForceNegativeFlexure = FactoredShearNegFlexure(true);
			double designMomentNegativeFlexureAdditionalVerticalMoment =
				(EqWebSpliceDesignAdditionalMs.Calc(designShearForceNegativeFlexure, BoltGroupHorzEcc()));
			loadDetails.ShearNeg = designShearForceNegativeFlexure;
			loadDetails.AddlVertBendNeg = designMomentNegativeFlexureAdditionalVerticalMoment;
			


			// From here, stresses come from the additional moment acting on the splice plate's own
			// section modulus, not the beam's.
			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Positive:", isAtTopSide ? "top" : "bottom"));
			}
			double normalStressFromDesignMomentFlexuralPlateTopPositive;
			if (isAtTopSide)
			{
				// The top or bottom plate section modulus is picked to match the edge being
				// checked.
				normalStressFromDesignMomentFlexuralPlateTopPositive = EqCombinedStress.Calc(0,
					LeftBeam.Area, designMomentPositiveFlexureAdditionalVerticalMoment, GetSplicePlateVerticalSectionModulusTop());
			}
			else
			{
				normalStressFromDesignMomentFlexuralPlateTopPositive = EqCombinedStress.Calc(0,
					LeftBeam.Area, designMomentPositiveFlexureAdditionalVerticalMoment, GetSplicePlateVerticalSectionModulusBottom());
			}
			loadDetails.NormalStressFromAddlVertBendPos = normalStressFromDesignMomentFlexuralPlateTopPositive;


			if (ReferencesStorage.Enabled)
			{
				ReferencesStorage.AddEquation(string.Format("Stress at the {0} side of the web splice due to LL Negative:", isAtTopSide ? "top" : "bottom"));
			}

			double normalStressFromDesignMomentFlexuralPlateTopNegative;
			if (isAtTopSide)
			{
				normalStressFromDesignMomentFlexuralPlateTopNegative = EqCombinedStress.Calc(0,
					LeftBeam.Area, designMomentNegativeFlexureAdditionalVerticalMoment, GetSplicePlateVerticalSectionModulusTop());
			}
			else
			{
				normalStressFromDesignMomentFlexuralPlateTopNegative = EqCombinedStress.Calc(0,
					LeftBeam.Area, designMomentNegativeFlexureAdditionalVerticalMoment, GetSplicePlateVerticalSectionModulusBottom());
			}
			loadDetails.NormalStressFromAddlVertBendNeg = normalStressFromDesignMomentFlexuralPlateTopNegative;

			// Range = |(fPos + fAddPos) − (fNeg + fAddNeg)|. For example, −5 and −1 against 3 and
			// 1 give |−6 − 4| = 10.
			double totalStressRange = Math.Abs((flexuralBeamStressPositiveFlexureTop + normalStressFromDesignMomentFlexuralPlateTopPositive) - (flexuralBeamStressPositiveFlexureBottom + normalStressFromDesignMomentFlexuralPlateTopNegative));

			loadDetails.NormalStressRange = totalStressRange;

			// The raw stresses are wrapped as kip-per-square-inch quantities only to format them
			// for the logged equation.
			if (ReferencesStorage.Enabled)
			{
				Quantity plateStress1PosBend = Quantity.FromF_PER_L2(flexuralBeamStressPositiveFlexureTop, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);
				Quantity plateStress2PosBend = Quantity.FromF_PER_L2(normalStressFromDesignMomentFlexuralPlateTopPositive, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);
				Quantity plateStress2NegBend = Quantity.FromF_PER_L2(flexuralBeamStressPositiveFlexureBottom, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);
				Quantity plateStress3NegBend = Quantity.FromF_PER_L2(normalStressFromDesignMomentFlexuralPlateTopNegative, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);

				Quantity totalStressRange1 = Quantity.FromF_PER_L2(totalStressRange, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch);

				ReferencesStorage.AddEquation("");
				ReferencesStorage.AddEquation(
					string.Format("Total fatigue load stress range at the {1} of the web splice = Abs[({2}+{3}) - ({4}+{5})] = {0}" +
					"{6}{0}",
					"~*B~",
					isAtTopSide ? "top" : "bottom",
					plateStress1PosBend.ToSmartString(),
					plateStress2PosBend.ToSmartString(),
					plateStress2NegBend.ToSmartString(),
					plateStress3NegBend.ToSmartString(),
					totalStressRange1.ToSmartString()
					));
				ReferencesStorage.AddEquation("");
			}


			// Restored before the details are stored and the result returned, so later callers see
			// the logging state as it was on entry.
			ReferencesStorage.Enabled = tempRefEnabled;

			// Relies on the equality of FatigueLoadDetails to avoid storing the same entry twice.
			if (!mFatigueLoadDetails.Contains(loadDetails))
				mFatigueLoadDetails.Add(loadDetails);

			return totalStressRange;
		}

		/// <summary>
		/// Lazily computed design moment. The cache is rebuilt when it is empty or when m_loads.ID
		/// differs from m_LastDesignID, the ID shared by all cached design values.
		/// </summary>
		public double DesignMomentPosFlexure
		{
			get
			{
				if (!m_DesignMomentPosFlexure.HasValue || m_loads.ID != m_LastDesignID)
				{
					// Expected to fill m_DesignMomentPosFlexure. If it does not, the .Value read
					// below throws InvalidOperationException.
					CalculateDesignLoad(true);
					m_LastDesignID = m_loads.ID;

					// Marks the ID as logged so that a later CalculateFatigueLoad for the top side
					// at Location 1 skips re-logging its equations.
					if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
						LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
				}

				return m_DesignMomentPosFlexure.Value;
			}

			// A value set here is kept only until a getter sees a different load ID and recomputes
			// it.
			set
			{
				m_DesignMomentPosFlexure = value;
			}
		}

		/// <summary>
		/// Plain auto-property; nothing in this part reads or writes it.
		/// </summary>
		public double AdditionalMomentDueToEccPosFlexure { get; set; }

		/// <summary>
		/// Follows the same cache-and-log pattern as DesignMomentPosFlexure.
		/// </summary>
		public double DesignHorizontalForcePosFlexure
		{
			get
			{
				if (!m_DesignHorizontalForcePosFlexure.HasValue || m_loads.ID != m_LastDesignID)
				{
					CalculateDesignLoad(true);
					// m_LastDesignID is shared by all the cached design values. CalculateDesignLoad
					// clears the other flexure sign's values on a new ID, so they are recomputed.
					m_LastDesignID = m_loads.ID;

					if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
						LoadIdsAlreadyLoggedPos.Add(m_loads.ID);
				}

				return m_DesignHorizontalForcePosFlexure.Value;
			}

			set
			{
				m_DesignHorizontalForcePosFlexure = value;
			}
		}

		/// <summary>
		/// Same pattern; here the ID is added to the logged list before m_LastDesignID is updated,
		/// which makes no difference to the result.
		/// </summary>
		public double DesignShearForcePosFlexure
		{
			get
			{
				if (!m_DesignShearForcePosFlexure.HasValue || m_loads.ID != m_LastDesignID)
				{
					CalculateDesignLoad(true);

					if (!LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
						LoadIdsAlreadyLoggedPos.Add(m_loads.ID);

					m_LastDesignID = m_loads.ID;
				}

				return m_DesignShearForcePosFlexure.Value;
			}

			set
			{
				m_DesignShearForcePosFlexure = value;
			}
		}
	}
}
