/*
 * Checks and sizes a bolted end connection between a brace and a gusset plate. Geometry checks,
 * capacity checks and warnings go to m_designer, and Optimize varies bolt rows, tab and cap plate
 * thickness and weld sizes through m_optimizer. The capacity getters recompute from mutable fields
 * that the optimizer delegates overwrite, so each check uses the current trial values. Brace
 * section shape and hollow end connection type select the branches throughout. Gusset
 * neighbourhood data, cover plates and custom Whitmore indexes arrive through the Assign* methods,
 * which should run before the checks that read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.Design.Braces;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
	#region Design

	/// <summary>
	/// Directly bolted design for brace members
	/// </summary>
	internal class DirectlyBoltedDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		#region Fields

		/// <summary>
		/// Gives the signed axial force through Axial(). GetAxialTension and GetAxialCompression
		/// treat positive values as tension and negative values as compression. Report does nothing
		/// when this is null.
		/// </summary>
		private readonly AxialDesignLoadsAS m_loads;
		/// <summary>
		/// Receives report paragraphs, capacity lines, checks and warnings. Every Report*,
		/// DesignCheck_* and Collect* method writes through it.
		/// </summary>
		private readonly ConnectionDesigner m_designer;
		/// <summary>
		/// Receives the row, thickness and weld-size optimizations. Its setter delegates write
		/// straight into the mutable fields below.
		/// </summary>
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		/// <summary>
		/// Supplies every material strength, area, capacity and limit used here. This class only
		/// chooses the inputs and combines the results.
		/// </summary>
		private readonly DesignCodeAS m_designCode;

		/// <summary>
		/// Brace section and end-connection data. Its Shape and ConnectionType select most branches
		/// in this class.
		/// </summary>
		private readonly BoltedBraceDesignInfo m_brace;
		private readonly GussetPlateDesignInfo m_gusset;
		private readonly BoltGroupDesignInfo m_bolts;
		/// <summary>
		/// Passed unchanged to every ReportCapacity call and exposed through Location.
		/// </summary>
		private readonly int m_location;

		private readonly ASGussetConfiguration m_configuration;
		/// <summary>
		/// Brace direction angle in degrees, fed to CosDeg, SinDeg and RotateAboutZ. Bolt
		/// coordinates are laid out along the brace by rotating about Z by this angle.
		/// </summary>
		private readonly double m_totalSlopeAngle;

		/// <summary>
		/// Set by AssignGussetCleatAssemblySpecialInfo. While it is false, the gusset effective
		/// width falls back to the tab plate width and no extra gusset length joins the unbraced
		/// length.
		/// </summary>
		private bool m_gussetCleatAssemblySpecialInfoAssigned = false;
		private AdjacentMembersDesignInfo m_adjacentMembersInfo;
		/// <summary>
		/// Extra length added to the cleat assembly unbraced length, only while the special-info
		/// flag is set.
		/// </summary>
		private double m_gussetAssemblyUnbracedLength;
		/// <summary>
		/// Reference point for the bolt pattern, set only by AssignGussetCleatAssemblySpecialInfo.
		/// GetCenterLastPoint shifts it across the brace for angle shapes.
		/// </summary>
		private xyz m_centerLastPoint;
		/// <summary>
		/// Together with m_centroidPositionFactor, sets how far GetCenterLastPoint moves the
		/// reference point for L and UA braces.
		/// </summary>
		private double m_sectionMidPointToCentroidDistance;
		private double m_centroidPositionFactor;
		/// <summary>
		/// Passed to every WhitmoreSectionLengths construction. It stays false unless
		/// AssignGussetCleatAssemblySpecialInfo sets it.
		/// </summary>
		private bool m_connectionToBeamExists;

		/// <summary>
		/// The cover-plate values below are only meaningful once AssignCoverPlateInfo sets this
		/// flag. Every cover-plate capacity returns null while it is false.
		/// </summary>
		private bool m_CoverPlateInfoAssigned = false;
		private double m_coverPlateThickness;
		private double m_coverPlateMaterialFyn;
		/// <summary>
		/// Adds to both the cleat assembly unbraced length and the cover plate compression length.
		/// </summary>
		private double m_coverPlateGap;
		private PlateComponentType m_coverPlateComponentType;

		/// <summary>
		/// When set, the Whitmore, edge-distance and corner block-shear calculations pass the index
		/// arrays below to WhitmoreSectionLengths instead of calling the overloads without indexes.
		/// </summary>
		private bool m_specialGeometryWhitmoreGussetIndexesAssigned = false;
		private int[] m_columnSideWhitmoreIndexes;
		private int[] m_beamSideWhitmoreIndexes;
		private int[] m_gussetColumnSideWhitmoreIndexes;
		private int[] m_gussetBeamSideWhitmoreIndexes;

		/// <summary>
		/// Nullable weld inputs copied from the weld parameters. Many capacity getters return null
		/// when the value they need is missing. The weld optimizers, GetTabPlateWidth for hollow
		/// sections and the tee weld-length helpers read .Value, so they need the value present.
		/// </summary>
		private double? m_slottedBraceFilletWeldLength;
		private double? m_hollowBraceToCapWeldSize;
		private double? m_teeTabPlateToCapWeldSize;

		/// <summary>
		/// Mutable design variables. The optimizer delegates overwrite them in place, and every
		/// geometry and capacity method reads them afresh, so their values at call time decide each
		/// result.
		/// </summary>
		private int m_boltsRowsLongitudinally;
		private int m_boltsRowsTransversely;
		private double m_tabPlateThickness;
		/// <summary>
		/// Null when there is no tee cap plate. In that case the cap-plate capacity getters return
		/// null and GetTeeCapFy returns the stress tolerance.
		/// </summary>
		private double? m_teeCapPlateThickness;

		#endregion

		#region Reports

		/// <summary>
		/// Each Report* method gives m_designer a capacity getter and a demand source. Bolt shear,
		/// bearing, shear lag and weld checks use the signed m_loads.Axial. Tension checks use
		/// GetAxialTension, and compression checks use a compression getter. The optimizers also
		/// register these methods as capacities.
		/// </summary>
		public RCapacity ReportBoltCapacity()
		{
			return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Axial,
				EStringsDirectlyBoltedDesign.BoltsGroupShearStrength, m_location);
		}

		public RCapacity ReportBoltBearingAtBrace()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial,
				EStringsDirectlyBoltedDesign.BoltBearingAgainstBrace, m_location);
		}

		public RCapacity ReportBoltBearingAtGusset()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial,
				EStringsDirectlyBoltedDesign.BoltBearingAgainstGusset, m_location);
		}

		public RCapacity ReportSlottedEndPlateWeldDesignStrength()
		{
			return m_designer.ReportCapacity(GetSlottedEndPlateFilletWeldDesignStrength, m_loads.Axial,
				EStringsDirectlyBoltedDesign.TabPlateToBraceWeldDesignStrength, m_location);
		}

		/// <summary>
		/// Tear-out is compared with GetAxialTension, so a compressive load gives a demand no
		/// larger than the small negative force tolerance.
		/// </summary>
		public RCapacity ReportBoltTearingAtBrace()
		{
			return m_designer.ReportCapacity(GetBraceTearout, GetAxialTension,
				EStringsDirectlyBoltedDesign.BoltTearOutAgainstBrace, m_location);
		}

		public RCapacity ReportBoltTearingAtGusset()
		{
			return m_designer.ReportCapacity(GetGussetTearout, GetAxialTension,
				EStringsDirectlyBoltedDesign.BoltTearOutAgainstGusset, m_location);
		}

		public RCapacity ReportBlockShearRuptureAtBrace()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension,
				EStringsDirectlyBoltedDesign.BlockShearRuptureStrengthAgainstBrace, m_location);
		}

		public RCapacity ReportBlockShearRuptureAtGusset()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, GetAxialTension,
				EStringsDirectlyBoltedDesign.BlockShearRuptureStrengthAgainstGusset, m_location);
		}

		public RCapacity ReportCrossSectionalTensileYieldingCapacity()
		{
			return m_designer.ReportCapacity(GetBraceCrossSectionalTensileYieldingCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileYieldingLimitStageAgainstBrace, m_location);
		}

		public RCapacity ReportGussetCleatTensileYieldingCapacity()
		{
			return m_designer.ReportCapacity(GetGussetCleatTensileYieldingCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileYieldingLimitStateAgainstGusset, m_location);
		}

		public RCapacity ReportCrossSectionalTensionFractureCapacity()
		{
			return m_designer.ReportCapacity(GetBraceCrossSectionalTensileFractureCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileFractureLimitStageAgainstBrace, m_location);
		}

		public RCapacity ReportGussetCleatTensileRuptureCapacity()
		{
			return m_designer.ReportCapacity(GetGussetCleatTensileRuptureCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileRuptureLimitStateAgainstGusset, m_location);
		}

		public RCapacity ReportTabPlateAxialWithShearLagCapacity()
		{
			return m_designer.ReportCapacity(GetTabPlateAxialWithShearLagCapacity, m_loads.Axial,
				EStringsDirectlyBoltedDesign.AxialTensionWithShearLagCapacity, m_location);
		}

		public RCapacity ReportHollowSectionCapacityLocally()
		{
			return m_designer.ReportCapacity(GetHollowSectionCapacityLocally, GetAxialTension,
				EStringsDirectlyBoltedDesign.HollowBraceSectionCapacityLocally, m_location);
		}

		/// <summary>
		/// Compared with GetAxialCompression, which is zero or negative.
		/// </summary>
		public RCapacity ReportBraceTabAndGussetPlateCompressionCapacity()
		{
			return m_designer.ReportCapacity(GetBraceTabAndGussetPlateCompressionCapacity, GetAxialCompression,
				EStringsDirectlyBoltedDesign.BraceTabAndGussetPlateAssemblyCapacityUnderEccentricCompression, m_location);
		}

		/// <summary>
		/// The forked assembly is compared with half the compression, through
		/// GetAxialCompressionForkedPlate.
		/// </summary>
		public RCapacity ReportSimplePlateForkedAssemblyCompressionCapacity()
		{
			return m_designer.ReportCapacity(GetSimplePlateForkedAssemblyCompressionCapacity, GetAxialCompressionForkedPlate,
				EStringsDirectlyBoltedDesign.SimplePlateForkedAssemblyCapacityUnderEccentricCompression, m_location);
		}

		public RCapacity ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength()
		{
			return m_designer.ReportCapacity(GetTeeConnectorTabToCapPlateFilletWeldDesignStrength, GetAxialTension,
				EStringsDirectlyBoltedDesign.teeConnectorWeldBetweenTabPlateToCapPlate, m_location);
		}

		public RCapacity ReportTeeCapPlatePunchingShearCapacity()
		{
			return m_designer.ReportCapacity(GetTeeCapPlatePunchingShearCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.teeConnectorCapPlatePunchingShear, m_location);
		}

		public RCapacity ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity()
		{
			return m_designer.ReportCapacity(GetTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.teeConnectorCapPlatePlasticHingeFormationAndTubeWalls, m_location);
		}

		public RCapacity ReportTeeCapPlatePlasticHingeFormationCapacity()
		{
			return m_designer.ReportCapacity(GetTeeCapPlatePlasticHingeFormationCapacity, GetAxialTension,
				EStringsDirectlyBoltedDesign.teeConnectorCapPlatePlasticHingeFormation, m_location);
		}

		public RCapacity ReportTeeConnectorCapPlateToBraceWeldDesignStrength()
		{
			return m_designer.ReportCapacity(GetTeeConnectorCapPlateToBraceWeldDesignStrength, m_loads.Axial,
				EStringsDirectlyBoltedDesign.teeConnectorBetweenCapPlateAndBrace, m_location);
		}

		public RCapacity ReportTeeConnectorHSSBraceWallLocalYielding()
		{
			return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalYielding, m_loads.Axial,
				EStringsDirectlyBoltedDesign.teeConnectorHSSBraceWallYielding, m_location);
		}

		/// <summary>
		/// Wall crippling is compared with compression, while the wall-yielding check above uses
		/// the signed axial load.
		/// </summary>
		public RCapacity ReportTeeConnectorHSSBraceWallLocalCrippling()
		{
			return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalCrippling, GetAxialCompression,
				EStringsDirectlyBoltedDesign.teeConnectorHSSBraceWallLocalCrippling, m_location);
		}

		public RCapacity ReportTieRodPlateWeldDesignStrength()
		{
			return m_designer.ReportCapacity(GetTieRodPlateWeldDesignStrength, m_loads.Axial,
				EStringsDirectlyBoltedDesign.TabPlateToTieRodWeldDesignStrength, m_location);
		}

		public RCapacity ReportBoltBearingAtCoverPlate()
		{
			return m_designer.ReportCapacity(GetBoltBearingAtCoverPlate, m_loads.Axial,
				EStringsDirectlyBoltedDesign.BoltBearingAgainstCoverPlate, m_location);
		}

		public RCapacity ReportBoltTearingAtCoverPlate()
		{
			return m_designer.ReportCapacity(GetBoltTearingAtCoverPlate, GetAxialTension,
				EStringsDirectlyBoltedDesign.BoltTearOutAgainstCoverPlate, m_location);
		}

		public RCapacity ReportBlockShearRuptureAtCoverPlate()
		{
			return m_designer.ReportCapacity(GetBlockShearRuptureAtCoverPlate, GetAxialTension,
				EStringsDirectlyBoltedDesign.BlockShearRuptureStrengthAgainstCoverPlate, m_location);
		}

		public RCapacity ReportTensileYieldingCapacityAtCoverPlate()
		{
			return m_designer.ReportCapacity(GetTensileYieldingCapacityAtCoverPlate, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileYieldingLimitStageAgainstCoverPlate, m_location);
		}

		public RCapacity ReportTensileRuptureCapacityAtCoverPlate()
		{
			return m_designer.ReportCapacity(GetTensileRuptureCapacityAtCoverPlate, GetAxialTension,
				EStringsDirectlyBoltedDesign.TensileRuptureLimitStateAgainstCoverPlate, m_location);
		}

		public RCapacity ReportCoverPlateCompressionCapacity()
		{
			// The cover plate is compared with half the compression, through
			// GetAxialCompressionCoverPlate.
			return m_designer.ReportCapacity(GetCoverPlateCompressionCapacity, GetAxialCompressionCoverPlate,
				EStringsDirectlyBoltedDesign.CoverPlateCapacityUnderCompression, m_location);
		}

		#endregion

		#region Auxiliar Methods

		/// <summary>
		/// Gusset design yield stress, from its thickness, nominal fyn and component type under the
		/// design code's connector rules.
		/// </summary>
		private double GetGussetPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
		}

		private double GetGussetPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
		}

		/// <summary>
		/// For hollow tab plates the yield stress follows the connector rules at
		/// GetSimpleTabPlateThickness. TeePlateWelded, ForkedPlate and TeeConnector take the tee
		/// cap plate fyn when one is given, otherwise the brace fyn. All other connection types use
		/// the brace fyn.
		/// </summary>
		private double GetBraceFy()
		{
			if (IsBoltedPlateForHollowSection())
			{
				double fyn;

				switch (m_brace.ConnectionType)
				{
					case HollowSectionEndConnectionType.TeePlateWelded:
					case HollowSectionEndConnectionType.ForkedPlate:
					case HollowSectionEndConnectionType.TeeConnector:
						fyn = m_brace.TeeCapPlateFyn.HasValue ? m_brace.TeeCapPlateFyn.Value : m_brace.fyn;
						break;
					default:
						fyn = m_brace.fyn;
						break;
				}

				return m_designCode.MinimumYieldStressConnectors(GetSimpleTabPlateThickness(), fyn, m_brace.EndPlateComponentType);
			}

			// Non-hollow braces (open sections and tie rods) use the member rules with the
			// built-up flag instead of the connector rules.
			return m_designCode.MinimumYieldStressMembers(GetSimpleTabPlateThickness(), m_brace.fyn, m_brace.IsBuiltUp);
		}

		/// <summary>
		/// Follows the same fyn choice and thickness as GetBraceFy but returns the tensile
		/// strength.
		/// </summary>
		private double GetBraceFu()
		{
			if (IsBoltedPlateForHollowSection())
			{
				double fyn;

				switch (m_brace.ConnectionType)
				{
					case HollowSectionEndConnectionType.TeePlateWelded:
					case HollowSectionEndConnectionType.ForkedPlate:
					case HollowSectionEndConnectionType.TeeConnector:
						fyn = m_brace.TeeCapPlateFyn.HasValue ? m_brace.TeeCapPlateFyn.Value : m_brace.fyn;
						break;
					default:
						fyn = m_brace.fyn;
						break;
				}

				return m_designCode.TensileStrengthConnectors(GetSimpleTabPlateThickness(), fyn, m_brace.EndPlateComponentType);
			}

			return m_designCode.TensileStrengthMembers(GetSimpleTabPlateThickness(), m_brace.fyn, m_brace.IsBuiltUp);
		}

		/// <summary>
		/// Valid only for hollow braces; any other shape throws ArgumentException. When the cap
		/// thickness or the cap fyn is missing, it returns the stress tolerance instead of a yield
		/// stress.
		/// </summary>
		private double GetTeeCapFy()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				throw new ArgumentException();
			}

			if (m_teeCapPlateThickness == null ||
				m_brace.TeeCapPlateFyn == null)
			{
				return DesignCodeAS.ToleranceForStresses();
			}
			
			return m_designCode.MinimumYieldStressConnectors(m_teeCapPlateThickness.Value, m_brace.TeeCapPlateFyn.Value,
			                                               m_brace.EndPlateComponentType);
		}

		/// <summary>
		/// Yield stress of the hollow brace wall, from its own wall thickness and material, never
		/// treated as built-up. Without either value it falls back to the brace nominal fyn.
		/// </summary>
		private double GetHollowBraceSectionFy()
		{
			if (m_brace.BoltedHollowBraceSectionThickness == null || m_brace.BoltedHollowBraceMaterialFyn == null)
			{
				return m_brace.fyn;
			}

			return m_designCode.MinimumYieldStressMembers(m_brace.BoltedHollowBraceSectionThickness.Value, m_brace.BoltedHollowBraceMaterialFyn.Value, false);
		}

		private double GetHollowBraceSectionFu()
		{
			if (m_brace.BoltedHollowBraceSectionThickness == null || m_brace.BoltedHollowBraceMaterialFyn == null)
			{
				return m_brace.fyn;
			}

			return m_designCode.TensileStrengthMembers(m_brace.BoltedHollowBraceSectionThickness.Value, m_brace.BoltedHollowBraceMaterialFyn.Value, false);
		}

		/// <summary>
		/// Reads m_adjacentMembersInfo, so it is only usable after
		/// AssignGussetCleatAssemblySpecialInfo.
		/// </summary>
		private double GetAdjacentSupportFy()
		{
			return m_designCode.MinimumYieldStressMembers(m_adjacentMembersInfo.SupportThickness, m_adjacentMembersInfo.SupportMaterialFyn, m_adjacentMembersInfo.SupportIsBuiltUp);
		}

		private double GetCoverPlateFy()
		{
			return m_designCode.MinimumYieldStressConnectors(m_coverPlateThickness, m_coverPlateMaterialFyn, m_coverPlateComponentType);
		}

		private double GetCoverPlateFu()
		{
			return m_designCode.TensileStrengthConnectors(m_coverPlateThickness, m_coverPlateMaterialFyn, m_coverPlateComponentType);
		}

		/// <summary>
		/// Returns 0 when the adjacent beam data is missing. This matches the zero beam thickness
		/// that GetGussePlateEffectiveWidth passes in the same case.
		/// </summary>
		private double GetAdjacentBeamFy()
		{
			if (m_adjacentMembersInfo.BeamThickness != null &&
				m_adjacentMembersInfo.BeamMaterialFyn != null)
			{
				return m_designCode.MinimumYieldStressMembers(m_adjacentMembersInfo.BeamThickness.Value, m_adjacentMembersInfo.BeamMaterialFyn.Value, m_adjacentMembersInfo.BeamIsBuiltUp);
			}

			return 0;
		}

		/// <summary>
		/// Starting upper bound for the block-shear minimisation: the allowed force for the brace
		/// depth × width rectangle, times 2, or times 20 for tie rods. When no block-shear case
		/// applies, the getters return this bound.
		/// </summary>
		private double GetMaximimumAllowedForceForBlockShearStrength()
		{
			if (IsTieRodConnector())
			{
				return 20 * DesignCodeAS.MaximumAllowedCapacityForce(m_brace.SectionDepth * m_brace.SectionWidth, m_brace.fyn);
			}

			return 2 * DesignCodeAS.MaximumAllowedCapacityForce(m_brace.SectionDepth * m_brace.SectionWidth, m_brace.fyn);
		}

		/// <summary>
		/// Case A applies to every listed shape except Bent, and only with more than one transverse
		/// row. An unlisted shape throws.
		/// </summary>
		private bool BlockShearBraceCaseAApply()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:
				case SectionShapes.L:
				case SectionShapes.T:
				case SectionShapes.EQA:
				case SectionShapes.UA:
				case SectionShapes.Rounded:
					return m_boltsRowsTransversely > 1;

				case SectionShapes.Bent:
					return false;

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Case B depends only on shape: true for Rectangular, HSS, L, UA and Rounded, whatever the
		/// bolt count.
		/// </summary>
		private bool BlockShearBraceCaseBApply()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:
				case SectionShapes.L:
				case SectionShapes.UA:
				case SectionShapes.Rounded:
					return true;

				case SectionShapes.I:
				case SectionShapes.Bent:
				case SectionShapes.T:
				case SectionShapes.EQA:
					return false;

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// For closed and round sections case C needs exactly two transverse rows. For Bent any
		/// even count qualifies, e.g. 2 or 4. The other open shapes never use it.
		/// </summary>
		private bool BlockShearBraceCaseCApply()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:
				case SectionShapes.Rounded:
					return m_boltsRowsTransversely == 2;

				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.T:
				case SectionShapes.EQA:
				case SectionShapes.UA:
					return false;

				case SectionShapes.Bent:
					return (m_boltsRowsTransversely == 2 || m_boltsRowsTransversely % 2 == 0);

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Gusset case A needs more than one transverse row, and case B always applies. Case C
		/// needs exactly two rows in a Y or K configuration. Case D needs more than one row in a
		/// Corner configuration.
		/// </summary>
		private bool BlockShearGussetCaseAApply()
		{
			return m_boltsRowsTransversely > 1;
		}

		private bool BlockShearGussetCaseBApply()
		{
			return true;
		}

		private bool BlockShearGussetCaseCApply()
		{
			return m_boltsRowsTransversely == 2 &&
			       (m_configuration == ASGussetConfiguration.Y || m_configuration == ASGussetConfiguration.K);
		}

		private bool BlockShearGussetCaseDApply()
		{
			return m_boltsRowsTransversely > 1 && m_configuration == ASGussetConfiguration.Corner;
		}

		/// <summary>
		/// Tab width depends on shape. Open sections use the section depth and Bent uses the
		/// section width. Round bars use the bolt-pattern width, and hollow sections use their own
		/// rule. Unlisted shapes throw.
		/// </summary>
		private double GetTabPlateWidth()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.T:
				case SectionShapes.EQA:
				case SectionShapes.UA:
					return m_brace.SectionDepth;

				case SectionShapes.Rounded:
					// Two transverse edge distances plus the spread of the rows, e.g. edge 35 with
					// three rows at 70 gives 2×35 + 2×70 = 210.
					return 2*m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;

				case SectionShapes.Rectangular:
				case SectionShapes.HSS:

					if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
					{
						// Crushed ends take the design code's flattened width, from the section
						// area and the wall thickness (0 if unknown).
						return GetFlattenedHSSEndWidth();
					}

					// The wider of the bolt-pattern width and the section depth plus two weld legs
					// and two clearances. E.g. edge 30 with two rows at 70 gives 130; depth 100,
					// weld 6 and clearance 5 give 122; the result is 130. Reads
					// m_hollowBraceToCapWeldSize.Value, which throws when that size is null.
					return Math.Max(2 * m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing,
									m_brace.SectionDepth + 2 * m_hollowBraceToCapWeldSize.Value + 2 * m_brace.EndPlateBraceWeldClearance);

				case SectionShapes.Bent:
					return m_brace.SectionWidth;

				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Cover-plate case A needs more than one transverse row, case B always applies and case C
		/// needs exactly two rows.
		/// </summary>
		private bool BlockShearCoverPlateCaseAApply()
		{
			return m_boltsRowsTransversely > 1;
		}

		private bool BlockShearCoverPlateCaseBApply()
		{
			return true;
		}

		private bool BlockShearCoverPlateCaseCApply()
		{
			return m_boltsRowsTransversely == 2;
		}

		/// <summary>
		/// Ply thickness used for plate stiffness and eccentric compression. Crushed HSS ends use
		/// the design code's flattened thickness; every other case, Rectangular included, uses the
		/// tab plate thickness.
		/// </summary>
		private double GetTabPlateThickness()
		{
			if (m_brace.Shape == SectionShapes.HSS)
			{
				if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
				{
					return GetFlattenedHSSEndThickness();
				}

				return m_tabPlateThickness;
			}

			return m_tabPlateThickness;
		}

		/// <summary>
		/// Same as GetTabPlateThickness, except that crushed HSS ends use the raw wall thickness (0
		/// when unknown). Material strengths, bearing and net areas use this value.
		/// </summary>
		private double GetSimpleTabPlateThickness()
		{
			if (m_brace.Shape == SectionShapes.HSS)
			{
				if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
				{
					return GetHollowSectionSimpleThickness();
				}

				return m_tabPlateThickness;
			}

			return m_tabPlateThickness;
		}

		/// <summary>
		/// Distance between the first and last bolt rows along the brace. Three rows at 70 give
		/// 140; a single row gives 0.
		/// </summary>
		private double GetFastenedLength()
		{
			return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
		}

		/// <summary>
		/// Computes the Whitmore lengths first. With adjacent-member data assigned, the design code
		/// turns the gusset, column-side and beam-side lengths into a dispersion width, using
		/// support and beam thickness and yield stress; a missing beam counts as thickness 0.
		/// Without that data the tab plate width is used.
		/// </summary>
		private double GetGussePlateEffectiveWidth()
		{
			double lgus;
			double lcol;
			double lbeam;

			CalculateWhitmoreLength(out lgus, out lcol, out lbeam);

			if (m_gussetCleatAssemblySpecialInfoAssigned)
			{
				return m_designCode.GussetPlateDispersionLength(lgus, lcol, lbeam,
					m_adjacentMembersInfo.SupportThickness, GetAdjacentSupportFy(), m_gusset.Thickness, GetGussetPlateFy(),
					m_adjacentMembersInfo.BeamThickness == null ? 0 : m_adjacentMembersInfo.BeamThickness.Value, GetAdjacentBeamFy());
			}

			return GetTabPlateWidth();
		}

		/// <summary>
		/// Bolts are stored column by column (see GetBoltsCoordinates): index = longitudinal row ×
		/// transverse count + transverse index. With 3 longitudinal and 2 transverse rows, index 4
		/// is the first bolt of the last longitudinal row and index 5 is its last bolt.
		/// </summary>
		private xyz GetFirstRightBoltCoordinateEdge()
		{
			return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally*m_boltsRowsTransversely - m_boltsRowsTransversely];
		}

		private xyz GetFirstLeftBoltCoordinateEdge()
		{
			return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally*m_boltsRowsTransversely - 1];
		}

		/// <summary>
		/// Index 0 and index (transverse count − 1) are the two outer bolts of the row placed one
		/// longitudinal edge distance from the reference point.
		/// </summary>
		private xyz GetFirstRightBoltCoordinateWidth()
		{
			return GetBraceBoltsCoordinates()[0];
		}

		private xyz GetFirstLeftBoltCoordinateWidth()
		{
			return GetBraceBoltsCoordinates()[m_boltsRowsTransversely - 1];
		}

		/// <summary>
		/// Rotating by the negative slope expresses the bolt in the brace-aligned frame. The
		/// Whitmore variants below rotate it back by the slope into the gusset frame that
		/// WhitmoreSectionLengths receives.
		/// </summary>
		private xyz GetRightPointEdge()
		{
			return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateEdge());
		}

		private xyz GetLeftPointEdge()
		{
			return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateEdge());
		}

		private xyz GetWhitmoreRightPointEdge()
		{
			return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointEdge());
		}

		private xyz GetWhitmoreLeftPointEdge()
		{
			return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointEdge());
		}

		private xyz GetRightPointWidth()
		{
			return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateWidth());
		}

		private xyz GetLeftPointWidth()
		{
			return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateWidth());
		}

		private xyz GetWhitmoreRightPointWidth()
		{
			return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointWidth());
		}

		private xyz GetWhitmoreLeftPointWidth()
		{
			return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointWidth());
		}

		/// <summary>
		/// Unit vector along the brace, from the slope in degrees; 30° gives (0.866, 0.5).
		/// </summary>
		private xyz GetBraceUnitaryDirection()
		{
			return new xyz(MathEx.CosDeg(m_totalSlopeAngle), MathEx.SinDeg(m_totalSlopeAngle));
		}

		/// <summary>
		/// The brace direction turned 90° counter-clockwise; 30° gives (−0.5, 0.866).
		/// </summary>
		private xyz GetBraceUnitaryDirectionPerpendicular()
		{
			return new xyz(-MathEx.SinDeg(m_totalSlopeAngle), MathEx.CosDeg(m_totalSlopeAngle));
		}

		/// <summary>
		/// With a single transverse row both outer bolts coincide, so the method returns a point
		/// one unit away across the brace to give the Whitmore calculator a distinct point.
		/// Otherwise it returns the right-hand point.
		/// </summary>
		private xyz GetNextPointEdge()
		{
			if (GetWhitmoreRightPointEdge().Equals(GetWhitmoreLeftPointEdge()))
			{
				return GetWhitmoreRightPointEdge() + GetBraceUnitaryDirectionPerpendicular();
			}
			
			return GetWhitmoreRightPointEdge();
		}

		private xyz GetNextPointWidth()
		{
			if (GetWhitmoreRightPointWidth().Equals(GetWhitmoreLeftPointWidth()))
			{
				return GetWhitmoreRightPointWidth() + GetBraceUnitaryDirectionPerpendicular();
			}
			
			return GetWhitmoreRightPointWidth();
		}

		/// <summary>
		/// Builds the Whitmore calculator from the outer bolts of the first row and the fastened
		/// length, then returns the gusset, column-side and beam-side lengths. The index overload
		/// is used only when special geometry indexes were assigned.
		/// </summary>
		private void CalculateWhitmoreLength(out double lgus, out double lcol, out double lbeam)
		{
			var connectingLength = GetFastenedLength();

			var sectionCalculator = new WhitmoreSectionLengths(
				connectingLength, connectingLength,
				m_gusset.Vertexes,
				GetLeftPointWidth(), GetRightPointWidth(),
				GetWhitmoreRightPointWidth(), GetWhitmoreLeftPointWidth(), GetNextPointWidth(),
				BracePosition.HorizontalOrVertical, m_connectionToBeamExists, true);

			if (m_specialGeometryWhitmoreGussetIndexesAssigned)
			{
				sectionCalculator.Calculate(m_columnSideWhitmoreIndexes, m_beamSideWhitmoreIndexes,
				                            m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes,
				                            out lgus, out lcol, out lbeam);
			}
			else
			{
				sectionCalculator.Calculate(out lgus, out lcol, out lbeam);
			}
		}

		/// <summary>
		/// Bolt pitch from a diagonal distance and a gauge, sqrt(d² − g²): d 50 and g 30 give 40.
		/// Any result below the squared length tolerance, negatives included, is replaced by its
		/// absolute value, so d 30 and g 50 also give 40 instead of a NaN.
		/// </summary>
		private double GetPitchDistance(double distance, double gauge)
		{
			double calculated = Math.Pow(distance, 2) - Math.Pow(gauge, 2);

			if (calculated < Math.Pow(DesignCodeAS.ToleranceForLengths(), 2))
			{
				calculated = Math.Abs(calculated);
			}

			return Math.Sqrt(calculated);
		}

		/// <summary>
		/// The outer loop runs over longitudinal columns and the inner loop over transverse rows,
		/// and each point is rotated about Z by angle. This order underlies the index arithmetic in
		/// the GetFirst* methods.
		/// </summary>
		private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longitudinalSpacing,
			double transversalSpacing, double angle)
		{
			List<xyz> galibu = new List<xyz>();

			for (int j = 0; j < Ncols; j++)
			{
				for (int i = 0; i < Nrows; i++)
				{
					galibu.Add(MathXYZ.RotateAboutZ(angle, new xyz(Xstart + j*(longitudinalSpacing), Ystart + i*(transversalSpacing))));
				}
			}

			return galibu.ToArray();
		}

		/// <summary>
		/// For L and UA braces the reference point moves across the brace. The offset is depth/2
		/// minus the transverse edge distance minus half the row spread, plus the
		/// mid-point-to-centroid distance, all scaled by m_centroidPositionFactor. E.g. depth 100,
		/// edge 30 and one row give 20; with centroid distance 22 and factor 1 the shift is 42.
		/// Other shapes use the point unchanged.
		/// </summary>
		private xyz GetCenterLastPoint()
		{
			if (m_brace.Shape == SectionShapes.L || m_brace.Shape == SectionShapes.UA)
			{
				var distanceFilletToLastRow = m_brace.SectionDepth/2 - m_brace.TransversalEdgeDistance - 0.5*(m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;

				var distance = (m_sectionMidPointToCentroidDistance + distanceFilletToLastRow)*m_centroidPositionFactor;

				var offset = distance*GetBraceUnitaryDirectionPerpendicular().Unitary();

				return m_centerLastPoint + offset;
			}

			return m_centerLastPoint;
		}

		/// <summary>
		/// Moves the reference point into the brace frame, places the first longitudinal row one
		/// edge distance ahead and centres the transverse rows on it; GetBoltsCoordinates then
		/// rotates each bolt back. Two rows at 60 start at y − 30, giving rows at −30 and +30.
		/// </summary>
		private xyz[] GetBraceBoltsCoordinates()
		{
			var zeroPoint = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetCenterLastPoint());

			return GetBoltsCoordinates(m_boltsRowsLongitudinally, m_boltsRowsTransversely,
				zeroPoint.x + m_brace.LongitudinalEdgeDistance, zeroPoint.y - ((m_boltsRowsTransversely - 1)/2.0)*m_bolts.TransverseSpacing,
				m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, m_totalSlopeAngle);
		}

		/// <summary>
		/// Half the amount by which the tab width exceeds the section depth; width 130 and depth
		/// 100 give 15. Throws for non-hollow braces.
		/// </summary>
		private double GetTabPlateOutstand()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				throw new ArgumentException();
			}

			return 0.5*(GetTabPlateWidth() - m_brace.SectionDepth);
		}

		/// <summary>
		/// Compares the second moments width·t³/12 of tab and gusset. A 200 × 10 tab gives 16 667
		/// and a 300 × 12 gusset gives 43 200, so the tab is weaker. ReferencesStorage is switched
		/// off during the comparison and its previous state is restored in finally, even when a
		/// call throws.
		/// </summary>
		private bool IsCleatPlateWeakerThanGusset()
		{
			bool storeState = ReferencesStorage.Enabled;

			try
			{
				ReferencesStorage.Enabled = false;

				double tabPlateIxx = GetTabPlateWidth()*Math.Pow(GetTabPlateThickness(), 3)/12;
				double gussetPlateIxx = GetGussePlateEffectiveWidth()*Math.Pow(m_gusset.Thickness, 3)/12;

				return tabPlateIxx < gussetPlateIxx;
			}
			finally
			{
				ReferencesStorage.Enabled = storeState;
			}
		}

		/// <summary>
		/// Calculates the effective width and thickness used in the cleat plate assembly calculations
		/// </summary>
		private void CalculateCleatAssemblyEffectiveWidthAndThickness(out double width, out double thickness)
		{
			// The forked test runs first: forked connectors take the narrower of the gusset
			// effective width and the tab width, with the gusset thickness. Hollow tabs that are
			// weaker in bending than the gusset use the tab's own width and thickness. Everything
			// else uses the gusset effective width and thickness.
			if (IsForkedPlateConnector())
			{
				width = Math.Min(GetGussePlateEffectiveWidth(), GetTabPlateWidth());
				thickness = m_gusset.Thickness;
				return;
			}

			if (IsBoltedPlateForHollowSection() && IsCleatPlateWeakerThanGusset())
			{
				width = GetTabPlateWidth();
				thickness = GetTabPlateThickness();
				return;
			}

			width = GetGussePlateEffectiveWidth();
			thickness = m_gusset.Thickness;
		}

		/// <summary>
		/// Sums the optional extra gusset length, the setback, the longitudinal edge distance and
		/// the fastened length. Setback 20, edge 35 and three rows at 70 give 20 + 35 + 140 = 195.
		/// Cover-plate connectors with assigned data also add gap + fastened length + 2 × edge
		/// distance.
		/// </summary>
		private double GetCleatAssemblyUnbracedLength()
		{
			double additionalGussetLength = m_gussetCleatAssemblySpecialInfoAssigned
				                                ? m_gussetAssemblyUnbracedLength
				                                : 0;

			double distanceBetweenRows = 0;
			
			if (IsConnectorWithcoverPlates() && m_CoverPlateInfoAssigned)
			{
				distanceBetweenRows = m_coverPlateGap + GetFastenedLength() + 2*m_brace.LongitudinalEdgeDistance;
			}

			return additionalGussetLength + m_brace.Setback + m_brace.LongitudinalEdgeDistance + GetFastenedLength() + distanceBetweenRows;
		}

		/// <summary>
		/// The combined assembly uses the weaker of the brace and gusset yield stresses.
		/// </summary>
		private double GetCleatAssemblyFy()
		{
			return Math.Min(GetBraceFy(), GetGussetPlateFy());
		}

		/// <summary>
		/// HSS and Rectangular braces are the hollow tab-plate cases that many capacity, report and
		/// warning paths branch on.
		/// </summary>
		private bool IsBoltedPlateForHollowSection()
		{
			return new ArrayList(new[] { SectionShapes.HSS, SectionShapes.Rectangular }).Contains(m_brace.Shape);
		}

		/// <summary>
		/// Round sections are treated as tie rods throughout.
		/// </summary>
		private bool IsTieRodConnector()
		{
			return m_brace.Shape == SectionShapes.Rounded;
		}

		/// <summary>
		/// Half the width left after the row spread, floored at the length tolerance. Width 130
		/// with two rows at 70 gives 30. Hollow braces use the tab width, other braces the brace
		/// width.
		/// </summary>
		private double GetCalculatedTransversalEdgeDistance()
		{
			if (IsBoltedPlateForHollowSection())
			{
				return Math.Max(0.5*(GetTabPlateWidth() - (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing),
								DesignCodeAS.ToleranceForLengths());
			}

			return Math.Max(0.5 * (m_brace.Width - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing),
								DesignCodeAS.ToleranceForLengths());
		}

		/// <summary>
		/// Returns 0 when the wall thickness is unknown; otherwise returns the design code's
		/// flattened-end thickness.
		/// </summary>
		private double GetFlattenedHSSEndThickness()
		{
			if (m_brace.BoltedHollowBraceSectionThickness == null)
			{
				return 0;
			}

			return m_designCode.FlattenedHSSEndThickness(m_brace.BoltedHollowBraceSectionThickness.Value);
		}

		private double GetFlattenedHSSEndWidth()
		{
			double thickness = 0;

			if (m_brace.BoltedHollowBraceSectionThickness != null)
			{
				thickness = m_brace.BoltedHollowBraceSectionThickness.Value;
			}

			return m_designCode.FlattenedHSSEndWidth(m_brace.SectionArea, thickness);
		}

		private double GetHollowSectionSimpleThickness()
		{
			if (m_brace.BoltedHollowBraceSectionThickness == null)
			{
				return 0;
			}

			return m_brace.BoltedHollowBraceSectionThickness.Value;
		}

		/// <summary>
		/// Throws when no weld size is set, even if the weld type is NotNecessary. With
		/// NotNecessary it returns 0, so the dependent punching and weld lengths take no weld leg.
		/// </summary>
		private double GetTeeTabPlateToCapWeldSize()
		{
			if (m_teeTabPlateToCapWeldSize.HasValue == false)
			{
				throw new ArgumentException("Not available weld size value");
			}

			if (m_brace.TeeStemFlangeWeldType == WeldTypeDraw.NotNecessary)
			{
				return 0;
			}

			return m_teeTabPlateToCapWeldSize.Value;
		}

		/// <summary>
		/// Effective punching width from the tab thickness and the tab-to-cap weld. The forked
		/// variant also takes the gusset thickness, and other connection types throw.
		/// </summary>
		private double GetTeeCapPlatePunchingWe()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeePlateWelded:
				case HollowSectionEndConnectionType.TeeConnector:
					return m_designCode.HSSTeeConnectorCapPlatePunchingWe(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize());

				case HollowSectionEndConnectionType.ForkedPlate:
					return m_designCode.HSSTeeForkedPlateCapPlatePunchingWe(GetSimpleTabPlateThickness(),
																			GetTeeTabPlateToCapWeldSize(), m_gusset.Thickness);

				default:
					throw new ArgumentException("Invalid end connection type");
			}
		}

		/// <summary>
		/// Uses the full perimeter over two halves with no reduction width. Needs
		/// m_teeCapPlateThickness to have a value, and the forked variant also uses the gusset
		/// thickness.
		/// </summary>
		private double GetTeeCapPlateToHSSWeldLw()
		{
			double perimeter = GetHollowSectionPerimeter(0, 2);

			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeePlateWelded:
				case HollowSectionEndConnectionType.TeeConnector:
					return m_designCode.HSSTeeCapPlateToHSSWeldLength(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
					                                                  m_teeCapPlateThickness.Value, perimeter);

				case HollowSectionEndConnectionType.ForkedPlate:
					return m_designCode.HSSTeeForkedPlateCapPlateToHSSWeldLength(GetSimpleTabPlateThickness(),
					                                                             GetTeeTabPlateToCapWeldSize(),
					                                                             m_teeCapPlateThickness.Value, perimeter,
					                                                             m_gusset.Thickness);

				default:
					throw new ArgumentException("Invalid end connection type");
			}
		}

		/// <summary>
		/// Bearing length for wall crippling, from tab, weld, cap plate and section width. The
		/// forked variant adds the gusset thickness, and other types throw.
		/// </summary>
		private double GetTeeHSSLocalCripplingLw()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeePlateWelded:
				case HollowSectionEndConnectionType.TeeConnector:
					return m_designCode.HSSWallLocalCripplingLw(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
					                                            m_teeCapPlateThickness.Value, m_brace.SectionWidth);

				case HollowSectionEndConnectionType.ForkedPlate:
					return m_designCode.HSSWallLocalCripplingTeeForkedPlateLw(GetSimpleTabPlateThickness(),
					                                                          GetTeeTabPlateToCapWeldSize(),
					                                                          m_teeCapPlateThickness.Value, m_brace.SectionWidth,
					                                                          m_gusset.Thickness);

				default:
					throw new ArgumentException("Invalid end connection type");
			}
		}

		/// <summary>
		/// Kr uses the joint length between the end bolts; four rows at 70 give Lj = 210.
		/// </summary>
		private double GetKrFactorLapSplice()
		{
			var Lj = (BoltsRowsLongitudinally - 1)*m_bolts.LongitudinalSpacing;
			return m_designCode.SingleBoltKrFactorLapSplice(Lj);
		}

		/// <summary>
		/// Uses the outer bolts of the last longitudinal row (the edge points). The gusset-side
		/// index overload is used when special indexes were assigned.
		/// </summary>
		private void CalculateGussetTransversalEdgeDistances(out double columnSideEdgeDistance, out double beamSideEdgeDistance)
		{
			var connectingLength = GetFastenedLength();

			var sectionCalculator = new WhitmoreSectionLengths(
				connectingLength, connectingLength, m_gusset.Vertexes, GetLeftPointEdge(), GetRightPointEdge(),
				GetWhitmoreRightPointEdge(),
				GetWhitmoreLeftPointEdge(), GetNextPointEdge(), BracePosition.HorizontalOrVertical, m_connectionToBeamExists, true);

			if (m_specialGeometryWhitmoreGussetIndexesAssigned)
			{
				sectionCalculator.CalculateExtremeBoltEdgeDistances(m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes, out columnSideEdgeDistance, out beamSideEdgeDistance);
			}
			else
			{
				sectionCalculator.CalculateExtremeBoltEdgeDistances(out columnSideEdgeDistance, out beamSideEdgeDistance);
			}
		}

		/// <summary>
		/// The governing edge distance is the smaller of the column-side and beam-side values.
		/// </summary>
		private double GetCalculatedGussetTransversalEdgeDistance()
		{
			double columnSideEdgeDistance;
			double beamSideEdgeDistance;

			CalculateGussetTransversalEdgeDistances(out columnSideEdgeDistance, out beamSideEdgeDistance);

			return Math.Min(columnSideEdgeDistance, beamSideEdgeDistance);
		}

		/// <summary>
		/// Free transverse space for bolts: angles lose one bolt diameter, channels and tees lose
		/// two, and plates lose none. AvailableBoltingLength replaces the brace width when given.
		/// Width 100 and bolt 20 give 80 for angles and 60 for channels.
		/// </summary>
		private double GetAvailableConnectingTransverseSpaceInAngles()
		{
			if (m_brace.AvailableBoltingLength != null)
			{
				return m_brace.AvailableBoltingLength.Value - m_bolts.Diameter;
			}

			return m_brace.Width - m_bolts.Diameter;
		}

		private double GetAvailableConnectingTransverseSpaceInChannelsAndTees()
		{
			if (m_brace.AvailableBoltingLength != null)
			{
				return m_brace.AvailableBoltingLength.Value - 2*m_bolts.Diameter;
			}

			return m_brace.Width - 2*m_bolts.Diameter;
		}

		private double GetAvailableConnectingTransverseSpaceInPlates()
		{
			if (m_brace.AvailableBoltingLength != null)
			{
				return m_brace.AvailableBoltingLength.Value;
			}

			return GetTabPlateWidth();
		}

		/// <summary>
		/// A single bolt (1 × 1) raises the minimum in both directions to 2, so the integer check
		/// fails and the optimizer must add bolts. Any other grid allows 1.
		/// </summary>
		private int GetMinimumNumberOfBoltRowsTransversely()
		{
			if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
			{
				return 2;
			}

			return 1;
		}

		private int GetMinimumNumberOfBoltRowsLongitudinally()
		{
			if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
			{
				return 2;
			}

			return 1;
		}

		private int GetMaximumNumberOfBoltRowsTransversely()
		{
			return m_brace.MaxRows;
		}

		/// <summary>
		/// Longitudinal rows are capped at 6; the transverse cap comes from the brace MaxRows.
		/// </summary>
		private int GetMaximumNumberOfBoltRowsLongitudinally()
		{
			return 6;
		}

		private int GetTotalBoltNumber()
		{
			return m_boltsRowsTransversely*m_boltsRowsLongitudinally;
		}

		private double GetMaximumTabPlateThickness()
		{
			// 32 mm converted to internal length units.
			return 32*GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// The boolean selects the longitudinal (true) or transverse (false) hole dimension, so
		/// slotted holes can differ by direction.
		/// </summary>
		private double GetBoltBraceTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
		}

		private double GetBoltBraceLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
		}

		private double GetBoltGussetTransversalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
		}

		private double GetBoltGussetLongitudinalHoleSize()
		{
			return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
		}

		/// <summary>
		/// Slotted connectors are the single slotted plate, the double slotted plate and the double
		/// slotted plate with intermediate covers.
		/// </summary>
		private bool IsSlottedConnector()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.DoubleSlottedPlate:
				case HollowSectionEndConnectionType.DoubleSlottedPlateWithIntermediateCovers:
				case HollowSectionEndConnectionType.SingleSlottedPlate:
					return true;
			}

			return false;
		}

		private bool IsTeeConnector()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeePlateWelded:
				case HollowSectionEndConnectionType.ForkedPlate:
				case HollowSectionEndConnectionType.TeeConnector:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Built-up tees include forked plates and tee connectors always, and welded tee plates
		/// only when the tee type is Builtup. Rolled welded tees are excluded from the cap-plate
		/// checks.
		/// </summary>
		private bool IsTeeBuiltUpConnector()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeePlateWelded:
					return m_brace.TeeConnectorType == EndTeeConnectorType.Builtup;

				case HollowSectionEndConnectionType.ForkedPlate:
				case HollowSectionEndConnectionType.TeeConnector:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Treats DoubleSlottedPlate as forked along with ForkedPlate. On hollow braces both count
		/// as two connector plies in GetConnectorNumber.
		/// </summary>
		private bool IsForkedPlateConnector()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.ForkedPlate:
				case HollowSectionEndConnectionType.DoubleSlottedPlate:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Cover plates exist for TeeConnector and DoubleSlottedPlateWithIntermediateCovers.
		/// </summary>
		private bool IsConnectorWithcoverPlates()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.TeeConnector:
				case HollowSectionEndConnectionType.DoubleSlottedPlateWithIntermediateCovers:
					return true;
			}

			return false;
		}

		/// <summary>
		/// Checks slotted connectors only. Returns warning code 12 unless both section depth and
		/// section width exceed three times the tab thickness; with a 10 tab, a section 30 deep
		/// warns.
		/// </summary>
		private int? CheckConnectorSizeAdequateForBrace()
		{
			if (!IsSlottedConnector())
			{
				return null;
			}

			if (m_brace.SectionDepth.IsGreaterThan(3 * GetTabPlateThickness()) &&
				m_brace.SectionWidth.IsGreaterThan(3 * GetTabPlateThickness()))
			{
				return null;
			}

			return 12;
		}

		/// <summary>
		/// Returns warning code 13 when the spread of the transverse rows does not fit the
		/// available space for the shape. Bent sections also warn on an odd row count. Angles add
		/// the transverse edge distance, e.g. 35 + 50 = 85 against 80 available warns. Unlisted
		/// shapes throw.
		/// </summary>
		private int? CheckBoltsValidPositions()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.L:
				case SectionShapes.UA:
					{
						if (m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing >
							GetAvailableConnectingTransverseSpaceInAngles())
						{
							return 13;
						}

						return null;
					}

				case SectionShapes.I:
				case SectionShapes.T:
				case SectionShapes.EQA:
					{
						if ((m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing >
							GetAvailableConnectingTransverseSpaceInChannelsAndTees())
						{
							return 13;
						}

						return null;
					}

				case SectionShapes.Bent:
					{
						if (m_boltsRowsTransversely % 2 != 0 ||
							((m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing >
							 GetAvailableConnectingTransverseSpaceInChannelsAndTees()))
						{
							return 13;
						}

						return null;
					}

				case SectionShapes.Rectangular:
				case SectionShapes.HSS:
				case SectionShapes.Rounded:
					{
						if ((m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing >
							GetAvailableConnectingTransverseSpaceInPlates())
						{
							return 13;
						}

						return null;
					}

				default:
					throw new ArgumentException("Brace section not allowed");
			}
		}

		/// <summary>
		/// Every bolt coordinate must lie inside the gusset outline within the length tolerance;
		/// one outside bolt gives false.
		/// </summary>
		private bool AllBoltsInsidePlate()
		{
			foreach (xyz coordinate in GetBraceBoltsCoordinates())
			{
				if (!MathXYZ.IsPointInPolygonXY(coordinate, m_gusset.Vertexes,
												   DesignCodeAS.ToleranceForLengths()))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns code 14 when the rolled tee flange is narrower than the section width plus four
		/// weld legs, or the tab is narrower than the depth plus two legs and two clearances.
		/// Missing data skips the check.
		/// </summary>
		private int? CheckRolledTeeConnectorAdequateForBrace()
		{
			if (m_brace.TeeConnectorSectionBf == null ||
				m_hollowBraceToCapWeldSize == null)
			{
				return null;
			}

			if (m_brace.TeeConnectorSectionBf.Value.IsLessThan(m_brace.SectionWidth + 4*m_hollowBraceToCapWeldSize.Value) ||
				GetTabPlateWidth().IsLessThan(m_brace.SectionDepth + 2*m_hollowBraceToCapWeldSize.Value + 2*m_brace.EndPlateBraceWeldClearance))
			{
				return 14;
			}

			return null;
		}

		/// <summary>
		/// Returns code 15 when the fastened length exceeds the tee depth minus its k dimension.
		/// Missing tee data or weld size skips the check.
		/// </summary>
		private int? CheckRolledTeeConnectorLongitudinalBoltValidPositions()
		{
			if (m_brace.TeeConnectorSectionDepth == null ||
				m_brace.TeeConnectorSectionK == null ||
				m_hollowBraceToCapWeldSize == null)
			{
				return null;
			}

			var availLength = m_brace.TeeConnectorSectionDepth.Value - m_brace.TeeConnectorSectionK.Value;
			var boltingLength = GetFastenedLength();

			if (availLength.IsLessThan(boltingLength))
			{
				return 15;
			}

			return null;
		}

		/// <summary>
		/// Returns code 30 when any bolt falls outside the gusset.
		/// </summary>
		private int? CheckBoltsInsideGusset()
		{
			if (AllBoltsInsidePlate())
			{
				return null;
			}

			return 30;
		}

		/// <summary>
		/// The delegate stores whether the absolute compression exceeds the force tolerance and
		/// returns that flag. m_designer.ExecuteUntilTrueMethod decides how often it runs, and the
		/// captured variable carries the last result out.
		/// </summary>
		private bool TieRodInCompression()
		{
			bool inCompression = false;

			m_designer.ExecuteUntilTrueMethod(delegate
				{
					inCompression = Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeAS.ToleranceForForces());

					return inCompression;

				});

			return inCompression;
		}

		/// <summary>
		/// Returns code 41 when the tie rod sees compression.
		/// </summary>
		private int? CheckTieRodConnectionIsTensionOnly()
		{
			if (TieRodInCompression())
			{
				return 41;
			}

			return null;
		}

		/// <summary>
		/// Compares the code-adjusted edge distance for the hole type, stress direction and slot
		/// orientation with the minimum for the edge type. No upper limit is given.
		/// </summary>
		private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
			SlotDirection slotDirection, ElementEdgeType edgeType, double centerEdgeDistance)
		{
			double distance = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, m_bolts.Diameter, centerEdgeDistance);

			return new SmallDimensionCheckConstrains(
				distance, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, edgeType), null);
		}

		/// <summary>
		/// Crushed hollow ends use the rolled-edge minimum across the brace, while the longitudinal
		/// check below uses the sheared-edge minimum. All other cases use the code's default edge
		/// type.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltTransverseEdgeDistance()
		{
			var edgeType = m_designCode.EdgeType;

			if (IsBoltedPlateForHollowSection() &&
			    m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				edgeType = ElementEdgeType.RolledEdge;
			}

			return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, edgeType, GetCalculatedTransversalEdgeDistance());
		}

		private SmallDimensionCheckConstrains CheckBoltLongitudinalEdgeDistance()
		{
			var edgeType = m_designCode.EdgeType;

			if (IsBoltedPlateForHollowSection() &&
			    m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				edgeType = ElementEdgeType.Sheared;
			}

			return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, edgeType, m_brace.LongitudinalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
		{
			return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_designCode.EdgeType, m_gusset.LongitudinalEdgeDistance);
		}

		private SmallDimensionCheckConstrains CheckGussetTransversalEdgeDistance()
		{
			return CheckEdgeDistance(m_gusset.HoleType, false, m_gusset.SlotDirection, m_designCode.EdgeType, GetCalculatedGussetTransversalEdgeDistance());
		}

		/// <summary>
		/// Spacing must be at least the code minimum for the bolt diameter and at most the smaller
		/// of the maxima for the tab and gusset thicknesses.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
		{
			return new SmallDimensionCheckConstrains(
				m_bolts.LongitudinalSpacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter),
				Math.Min(m_designCode.GetMaximumBoltSpacing(GetSimpleTabPlateThickness()), m_designCode.GetMaximumBoltSpacing(m_gusset.Thickness)));
		}

		private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
		{
			return new SmallDimensionCheckConstrains(
				m_bolts.TransverseSpacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter),
				Math.Min(m_designCode.GetMaximumBoltSpacing(GetSimpleTabPlateThickness()), m_designCode.GetMaximumBoltSpacing(m_gusset.Thickness)));
		}

		private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
		{
			return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(),
										   GetMaximumNumberOfBoltRowsTransversely());
		}

		private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
		{
			return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(),
				 GetMaximumNumberOfBoltRowsLongitudinally());
		}

		private bool CheckCapPlateThicknessAllowed()
		{
			return m_designCode.IsAllowedPlateThickness(m_teeCapPlateThickness.Value);
		}

		/// <summary>
		/// Tab thickness must lie between 0 and the gusset thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTabPlateThicknessBelowLimit()
		{
			return new SmallDimensionCheckConstrains(GetSimpleTabPlateThickness(), 0, m_gusset.Thickness);
		}

		/// <summary>
		/// Returns the method as a boolean delegate for AddCheckBoolean. The check reads
		/// m_teeCapPlateThickness.Value.
		/// </summary>
		private GetBooleanDelegate CheckCapPlateThicknessIsAllowed()
		{
			return CheckCapPlateThicknessAllowed;
		}

		/// <summary>
		/// Checks against an upper stress limit only; the lower slot is null.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBracingCleatYieldStress()
		{
			return new SmallDimensionCheckConstrains(GetBraceFy(), null, m_designCode.BracingCleatMaximumYieldStress());
		}

		/// <summary>
		/// Crushed ends are checked against the flattened-member yield limit, other hollow braces
		/// against the general hollow-member limit.
		/// </summary>
		private SmallDimensionCheckConstrains CheckHollowBraceMemberMaximumYieldStress()
		{
			if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				return new SmallDimensionCheckConstrains(GetHollowBraceSectionFy(), null,  m_designCode.HollowFlattenedMemberMaximumYieldStress());
			}

			return new SmallDimensionCheckConstrains(GetHollowBraceSectionFy(), null, m_designCode.HollowMemberMaximumYieldStress());
		}

		private SmallDimensionCheckConstrains CheckAttachedToHollowBracePlateMinimumWidth()
		{
			return new SmallDimensionCheckConstrains(GetTabPlateWidth(), m_designCode.AttachedToHollowBracePlateMinimumWidth(m_brace.SectionWidth), null);
		}

		/// <summary>
		/// Returns null when no brace weld size is set, so no check is made.
		/// </summary>
		private SmallDimensionCheckConstrains CheckBraceToCapPlateMinimumWeldSize()
		{
			if (m_hollowBraceToCapWeldSize.HasValue)
			{
				return new SmallDimensionCheckConstrains(m_hollowBraceToCapWeldSize.Value,
														 m_designCode.BracingComponentsMinimumWeldSize(), null);
			}

			return null;
		}

		/// <summary>
		/// Returns null when the tee weld size is missing or marked NotNecessary.
		/// </summary>
		private SmallDimensionCheckConstrains CheckTeeTabPlateToCapPlateMinimumWeldSize()
		{
			if (m_teeTabPlateToCapWeldSize.HasValue &&
				m_brace.TeeStemFlangeWeldType != WeldTypeDraw.NotNecessary)
			{
				return new SmallDimensionCheckConstrains(GetTeeTabPlateToCapWeldSize(),
														 m_designCode.BracingComponentsMinimumWeldSize(), null);
			}

			return null;
		}

		/// <summary>
		/// Returns code 40 when the section depth exceeds the flattened diameter limit less the
		/// length tolerance.
		/// </summary>
		private int? CheckFlattenedBraceDiameterLimit()
		{
			if (m_brace.SectionDepth > m_designCode.FlattenedBraceDiameterLimit() - DesignTolerances.Length)
			{
				return 40;
			}

			return null;
		}

		/// <summary>
		/// Diameter-to-thickness ratio with an upper limit only, e.g. 100 / 5 = 20. Returns null
		/// without a wall thickness.
		/// </summary>
		private SmallDimensionCheckConstrains CheckFlattenedBraceDiameterToThicknessRatio()
		{
			if (m_brace.BoltedHollowBraceSectionThickness != null)
			{
				return new SmallDimensionCheckConstrains(m_brace.SectionDepth/m_brace.BoltedHollowBraceSectionThickness.Value, null,
				                                         m_designCode.FlattenedBraceDiameterToThicknessRatioLimit());
			}

			return null;
		}

		/// <summary>
		/// A flattened end is counted as two plies for bearing, tear-out and block shear.
		/// </summary>
		private int GetFlattenedEndPortionConnectorNumber()
		{
			return 2;
		}

		/// <summary>
		/// Number of connected plies. Hollow braces count 2 for ForkedPlate and DoubleSlottedPlate
		/// and 1 otherwise. Equal and unequal double angles count 2, and the other listed shapes 1.
		/// </summary>
		private int GetConnectorNumber()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.Bent:
				case SectionShapes.T:
				case SectionShapes.Rounded:
					return 1;

				case SectionShapes.Rectangular:
				case SectionShapes.HSS:

					if (m_brace.ConnectionType == HollowSectionEndConnectionType.ForkedPlate || 
						m_brace.ConnectionType == HollowSectionEndConnectionType.DoubleSlottedPlate)
					{
						return 2;
					}

					return 1;

				case SectionShapes.EQA:
				case SectionShapes.UA:
					return 2;

				default:
					throw new ArgumentException("Brace section shape not allowed");
			}
		}

		/// <summary>
		/// Crushed hollow ends use the full section area. Other hollow braces use plies × tab width
		/// × thickness, e.g. forked 2 × 130 × 10 = 2600. Round bars use one plate, and open shapes
		/// their section area.
		/// </summary>
		private double GetBraceGrossSectionArea()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:

					if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
					{
						return m_brace.SectionArea;
					}

					return GetConnectorNumber()*GetTabPlateWidth()*GetSimpleTabPlateThickness();

				case SectionShapes.Rounded:
					return GetTabPlateWidth()*GetSimpleTabPlateThickness();

				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.Bent:
				case SectionShapes.T:
				case SectionShapes.EQA:
				case SectionShapes.UA:
					return m_brace.SectionArea;

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Two cover plates of full tab width.
		/// </summary>
		private double GetCoverPlateGrossSectionArea()
		{
			return 2*GetTabPlateWidth()*m_coverPlateThickness;
		}

		/// <summary>
		/// Net area for tension rupture. Crushed ends deduct holes from the section area using the
		/// wall thickness. Hollow plates and round bars deduct from tab width × thickness per ply.
		/// Open sections deduct from the section area.
		/// </summary>
		private double GetBraceCrossNetSectionArea()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:
					{
						if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
						{
							double thickness = 0;

							if (m_brace.BoltedHollowBraceSectionThickness != null)
							{
								thickness = m_brace.BoltedHollowBraceSectionThickness.Value;
							}

							return m_designCode.NetAreaTensionMemberFlattened(m_brace.SectionArea, m_boltsRowsTransversely,
							                                                  GetBoltBraceTransversalHoleSize(), thickness, 
							                                                  GetConnectorNumber());
						}

						return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely,
							GetBoltBraceTransversalHoleSize(), GetSimpleTabPlateThickness(), GetConnectorNumber());
					}

				case SectionShapes.Rounded:
					{
						return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely,
							GetBoltBraceTransversalHoleSize(), GetSimpleTabPlateThickness(), GetConnectorNumber());
					}

				case SectionShapes.I:
				case SectionShapes.L:
				case SectionShapes.Bent:
				case SectionShapes.T:
				case SectionShapes.EQA:
				case SectionShapes.UA:
					{
						return m_designCode.NetAreaTensionMember(m_brace.SectionArea, m_boltsRowsTransversely,
							GetBoltBraceTransversalHoleSize(), GetSimpleTabPlateThickness(), GetConnectorNumber());
					}

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Two cover plates, each at full tab width less holes.
		/// </summary>
		private double GetCoverPlateCrossNetSectionArea()
		{
			return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely,
				GetBoltBraceTransversalHoleSize(), m_coverPlateThickness, 2);
		}

		/// <summary>
		/// Fillet count per connection type: single slotted and covered double slotted give four
		/// per ply, double slotted and tees two, forked plates one. E.g. forked double slotted
		/// gives 2 × 2 = 4. Other types, such as CrushedAndDrilled, throw.
		/// </summary>
		private int GetWeldFilletsNumber()
		{
			switch (m_brace.ConnectionType)
			{
				case HollowSectionEndConnectionType.SingleSlottedPlate:
				case HollowSectionEndConnectionType.DoubleSlottedPlateWithIntermediateCovers:
					return GetConnectorNumber() * 4;

				case HollowSectionEndConnectionType.DoubleSlottedPlate:
					return GetConnectorNumber() * 2;

				case HollowSectionEndConnectionType.TeePlateWelded:
				case HollowSectionEndConnectionType.TeeConnector:
					return GetConnectorNumber() * 2;

				case HollowSectionEndConnectionType.ForkedPlate:
					return GetConnectorNumber() * 1;
			}

			throw new ArgumentException();
		}

		/// <summary>
		/// Uses the signed load directly, so without tension above tolerance there is no block
		/// shear. T and EQA braces also need more than one transverse row; every other shape
		/// qualifies.
		/// </summary>
		private bool IsBlockShearCalculationApplicableForBrace()
		{
			if (!m_loads.Axial().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return false;
			}

			if (!new ArrayList(new object[] { SectionShapes.T, SectionShapes.EQA }).Contains(m_brace.Shape))
			{
				return true;
			}

			return m_boltsRowsTransversely > 1;
		}

		private bool IsBlockShearCalculationApplicableForGusset()
		{
			if (!m_loads.Axial().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return false;
			}

			return m_boltsRowsTransversely > 1;
		}

		/// <summary>
		/// Only connectors with cover plates under tension qualify; the row test then accepts any
		/// positive row count.
		/// </summary>
		private bool IsBlockShearCalculationApplicableForCoverPlates()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return false;
			}

			if (!m_loads.Axial().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return false;
			}

			return m_boltsRowsTransversely >= 1;
		}

		/// <summary>
		/// Hollow braces ignore eccentricity for ForkedPlate, both double slotted types and
		/// TeeConnector, and include it for the other connection types. L, Bent, T and Rounded
		/// include it; I, EQA and UA ignore it.
		/// </summary>
		private bool ConsiderBraceEccentricity()
		{
			switch (m_brace.Shape)
			{
				case SectionShapes.Rectangular:
				case SectionShapes.HSS:

					if (m_brace.ConnectionType != HollowSectionEndConnectionType.ForkedPlate &&
					    m_brace.ConnectionType != HollowSectionEndConnectionType.DoubleSlottedPlate &&
						m_brace.ConnectionType != HollowSectionEndConnectionType.TeeConnector &&
						m_brace.ConnectionType != HollowSectionEndConnectionType.DoubleSlottedPlateWithIntermediateCovers)
					{
						return true;
					}

					return false;

				case SectionShapes.L:
				case SectionShapes.Bent:
				case SectionShapes.T:
				case SectionShapes.Rounded:
					return true;

				case SectionShapes.I:
				case SectionShapes.EQA:
				case SectionShapes.UA:
					return false;

				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Corner, Y and K gussets use 1.2. An untyped gusset uses 0.5 for L and UA braces and 0.6
		/// for the other listed shapes. Any other configuration, or an untyped gusset with an
		/// unlisted shape, reaches the throw.
		/// </summary>
		private double GetEffectiveLengthFactor()
		{
			switch (m_configuration)
			{
				case ASGussetConfiguration.UnTyped:
					switch (m_brace.Shape)
					{
						case SectionShapes.I:
						case SectionShapes.Rectangular:
						case SectionShapes.HSS:
						case SectionShapes.Bent:
						case SectionShapes.T:
						case SectionShapes.EQA:
						case SectionShapes.Rounded:
							return 0.6;

						case SectionShapes.L:
						case SectionShapes.UA:
							return 0.5;
					}

					break;

				case ASGussetConfiguration.Corner:
				case ASGussetConfiguration.Y:
				case ASGussetConfiguration.K:
					return 1.2;
			}

			throw new ArgumentException();
		}

		/// <summary>
		/// The number of shear planes follows the connector count and is forced to 2 for hollow
		/// braces with cover plates.
		/// </summary>
		private double? GetBoltCapacity()
		{
			var shearPlanesNumber = GetConnectorNumber();

			if (IsBoltedPlateForHollowSection() && IsConnectorWithcoverPlates())
			{
				shearPlanesNumber = 2;
			}

			return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, GetTotalBoltNumber(), shearPlanesNumber, GetKrFactorLapSplice());
		}

		/// <summary>
		/// Crushed hollow ends bear on the wall thickness (0 if unknown) with two flattened plies.
		/// Other braces bear on the tab thickness with GetConnectorNumber plies. The single-bolt
		/// value is then scaled by Kr and the bolt count.
		/// </summary>
		private double? GetBoltBearingAtBrace()
		{
			double ply;

			if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				ply = 0;

				if (m_brace.BoltedHollowBraceSectionThickness != null)
				{
					ply = m_brace.BoltedHollowBraceSectionThickness.Value;
				}

				var singleBoltBearingIndividual = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, ply, GetBraceFu(), GetFlattenedEndPortionConnectorNumber());

				return m_designCode.BracingBoltBearingStrength(singleBoltBearingIndividual, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
			}

			ply = GetSimpleTabPlateThickness();

			var singleBoltBearing = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, ply, GetBraceFu(), GetConnectorNumber());

			return m_designCode.BracingBoltBearingStrength(singleBoltBearing, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetBoltBearingAtGusset()
		{
			// The gusset uses the overload without a ply count.
			var singleBoltBearing = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu());

			return m_designCode.BracingBoltBearingStrength(singleBoltBearing, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		/// <summary>
		/// The design code turns the edge distance, spacing and longitudinal hole size into a
		/// tear-out distance. Crushed ends then use the wall thickness and two plies; other braces
		/// use the tab thickness and the connector count.
		/// </summary>
		private double? GetBraceTearout()
		{
			double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());

			if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
			    double ply = 0;
				
				if (m_brace.BoltedHollowBraceSectionThickness != null)
				{
					ply = m_brace.BoltedHollowBraceSectionThickness.Value;
				}

				var singTearOut = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, ply, GetBraceFu(), GetFlattenedEndPortionConnectorNumber());

				return m_designCode.BracingBoltTearOutStrength(singTearOut, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
			}
			
			var singleTearOut = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, GetSimpleTabPlateThickness(), GetBraceFu(), GetConnectorNumber());

			return m_designCode.BracingBoltTearOutStrength(singleTearOut, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetGussetTearout()
		{
			double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize());

 			double singleTearOut = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, m_gusset.Thickness, GetGussetPlateFu());

			return m_designCode.BracingBoltTearOutStrength(singleTearOut, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		/// <summary>
		/// Starts from the allowed-force bound and keeps the smallest candidate over the applicable
		/// cases A, B and C. Crushed ends switch to the wall thickness and two shear planes.
		/// </summary>
		private double? GetBlockShearRuptureAtBrace()
		{
			if (!IsBlockShearCalculationApplicableForBrace())
			{
				return null;
			}

			double blockShearRuptureStrength = GetMaximimumAllowedForceForBlockShearStrength();

			double ply = GetSimpleTabPlateThickness();
			int shearPlanesNumber = GetConnectorNumber();

			if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				if (m_brace.BoltedHollowBraceSectionThickness != null)
				{
					ply = m_brace.BoltedHollowBraceSectionThickness.Value;
				}

				shearPlanesNumber = GetFlattenedEndPortionConnectorNumber();
			}
			
			if (BlockShearBraceCaseAApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing,
					ply, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing,
					ply, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing,
					ply, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), Agv, Anv, Ant,
					1.0, shearPlanesNumber);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearBraceCaseBApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing,
					ply, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing,
					ply, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing,
					ply, GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), Agv, Anv, Ant,
					1.0, shearPlanesNumber);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearBraceCaseCApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing,
					ply, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing,
					ply, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseC(ply, GetBoltBraceTransversalHoleSize(),
					GetCalculatedTransversalEdgeDistance());

				var candidate = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), Agv, Anv, Ant,
					1.0, shearPlanesNumber);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			return blockShearRuptureStrength;
		}

		/// <summary>
		/// Same minimisation over gusset cases A to D with one shear plane, the gusset thickness
		/// and strengths, and the gusset edge distances.
		/// </summary>
		private double? GetBlockShearRuptureAtGusset()
		{
			if (!IsBlockShearCalculationApplicableForGusset())
			{
				return null;
			}

			double blockShearRuptureStrength = GetMaximimumAllowedForceForBlockShearStrength();

			if (BlockShearGussetCaseAApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing,
					m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), Agv, Anv, Ant, 1.0, 1);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearGussetCaseBApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing,
					m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), GetCalculatedGussetTransversalEdgeDistance(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), Agv, Anv, Ant, 1.0, 1);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearGussetCaseCApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing,
					m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseC(m_gusset.Thickness, GetBoltGussetTransversalHoleSize(),
					GetCalculatedGussetTransversalEdgeDistance());

				var candidate = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), Agv, Anv, Ant, 1.0, 1);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearGussetCaseDApply())
			{
				// Corner case D takes the external failure lines of a corner gusset from a
				// Whitmore calculator built like the one in CalculateWhitmoreLength.
				var connectingLength = GetFastenedLength();

				var sectionCalculator = new WhitmoreSectionLengths(
					connectingLength, connectingLength,
					m_gusset.Vertexes,
					GetLeftPointWidth(), GetRightPointWidth(),
					GetWhitmoreRightPointWidth(), GetWhitmoreLeftPointWidth(), GetNextPointWidth(),
					BracePosition.HorizontalOrVertical, m_connectionToBeamExists, true);

				double alfaSegLength;
				double betaSegLength;
				double kSegLength;
				double lSegLength;

				if (m_specialGeometryWhitmoreGussetIndexesAssigned)
				{
					sectionCalculator.CalculateCornerBlockShearFailureExternalLines(m_gussetColumnSideWhitmoreIndexes, 
																					m_gussetBeamSideWhitmoreIndexes,
																					GetBraceUnitaryDirection(),
																					out alfaSegLength, out betaSegLength,
					                                                                out kSegLength, out lSegLength);
				}
				else
				{
					sectionCalculator.CalculateCornerBlockShearFailureExternalLines(GetBraceUnitaryDirection(),
																					out alfaSegLength, out betaSegLength,
																					out kSegLength, out lSegLength);
				}

				// Reuses the case A tension-area formula for the gusset ply as the last input of
				// the corner calculation.
				var anvLowerAngle = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing,
					m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);

				// Each pair of external segments yields a pitch through GetPitchDistance, e.g.
				// segment 50 with offset 30 gives 40.
				var candidate = m_designCode.GussetBlockShearCornerFailureAnt(alfaSegLength, betaSegLength, kSegLength,
					GetPitchDistance(alfaSegLength, kSegLength), lSegLength,
					GetPitchDistance(betaSegLength, lSegLength), GetBoltGussetTransversalHoleSize(), m_gusset.Thickness,
					anvLowerAngle);

				// Corner failure passes zero for both shear areas, so only the computed corner
				// area drives this candidate.
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength,
													 m_designCode.BlockShearCornerFailure(GetGussetPlateFy(), GetGussetPlateFu(), 0, 0, candidate, 1.0, 1));
			}

			return blockShearRuptureStrength;
		}

		/// <summary>
		/// Null unless the tension exceeds the force tolerance. Otherwise gross area × brace yield
		/// stress through the design code.
		/// </summary>
		private double? GetBraceCrossSectionalTensileYieldingCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			return m_designCode.TensionYieldingGrossSection(GetBraceGrossSectionArea(), GetBraceFy());
		}

		/// <summary>
		/// Also null for an untyped gusset configuration. The area is the gusset effective width
		/// times its thickness.
		/// </summary>
		private double? GetGussetCleatTensileYieldingCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (m_configuration == ASGussetConfiguration.UnTyped)
			{
				return null;
			}

			var gussetPlateArea = GetGussePlateEffectiveWidth() * m_gusset.Thickness;

			return m_designCode.TensionYieldingGrossSection(gussetPlateArea, GetGussetPlateFy());
		}

		/// <summary>
		/// The correction factor kt depends only on the brace shape.
		/// </summary>
		private double? GetBraceCrossSectionalTensileFractureCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			double kt = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);

			return m_designCode.TensionRuptureNetSection(kt, GetBraceCrossNetSectionArea(), GetBraceFu());
		}

		private double? GetGussetCleatTensileRuptureCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (m_configuration == ASGussetConfiguration.UnTyped)
			{
				return null;
			}

			double kt = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);

			// Net area across the gusset effective width with one ply.
			double netArea = m_designCode.NetAreaTension(GetGussePlateEffectiveWidth(), m_boltsRowsTransversely,
														 GetBoltGussetTransversalHoleSize(), m_gusset.Thickness,
														 1);

			return m_designCode.TensionRuptureNetSection(kt, netArea, GetGussetPlateFu());
		}

		/// <summary>
		/// Applies only to slotted hollow connectors with a known weld length; CrushedAndDrilled is
		/// excluded explicitly. Passes the tab outstand and the section depth to the design code.
		/// </summary>
		private double? GetTabPlateAxialWithShearLagCapacity()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsSlottedConnector())
			{
				return null;
			}

			if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				return null;
			}

			if (m_slottedBraceFilletWeldLength != null)
			{
				return m_designCode.AxialTensionShearLagCapacity(GetBraceFu(), GetSimpleTabPlateThickness(),
																 m_slottedBraceFilletWeldLength.Value, GetTabPlateOutstand(), m_brace.SectionDepth,
																 GetConnectorNumber());
			}

			return null;
		}

		/// <summary>
		/// Gives a value only for slotted hollow connectors with a known wall thickness and weld
		/// length. The perimeter is taken over one half, with the tab thickness as the reduction
		/// width.
		/// </summary>
		private double? GetHollowSectionCapacityLocally()
		{
			if (!IsBoltedPlateForHollowSection() || !IsSlottedConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null)
			{
				return null;
			}

			double ply = GetSimpleTabPlateThickness();

			double perimeter = GetHollowSectionPerimeter(ply, 1);
			double accomodatedBraceThickness = GetSimpleTabPlateThickness();

			if (m_slottedBraceFilletWeldLength != null)
			{
				// For double slotted plates both ply values count two plates plus the gusset: tab
				// 10 and gusset 12 give 32.
				if (m_brace.ConnectionType == HollowSectionEndConnectionType.DoubleSlottedPlate)
				{
					ply = 2 * ply + m_gusset.Thickness;
					accomodatedBraceThickness = 2 * accomodatedBraceThickness + m_gusset.Thickness;
				}

				return m_designCode.HSSMemberCapacityLocally(GetHollowBraceSectionFy(), GetHollowBraceSectionFu(),
															 m_brace.SectionArea, ply, m_brace.BoltedHollowBraceSectionThickness.Value,
															 accomodatedBraceThickness, m_slottedBraceFilletWeldLength.Value, perimeter,
															 m_brace.WeldReturn, GetConnectorNumber());
			}

			return null;
		}

		/// <summary>
		/// Null for tie rods and when compression does not exceed the tolerance. Forked and
		/// cover-plate connectors use a length factor of 1.0, others the configuration factor. The
		/// column strength and minor-axis bending capacity are combined for eccentric loading, with
		/// eccentricity per ConsiderBraceEccentricity.
		/// </summary>
		private double? GetBraceTabAndGussetPlateCompressionCapacity()
		{
			if (IsTieRodConnector())
			{
				return null;
			}

			if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			double width;
			double thickness;

			CalculateCleatAssemblyEffectiveWidthAndThickness(out width, out thickness);

			double kl = IsForkedPlateConnector() || IsConnectorWithcoverPlates() ? 1.0 : GetEffectiveLengthFactor();

			double centerLine_NcFactor = m_designCode.DesignPlateCompressiveStrength(width, thickness, GetCleatAssemblyFy(), GetCleatAssemblyUnbracedLength(),
														  kl, false, ConsiderBraceEccentricity());

			double mx = m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetCleatAssemblyFy(), width, thickness);

			return m_designCode.BraceTabPlateEccentricCompressionCapacity(mx, centerLine_NcFactor, GetTabPlateThickness(), m_gusset.Thickness,
																		  ConsiderBraceEccentricity());
		}

		/// <summary>
		/// Forked connectors only. Each tab plate acts alone over setback plus edge distance, with
		/// factor 1.2 and the brace yield stress, and the final call always includes eccentricity.
		/// </summary>
		private double? GetSimplePlateForkedAssemblyCompressionCapacity()
		{
			if (!IsForkedPlateConnector())
			{
				return null;
			}

			if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			double width = GetTabPlateWidth();
			double thickness = GetSimpleTabPlateThickness();
			double unbracedLength = (m_brace.Setback + m_brace.LongitudinalEdgeDistance);

			const double kl = 1.2;
			double fy = GetBraceFy();

			double centerLine_NcFactor = m_designCode.DesignPlateCompressiveStrength(width, thickness, fy, unbracedLength, kl, false, ConsiderBraceEccentricity());

			var mx = m_designCode.BraceTabPlateMinorAxisBendingCapacity(fy, width, thickness);

			return m_designCode.BraceTabPlateEccentricCompressionCapacity(mx, centerLine_NcFactor, thickness, m_gusset.Thickness, true);
		}

		/// <summary>
		/// Requires tension, a slotted hollow connector and both the weld size and the weld length.
		/// </summary>
		private double? GetSlottedEndPlateFilletWeldDesignStrength()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsSlottedConnector())
			{
				return null;
			}

			if (m_hollowBraceToCapWeldSize != null && m_slottedBraceFilletWeldLength != null)
			{
				return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
				                                           m_slottedBraceFilletWeldLength.Value, GetWeldFilletsNumber());  
			}
			
			return null;
		}

		/// <summary>
		/// Requires a hollow built-up tee with a needed tab-to-cap weld and all three weld and
		/// plate values. The weld length comes from the brace weld size, the cap thickness and the
		/// tab outstand.
		/// </summary>
		private double? GetTeeConnectorTabToCapPlateFilletWeldDesignStrength()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeBuiltUpConnector())
			{
				return null;
			}

			if (m_brace.TeeStemFlangeWeldType == WeldTypeDraw.NotNecessary)
			{
				return null;
			}

			if (m_teeTabPlateToCapWeldSize != null && m_teeCapPlateThickness != null &&
				m_hollowBraceToCapWeldSize != null)
			{
				var cleatToCapPlateWeldsLength = m_designCode.HSSTeeConnectorCleatToCapPlateWeldsLength(m_hollowBraceToCapWeldSize.Value,
																										m_teeCapPlateThickness.Value,
																										GetTabPlateOutstand());
				
				return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, GetTeeTabPlateToCapWeldSize(),
				                                           cleatToCapPlateWeldsLength, GetWeldFilletsNumber());
			}
			
			return null;
		}

		/// <summary>
		/// Returns the length tolerance for shapes other than HSS and Rectangular. Rectangular
		/// needs the wall thickness to have a value.
		/// </summary>
		private double GetHollowSectionPerimeter(double reductionWidth, int numberOfHalfs)
		{
			double perimeterHalfResult = DesignCodeAS.ToleranceForLengths();

			if (m_brace.Shape == SectionShapes.HSS)
			{
				perimeterHalfResult = m_designCode.HSSMemberHalfPerimeterRound(m_brace.SectionDepth, reductionWidth, numberOfHalfs);
			}

			if (m_brace.Shape == SectionShapes.Rectangular)
			{
				perimeterHalfResult = m_designCode.HSSMemberHalfPerimeterRect(m_brace.SectionWidth, m_brace.SectionDepth, m_brace.BoltedHollowBraceSectionThickness.Value,
				                                                              reductionWidth, numberOfHalfs);
			}

			return perimeterHalfResult;
		}

		/// <summary>
		/// Two fillets along the cap-plate-to-brace weld length. Needs a hollow tee connector and
		/// all four weld and plate values.
		/// </summary>
		private double? GetTeeConnectorCapPlateToBraceWeldDesignStrength()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeConnector())
			{
				return null;
			}

			if (m_hollowBraceToCapWeldSize != null && m_teeCapPlateThickness != null  &&
				m_brace.BoltedHollowBraceSectionThickness != null && m_teeTabPlateToCapWeldSize != null)
			{
				return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
														   GetTeeCapPlateToHSSWeldLw(), 2);
			}

			return null;
		}

		/// <summary>
		/// Requires tension, a hollow built-up tee and the wall, cap and weld values. The cap uses
		/// GetTeeCapFy and the wall uses the hollow section yield stress.
		/// </summary>
		private double? GetTeeCapPlatePunchingShearCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeBuiltUpConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null || m_teeCapPlateThickness == null ||
				m_teeTabPlateToCapWeldSize == null)
			{
				return null;
			}

			return m_designCode.HSSTeeConnectorCapPlatePunchingShearCapacity(GetTabPlateWidth(),
															   m_teeCapPlateThickness.Value,
															   GetTeeCapFy(),
															   m_brace.BoltedHollowBraceSectionThickness.Value,
															   GetHollowBraceSectionFy(),
															   GetTeeCapPlatePunchingWe());
		}

		/// <summary>
		/// Same guards as punching, plus the brace weld size, which the hinge formula also takes.
		/// </summary>
		private double? GetTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeBuiltUpConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null || m_teeCapPlateThickness == null || m_teeTabPlateToCapWeldSize == null ||
				m_hollowBraceToCapWeldSize == null)
			{
				return null;
			}

			return
				m_designCode.HSSTeeCapPlateAndTubeWallsPlasticHingeCapacity(GetHollowBraceSectionFy(), m_brace.SectionDepth,
																  m_brace.SectionWidth,
																  m_brace.BoltedHollowBraceSectionThickness.Value, GetTabPlateWidth(),
																  m_teeCapPlateThickness.Value, GetTeeCapFy(),
																  m_hollowBraceToCapWeldSize.Value,
																  GetTeeCapPlatePunchingWe());
		}

		/// <summary>
		/// Cap-only hinge: same guards as punching, without the tube-wall terms.
		/// </summary>
		private double? GetTeeCapPlatePlasticHingeFormationCapacity()
		{
			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeBuiltUpConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null || m_teeCapPlateThickness == null ||
				m_teeTabPlateToCapWeldSize == null)
			{
				return null;
			}

			return
				m_designCode.HSSTeeCapPlateOnlyPlasticHingeCapacity(GetHollowBraceSectionFy(), m_brace.SectionWidth,
																	m_brace.BoltedHollowBraceSectionThickness.Value,
																	GetTeeCapPlatePunchingWe(), GetTeeCapFy(), GetTabPlateWidth(),
																	m_teeCapPlateThickness.Value);
		}

		/// <summary>
		/// Applies to every tee connection type, rolled tees included, and needs no tension guard.
		/// </summary>
		private double? GetTeeConnectorHSSBraceWallLocalYielding()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null || m_teeCapPlateThickness == null ||
				m_teeTabPlateToCapWeldSize == null)
			{
				return null;
			}

			return m_designCode.HSSWallLocalYielding(GetTeeCapPlateToHSSWeldLw(), m_brace.BoltedHollowBraceSectionThickness.Value,
													  GetHollowBraceSectionFy());
		}

		private double? GetTeeConnectorHSSBraceWallLocalCrippling()
		{
			if (!IsBoltedPlateForHollowSection())
			{
				return null;
			}

			if (!IsTeeBuiltUpConnector())
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null)
			{
				return null;
			}

			if (m_brace.BoltedHollowBraceSectionThickness == null || m_teeCapPlateThickness == null ||
				m_teeTabPlateToCapWeldSize == null)
			{
				return null;
			}

			// Returns null when the design code reports that the crippling bearing length is
			// outside its limit for the brace width.
			if (!m_designCode.HSSWallLocalCripplingBelowLimit(GetTeeHSSLocalCripplingLw(), m_brace.Width))
			{
				return null;
			}

			return m_designCode.HSSWallLocalCrippling(m_brace.BoltedHollowBraceSectionThickness.Value, GetSimpleTabPlateThickness(),
													  m_brace.SectionWidth, m_teeCapPlateThickness.Value, m_brace.E, GetHollowBraceSectionFy());
		}

		/// <summary>
		/// Tie rods only: two fillets along the slotted weld length at the brace weld size.
		/// </summary>
		private double? GetTieRodPlateWeldDesignStrength()
		{
			if (!IsTieRodConnector())
			{
				return null;
			}

			if (m_hollowBraceToCapWeldSize != null && m_slottedBraceFilletWeldLength != null)
			{
				return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
				                                           m_slottedBraceFilletWeldLength.Value, 2);  
			}
			
			return null;
		}

		/// <summary>
		/// Two cover plies at the cover thickness and cover tensile strength.
		/// </summary>
		private double? GetBoltBearingAtCoverPlate()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return null;
			}

			if (!m_CoverPlateInfoAssigned)
			{
				return null;
			}

			var singleBoltBearing = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_coverPlateThickness, GetCoverPlateFu(), 2);

			return m_designCode.BracingBoltBearingStrength(singleBoltBearing, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		private double? GetBoltTearingAtCoverPlate()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return null;
			}

			if (!m_CoverPlateInfoAssigned)
			{
				return null;
			}

			// The tear-out distance uses the brace edge distance and brace hole size, with two
			// cover plies.
			double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());

			var singleTearOut = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, m_coverPlateThickness, GetCoverPlateFu(), 2);

			return m_designCode.BracingBoltTearOutStrength(singleTearOut, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
		}

		/// <summary>
		/// Same A, B, C minimisation as the brace, with cover thickness and strengths, brace edge
		/// distances and two shear planes.
		/// </summary>
		private double? GetBlockShearRuptureAtCoverPlate()
		{
			if (!IsBlockShearCalculationApplicableForCoverPlates())
			{
				return null;
			}

			double blockShearRuptureStrength = GetMaximimumAllowedForceForBlockShearStrength();

			if (BlockShearCoverPlateCaseAApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing,
					m_coverPlateThickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(), Agv, Anv, Ant, 1.0, 2);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearCoverPlateCaseBApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing,
					m_coverPlateThickness, GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);

				var candidate = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(), Agv, Anv, Ant, 1.0, 2);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			if (BlockShearCoverPlateCaseCApply())
			{
				var Agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Anv = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing,
					m_coverPlateThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
				var Ant = m_designCode.BlockShearAntTensionCaseC(m_coverPlateThickness, GetBoltBraceTransversalHoleSize(),
					GetCalculatedTransversalEdgeDistance());

				var candidate = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(), Agv, Anv, Ant, 1.0, 2);
				blockShearRuptureStrength = Math.Min(blockShearRuptureStrength, candidate);
			}

			return blockShearRuptureStrength;
		}

		/// <summary>
		/// Requires cover plates, assigned cover data and tension above tolerance.
		/// </summary>
		private double? GetTensileYieldingCapacityAtCoverPlate()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return null;
			}

			if (!m_CoverPlateInfoAssigned)
			{
				return null;
			}

			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			return m_designCode.TensionYieldingGrossSection(GetCoverPlateGrossSectionArea(), GetCoverPlateFy());
		}

		private double? GetTensileRuptureCapacityAtCoverPlate()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return null;
			}

			if (!m_CoverPlateInfoAssigned)
			{
				return null;
			}

			if (!GetAxialTension().IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			double kt = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);

			return m_designCode.TensionRuptureNetSection(kt, GetCoverPlateCrossNetSectionArea(), GetCoverPlateFu());
		}

		/// <summary>
		/// Cover plates are checked over gap plus two edge distances with factor 0.7, at full tab
		/// width and cover thickness, without eccentricity.
		/// </summary>
		private double? GetCoverPlateCompressionCapacity()
		{
			if (!IsConnectorWithcoverPlates())
			{
				return null;
			}

			if (!m_CoverPlateInfoAssigned)
			{
				return null;
			}

			if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeAS.ToleranceForForces()))
			{
				return null;
			}

			double width;
			double thickness;

			CalculateCleatAssemblyEffectiveWidthAndThickness(out width, out thickness);

			double kl = 0.7;
			var cleatPlateUnbracedLength = m_coverPlateGap + 2*m_brace.LongitudinalEdgeDistance;

			var centerLine_NcFactor = m_designCode.DesignPlateCompressiveStrength(GetTabPlateWidth(), m_coverPlateThickness,
				GetCoverPlateFy(), cleatPlateUnbracedLength, kl, false, false);

			return centerLine_NcFactor;
		}

		private double GetAxialTension()
		{
			// Clamps compression to the small negative force tolerance rather than zero: axial −80
			// gives −tolerance, and axial 50 stays 50. Tension checks then test this value with
			// IsGreaterThan(tolerance).
			return Math.Max(m_loads.Axial(), -DesignCodeAS.ToleranceForForces());
		}

		private double GetAxialCompression()
		{
			// Keeps only compression: axial 50 gives 0, and −80 stays −80.
			return Math.Min(m_loads.Axial(), 0);
		}

		private double GetAxialCompressionForkedPlate()
		{
			// Each fork plate takes half the compression, e.g. −80 gives −40.
			return 0.5*GetAxialCompression();
		}

		private double GetAxialCompressionCoverPlate()
		{
			return 0.5 * GetAxialCompression();
		}

		#endregion

		#region Design specific

		/// <summary>
		/// The spacing checks appear only when more than one row exists in that direction.
		/// </summary>
		private void ReportGeometryConnector()
		{
			m_designer.ReportCheck(LanguageReport.DB_CleatPlateTransversalEdgeDistanceAe3,
				CheckBoltTransverseEdgeDistance, DataType.Dimension);

			m_designer.ReportCheck(LanguageReport.DB_CleatPlateLongitudinalEdgeDistanceAe1,
				CheckBoltLongitudinalEdgeDistance, DataType.Dimension);

			if (m_boltsRowsTransversely > 1)
			{
				m_designer.ReportCheck(LanguageReport.DB_TransversalBoltSpacingSg, CheckBoltsTransverseSpacing,
					DataType.Dimension);
			}

			if (m_boltsRowsLongitudinally > 1)
			{
				m_designer.ReportCheck(LanguageReport.DB_LongitudinalBoltSpacingSp,
					CheckBoltsLongitudinalSpacing, DataType.Dimension);
			}
		}

		private void ReportGeometryGusset()
		{
			m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1,
				CheckGussetLongitudinalEdgeDistance, DataType.Dimension);

			m_designer.ReportCheck(LanguageReport.DB_GussetPlateTransversalEdgeDistanceAe3,
				CheckGussetTransversalEdgeDistance, DataType.Dimension);
		}

		/// <summary>
		/// Tie rods get the weld size check. Hollow braces get the cleat yield, plate width and
		/// weld checks except for crushed ends, then the wall yield check, and crushed ends also
		/// get the D/t check. Built-up tee types get the tab-to-cap weld check.
		/// </summary>
		private void ReportGeometryBrace()
		{
			if (IsTieRodConnector())
			{
				m_designer.ReportCheck(LanguageReport.BraceToTabPlateWeldSize,
									   CheckBraceToCapPlateMinimumWeldSize, DataType.Dimension);
			}
			
			if (IsBoltedPlateForHollowSection())
			{
				if (m_brace.ConnectionType != HollowSectionEndConnectionType.CrushedAndDrilled)
				{
					m_designer.ReportCheck(LanguageReport.CleatYieldStress, CheckBracingCleatYieldStress,
						DataType.Stress);

					m_designer.ReportCheck(LanguageReport.DB_WidthOfPlateAttachedToBrace,
						CheckAttachedToHollowBracePlateMinimumWidth, DataType.Dimension);

					m_designer.ReportCheck(LanguageReport.BraceToTabPlateWeldSize,
						CheckBraceToCapPlateMinimumWeldSize, DataType.Dimension);
				}

				m_designer.ReportCheck(LanguageReport.BraceYieldStress,
					                              CheckHollowBraceMemberMaximumYieldStress, DataType.Stress);

				if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
				{
					m_designer.ReportCheck(LanguageReport.DiameterToThicknessRatio,
					                       CheckFlattenedBraceDiameterToThicknessRatio, DataType.Default);
				}

				switch (m_brace.ConnectionType)
				{
					case HollowSectionEndConnectionType.TeePlateWelded:
					case HollowSectionEndConnectionType.TeeConnector:
					case HollowSectionEndConnectionType.ForkedPlate:

						if (m_brace.TeeConnectorType == EndTeeConnectorType.Builtup)
						{
							m_designer.ReportCheck(LanguageReport.TabPlateToCapPlateWeldSize,
								                   CheckTeeTabPlateToCapPlateMinimumWeldSize, DataType.Dimension);
						}

						break;
				}
			}
		}

		/// <summary>
		/// Each DesignCheck_* opens a paragraph and closes it in finally, so the report stays
		/// balanced even when a check throws.
		/// </summary>
		private void DesignCheck_BoltsInShearAndPlyBearing()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_A_DesignBoltsShearAndBearing);

			try
			{
				ReportBoltCapacity();
				ReportBoltBearingAtBrace();
				ReportBoltBearingAtGusset();
				ReportBoltBearingAtCoverPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfWeldsToHSSMember()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_B_DesignWeldsHSSMember);

			try
			{
				// Only slotted hollow connectors add a line here. Other sections rely on their
				// getters returning null when they do not apply.
				if (IsBoltedPlateForHollowSection() && IsSlottedConnector())
				{
					ReportSlottedEndPlateWeldDesignStrength();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfWeldToTieRodMember()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_DesignWeldsTieRodMember);

			try
			{
				if (IsTieRodConnector())
				{
					ReportTieRodPlateWeldDesignStrength();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfWeldsOfCleatPlateToCapPlate()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_C_DesignWeldsCleatToCapPlate);

			try
			{
				ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityDueToTearOut()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_E_DesignTearOut);

			try
			{
				ReportBoltTearingAtBrace();
				ReportBoltTearingAtGusset();
				ReportBoltTearingAtCoverPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityInBlockShear()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_F_DesignBlockShear);

			try
			{
				ReportBlockShearRuptureAtBrace();
				ReportBlockShearRuptureAtGusset();
				ReportBlockShearRuptureAtCoverPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityInAxialTension()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_G_DesignAxialTension);

			try
			{
				ReportCrossSectionalTensileYieldingCapacity();
				ReportGussetCleatTensileYieldingCapacity();
				ReportTensileYieldingCapacityAtCoverPlate();
				ReportCrossSectionalTensionFractureCapacity();
				ReportGussetCleatTensileRuptureCapacity();
				ReportTensileRuptureCapacityAtCoverPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfCleatDueToShearLag()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_H_DesignShearLag);

			try
			{
				ReportTabPlateAxialWithShearLagCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfHSSMemberLocally()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_I_DesignHSSMemberLocally);

			try
			{
				ReportHollowSectionCapacityLocally();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfCapPlateDueToPunchingShear()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_J_DesignCapPlatePunching);

			try
			{
				ReportTeeCapPlatePunchingShearCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapAndTubeWalls()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity,
				LanguageReport.BRAC_K_DesignCapPlatePlasticHinge1);

			try
			{
				ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapOnly()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity,
				LanguageReport.BRAC_L_DesignCapPlatePlasticHinge2);

			try
			{
				ReportTeeCapPlatePlasticHingeFormationCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfWeldsOfCapPlateToHSSBrace()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_M_DesignCapPlateWelds);

			try
			{
				ReportTeeConnectorCapPlateToBraceWeldDesignStrength();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfHSSWallLocalYielding()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_N_DesignHSSLocalYielding);

			try
			{
				ReportTeeConnectorHSSBraceWallLocalYielding();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityOfHSSWallLocalCrippling()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_O_DesignHSSLocalcrippling);

			try
			{
				ReportTeeConnectorHSSBraceWallLocalCrippling();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void DesignCheck_CapacityUnderEccentricCompression()
		{
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_P_DesignEccentricCompression);

			try
			{
				ReportBraceTabAndGussetPlateCompressionCapacity();
				ReportSimplePlateForkedAssemblyCompressionCapacity();
				ReportCoverPlateCompressionCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		#endregion

		#region Optimization

		/// <summary>
		/// The integer row check always runs. The transverse edge-distance check is skipped for
		/// crushed ends. The setter writes the trial row count straight into the field every
		/// capacity reads, and the validity delegate enforces the maximum only.
		/// </summary>
		private void OptimizeBoltRowsTransversely()
		{
			var info = new CapacityInfo();
			info.Reset();

			info.AddCheckInteger(CheckBoltRowsNumberTransversely);

			if (m_brace.ConnectionType != HollowSectionEndConnectionType.CrushedAndDrilled)
			{
				info.AddCheck(CheckBoltTransverseEdgeDistance);
			}

			info.AddCapacity(ReportBoltCapacity);
			info.AddCapacity(ReportBoltBearingAtGusset);
			info.AddCapacity(ReportBoltBearingAtBrace);
			info.AddCapacity(ReportBoltTearingAtBrace);
			info.AddCapacity(ReportBoltTearingAtGusset);
			info.AddCapacity(ReportBlockShearRuptureAtBrace);
			info.AddCapacity(ReportBlockShearRuptureAtGusset);
			info.AddCapacity(ReportGussetCleatTensileYieldingCapacity);
			info.AddCapacity(ReportGussetCleatTensileRuptureCapacity);
			info.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);

			m_optimizer.OptimizeNRowBolts(null, delegate
			{
				return m_boltsRowsTransversely;

			}, delegate(int value)
			   {
				   m_boltsRowsTransversely = value;

			   }, delegate
			      {
				      return m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely();
			      }, info);
		}

		/// <summary>
		/// Same set of capacities as the transverse case. Validity enforces both bounds, so a 1 × 1
		/// grid with minimum 2 is rejected.
		/// </summary>
		private void OptimizeBoltRowsLongitudinally()
		{
			var info = new CapacityInfo();
			info.Reset();

			info.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
			info.AddCapacity(ReportBoltCapacity);
			info.AddCapacity(ReportBoltBearingAtGusset);
			info.AddCapacity(ReportBoltBearingAtBrace);
			info.AddCapacity(ReportBoltTearingAtBrace);
			info.AddCapacity(ReportBoltTearingAtGusset);
			info.AddCapacity(ReportBlockShearRuptureAtBrace);
			info.AddCapacity(ReportBlockShearRuptureAtGusset);
			info.AddCapacity(ReportGussetCleatTensileYieldingCapacity);
			info.AddCapacity(ReportGussetCleatTensileRuptureCapacity);
			info.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);

			m_optimizer.OptimizeNRowBolts(null, delegate
			{
				return m_boltsRowsLongitudinally;

			}, delegate(int value)
			   {
				   m_boltsRowsLongitudinally = value;

			   },
			   delegate
			   {
				   return m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally();

			   }, info);
		}

		/// <summary>
		/// Tries the listed plate sizes in millimetres, converted to internal length units on
		/// assignment. The spacing checks are included because their maximum depends on the tab
		/// thickness, and the thickness must stay at or below the gusset thickness.
		/// </summary>
		private void OptimizeTabPlateThickness()
		{
			var info = new CapacityInfo();

			info.Reset();

			info.AddCheck(CheckBoltsLongitudinalSpacing);
			info.AddCheck(CheckBoltsTransverseSpacing);
			info.AddCheck(CheckTabPlateThicknessBelowLimit);
			info.AddCapacity(ReportBoltBearingAtBrace);
			info.AddCapacity(ReportBlockShearRuptureAtBrace);
			info.AddCapacity(ReportCrossSectionalTensileYieldingCapacity);
			info.AddCapacity(ReportCrossSectionalTensionFractureCapacity);
			info.AddCapacity(ReportTabPlateAxialWithShearLagCapacity);
			info.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
			info.AddCapacity(ReportSimplePlateForkedAssemblyCompressionCapacity);
			
			double[] thickness =
			{
				5.0,
				6.0,
				8.0,
				10.0,
				12.0,
				16.0,
				20.0,
				25.0,
				28.0,
				32.0,
				36.0,
				40.0,
				45.0,
				50.0
			};

			m_optimizer.OptimizeEnumerator(null, delegate(double thickness_)
			                                     {
				                                     m_tabPlateThickness = thickness_*GlobalUnitSystem.Length.mm;
			                                     }, thickness.GetEnumerator(), info);
		}

		/// <summary>
		/// The getter reads m_teeCapPlateThickness.Value, so a starting cap thickness must exist.
		/// The dimension range is given in millimetres converted to internal units.
		/// </summary>
		private void OptimizeCapPlateThickness()
		{
			var info = new CapacityInfo();
			info.Reset();

			info.AddCheckBoolean(CheckCapPlateThicknessIsAllowed());
			info.AddCapacity(ReportTeeCapPlatePunchingShearCapacity);
			info.AddCapacity(ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity);
			info.AddCapacity(ReportTeeCapPlatePlasticHingeFormationCapacity);
			info.AddCapacity(ReportTeeConnectorHSSBraceWallLocalYielding);
			info.AddCapacity(ReportTeeConnectorHSSBraceWallLocalCrippling);

			DimensionInfo dimensionInfo = new DimensionInfo("tp", 50*GlobalUnitSystem.Length.mm,
			                                            5*GlobalUnitSystem.Length.mm, 1*GlobalUnitSystem.Length.mm);

			m_optimizer.OptimizeDimension(null, delegate
			{
				return m_teeCapPlateThickness.Value;

			}, delegate(double value)
			   {
				   m_teeCapPlateThickness = value;
			   },
				info, dimensionInfo);
		}

		/// <summary>
		/// Scales the current weld length by capacity ratio ÷ user maximum ratio, never below the
		/// section width, and rounds with the plate thickness step. Ratio 1.2, maximum 1.0, length
		/// 100 and width 150 give max(150, 120) = 150. Works on the current capacity directly
		/// rather than through m_optimizer. A tie-rod result replaces any slotted one.
		/// </summary>
		private void OptimizeSlottedBraceWeldLength()
		{
			RCapacity capacity = null;

			if (IsSlottedConnector())
			{
				capacity = ReportSlottedEndPlateWeldDesignStrength();
			}

			if (IsTieRodConnector())
			{
				capacity = ReportTieRodPlateWeldDesignStrength();
			}

			if (capacity != null)
			{
				var lengthModified = Math.Max(m_brace.SectionWidth,
				                              (capacity.Ratio/ DesignCalculator.UserMaxRatio) * m_slottedBraceFilletWeldLength.Value);

				m_slottedBraceFilletWeldLength = MathEx.Round(ERoundingType.MathRoundLibrary, lengthModified,
					PlateThickessOptimization.DeltaThickness);
			}
		}

		/// <summary>
		/// Sizes the brace-to-plate weld from the design code's allowed sizes. The getter needs
		/// m_hollowBraceToCapWeldSize to have a value.
		/// </summary>
		private void OptimizeSlottedBraceWeldSize()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportSlottedEndPlateWeldDesignStrength);
			info.AddCheck(CheckBraceToCapPlateMinimumWeldSize);

			m_optimizer.OptimizeWeldSize(null, delegate
			{
				return m_hollowBraceToCapWeldSize.Value;

			}, delegate(double value)
			   {
				   m_hollowBraceToCapWeldSize = value;
			   },
				null, info, m_designCode.AllowedWeldSizes());
		}

		private void OptimizeBraceToCapPlateWeldSize()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
			info.AddCheck(CheckBraceToCapPlateMinimumWeldSize);

			m_optimizer.OptimizeWeldSize(null, delegate
			{
				return m_hollowBraceToCapWeldSize.Value;

			}, delegate(double value)
			{
				m_hollowBraceToCapWeldSize = value;
			},
				null, info, m_designCode.AllowedWeldSizes());
		}

		/// <summary>
		/// The getter needs m_teeTabPlateToCapWeldSize to have a value.
		/// </summary>
		private void OptimizeTabPlateToCapPlateWeldSize()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCapacity(ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength);
			info.AddCheck(CheckTeeTabPlateToCapPlateMinimumWeldSize);

			m_optimizer.OptimizeWeldSize(null, delegate
			{
				return m_teeTabPlateToCapWeldSize.Value;

			}, delegate(double value)
				{
					m_teeTabPlateToCapWeldSize = value;
				},
				null, info, m_designCode.AllowedWeldSizes());
		}

		private void OptimizeTieRodBraceWeldSize()
		{
			var info = new CapacityInfo();
			info.Reset();
			info.AddCheck(CheckBraceToCapPlateMinimumWeldSize);
			info.AddCapacity(ReportTieRodPlateWeldDesignStrength);

			m_optimizer.OptimizeWeldSize(null, delegate
			{
				return m_hollowBraceToCapWeldSize.Value;

			}, delegate(double value)
				{
					m_hollowBraceToCapWeldSize = value;
				},
				null, info, m_designCode.AllowedWeldSizes());
		}

		/// <summary>
		/// Bolt rows and tab thickness are settled in a first Run, and the weld steps follow in
		/// later Runs that start from those settled values. Slotted connectors size the brace weld
		/// and rescale its length. Tee connectors size the cap weld, and non-rolled tees also the
		/// cap plate and the tab-to-cap weld.
		/// </summary>
		private void OptimizeConnectionForHollowSectionBrace()
		{
			OptimizeBoltRowsLongitudinally();
			OptimizeBoltRowsTransversely();
			OptimizeTabPlateThickness();
			m_optimizer.Run();

			if (IsSlottedConnector())
			{
				OptimizeSlottedBraceWeldSize();
				OptimizeSlottedBraceWeldLength();
				m_optimizer.Run();
			}

			if (IsTeeConnector())
			{
				OptimizeBraceToCapPlateWeldSize();

				if (m_brace.TeeConnectorType != EndTeeConnectorType.Rolled)
				{
					OptimizeCapPlateThickness();
				    OptimizeTabPlateToCapPlateWeldSize();
				}

				m_optimizer.Run();
			}
		}

		/// <summary>
		/// Same first pass as hollow braces, then the tie-rod weld size and length in a second Run.
		/// </summary>
		private void OptimizeConnectionForTieRodBrace()
		{
			OptimizeBoltRowsLongitudinally();
			OptimizeBoltRowsTransversely();
			OptimizeTabPlateThickness();
			m_optimizer.Run();

			OptimizeTieRodBraceWeldSize();

			OptimizeSlottedBraceWeldLength();
			m_optimizer.Run();
		}

		/// <summary>
		/// Open sections only optimize the bolt rows.
		/// </summary>
		private void OptimizeConnectionForDirectlyConnectedBrace()
		{
			OptimizeBoltRowsLongitudinally();
			OptimizeBoltRowsTransversely();
			m_optimizer.Run();
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Keeps the shared design objects and copies the starting bolt rows, tab and cap thickness
		/// and weld parameters into the fields the optimizer later overwrites. The Assign* data
		/// stays unset until those methods are called.
		/// </summary>
		public DirectlyBoltedDesign(AxialDesignLoadsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
			DesignCodeAS designCode, BoltedBraceDesignInfo braceInfo, GussetPlateDesignInfo gussetInfo,
			BoltGroupDesignInfo boltGroupInfo, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, int location, double totalSlopeAngle,
			ASGussetConfiguration configuration)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			m_brace = braceInfo;
			m_gusset = gussetInfo;
			m_bolts = boltGroupInfo;
			m_location = location;

			m_totalSlopeAngle = totalSlopeAngle;
			m_configuration = configuration;

			m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
			m_boltsRowsTransversely = optimizableInfo.BoltsRows;
			m_tabPlateThickness = optimizableInfo.TabPlateThickness;
			m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;

			m_hollowBraceToCapWeldSize = weldOptimizableInfo.WeldSize;
			m_teeTabPlateToCapWeldSize = weldOptimizableInfo.TeeTabPlateToCapWeldSize;
			m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
		}
		#endregion

		#region Additional Information

		/// <summary>
		/// Enables the gusset-cleat paths: the Whitmore dispersion width, the extra unbraced length
		/// and the bolt reference point. Bolt coordinates depend on centerLastPoint, so
		/// geometry-based checks need this call first.
		/// </summary>
		public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo, double gussetAssemblyUnbracedLength,
														 xyz centerLastPoint, bool connectionToBeamExists,
														 double sectionCentroid, double centroidPositionFactor)
		{
			m_gussetCleatAssemblySpecialInfoAssigned = true;
			m_adjacentMembersInfo = adjacentMembersInfo;
			m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
			m_centerLastPoint = centerLastPoint;
			m_connectionToBeamExists = connectionToBeamExists;
			m_sectionMidPointToCentroidDistance = sectionCentroid;
			m_centroidPositionFactor = centroidPositionFactor;
		}

		/// <summary>
		/// Until this runs, every cover-plate capacity returns null and the unbraced length adds no
		/// cover-plate term.
		/// </summary>
		public void AssignCoverPlateInfo(double thickness, double materialFy, double gap, PlateComponentType plateType)
		{
			m_CoverPlateInfoAssigned = true;
			m_coverPlateThickness = thickness;
			m_coverPlateMaterialFyn = materialFy;
			m_coverPlateGap = gap;
			m_coverPlateComponentType = plateType;
		}

		/// <summary>
		/// The arrays are kept by reference. The column and beam arrays feed the Whitmore length
		/// calculation, and the gusset arrays feed the edge distances and corner block shear.
		/// </summary>
		public void AssignSpecialGeometryWhitmoreGussetIndexes(int[] columnSideWhitmoreIndexes, int[] beamSideWhitmoreIndexes, 
														       int[] gussetColumnSideWhitmoreIndexes, int[] gussetBeamSideWhitmoreIndexes)
		{
			m_specialGeometryWhitmoreGussetIndexesAssigned = true;
			m_columnSideWhitmoreIndexes = columnSideWhitmoreIndexes;
			m_beamSideWhitmoreIndexes = beamSideWhitmoreIndexes;
			m_gussetColumnSideWhitmoreIndexes = gussetColumnSideWhitmoreIndexes;
			m_gussetBeamSideWhitmoreIndexes = gussetBeamSideWhitmoreIndexes;
		}

		#endregion

		#region IDesign Members

		public void ReportGeometry()
		{
			// Connector, gusset and brace geometry checks share one detailing paragraph, closed in
			// finally.
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);

			try
			{
				ReportGeometryConnector();
				ReportGeometryGusset();
				ReportGeometryBrace();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// The list order is the report order. Checks that do not apply yield null capacities
		/// inside their own paragraph.
		/// </summary>
		public void ReportCapacities()
		{
			DesignCheck_BoltsInShearAndPlyBearing();
			DesignCheck_CapacityOfWeldsToHSSMember();
			DesignCheck_CapacityOfWeldsOfCleatPlateToCapPlate();
			DesignCheck_CapacityDueToTearOut();
			DesignCheck_CapacityInBlockShear();
			DesignCheck_CapacityInAxialTension();
			DesignCheck_CapacityOfCleatDueToShearLag();
			DesignCheck_CapacityOfHSSMemberLocally();
			DesignCheck_CapacityOfCapPlateDueToPunchingShear();
			DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapAndTubeWalls();
			DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapOnly();
			DesignCheck_CapacityOfWeldsOfCapPlateToHSSBrace();
			DesignCheck_CapacityOfHSSWallLocalYielding();
			DesignCheck_CapacityOfHSSWallLocalCrippling();
			DesignCheck_CapacityUnderEccentricCompression();
			DesignCheck_CapacityOfWeldToTieRodMember();
		}

		/// <summary>
		/// Each check returns a warning code or null, and both go to AddWarning. Tie-rod
		/// compression is reported as a note, everything else as a warning.
		/// </summary>
		public void CollectWarnings()
		{
			m_designer.AddWarning(this, CheckBoltsValidPositions(), WarningTypes.Warning);
			m_designer.AddWarning(this, CheckBoltsInsideGusset(), WarningTypes.Warning);

			m_designer.AddWarning(this, m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade), WarningTypes.Warning);
			m_designer.AddWarning(this, m_designCode.CheckBoltDiameterForBracingRecommendedDetailing(m_bolts.Diameter), WarningTypes.Warning);
			          
			if (IsBoltedPlateForHollowSection())
			{
				if (IsSlottedConnector())
				{
					m_designer.AddWarning(this, CheckConnectorSizeAdequateForBrace(), WarningTypes.Warning);
				}

				if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeePlateWelded &&
					m_brace.TeeConnectorType == EndTeeConnectorType.Rolled)
				{
					m_designer.AddWarning(this, CheckRolledTeeConnectorAdequateForBrace(), WarningTypes.Warning);
					m_designer.AddWarning(this, CheckRolledTeeConnectorLongitudinalBoltValidPositions(), WarningTypes.Warning);
				}
			}

			if (IsTieRodConnector())
			{
				m_designer.AddWarning(this, CheckTieRodConnectionIsTensionOnly(), WarningTypes.Note);
			}
		}

		public void CollectNotes()
		{
			if (IsBoltedPlateForHollowSection())
			{
				if (m_brace.ConnectionType == HollowSectionEndConnectionType.CrushedAndDrilled)
				{
					m_designer.AddWarningAsNote(CheckFlattenedBraceDiameterLimit());
				}
			}
		}

		/// <summary>
		/// Dispatches by brace shape: hollow tab plates, round tie rods, or any other section.
		/// AfterOptimization is then invoked unconditionally, so it must be assigned first;
		/// invoking an unset delegate property throws NullReferenceException.
		/// </summary>
		public void Optimize()
		{
			if (IsBoltedPlateForHollowSection())
			{
				OptimizeConnectionForHollowSectionBrace();
			}
			else if (IsTieRodConnector())
			{
				OptimizeConnectionForTieRodBrace();
			}
			else
			{
				OptimizeConnectionForDirectlyConnectedBrace();
			}

			AfterOptimization();
		}

		public void Report()
		{
			if (m_loads == null)
			{
				return;
			}

			// The template receives this design and the load data table.
			var designTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
			designTemplate.Report();
		}

		public int Location
		{
			get
			{
				return m_location;
			}
		}

		#endregion

		#region Optimization

		/// <summary>
		/// Current values of the optimizable fields, read after Optimize to obtain the chosen
		/// design.
		/// </summary>
		public int BoltsRowsLongitudinally
		{
			get
			{
				return m_boltsRowsLongitudinally;
			}
		}

		public int BoltsRowsTransversely
		{
			get
			{
				return m_boltsRowsTransversely;
			}
		}

		public double TabPlateThickness
		{
			get
			{
				return m_tabPlateThickness;
			}
		}

		public double? TeeCapPlateThickness
		{
			get
			{
				return m_teeCapPlateThickness;
			}
		}

		public double? HollowBraceToCapWeldSize
		{
			get
			{
				return m_hollowBraceToCapWeldSize;
			}
		}

		public double? TeeTabPlateToCapWeldSize
		{
			get
			{
				return m_teeTabPlateToCapWeldSize;
			}
		}

		public double? SlottedBraceFilletWeldLength
		{
			get
			{
				return m_slottedBraceFilletWeldLength;
			}
		}

		#endregion

		#region IOptimizationNotification Members

		/// <summary>
		/// Assigned by the caller and invoked at the end of Optimize.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization
		{
			get;
			set;
		}

		#endregion
	}

	#endregion
}
