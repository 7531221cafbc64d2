/*
 * Writes the connector and splice-plate capacity section of the flange splice design report by
 * walking a fixed sequence of checks. The sequence runs through net-section yielding and block
 * shear of the flanges, then the bolt checks, then the top and bottom splice plates. Each check
 * sits inside nested paragraphs opened with ReportBegin and closed with ReportEnd on the shared
 * designer, and every branch closes each paragraph it opens. Which checks run depends on whether
 * the design code is below AASHTO_10_LRFD_2017_8, and most splice-plate checks also need Location
 * to equal 2. Around each check the logged load ids are refreshed, then only the capacity's
 * critical load id is kept, filed as positive or negative by the check's sign.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
	using ConnectionDesignFramework.Design;
	using ConnectionDesignFramework.Reports;
	using SteelFrameConnectionElements.Design;
	using AASHTO_10.DesignCode;

	internal partial class FlangePlateDesign : IDesignReport
	{
		#region private methods

		/// <summary>
		/// Produces report paragraphs and returns nothing. Titles are written in the order the
		/// calls run, so moving a block moves its place in the report. The design code is read
		/// again at every branch rather than stored once. When Location is not 2, most splice-plate
		/// headings are still written but stay empty.
		/// </summary>
		private void ReportConnectorCapacities()
		{
			// Outer paragraph holding the top and bottom subparagraphs. The second of the two
			// consecutive ReportEnd calls after the bottom flange block closes it.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");
			// For AASHTO_10_LRFD_2017_8 and later codes the top and bottom subparagraphs are still
			// opened and closed, but nothing is written inside them. Unlike the later checks,
			// these net-section calls are not wrapped in the copy and save steps. Their results
			// are not passed on to the logged load ids by this method.
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				ReportYieldingFlexureOnNetSectionTopFlangePlatePositive();
				ReportYieldingFlexureOnNetSectionTopFlangePlateNegative();
			}

			m_designer.ReportEnd();
			// The bottom subparagraph is a sibling of the top one under the net-section heading,
			// not nested inside it.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				ReportYieldingFlexureOnNetSectionBottomFlangePlatePositive();
				ReportYieldingFlexureOnNetSectionBottomFlangePlateNegative();
			}

			m_designer.ReportEnd();
			m_designer.ReportEnd();

			// Block shear of the flanges gets its own outer paragraph with top and bottom
			// subparagraphs, closed by the ReportEnd after the bottom flange block.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				// Every check follows the same three steps: copy the load IDs logged so far, run
				// the report method, then keep only the critical load id from the returned
				// capacity. Dropping the copy step or reordering these calls changes which load
				// case each check records as governing.
				CopyAlreadyLoggedLoadIs();
				// Older codes report two failure modes, each as an allowable-stress and a capacity
				// variant, first for the positive case and then for the negative. That gives eight
				// checks per flange. Pos results go to the positive log and Neg results to the
				// negative log.
				var rCapacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
			}
			else
			{
				// From AASHTO_10_LRFD_2017_8 onward, only the two capacity failure modes are
				// reported. There are no separate sign variants, so both results are saved to the
				// positive log.
				CopyAlreadyLoggedLoadIs();
				var rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
			}

			m_designer.ReportEnd();

			// Same eight-check sequence as the top flange, in the same order, using the bottom
			// flange methods.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				CopyAlreadyLoggedLoadIs();
				var rCapacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
			}
			else
			{
				CopyAlreadyLoggedLoadIs();
				var rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
			}

			m_designer.ReportEnd();

			m_designer.ReportEnd();

			// The bolt section differs by code. Newer codes report bolt shear for each flange,
			// then bolt bearing on flanges, inner plates and outer plates, all saved as positive.
			// Older codes report only bearing on the flange plates here, with sign variants, and
			// add their bolt shear, slip and fatigue checks later under the splice plates. Neither
			// branch depends on Location.
			if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				// The Bolt Shear Resistance paragraph holds Top Flange and Bottom Flange
				// subparagraphs. The third ReportEnd after the bottom call closes it before
				// bearing begins.
				m_designer.ReportBegin(EParagraphType.DesignCapacity, @"Bolt Shear Resistance");
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange");
				CopyAlreadyLoggedLoadIs();
				var rCapacity = ReportBoltShearTopLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				m_designer.ReportEnd();

				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange");
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBoltShearBottomLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				m_designer.ReportEnd();
				m_designer.ReportEnd();

				// Each of the three bearing paragraphs pairs a top check with a bottom check. They
				// sit side by side and are not grouped under a common heading, unlike the shear
				// paragraph above.
				m_designer.ReportBegin(EParagraphType.DesignCapacity, ("Bolt Bearing Resistance on Flanges"));
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnTopFlangeLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnBottomFlangeLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				m_designer.ReportEnd();

				m_designer.ReportBegin(EParagraphType.DesignCapacity, ("Bolt Bearing Resistance on Inner Plates"));
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnTopInnerPlatesLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnBottomInnerPlatesLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				m_designer.ReportEnd();

				m_designer.ReportBegin(EParagraphType.DesignCapacity, ("Bolt Bearing Resistance on Outer Plates"));
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnTopOuterPlatesLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportTotalBearResistanceOnBottomOuterPlatesLRFD8();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				m_designer.ReportEnd();
			}
			else
			{
				// Older codes write one bearing paragraph with top and bottom flange splice
				// subparagraphs. Each subparagraph reports positive bearing force, then negative.
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Flange Splice");
				CopyAlreadyLoggedLoadIs();
				var rCapacity = ReportBoltSBearingForceOnFlangePlateTopPos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBoltSBearingForceOnFlangePlateTopNeg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				m_designer.ReportEnd();
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Flange Splice");
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBoltSBearingForceOnFlangePlateBottomPos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				CopyAlreadyLoggedLoadIs();
				rCapacity = ReportBoltSBearingForceOnFlangePlateBottomNeg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				m_designer.ReportEnd();
				m_designer.ReportEnd();
			}

			// Top splice plate section. Each sub-heading is opened and closed unconditionally so
			// the report keeps its structure and its paragraph balance. The checks inside run only
			// when Location equals 2.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Top Splice Plates");
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Gross Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnGrossSectionInnerTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionInnerTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					// Newer codes report one gross-section yielding check per plate, inner then
					// outer, both logged as positive.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnGrossSectionInnerTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					// Older codes report two net-section variants per plate and sign: one from the
					// method ending in Pos and one from the method ending in Positive, and
					// likewise Neg and Negative. Each plate therefore gets four checks, eight for
					// the top plates in all.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnNetSectionInnerTopPlatePos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerTopPlateNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterTopPlatePos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterTopPlateNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnNetSectionInnerTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Compression Yielding on Gross Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else if (m_designCode.DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterTopPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
				else
				{
					// design code not implemented
					m_designCode.DesignCode();
				}
			}

			m_designer.ReportEnd();
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					// Under older codes, splice-plate block shear runs the inner plate's
					// allowable-stress and capacity checks for positive, then for negative, then
					// the same four for the outer plate.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportTopInnerSplicePlateBlockShearRuptureAllowableStressPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopInnerSplicePlateBlockShearRuptureCapacityPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopInnerSplicePlateBlockShearRuptureAllowableStressNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportopInnerSplicePlateBlockShearRuptureCapacityNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopOuterSplicePlateBlockShearRuptureAllowableStressPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopOuterSplicePlateBlockShearRuptureAllowableStressNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					// Newer codes report one block shear capacity per plate, inner then outer,
					// saved as positive.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportTopInnerSplicePlateBlockShearRuptureCapacityLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportTopOuterSplicePlateBlockShearRuptureCapacityLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();

			// Older codes only. Bearing is gated by Location, but the slip resistance checks run
			// for any Location, so slip appears even when the other splice-plate checks are
			// skipped.
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
				if (Location == 2)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBoltSBearingForceOnSplicePlateTopPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportMaxBoltSBearingForceOnSplicePlateTopNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}

				// Closing bearing here keeps bearing and slip as sibling paragraphs. This
				// ReportEnd runs even when Location is not 2, which leaves the bearing heading
				// empty.
				m_designer.ReportEnd();
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Slip Resistance");
				CopyAlreadyLoggedLoadIs();
				// A separately named variable is needed because declaring rCapacity at this level
				// would clash with the one declared in the nested Location block.
				var rCapacity1 = ReportTopGetMaxBoltShearCausingSlipPos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity1);
				CopyAlreadyLoggedLoadIs();
				rCapacity1 = ReportTopGetMaxBoltShearCausingSlipNeg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity1);
				m_designer.ReportEnd();
			}

			// Bolt shear and fatigue for the splice plates exist only for older codes. Under newer
			// codes the only bolt shear checks are the flange-level ones reported earlier.
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, @"Bolt Shear Resistance");
				if (Location == 2)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBoltShearTopPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBoltShearTopNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}

				m_designer.ReportEnd();
			}

			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(
					EParagraphType.DesignCapacity, "Fatigue Resistance");
				if (Location == 2)
				{
					CopyAlreadyLoggedLoadIs();
					// Fatigue is checked on the outer plate first, then the inner. Both results
					// are filed in the positive log.
					var rCapacity = ReportFatigueOnTopOuterPlate();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportFatigueOnTopInnerPlate();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
				m_designer.ReportEnd();
			}

			// Closes Top Splice Plates; every sub-heading was already closed within its own block.
			m_designer.ReportEnd();

			// The bottom splice plates repeat the top sequence. Gross and net tension yielding,
			// compression yielding and block shear run under Location 2, then bearing, slip, bolt
			// shear and fatigue follow for older codes.
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bottom Splice Plates");
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Gross Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();

			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Tension Yielding on Net Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					// As for the top plates, older codes report both the Pos and Positive variants
					// and both the Neg and Negative variants, for eight bottom-plate net-section
					// checks.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnNetSectionInnerBottomPlatePos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterBottomPlatePos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportYieldingFlexureOnNetSectionInnerBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportYieldingFlexureOnNetSectionOuterBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();
			m_designer.ReportBegin(
				EParagraphType.DesignCapacity,
				"Compression Yielding on Gross Section");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlatePositive();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateNegative();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else if (m_designCode.DesignCode() == AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportCompressionYieldingFlexureOnGrossSectionInnerBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportCompressionYieldingFlexureOnGrossSectionOuterBottomPlateLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
				else
				{
					// design code not implemented
					m_designCode.DesignCode();
				}
			}

			m_designer.ReportEnd();
			m_designer.ReportBegin(EParagraphType.DesignCapacity, "Block Shear Rupture under Tension");
			if (Location == 2)
			{
				if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}
				else
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBottomInnerSplicePlateBlockShearRuptureCapacityLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBottomOuterSplicePlateBlockShearRuptureCapacityLRFD8();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
				}
			}

			m_designer.ReportEnd();
			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Bearing Resistance");
				if (Location == 2)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBoltSBearingForceOnSplicePlateBottomPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBoltSBearingForceOnSplicePlateBottomNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}

				m_designer.ReportEnd();
				// As for the top plates, the slip checks here do not depend on Location.
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Slip Resistance");
				CopyAlreadyLoggedLoadIs();
				var rCapacity1 = ReportBottomGetMaxBoltShearCausingSlipPos();
				SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity1);
				CopyAlreadyLoggedLoadIs();
				rCapacity1 = ReportBottomGetMaxBoltShearCausingSlipNeg();
				SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity1);
				m_designer.ReportEnd();
			}

			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Bolt Shear Resistance");
				if (Location == 2)
				{
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportBoltShearBottomPos();
					SaveOnlyCriticalLoadIdAsLoggedToPositive(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportBoltShearBottomNeg();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}

				m_designer.ReportEnd();
			}

			if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, "Fatigue Resistance");
				if (Location == 2)
				{
					// Unlike the top plate fatigue results, both bottom plate fatigue results are
					// saved to the negative log.
					CopyAlreadyLoggedLoadIs();
					var rCapacity = ReportFatigueOnBottomOuterPlate();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
					CopyAlreadyLoggedLoadIs();
					rCapacity = ReportFatigueOnBottomInnerPlate();
					SaveOnlyCriticalLoadIdAsLoggedToNegative(rCapacity);
				}

				m_designer.ReportEnd();
			}

			// Closes Bottom Splice Plates. On every branch the method ends with each ReportBegin
			// matched by a ReportEnd, so the designer's paragraph nesting is back where it
			// started.
			m_designer.ReportEnd();
		}

		#endregion
	}
}
