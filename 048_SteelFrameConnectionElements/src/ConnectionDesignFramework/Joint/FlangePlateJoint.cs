/*
 * Models a steel moment joint in which plates on the top and bottom beam flanges tie a beam to an
 * I-shaped or rectangular HSS support, either at a column flange, a column web or a girder. Plain
 * properties hold the inputs for the beam, the optional opposite beam, the support, the plates,
 * the bolts, the welds and the panel-zone stiffeners. Private helpers derive plate lengths, lever
 * arms, eccentricities, copes and stiffener geometry from those inputs on every call, with no
 * caching. Their results are packed into info objects that feed the 3D and DXF renderers, the fit
 * and compatibility checks and the connection element list. Several setters read
 * BeamConnectionType or SupportSection, so those two must be assigned before the bolt layout, the
 * plate widths and the weld arrangement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Joint;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
	/// <summary>
	/// Overrides the connector and beam offsets, the 3D drawing limits, geometry adjustment and
	/// element-list assembly of SteelFrameJoint; everything else is computed locally from the
	/// fields below.
	/// </summary>
	public class FlangePlateJoint : SteelFrameJoint
	{
		private ConnectionDesignFramework.Database.Section m_beamSection;

		private ConnectionDesignFramework.Database.Material m_beamMaterial;

		private double m_skewAngle;

		private double m_slopeAngle;

		private double m_setback;

		private double m_horizontalEccentricity;

		private SteelFrameConnectionElements.BuiltUpIFlangePosition m_beamFlangePosition;

		/// <summary>
		/// Holds the four cope values; TopCopeDepth, TopCopeLength, BottomCopeDepth and
		/// BottomCopeLength read and write this field directly, and the drawing, compatibility and
		/// fit checks read it without going through those properties.
		/// </summary>
		private SteelFrameConnectionElements.RCopedData m_copeData;

		private double m_rBSa;

		private double m_rBSb;

		private double m_rBSc;

		private bool m_hasOppositeConnection;

		private ConnectionDesignFramework.Database.Section m_leftBeamSection;

		private ConnectionDesignFramework.Database.Material m_leftBeamMaterial;

		private double m_leftSkewAngle;

		private double m_leftSlopeAngle;

		private SteelFrameConnectionElements.MomentConnectorTypes m_leftBeamConnectorType;

		private double m_leftConnectorThickness;

		private double m_leftConnectorWeldSize;

		private bool m_leftIsRBS;

		private double m_leftRBSa;

		private double m_leftRBSb;

		private double m_leftRBSc;

		private SteelFrameConnectionElements.JointType m_supportPositionType;

		private ConnectionDesignFramework.Database.Section m_supportSection;

		private ConnectionDesignFramework.Database.Material m_supportMaterial;

		private bool m_isColumnEnd;

		private SteelFrameConnectionElements.BuiltUpIFlangePosition m_supportFlangePosition;

		/// <summary>
		/// Used as the top plate length only when the beam side is welded; for bolted plates
		/// GetTopFlangePlateLength rebuilds the length from the bolt layout and ignores this value.
		/// </summary>
		private double m_topFlangePlateLength;

		private double m_topFlangePlateWidth;

		private double m_topFlangePlateThickness;

		/// <summary>
		/// Used as the bottom plate length unless the beam side is bolted, in which case
		/// GetBottomFlangePlateLength rebuilds it from the bolt layout.
		/// </summary>
		private double m_bottomFlangePlateLength;

		private double m_bottomFlangePlateWidth;

		private double m_bottomFlangePlateThickness;

		private double m_flangePlateExtraWidth;

		private double m_flangePlateExtraLength;

		private ConnectionDesignFramework.Database.Material m_flangePlateMaterial;

		private SteelFrameConnectionElements.ConnectionTypes m_beamConnectionType;

		private SteelFrameConnectionElements.ConnectionTypes m_leftBeamConnectionType;

		/// <summary>
		/// The BoltsBeam setter writes this field and the bottom-plate bolt below together, so both
		/// flanges always share one bolt; only this field is read back.
		/// </summary>
		private ConnectionDesignFramework.Database.Bolt m_topFlangePlateBeamBolt;

		private ConnectionDesignFramework.Database.Bolt m_bottomFlangePlateBeamBolt;

		private ConnectionDesignFramework.Database.Bolt m_boltsLeftBeam;

		private int m_flangePlateBeamNcol;

		private int m_flangePlateLeftBeamNcol;

		private int m_flangePlateBeamNrow;

		private double m_flangePlateBeamSpaH;

		private double m_flangePlateLeftBeamSpaH;

		private double m_flangePlateBeamSpaV;

		private double m_topFlangePlateBeamLeV;

		private double m_topFlangePlateBeamLeH;

		private double m_topFlangePlateDistToBeamEdge;

		private double m_bottomFlangePlateBeamLeV;

		private double m_bottomFlangePlateBeamLeH;

		private double m_bottomFlangePlateDistToBeamEdge;

		private SteelFrameConnectionElements.HoleTypes m_beamHoleType;

		private SteelFrameConnectionElements.SlotDirection m_beamVertSlot;

		private SteelFrameConnectionElements.HoleTypes m_topFlangePlateBeamHoleType;

		private SteelFrameConnectionElements.HoleTypes m_topFlangePlateLeftBeamHoleType;

		private SteelFrameConnectionElements.SlotDirection m_topFlangePlateBeamVertSlot;

		private SteelFrameConnectionElements.SlotDirection m_topFlangePlateLeftBeamVertSlot;

		private SteelFrameConnectionElements.HoleTypes m_bottomFlangePlateBeamHoleType;

		private SteelFrameConnectionElements.SlotDirection m_bottomFlangePlateBeamVertSlot;

		/// <summary>
		/// Set together with the bottom-plate beam weld by the WeldBeam setter; only this one is
		/// read back through WeldBeam.
		/// </summary>
		private ConnectionDesignFramework.Database.Weld m_topFlangePlateBeamWeld;

		private ConnectionDesignFramework.Database.Weld m_bottomFlangePlateBeamWeld;

		/// <summary>
		/// Forced to Lateral by its setter whenever the support is rectangular HSS, whatever value
		/// is assigned.
		/// </summary>
		private SteelFrameConnectionElements.FilletArrangeType m_weldsBeamArrangeF;

		private double m_topFlangePlateBeamWeldSize;

		private double m_topFlangePlateLeftBeamWeldSize;

		private double m_bottomFlangePlateBeamWeldSize;

		private double m_topFlangePlateBeamWeldSetback;

		private double m_bottomFlangePlateBeamWeldSetback;

		/// <summary>
		/// Initialised to Welded in the constructor; the report code lists support-side welds only
		/// while this stays Welded.
		/// </summary>
		private SteelFrameConnectionElements.ConnectionTypes m_supportConnectionType;

		private SteelFrameConnectionElements.WeldTypeDraw m_topFlangePlateWeldType;

		private SteelFrameConnectionElements.WeldTypeDraw m_bottomFlangePlateWeldType;

		private ConnectionDesignFramework.Database.Weld m_topFlangePlateSupportWeld;

		private double m_flangePlateSupportWeldSize;

		private ConnectionDesignFramework.Database.Weld m_bottomFlangePlateSupportWeld;

		private double m_bottomFlangePlateSupportWeldSize;

		private ConnectionDesignFramework.Database.Weld m_weldColumnWeb;

		private double m_weldColumnWebWeldSize;

		private ConnectionDesignFramework.Database.Weld m_bottomWeldColumnWeb;

		private double m_bottomWeldColumnWebWeldSize;

		private SteelFrameConnectionElements.TransverseStiffenerLocation m_transverseStiffenerLocation;

		private bool m_isStiffenerFullDepth;

		private bool m_isStiffenersSloped;

		private double m_stiffenersLength;

		private double m_stiffenersWidth;

		private double m_stiffenersCornerClipLength;

		private double m_stiffenersCornerClipWidth;

		private double m_stiffenersTp;

		private ConnectionDesignFramework.Database.Material m_stiffenersMaterial;

		private SteelFrameConnectionElements.WeldTypeDraw m_stiffenerWeldType;

		private ConnectionDesignFramework.Database.Weld m_stiffenersWeld;

		private double m_stiffenersWeldSize;

		private bool m_isStiffenerCapPlate;

		private SteelFrameConnectionElements.WebStiffenerType m_webPanelZoneStiffenersType;

		private SteelFrameConnectionElements.WebDoublerLocation m_doublerLocation;

		private bool m_doublersFlush;

		private double m_webStiffenerWidth;

		private double m_webStiffenerTp;

		private double m_webStiffenerCornerClipLength;

		private double m_webStiffenerCornerClipWidth;

		private ConnectionDesignFramework.Database.Material m_webStiffenerMaterial;

		private SteelFrameConnectionElements.WeldTypeDraw m_webStiffenerWeldType;

		private ConnectionDesignFramework.Database.Weld m_webStiffenerWeld;

		private double m_webStiffenerWeldSize;

		private SteelFrameConnectionElements.StiffenerLocation m_morrisStiffenerLocation;

		private double m_morrisStiffenerHorizontalLength;

		private double m_doublersExtentionLength;

		private bool m_considerDoublerTopBottomWelds;

		/// <summary>
		/// Index passed to the location descriptor lookup for report strings and handed to the DXF
		/// connector drawer.
		/// </summary>
		private int m_location;

		private bool m_centeredBeamMembers;

		private bool m_doubleConnector;

		private bool m_considerWeldReduction;

		/// <summary>
		/// Rebuilt by the constructor and by the SlopeAngle and SkewAngle setters, so it always
		/// reflects the current pair of angles; the stiffener offset data and the flange plate
		/// drawing info read it.
		/// </summary>
		private SlantAnglesTransformer m_transformer;

		private bool m_symmPlateSupportWelds;

		/// <summary>
		/// Defaults to true in the constructor and is only forwarded to the DXF connector drawer.
		/// </summary>
		private bool m_existsBCWSupportWebWeld;

		#region CreateMemberBasedCalculationObjects

		/// <summary>
		/// Copies the current cope field into the plate-level cope record used by the member
		/// drawers; the values are taken at call time, so later cope changes are not reflected in
		/// an earlier result.
		/// </summary>
		private SteelFrameConnectionElements.Plates.TCoped CreateCopedData()
		{
			return new SteelFrameConnectionElements.Plates.TCoped
			{
				dc1 = m_copeData.TopCopeDepth,
				ct = m_copeData.TopCopeLength,
				dc2 = m_copeData.BottomCopeDepth,
				cb = m_copeData.BottomCopeLength
			};
		}

		/// <summary>
		/// Packs RBSa, RBSb and RBSc for the drawers; CreateJointMembersDataToDraw only attaches it
		/// when HasDogBone is true.
		/// </summary>
		private SteelFrameConnectionElements.Plates.TDogBone CreateDogBoneData()
		{
			return new SteelFrameConnectionElements.Plates.TDogBone
			{
				RBSa = RBSa,
				RBSb = RBSb,
				RBSc = RBSc
			};
		}

		/// <summary>
		/// Wraps the box from GetLimits so the connector-fit checks in WarningsChecks can compare
		/// it against the beam and support dimensions.
		/// </summary>
		private RGeometricLimits CreateGeometricLimits()
		{
			// Yes, Min X is zero. Support section is created at the left end of the local base coordinate systen
			double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
			GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
			return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
		}

		/// <summary>
		/// Slope applies to the stiffener geometry only when all three flags hold: sloped
		/// stiffeners, full-depth stiffeners and an opposite beam.
		/// </summary>
		private bool IsSlopeAngleAppliesStiffenersGeometry()
		{
			return IsStiffenersSloped && IsStiffenersFullDepth && HasOppositeBeam;
		}

		/// <summary>
		/// Only a beam-to-girder joint counts as the beam sitting inside the support.
		/// </summary>
		private bool IsBeamInsideSupport()
		{
			return SupportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder;
		}

		private bool IsBeamEndInsideSupport()
		{
			ArrayList arrayList = new ArrayList();
			arrayList.Add(SteelFrameConnectionElements.JointType.BeamToColumnWeb);
			arrayList.Add(SteelFrameConnectionElements.JointType.BeamToGirder);
			return SupportSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I || (arrayList.Contains(SupportPositionType) && IsBeamInsideSupport());
		}

		/// <summary>
		/// Returns zero for a girder joint and the support flange free length otherwise; the cope
		/// helpers subtract this from the free length to get the cope length that is still needed.
		/// </summary>
		private double GetLengthToSupportFlanges()
		{
			double result = 0.0;
			if (IsBeamInsideSupport())
			{
				return result;
			}
			result = GetSupportFlangeFreeLength();
			return result;
		}

		/// <summary>
		/// Cope is sought only when the wider beam flange exceeds SupportSection.T; a cope depth is
		/// set to the beam k value only on the side whose cope length came out positive, so a zero
		/// length leaves that depth at its incoming value.
		/// </summary>
		private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
		{
			if (Math.Max(BeamSection.bfTop, BeamSection.bfBot) > SupportSection.T + MathEx.ZERO)
			{
				ct = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
				cb = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
				if (ct > MathEx.ZERO)
				{
					dc1 = BeamSection.kTop;
				}
				if (cb > MathEx.ZERO)
				{
					dc2 = BeamSection.kBot;
				}
			}
		}

		/// <summary>
		/// Worked example: SupportSection.Depth 600, BeamSection.Depth 400, BeamSection.d 400 and
		/// SupportSection.T 20 give dc1 = 100 + 200 - 10 = 290 and dc2 = -100 + 200 - 10 = 90. With
		/// a support flange width of 200, a support tw of 10 and a Setback of 12, each needed
		/// length is 95 - 0 - 12 = 83. Both formulas clamp at zero, and a length is only written
		/// when its depth is positive.
		/// </summary>
		private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
		{
			dc1 = Math.Max(0.0, (SupportSection.Depth - BeamSection.Depth) / 2.0 + BeamSection.d / 2.0 - SupportSection.T / 2.0);
			dc2 = Math.Max(0.0, (0.0 - (SupportSection.Depth - BeamSection.Depth)) / 2.0 + BeamSection.d / 2.0 - SupportSection.T / 2.0);
			if (dc1 > MathEx.ZERO)
			{
				ct = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
			}
			if (dc2 > MathEx.ZERO)
			{
				cb = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
			}
		}

		/// <summary>
		/// All four outputs start at zero, so any joint type other than girder or column web yields
		/// no cope.
		/// </summary>
		private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
		{
			dc1 = 0.0;
			ct = 0.0;
			dc2 = 0.0;
			cb = 0.0;
			switch (SupportPositionType)
			{
			case SteelFrameConnectionElements.JointType.BeamToGirder:
				GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
				break;
			case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
				GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);
				break;
			}
		}

		/// <summary>
		/// Runs only when both sections exist and both are I-shaped. It raises the cope to the
		/// computed minimum and adds half an inch (converted through GlobalUnitSystem) to each
		/// length, but only on the side whose minimum depth is positive; a zero minimum leaves that
		/// side's user cope untouched.
		/// </summary>
		private void AdjustBeamCoped()
		{
			if (SupportSection is null || BeamSection is null || SupportSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I || BeamSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
			{
				return;
			}
			double minTopCopeDepth;
			double minTopCopeLength;
			double minBottomCopeDepth;
			double minBottomCopeLength;
			GetMinimumCoped(out minTopCopeDepth, out minTopCopeLength, out minBottomCopeDepth, out minBottomCopeLength);
			if (minTopCopeDepth > MathEx.ZERO)
			{
				TopCopeDepth = minTopCopeDepth;
				TopCopeLength = minTopCopeLength + 0.5 * GlobalUnitSystem.Length.In;
			}
			if (minBottomCopeDepth > MathEx.ZERO)
			{
				BottomCopeDepth = minBottomCopeDepth;
				BottomCopeLength = minBottomCopeLength + 0.5 * GlobalUnitSystem.Length.In;
			}
		}

		/// <summary>
		/// Always false, so in GetVerticalEccentricity the column-end test alone decides the
		/// offset.
		/// </summary>
		private bool ConsiderConnectionAtTopOfSupport()
		{
			return false;
		}

		/// <summary>
		/// Lever arm between flange forces measured along the sloped beam. For an end plate or a
		/// directly welded beam it runs between the flange mid-thicknesses; for flange plates or PR
		/// connectors it runs between plate mid-thicknesses outside the flanges. Example with d
		/// 500, plates 20 thick and slope 0: (500 + 10 + 10) / 1 = 520. Any other connector type
		/// throws.
		/// </summary>
		private double GetArm(SteelFrameConnectionElements.MomentConnectorTypes connectorType, ConnectionDesignFramework.Database.Section section, double topThickness, double bottomThickness, double slope)
		{
			switch (connectorType)
			{
				case SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded:
					return (section.d - section.tfTop / 2.0 - section.tfBot / 2.0) / MathEx.CosDeg(slope);
				case SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.PrConnector:
					return (section.d + topThickness / 2.0 + bottomThickness / 2.0) / MathEx.CosDeg(slope);
				default:
					throw new ArgumentException("Invalid moment connector type");
			}
		}

		#region support joint geometry

		/// <summary>
		/// Non-zero only at a column end, where it is half the amount by which the support drawing
		/// length exceeds the beam depth.
		/// </summary>
		private double GetSupportDrawingMinYOffset()
		{
			double result = 0.0;
			if (IsColumnEnd)
			{
				result = 0.5 * (CreateSupportBeamJointGeometry().SupportDrawingLength - BeamSection.Depth);
			}
			return result;
		}

		private double GetSupportDrawingInPlaneLength()
		{
			switch (SupportSection.Shape)
			{
				case ConnectionDesignFramework.Database.SectionShapes.I:
					switch (SupportPositionType)
					{
						case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
							return SupportSection.d;
						case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
						case SteelFrameConnectionElements.JointType.BeamToGirder:
							return SupportSection.tw;
						default:
							throw new ArgumentException("Invalid support position type");
					}
				case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
					switch (SupportPositionType)
					{
						case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
							return SupportSection.a;
						case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
						case SteelFrameConnectionElements.JointType.BeamToGirder:
							return SupportSection.b;
						default:
							throw new ArgumentException("Invalid support position type");
					}
				default:
					throw new ArgumentException("Invalid support section shape");
			}
		}

		/// <summary>
		/// For a girder the out-of-plane extent is the support drawing length from the joint
		/// geometry rather than a section dimension.
		/// </summary>
		private double GetSupportDrawingOutOfPlaneDepth()
		{
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
					return SupportSection.Width;
				case SteelFrameConnectionElements.JointType.BeamToGirder:
					return CreateSupportBeamJointGeometry().SupportDrawingLength;
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					return SupportSection.Depth;
				default:
					throw new ArgumentException("Invalid support position type");
			}
		}

		/// <summary>
		/// Uses the longer of the top and bottom runs, where each run is plate length plus that
		/// side's cope length, then adds the top vertical edge distance as extra drawn beam beyond
		/// the last bolts.
		/// </summary>
		private double GetBeamDrawingLength()
		{
			return Math.Max(GetTopFlangePlateLength() + m_copeData.TopCopeLength, GetBottomFlangePlateLength() + m_copeData.BottomCopeLength) + TopFlangePlateBeamLeV;
		}

		private double GetCosSlope()
		{
			return MathEx.CosDeg(SlopeAngle);
		}

		private double GetCosSkew()
		{
			return MathEx.CosDeg(SkewAngle);
		}

		private double GetSinSlope()
		{
			return MathEx.SinDeg(SlopeAngle);
		}

		private double GetSinSkew()
		{
			return MathEx.SinDeg(SkewAngle);
		}

		#endregion

		#region panel zone

		/// <summary>
		/// Starts from the larger of the two lever arms. Flush doublers are shortened by the
		/// stiffener thickness when transverse stiffeners exist, and also by twice both weld sizes
		/// when the stiffener welds are full penetration. Non-flush doublers are lengthened
		/// instead. Example: arm 520, kTop = kBot = 30 and beam flanges 16 thick give 520 + 75 + 75
		/// + 8 + 8 = 686.
		/// </summary>
		private double GetDoublerLength()
		{
			double doublerLength = Math.Max(RightArm, LeftArm);
			if (DoublersFlush)
			{
				if (TransverseStiffenersLocation != 0)
				{
					// A TransverseStiffenersLocation of zero is the enum's first value; any other
					// location trims the doubler to fit between the stiffeners.
					doublerLength = doublerLength - StiffenersTp + ((StiffenerWeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration) ? (-2.0 * StiffenersWeldSize - 2.0 * WebStiffenerWeldSize) : 0.0);
				}
			}
			else
			{
				doublerLength = doublerLength + 2.5 * SupportSection.kTop + 2.5 * SupportSection.kBot + BeamSection.tfTop / 2.0 + BeamSection.tfBot / 2.0;
			}
			return doublerLength;
		}

		/// <summary>
		/// Offset of the opposite beam's top force line for the stiffener geometry: negative plate
		/// thickness for plate-type connectors, the left flange thickness for end plates or direct
		/// welds, and zero when there is no opposite beam or the connector type is unknown.
		/// </summary>
		private double GetStiffenersGeometryLeftTopConnectorThickness()
		{
			if (!HasOppositeBeam)
			{
				return 0.0;
			}
			switch (LeftBeamConnectorType)
			{
				case SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.PrConnector:
					return 0.0 - LeftConnectorThickness;
				case SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded:
					return LeftBeamSection.tfTop;
				default:
					return 0.0;
			}
		}

		/// <summary>
		/// Bottom-flange counterpart of the top offset, with the same sign convention and the same
		/// zero cases.
		/// </summary>
		private double GetStiffenersGeometryLeftBottomConnectorThickness()
		{
			if (!HasOppositeBeam)
			{
				return 0.0;
			}
			switch (LeftBeamConnectorType)
			{
				case SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.PrConnector:
					return 0.0 - LeftConnectorThickness;
				case SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded:
					return LeftBeamSection.tfBot;
				default:
					return 0.0;
			}
		}

		/// <summary>
		/// Hypotenuse of the panel made up of SupportSection.d minus both flange thicknesses and
		/// RightArm. Example: a height of 300 and an arm of 400 give 500.
		/// </summary>
		private double GetDiagonlaStiffenersDiagonalLineLength()
		{
			return Math.Sqrt(Math.Pow(SupportSection.d - SupportSection.tfTop - SupportSection.tfBot, 2.0) + Math.Pow(RightArm, 2.0));
		}

		/// <summary>
		/// Amount trimmed from each end so the diagonal plate's thickness fits against the flanges:
		/// half the thickness times arm over height. Example: thickness 20, arm 400 and height 300
		/// give 10 × 400 / 300 ≈ 13.33, so DiagonalStiffenerLength becomes 500 - 26.67 ≈ 473.33.
		/// </summary>
		private double GetDiagonlaStiffenersFitLength()
		{
			return WebStiffenerTp / 2.0 * (RightArm / (SupportSection.d - SupportSection.tfTop - SupportSection.tfBot));
		}

		private double GetMaxWeldHeigth()
		{
			double result = FlangePlateSupportWeldSize;
			if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb)
			{
				result = Math.Max(result, WeldColumnWebWeldSize);
			}
			return result;
		}

		/// <summary>
		/// Returns MathEx.INFINITE for any support that is not I-shaped, zero at a column flange,
		/// and the flange overhang past the web for a girder or column web. Example: a flange width
		/// of 300 and a tw of 12 give 150 - 6 = 144.
		/// </summary>
		private double GetSupportFlangeFreeLength()
		{
			if (SupportSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
			{
				return MathEx.INFINITE;
			}
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
					return 0.0;
				case SteelFrameConnectionElements.JointType.BeamToGirder:
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw / 2.0;
				default:
					throw new ArgumentException("Invalid support position type");
			}
		}

		/// <summary>
		/// Extra distance the beam end stands off the support: zero whenever IsBeamEndInsideSupport
		/// holds, which also keeps the infinite HSS free length out of the eccentricities below.
		/// </summary>
		private double GetSupportExtraOffset()
		{
			if (IsBeamEndInsideSupport())
			{
				return 0.0;
			}
			return GetSupportFlangeFreeLength();
		}

		#endregion

		#region beam end

		/// <summary>
		/// At a column end the beam is shifted down by half the difference between its sloped depth
		/// and the support drawing length; elsewhere there is no vertical offset.
		/// </summary>
		private double GetVerticalEccentricity()
		{
			if (IsColumnEnd && !ConsiderConnectionAtTopOfSupport())
			{
				return (0.0 - 0.5 * (BeamSection.Depth / GetCosSlope() - CreateSupportBeamJointGeometry().SupportDrawingLength));
			}
			return 0.0;
		}

		/// <summary>
		/// Girder joints get no vertical support offset; at a column end the offset also drops by
		/// the top plate thickness plus the largest support weld, both divided by cos(slope).
		/// </summary>
		private double GetSupportVerticalEccentricity()
		{
			if (SupportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				if (IsColumnEnd)
				{
					return GetVerticalEccentricity() - (TopFlangePlateThickness + GetMaxWeldHeigth()) / GetCosSlope();
				}
				return GetVerticalEccentricity();
			}
			return 0.0;
		}

		/// <summary>
		/// For a girder the support is offset by half of its depth minus the beam depth. Example:
		/// 600 and 400 give 100.
		/// </summary>
		private double GetSupportHorizontalEccentricity()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				return (SupportSection.Depth - BeamSection.Depth) / 2.0;
			}
			return 0.0;
		}

		/// <summary>
		/// Lateral drift of the beam end caused by skew: the stand-off distance times tan(-skew).
		/// Example: a stand-off of 12 and a skew of 10° give about -2.12, to which a column-flange
		/// joint adds the user HorizontalEccentricity.
		/// </summary>
		private double GetBeamEndHorizontalEccentricity()
		{
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
					return HorizontalEccentricity + (GetSupportExtraOffset() + Setback) * MathEx.TanDeg(0.0 - SkewAngle);
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					return (GetSupportExtraOffset() + Setback) * MathEx.TanDeg(0.0 - SkewAngle);
				case SteelFrameConnectionElements.JointType.BeamToGirder:
					return 0.0;
				default:
					throw new ArgumentException("Invalid joint type");
			}
		}

		/// <summary>
		/// Column-web joints add the flange overhang to the setback; other joints use the setback
		/// alone.
		/// </summary>
		private double GetBeamEndLateralEccentricity()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb)
			{
				return GetSupportExtraOffset() + Setback;
			}
			return Setback;
		}

		/// <summary>
		/// Rise of the beam end caused by slope over the skewed stand-off: (offset + setback) /
		/// cos(skew) × tan(slope). Girder joints return zero.
		/// </summary>
		private double GetBeamEndVerticalEccentricity()
		{
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					return (GetSupportExtraOffset() + Setback) / GetCosSkew() * MathEx.TanDeg(SlopeAngle);
				case SteelFrameConnectionElements.JointType.BeamToGirder:
					return 0.0;
				default:
					throw new ArgumentException("Invalid joint type");
			}
		}

		#endregion

		#region flange plates

		/// <summary>
		/// Grip for the bolt length: one flange plus one plate, or two plates when DoubleConnector
		/// is set. A column splice takes the thicker of the two flanges.
		/// </summary>
		private double GetTopFlangePlateBoltLength()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.ColumnSplice)
			{
				return Math.Max(BeamSection.tfTop, BeamSection.tfBot) + TopFlangePlateThickness * (DoubleConnector ? 2.0 : 1.0);
			}
			return BeamSection.tfTop + TopFlangePlateThickness * (DoubleConnector ? 2.0 : 1.0);
		}

		private double GetBottomFlangePlateBoltLength()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.ColumnSplice)
			{
				return Math.Max(BeamSection.tfTop, BeamSection.tfBot) + BottomFlangePlateThickness * (DoubleConnector ? 2.0 : 1.0);
			}
			return BeamSection.tfBot + BottomFlangePlateThickness * (DoubleConnector ? 2.0 : 1.0);
		}

		/// <summary>
		/// Welded plates keep the stored length. Any other type is rebuilt from the bolt pattern as
		/// LeV + (Nrow - 1) × SpaV + distance to beam edge + Setback. Example: 40 + 2 × 75 + 40 +
		/// 12 = 242.
		/// </summary>
		private double GetTopFlangePlateLength()
		{
			double result = m_topFlangePlateLength;
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
			{
				return result;
			}
			// With FlangePlateBeamNrow at zero this term goes negative, because nothing here
			// clamps the row count.
			result = TopFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV;
			result = result + TopFlangePlateDistToBeamEdge + Setback;
			return result;
		}

		/// <summary>
		/// Uses the same bolted formula as the top plate, but is triggered only by Bolted, so every
		/// non-bolted type keeps the stored length.
		/// </summary>
		private double GetBottomFlangePlateLength()
		{
			double result = m_bottomFlangePlateLength;
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				result = BottomFlangePlateBeamLeV + (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV;
				result = result + BottomFlangePlateDistToBeamEdge + Setback;
			}
			return result;
		}

		/// <summary>
		/// Distance from the first bolt line to the beam end, without the beam-edge distance or
		/// setback that the full plate length adds.
		/// </summary>
		private double GetTopFlangeBoltedFromFirstBoltLineToBeamEnd()
		{
			return (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + TopFlangePlateBeamLeV;
		}

		private double GetBottomFlangeBoltedFromFirstBoltLineToBeamEnd()
		{
			return (FlangePlateBeamNrow - 1) * FlangePlateBeamSpaV + BottomFlangePlateBeamLeV;
		}

		/// <summary>
		/// Bolted plates report the bolt-pattern length plus m_setback. Welded plates report the
		/// plate length for a Lateral arrangement, or the larger of weld setback and plate length
		/// for Full. The five other named arrangements throw.
		/// </summary>
		private double GetTopFlangePlateDataReportPartialLengthSupportI()
		{
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				return TopFlangePlateDistToBeamEdge + GetTopFlangeBoltedFromFirstBoltLineToBeamEnd() + m_setback;
			}
			switch (WeldsBeamArrangeF)
			{
				case SteelFrameConnectionElements.FilletArrangeType.Lateral:
					return TopFlangePlateLength;
				case SteelFrameConnectionElements.FilletArrangeType.Full:
					return Math.Max(TopFlangePlateBeamWeldSetback, TopFlangePlateLength);
				case SteelFrameConnectionElements.FilletArrangeType.None:
				case SteelFrameConnectionElements.FilletArrangeType.BottomLateral:
				case SteelFrameConnectionElements.FilletArrangeType.TopLateral:
				case SteelFrameConnectionElements.FilletArrangeType.TopLateralBottom:
				case SteelFrameConnectionElements.FilletArrangeType.LateralBothSides:
					throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
				default:
					return TopFlangePlateLength;
			}
		}

		/// <summary>
		/// An HSS support reports the bolted length less FlangePlateExtraWidth, matching the
		/// shortening applied by TopFlangePlateLength for HSS.
		/// </summary>
		private double GetTopFlangePlateDataReportPartialLengthSupportHSS()
		{
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				return (GetTopFlangeBoltedFromFirstBoltLineToBeamEnd() + TopFlangePlateDistToBeamEdge + Setback) - FlangePlateExtraWidth;
			}
			return TopFlangePlateLength;
		}

		private double GetBottomFlangePlateDataReportPartialLengthSupportI()
		{
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				return BottomFlangePlateDistToBeamEdge + GetBottomFlangeBoltedFromFirstBoltLineToBeamEnd() + m_setback;
			}
			switch (WeldsBeamArrangeF)
			{
				case SteelFrameConnectionElements.FilletArrangeType.Lateral:
					return BottomFlangePlateLength;
				case SteelFrameConnectionElements.FilletArrangeType.Full:
					return Math.Max(BottomFlangePlateBeamWeldSetback, BottomFlangePlateLength);
				case SteelFrameConnectionElements.FilletArrangeType.None:
				case SteelFrameConnectionElements.FilletArrangeType.BottomLateral:
				case SteelFrameConnectionElements.FilletArrangeType.TopLateral:
				case SteelFrameConnectionElements.FilletArrangeType.TopLateralBottom:
				case SteelFrameConnectionElements.FilletArrangeType.LateralBothSides:
					throw new InvalidOperationException("Only lateral and full weld arrangement implemented");
				default:
					return BottomFlangePlateLength;
			}
		}

		private double GetBottomFlangePlateDataReportPartialLengthSupportHSS()
		{
			if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				return (GetBottomFlangeBoltedFromFirstBoltLineToBeamEnd() + BottomFlangePlateDistToBeamEdge + Setback) - FlangePlateExtraWidth;
			}
			return BottomFlangePlateLength;
		}

		#endregion

		#region member draw data

		/// <summary>
		/// Beam eccentricities are ordered horizontal, vertical and lateral; the drawn beam length
		/// comes from the joint geometry, which itself includes the plate and cope lengths.
		/// </summary>
		private RDrawingBeamData CreateBeamDrawingData()
		{
			REccentricity eccentricity = new REccentricity(GetBeamEndHorizontalEccentricity(), GetBeamEndVerticalEccentricity(), GetBeamEndLateralEccentricity());
			return new RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, CreateSupportBeamJointGeometry().BeamDrawingLength, 0.0, SlopeAngle, SkewAngle, false, 0, SteelFrameConnectionElements.PlateDirection.NotConsidered, BeamFlangePosition);
		}

		/// <summary>
		/// The support has no lateral eccentricity; its vertical offset includes the column-end
		/// plate and weld shift.
		/// </summary>
		private RDrawingSupportData CreateSupportDrawingData()
		{
			REccentricity eccentricity = new REccentricity(GetSupportHorizontalEccentricity(), GetSupportVerticalEccentricity(), 0.0);
			return new RDrawingSupportData(SupportSection, eccentricity, CreateSupportBeamJointGeometry().SupportDrawingLength, 0.0, 0, SteelFrameConnectionElements.PlateDirection.NotConsidered, SupportFlangePosition);
		}

		/// <summary>
		/// A new geometry object is built on each call and its support width is set from the
		/// current beam drawing length, so callers always see current inputs. The flange width
		/// passed in follows BeamFlangePosition.
		/// </summary>
		private RSupportBeamJointGeometry CreateSupportBeamJointGeometry()
		{
			RSupportBeamJointGeometry rSupportBeamJointGeometry = new RSupportBeamJointGeometry(CreateBeamMemberInfo().d, (BeamFlangePosition == SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange) ? CreateBeamMemberInfo().bftop : CreateBeamMemberInfo().bfbot, SlopeAngle, CreateSupportMemberInfo().ConnectedDepth, false);
			rSupportBeamJointGeometry.AssignSupportWidthForDrawing(GetBeamDrawingLength());
			return rSupportBeamJointGeometry;
		}

		/// <summary>
		/// Cope data is always attached, even when all four cope values are zero; dog-bone data is
		/// added only when HasDogBone holds.
		/// </summary>
		private SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
		{
			SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw tSupportBeamMembersDataToDraw = new SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw(CreateBeamDrawingData(), CreateSupportDrawingData(), SupportPositionType);
			tSupportBeamMembersDataToDraw.AssignCoped(CreateCopedData());
			if (HasDogBone)
			{
				tSupportBeamMembersDataToDraw.AssignDogBone(CreateDogBoneData());
			}
			return tSupportBeamMembersDataToDraw;
		}

		#endregion

		#region panel zone

		/// <summary>
		/// Only a column-flange joint with an opposite beam passes the real slant transformer and
		/// left offsets; all other cases use a no-slant zero record.
		/// </summary>
		private RStiffenerOffsetData CreateStiffenersGeometryLeftOffsetData()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange && HasOppositeBeam)
			{
				return new RStiffenerOffsetData(m_transformer, LeftBeamSection.Depth, GetStiffenersGeometryLeftTopConnectorThickness(), GetStiffenersGeometryLeftBottomConnectorThickness());
			}
			return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0.0, 0.0, 0.0);
		}

		/// <summary>
		/// Right-side offsets are the negated plate thicknesses, matching the plate-type convention
		/// used on the left side.
		/// </summary>
		private RStiffenerOffsetData CreateStiffenersGeometryRightOffSetData()
		{
			return new RStiffenerOffsetData(m_transformer, BeamSection.Depth, 0.0 - TopFlangePlateThickness, 0.0 - BottomFlangePlateThickness);
		}

		private RStiffenersContinuityPlatesGeometry CreateStiffenersGeometry()
		{
			return new RStiffenersContinuityPlatesGeometry(CreateStiffenersGeometryLeftOffsetData(), CreateStiffenersGeometryRightOffSetData(), SupportSection, StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersCornerClipLength, StiffenersCornerClipWidth, WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth, CenteredBeamMembers, IsStiffenersFullDepth, IsSlopeAngleAppliesStiffenersGeometry(), SupportFlangePosition, 0.0, 0.0);
		}

		/// <summary>
		/// Doubler thickness comes from WebStiffenerTp; the length is recomputed through
		/// GetDoublerLength on every call.
		/// </summary>
		private RStiffenersDoublerGeometry CreateDoublerGeometry()
		{
			return new RStiffenersDoublerGeometry(GetDoublerLength(), SupportSection.T, WebStiffenerTp, DoublerLocation, DoublersFlush, ConsiderDoublerTopBottomWelds);
		}

		#endregion

		#region support beam joint elements

		private SteelFrameConnectionElements.Design.SectionIInfo CreateBeamSectionInfo()
		{
			return new SteelFrameConnectionElements.Design.SectionIInfo(BeamSection, BeamFlangePosition);
		}

		/// <summary>
		/// The opposite beam reuses this beam's BeamFlangePosition rather than a flange position of
		/// its own.
		/// </summary>
		private SteelFrameConnectionElements.Design.SectionIInfo CreateOppositeBeamSectionInfo()
		{
			return new SteelFrameConnectionElements.Design.SectionIInfo(LeftBeamSection, BeamFlangePosition);
		}

		private RBeamIInfo CreateBeamMemberInfo()
		{
			return new RBeamIInfo(CreateBeamSectionInfo(), BeamMaterial, SkewAngle, SlopeAngle, SteelFrameConnectionElements.MemberSectionType.Prismatic);
		}

		private RBeamIInfo CreateOppositeBeamMemberInfo()
		{
			return new RBeamIInfo(CreateOppositeBeamSectionInfo(), LeftBeamMaterial, LeftBeamSkewAngle, LeftBeamSlopeAngle, SteelFrameConnectionElements.MemberSectionType.Prismatic);
		}

		private RSupportInfo CreateSupportMemberInfo()
		{
			return new RSupportInfo(SupportSection, SupportMaterial, SupportPositionType);
		}

		/// <summary>
		/// The connector type is fixed to FlangePlate, and the beam web thickness fills the slot
		/// that the opposite connector fills with LeftConnectorThickness.
		/// </summary>
		private RBeamToColumnConnectorInfo CreateConnectorInfo()
		{
			return new RBeamToColumnConnectorInfo(BoltsBeam, SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate, BeamConnectionType, FlangePlateBeamNcol, TopFlangePlateBeamHoleType, BeamSection.tw, BeamSection.Depth, BeamSection.Width, FlangePlateBeamSpaH, TopFlangePlateBeamWeldSize, TopFlangePlateBeamVertSlot);
		}

		private RBeamToColumnConnectorInfo CreateOppositeConnectorInfo()
		{
			return new RBeamToColumnConnectorInfo(BoltsLeftBeam, LeftBeamConnectorType, LeftBeamConnectionType, FlangePlateLeftBeamNcol, TopFlangePlateLeftBeamHoleType, LeftConnectorThickness, LeftBeamSection.Depth, LeftBeamSection.Width, FlangePlateLeftBeamSpaH, LeftConnectorWeldSize, TopFlangePlateLeftBeamVertSlot);
		}

		private RColumnPanelZoneInfo CreateColumnPanelZoneInfo()
		{
			return new RColumnPanelZoneInfo(WebPanelZoneStiffenersType, DoublerLocation, TransverseStiffenersLocation, RightArm, LeftArm, LeftBeamSlopeAngle, HasOppositeBeam, FlangeForcesCoincide, CenteredBeamMembers);
		}

		private RStiffenerTransverseInfo CreateTransverseStiffenerInfo()
		{
			RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(StiffenersLength, StiffenersWidth, StiffenersTp, StiffenersMaterial);
			RWeldInfo weldInfo = new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
			return new RStiffenerTransverseInfo(basicPlateInfo, weldInfo, StiffenersCornerClipLength, StiffenersCornerClipWidth, TransverseStiffenersLocation, IsStiffenersFullDepth);
		}

		private RStiffenerDoublerInfo CreateDoublerStiffenerInfo()
		{
			// The doubler plate is sized from the support: SupportSection.Depth by that depth less
			// kTop and kBot.
			RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(SupportSection.Depth, SupportSection.Depth - SupportSection.kTop - SupportSection.kBot, WebStiffenerTp, WebStiffenerMaterial);
			RWeldInfo weldInfo = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
			return new RStiffenerDoublerInfo(basicPlateInfo, weldInfo, NumberOfDoublers, WebStiffenerMaterial.Fy, DoublersFlush);
		}

		private RDiagonalStiffenersInfo CreateDiagonalStiffenerInfo()
		{
			RRectangularFixedPlateInfo basicPlateInfo = new RRectangularFixedPlateInfo(DiagonalStiffenerLength, WebStiffenerWidth, WebStiffenerTp, WebStiffenerMaterial);
			RWeldInfo weldInfo = new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
			return new RDiagonalStiffenersInfo(basicPlateInfo, weldInfo, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth, DiagonalStiffenerSlopeAngle);
		}

		private RWeldInfo CreateTransverseWeldInfo()
		{
			return new RWeldInfo(StiffenersWeld, StiffenerWeldType, StiffenersWeldSize);
		}

		private RWeldInfo CreateDiagonalWeldInfo()
		{
			return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
		}

		private RWeldInfo CreateDoublerWeldInfo()
		{
			return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
		}

		#endregion

		#region flange plates

		/// <summary>
		/// Bottom total weld length is passed along, which is zero unless the beam side is welded.
		/// </summary>
		private FlangePlateWeldDrawingInfo CreateFlangePlateWeldDrawingInfo()
		{
			return new FlangePlateWeldDrawingInfo(WeldsBeamArrangeF, TopFlangePlateWeldType, BottomFlangePlateWeldType, FlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize, TopFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize, WeldColumnWebWeldSize, BottomWeldColumnWebWeldSize, TopFlangePlateBeamWeldSetback, BottomFlangePlateBeamWeldSetback, ConsiderWeldReduction, BottomFlangePlateTotalWeldLength);
		}

		private FlangePlateBoltDrawingInfo CreateFlangePlateBoltDrawingInfo()
		{
			return new FlangePlateBoltDrawingInfo(BoltsBeam.Diameter, GetTopFlangePlateBoltLength(), GetBottomFlangePlateBoltLength(), FlangePlateBeamNcol, FlangePlateBeamNrow, FlangePlateBeamSpaH, FlangePlateBeamSpaV, TopFlangePlateBeamLeV, TopFlangePlateBeamLeH, TopFlangePlateDistToBeamEdge, BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeH, BottomFlangePlateDistToBeamEdge);
		}

		private FlangePlateDrawingInfo CreateFlangePlateDrawingInfo()
		{
			// Plate separation is always zero here because UserPlatesSeparation is constant.
			return new FlangePlateDrawingInfo(TopFlangePlateThickness, BottomFlangePlateThickness, TopFlangePlateLength, BottomFlangePlateLength, FlangePlateExtraLength, TopFlangePlateWidth, BottomFlangePlateWidth, FlangePlateExtraWidth, 0.0, UserPlatesSeparation, DoubleConnector, TopFlangePlateDistToBeamEdge, BottomFlangePlateDistToBeamEdge, TopFlangePlateDescription, BottomFlangePlateDescription, 0.0);
		}

		private FlangePlateMembersDrawingInfo CreateFlangePlateMembersDrawingInfo()
		{
			// Most flags and the last offsets are fixed at false or zero, and the flange position
			// is always TopFlange regardless of BeamFlangePosition.
			return new FlangePlateMembersDrawingInfo(BeamConnectionType, SupportConnectionType, SupportSection, BeamSection, SlopeAngle, SkewAngle, HorizontalEccentricity, GetBeamEndVerticalEccentricity(), 0.0, Setback, SupportPositionType, m_transformer, m_copeData, false, false, false, false, false, 0.0, UserPlatesSeparation, SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange);
		}

		#endregion

		#endregion

		#region 3D

		/// <summary>
		/// The drawer is built before the shape check, but nothing is drawn for a rectangular HSS
		/// or for any position other than a column flange. Doubler geometry is attached only for
		/// doubler-type panel stiffeners.
		/// </summary>
		private void Draw3DColumnStiffeners(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{
			SteelFrameConnectionElements.Drawing._3D.TColumnStiffenersDrawer3D tColumnStiffenersDrawer3D = new SteelFrameConnectionElements.Drawing._3D.TColumnStiffenersDrawer3D(d3d, SupportSection, SupportFlangePosition, CreateStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), CreateDoublerWeldInfo(), TransverseStiffenersLocation, WebPanelZoneStiffenersType);
			if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT || SupportPositionType != SteelFrameConnectionElements.JointType.BeamToColumnFlange)
			{
				return;
			}
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler)
			{
				tColumnStiffenersDrawer3D.AssignDoublerGeometryData(CreateDoublerGeometry(), 0.0);
			}
			tColumnStiffenersDrawer3D.Draw();
		}

		private void Draw3DOppositeBeam(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{
			// The opposite beam is placed using both beams' depths, angles and the support depth,
			// so LeftBeamSection must be set whenever HasOppositeBeam is true.
			TOppositeBeamDrawer3D tOppositeBeamDrawer = new TOppositeBeamDrawer3D(d3d, LeftBeamSection, LeftBeamSlopeAngle, LeftBeamSkewAngle, 0.0, BeamSection.d, SlopeAngle, SkewAngle, SupportSection.d, CenteredBeamMembers, BeamFlangePosition);
			tOppositeBeamDrawer.Draw();
		}

		private void Draw3DMembers(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{
			new TPrismaticSupportBeamJointDraw3D(d3d, CreateJointMembersDataToDraw()).Draw();
		}

		private void Draw3DConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{
			FlangePlateConnectorDraw3D flangePlateConnectorDraw3D = new FlangePlateConnectorDraw3D(CreateFlangePlateMembersDrawingInfo(), CreateFlangePlateDrawingInfo(), CreateFlangePlateBoltDrawingInfo(), CreateFlangePlateWeldDrawingInfo());
			flangePlateConnectorDraw3D.DrawSupportPointView(d3d);
		}

		private void Draw3DMembersAndConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
		{
			Draw3DMembers(d3d);
			Draw3DConnectors(d3d);
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange && HasOppositeBeam && SupportSection.Shape != ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
			{
				Draw3DOppositeBeam(d3d);
			}
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange && SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
			{
				Draw3DColumnStiffeners(d3d);
			}
		}

		/// <summary>
		/// With DrawMembers false only the plates, bolts and welds are drawn, without the beam,
		/// support, opposite beam or stiffeners.
		/// </summary>
		[Rendering3DMethod]
		public void Render3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, bool DrawMembers)
		{
			if (DrawMembers)
			{
				Draw3DMembersAndConnectors(d3d);
			}
			else
			{
				Draw3DConnectors(d3d);
			}
		}

		#endregion

		#region DXF

		/// <summary>
		/// The front view is hidden whenever slope or skew exceeds MathEx.ZERO, and the bottom view
		/// is hidden for girders. The view positions produced here are the only source of positions
		/// for the connector and stiffener drawers, so this must run first.
		/// </summary>
		private void DrawDxfMembers(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
		{
			SteelFrameConnectionElements.Drawing.TSupportBeamMembersDataToDraw data = CreateJointMembersDataToDraw();
			PrismaticSupportBeamJointDXF prismaticSupportBeamJointDXF = new PrismaticSupportBeamJointDXF(Dxf, data, IsColumnEnd, OnDxfVariable);
			if (System.Math.Abs(SlopeAngle) > MathEx.ZERO || System.Math.Abs(SkewAngle) > MathEx.ZERO)
			{
				prismaticSupportBeamJointDXF.ShowFrontView = false;
			}
			else
			{
				prismaticSupportBeamJointDXF.ShowFrontView = true;
			}
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				prismaticSupportBeamJointDXF.ShowBottomView = false;
			}
			prismaticSupportBeamJointDXF.DrawDxf(0);
			ViewPositionsDXF = prismaticSupportBeamJointDXF.ViewPositionsDXF;
		}

		/// <summary>
		/// Placement in the DXF relies on the view positions from DrawDxfMembers; the same DXF
		/// variable callback is shared with the member drawer.
		/// </summary>
		private void DrawDxfConnector(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, RViewPositionsDXF viewPositions)
		{
			FlangePlateConnectorDXF flangePlateConnectorDXF = new FlangePlateConnectorDXF(Dxf, viewPositions, CreateFlangePlateMembersDrawingInfo(), CreateFlangePlateDrawingInfo(), CreateFlangePlateBoltDrawingInfo(), CreateFlangePlateWeldDrawingInfo(), Location, SymmPlateSupportWelds, ExistsBCWSupportWebWeld);
			flangePlateConnectorDXF.OnDxfVariable = OnDxfVariable;
			flangePlateConnectorDXF.DrawDxf();
		}
		
		private void DrawDxfColumnStiffeners(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, RViewPositionsDXF viewPositions)
		{
			TColumnStiffenersDrawerDXF tColumnStiffenersDrawerDXF = new TColumnStiffenersDrawerDXF(Dxf, OnDxfVariable, SupportSection, SupportFlangePosition, viewPositions, CreateStiffenersGeometry(), CreateTransverseWeldInfo(), CreateDiagonalWeldInfo(), CreateDoublerWeldInfo(), TransverseStiffenersLocation, WebPanelZoneStiffenersType);
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler)
			{
				tColumnStiffenersDrawerDXF.AssignDoublerGeometryData(CreateDoublerGeometry(), 0.0);
			}
			// Unlike the 3D path, no position or shape check happens here; RenderDxf guards only
			// against HSS_RECT supports.
			tColumnStiffenersDrawerDXF.Draw(true);
		}
		#endregion

		#region panel zone design

		/// <summary>
		/// Like the drawing in-plane length, but column splice and column base return zero and
		/// circular HSS returns SupportSection.d for all positions except the base;
		/// GetConnectorOffset halves this value.
		/// </summary>
		private double GetInPlaneLength()
		{
			switch (SupportSection.Shape)
			{
				case ConnectionDesignFramework.Database.SectionShapes.I:
					switch (SupportPositionType)
					{
						case SteelFrameConnectionElements.JointType.BeamToGirder:
						case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
							return SupportSection.tw;
						case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
							return SupportSection.d;
						case SteelFrameConnectionElements.JointType.ColumnSplice:
						case SteelFrameConnectionElements.JointType.ColumnToBase:
							return 0.0;
						default:
							throw new ArgumentException("Invalid joint type");
					}
				case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
					switch (SupportPositionType)
					{
						case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
							return SupportSection.a;
						case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
						case SteelFrameConnectionElements.JointType.BeamToGirder:
							return SupportSection.b;
						case SteelFrameConnectionElements.JointType.ColumnToBase:
							return 0.0;
						default:
							throw new ArgumentException("Invalid joint type");
					}
				case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
					if (SupportPositionType == SteelFrameConnectionElements.JointType.ColumnToBase)
					{
						return 0.0;
					}
					return SupportSection.d;
				default:
					throw new ArgumentException("Invalid support section shape");
			}

		}

		#endregion

		#region connection element report

		/// <summary>
		/// Deduction for seismic weld reduction: zero when disabled, otherwise 2 in, enlarged by
		/// the plate's excess over the beam flange when the plate is wider. Example: a 10 in plate
		/// on a 9 in flange gives 10 - 9 + 2 = 3 in.
		/// </summary>
		private double SeismicWeldReduction(bool topFlange)
		{
			double result = 0.0;
			if (!ConsiderWeldReduction)
			{
				return result;
			}
			result = 2.0 * GlobalUnitSystem.Length.In;
			if (((topFlange ? TopFlangePlateWidth : BottomFlangePlateWidth) + MathEx.ZERO) > (topFlange ? BeamSection.bfTop : BeamSection.bfBot))
			{
				result = (topFlange ? TopFlangePlateWidth : BottomFlangePlateWidth) - (topFlange ? BeamSection.bfTop : BeamSection.bfBot) + 2.0 * GlobalUnitSystem.Length.In;
			}
			return result;
		}

		/// <summary>
		/// Side welds along the plate count only when the arrangement is not Lateral: two sides at
		/// a column flange, with the weld setback divided by cos(slope), and one side at a column
		/// web. An HSS support reports the plate width alone, while a girder always adds a single
		/// side run.
		/// </summary>
		private double GetBeamSideTopFilletWeldLength()
		{
			double sideWeldsOnColumnFlange = 0.0;
			double sideWeldOnColumnWeb = 0.0;
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange)
			{
				if (WeldsBeamArrangeF != SteelFrameConnectionElements.FilletArrangeType.Lateral)
				{
					sideWeldsOnColumnFlange = (TopFlangePlateLength - TopFlangePlateBeamWeldSetback / GetCosSlope()) * 2.0;
				}
			}
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb)
			{
				if (WeldsBeamArrangeF != SteelFrameConnectionElements.FilletArrangeType.Lateral)
				{
					sideWeldOnColumnWeb = TopFlangePlateLength - TopFlangePlateBeamWeldSetback;
				}
			}
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
					if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
					{
						return TopFlangePlateWidth;
					}
					// Transverse weld minus the seismic reduction, plus the side welds and a slope
					// term of half the plate thickness times tan(slope).
					return TopFlangePlateWidth - SeismicWeldReduction(ConsiderWeldReduction) + (sideWeldsOnColumnFlange + TopFlangePlateThickness / 2.0 * GetSinSlope() / GetCosSlope());
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
					{
						return TopFlangePlateWidth;
					}
					return TopFlangePlateWidth + sideWeldOnColumnWeb;
				case SteelFrameConnectionElements.JointType.BeamToGirder:
					return TopFlangePlateWidth + (TopFlangePlateLength - TopFlangePlateBeamWeldSetback);
				default:
					throw new ArgumentException("");
			}
		}

		/// <summary>
		/// Bottom weld length doubles either the HSS total weld length or the plate length past the
		/// weld setback; girders have no bottom weld.
		/// </summary>
		private double GetBeamSideBottomFilletWeldLength()
		{
			switch (SupportPositionType)
			{
				case SteelFrameConnectionElements.JointType.BeamToColumnFlange:
					if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
					{
						return BottomFlangePlateTotalWeldLength * 2.0;
					}
					return (BottomFlangePlateLength - BottomFlangePlateBeamWeldSetback) * 2.0;
				case SteelFrameConnectionElements.JointType.BeamToColumnWeb:
					if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
					{
						return BottomFlangePlateTotalWeldLength * 2.0;
					}
					return (BottomFlangePlateLength - BottomFlangePlateBeamWeldSetback) * 2.0;
				case SteelFrameConnectionElements.JointType.BeamToGirder:
					return 0.0;
				default:
					throw new ArgumentException("");
			}
		}

		/// <summary>
		/// Each call returns zero, one or two groups, matched on the element location string; bolts
		/// are listed only for a bolted beam side, and girders never list a bottom group.
		/// </summary>
		private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
		{
			List<RBoltGroupElementReportInfo> list = new List<RBoltGroupElementReportInfo>();
			if (ElementLocation == LanguageStrings.ElementLocations.BeamSideTop && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				list.Add(new RBoltGroupElementReportInfo(BoltsBeam.Name, BoltsBeam.Grade, FlangePlateBeamNrow, FlangePlateBeamNcol, GetTopFlangePlateBoltLength(), BoltsBeam.Diameter, ConnectorLocation, ElementLocation));
			}
			if (SupportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder && ElementLocation == LanguageStrings.ElementLocations.BeamSideBottom && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
			{
				list.Add(new RBoltGroupElementReportInfo(BoltsBeam.Name, BoltsBeam.Grade, FlangePlateBeamNrow, FlangePlateBeamNcol, GetBottomFlangePlateBoltLength(), BoltsBeam.Diameter, ConnectorLocation, ElementLocation));
			}
			return list.ToArray();
		}

		/// <summary>
		/// Support-side welds are counted as two runs of the plate width; beam-side lengths come
		/// from the fillet helpers, and the bottom entries are skipped for girders.
		/// </summary>
		private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
		{
			List<RWeldGroupElementReportInfo> list = new List<RWeldGroupElementReportInfo>();
			if (ElementLocation == LanguageStrings.ElementLocations.BeamSideTop && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
			{
				list.Add(new RWeldGroupElementReportInfo(WeldBeam.Name, SteelFrameConnectionElements.WeldTypeDraw.Fillet, WeldBeam.Fexx, GetBeamSideTopFilletWeldLength(), TopFlangePlateBeamWeldSize, ConnectorLocation, ElementLocation));
			}
			if (ElementLocation == LanguageStrings.ElementLocations.SupportSideTop && SupportConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
			{
				list.Add(new RWeldGroupElementReportInfo(WeldSupport.Name, SteelFrameConnectionElements.WeldTypeDraw.Fillet, WeldSupport.Fexx, TopFlangePlateWidth * 2.0, FlangePlateSupportWeldSize, ConnectorLocation, ElementLocation));
			}
			if (SupportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				if (ElementLocation == LanguageStrings.ElementLocations.BeamSideBottom && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					list.Add(new RWeldGroupElementReportInfo(WeldBeam.Name, SteelFrameConnectionElements.WeldTypeDraw.Fillet, WeldBeam.Fexx, GetBeamSideBottomFilletWeldLength(), BottomFlangePlateBeamWeldSize, ConnectorLocation, ElementLocation));
				}
				if (ElementLocation == LanguageStrings.ElementLocations.SupportSideBottom && SupportConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					list.Add(new RWeldGroupElementReportInfo(WeldSupport.Name, SteelFrameConnectionElements.WeldTypeDraw.Fillet, WeldSupport.Fexx, BottomFlangePlateWidth * 2.0, BottomFlangePlateSupportWeldSize, ConnectorLocation, ElementLocation));
				}
			}
			return list.ToArray();
		}

		/// <summary>
		/// Collects beam-side and support-side bolts and welds for the top plate under the same
		/// location description.
		/// </summary>
		private void AddBasicPlatesElementAddBasicPlateTop(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
		{
			AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
			AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideTop);
		}

		private void AddBasicPlatesElementAddBasicPlateBottom(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
		{
			AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
			AddBasicElements(ConnectionElementList, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSideBottom);
		}

		/// <summary>
		/// The top plate is always listed; the bottom plate is listed only for non-girder joints.
		/// </summary>
		private void AddPlatesElement(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
		{
			ConnectionElementList.AddPlate(FlangePlateMaterial.Name, TopFlangePlateDescription, TopFlangePlateLength, TopFlangePlateWidth, TopFlangePlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideTop);
			if (SupportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				ConnectionElementList.AddPlate(FlangePlateMaterial.Name, BottomFlangePlateDescription, BottomFlangePlateLength, BottomFlangePlateWidth, BottomFlangePlateThickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.BeamSideBottom);
			}
		}

		private void AddBasicPlatesElement(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
		{
			AddBasicPlatesElementAddBasicPlateTop(ConnectionElementList);
			AddBasicPlatesElementAddBasicPlateBottom(ConnectionElementList);
		}

		/// <summary>
		/// Girder joints get only the top plate entry; their bolt and weld groups are not collected
		/// here.
		/// </summary>
		private void AssignConnectionElements(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
		{
			AddPlatesElement(ConnectionElementList);
			if (SupportPositionType != SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				AddBasicPlatesElement(ConnectionElementList);
			}
		}

		#endregion

		#region angle based methods ovveride

		/// <summary>
		/// The connector sits at the middle of the support's in-plane dimension.
		/// </summary>
		protected override double GetConnectorOffset()
		{
			return GetInPlaneLength() / 2.0;
		}

		/// <summary>
		/// The beam starts Setback beyond the connector position.
		/// </summary>
		protected override double GetBeamOffset()
		{
			return GetConnectorOffset() + Setback;
		}


		#endregion

		#region public

		/// <summary>
		/// The transformer is built from the angles as they are at construction; the angle setters
		/// rebuild it afterwards.
		/// </summary>
		public FlangePlateJoint()
		{
			m_transformer = new SlantAnglesTransformer(SlopeAngle, SkewAngle);
			m_supportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Welded;
			m_existsBCWSupportWebWeld = true;
		}

		/// <summary>
		/// Members are drawn first so their view positions can place the connector and any
		/// stiffeners; stiffeners are skipped for rectangular HSS supports.
		/// </summary>
		[RenderingDxfMethod]
		public void RenderDxf(SteelFrameConnectionElements.Drawing.Dxf.IDxf Dxf, int Index)
		{
			DrawDxfMembers(Dxf, out RViewPositionsDXF ViewPositionsDXF);
			DrawDxfConnector(Dxf, ViewPositionsDXF);
			if (SupportSection.Shape != ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
			{
				DrawDxfColumnStiffeners(Dxf, ViewPositionsDXF);
			}
		}

		/// <summary>
		/// This and the following info properties build a new object on every read, so they reflect
		/// the current inputs but cost a full rebuild each time.
		/// </summary>
		public RBeamIInfo BeamMemberInfo
		{
			get
			{
				return CreateBeamMemberInfo();
			}
		}

		public RBeamIInfo OppositeBeamMemberInfo
		{
			get
			{
				return CreateOppositeBeamMemberInfo();
			}
		}

		public RSupportInfo SupportMemberInfo
		{
			get
			{
				return CreateSupportMemberInfo();
			}
		}

		public RBeamToColumnConnectorInfo ConnectorInfo
		{
			get
			{
				return CreateConnectorInfo();
			}
		}

		public RBeamToColumnConnectorInfo OppositeConnectorInfo
		{
			get
			{
				return CreateOppositeConnectorInfo();
			}
		}

		public RColumnPanelZoneInfo ColumnPanelZoneInfo
		{
			get
			{
				return CreateColumnPanelZoneInfo();
			}
		}

		public RStiffenerTransverseInfo TransverseStiffenerInfo
		{
			get
			{
				return CreateTransverseStiffenerInfo();
			}
		}

		public RStiffenerDoublerInfo DoublerStiffenerInfo
		{
			get
			{
				return CreateDoublerStiffenerInfo();
			}
		}

		public RDiagonalStiffenersInfo DiagonalStiffenerInfo
		{
			get
			{
				return CreateDiagonalStiffenerInfo();
			}
		}


		public SteelFrameConnectionElements.TransverseStiffenerLocation TransverseStiffenersLocation
		{
			get
			{
				return m_transverseStiffenerLocation;
			}
			set
			{
				m_transverseStiffenerLocation = value;
			}
		}


		/// <summary>
		/// Reads through a newly built transverse stiffener record, so the full-depth override in
		/// StiffenersLength applies.
		/// </summary>
		public double TransStiffenerLength
		{
			get
			{
				return CreateTransverseStiffenerInfo().BasicPlateInfo.Length;
			}
		}

		public bool IsStiffenersFullDepth
		{
			get
			{
				return m_isStiffenerFullDepth;
			}
			set
			{
				m_isStiffenerFullDepth = value;
			}
		}

		public bool IsStiffenersSloped
		{
			get
			{
				return m_isStiffenersSloped;
			}
			set
			{
				m_isStiffenersSloped = value;
			}
		}

		/// <summary>
		/// Full-depth stiffeners ignore the stored length and span SupportSection.d less both
		/// flange thicknesses; the stored value returns once full depth is cleared.
		/// </summary>
		public double StiffenersLength
		{
			get
			{
				if (IsStiffenersFullDepth)
				{
					return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
				}
				return m_stiffenersLength;
			}
			set
			{
				m_stiffenersLength = value;
			}
		}

		public double StiffenersWidth
		{
			get
			{
				return m_stiffenersWidth;
			}
			set
			{
				m_stiffenersWidth = value;
			}
		}

		public double StiffenersCornerClipLength
		{
			get
			{
				return m_stiffenersCornerClipLength;
			}
			set
			{
				m_stiffenersCornerClipLength = value;
			}
		}

		public double StiffenersCornerClipWidth
		{
			get
			{
				return m_stiffenersCornerClipWidth;
			}
			set
			{
				m_stiffenersCornerClipWidth = value;
			}
		}

		public double StiffenersTp
		{
			get
			{
				return m_stiffenersTp;
			}
			set
			{
				m_stiffenersTp = value;
			}
		}

		public ConnectionDesignFramework.Database.Material StiffenersMaterial
		{
			get
			{
				return m_stiffenersMaterial;
			}
			set
			{
				m_stiffenersMaterial = value;
			}
		}

		public SteelFrameConnectionElements.WeldTypeDraw StiffenerWeldType
		{
			get
			{
				return m_stiffenerWeldType;
			}
			set
			{
				m_stiffenerWeldType = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld StiffenersWeld
		{
			get
			{
				return m_stiffenersWeld;
			}
			set
			{
				m_stiffenersWeld = value;
			}
		}

		/// <summary>
		/// Reads and writes through the weld size; the integer size is converted by WeldTools in
		/// both directions, and no separate integer value is stored.
		/// </summary>
		public int StiffenersWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(StiffenersWeldSize);
			}
			set
			{
				StiffenersWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double StiffenersWeldSize
		{
			get
			{
				return m_stiffenersWeldSize;
			}
			set
			{
				m_stiffenersWeldSize = value;
			}
		}

		public bool IsStiffenerCapPlate
		{
			get
			{
				return m_isStiffenerCapPlate;
			}
			set
			{
				m_isStiffenerCapPlate = value;
			}
		}

		/// <summary>
		/// Width comes from the doubler geometry record built from the current inputs.
		/// </summary>
		public double PanelZoneStiffenerWidth => CreateDoublerGeometry().Width;

		public double PanelZoneStiffenerLength => DoublerLength;

		public SteelFrameConnectionElements.WebStiffenerType WebPanelZoneStiffenersType
		{
			get
			{
				return m_webPanelZoneStiffenersType;
			}
			set
			{
				m_webPanelZoneStiffenersType = value;
			}
		}

		public SteelFrameConnectionElements.WebDoublerLocation DoublerLocation
		{
			get
			{
				return m_doublerLocation;
			}
			set
			{
				m_doublerLocation = value;
			}
		}

		public bool DoublersFlush
		{
			get
			{
				return m_doublersFlush;
			}
			set
			{
				m_doublersFlush = value;
			}
		}

		public double WebStiffenerWidth
		{
			get
			{
				return m_webStiffenerWidth;
			}
			set
			{
				m_webStiffenerWidth = value;
			}
		}

		public double WebStiffenerTp
		{
			get
			{
				return m_webStiffenerTp;
			}
			set
			{
				m_webStiffenerTp = value;
			}
		}

		public double WebStiffenerCornerClipLength
		{
			get
			{
				return m_webStiffenerCornerClipLength;
			}
			set
			{
				m_webStiffenerCornerClipLength = value;
			}
		}

		public double WebStiffenerCornerClipWidth
		{
			get
			{
				return m_webStiffenerCornerClipWidth;
			}
			set
			{
				m_webStiffenerCornerClipWidth = value;
			}
		}

		public ConnectionDesignFramework.Database.Material WebStiffenerMaterial
		{
			get
			{
				return m_webStiffenerMaterial;
			}
			set
			{
				m_webStiffenerMaterial = value;
			}
		}

		public SteelFrameConnectionElements.WeldTypeDraw WebStiffenerWeldType
		{
			get
			{
				return m_webStiffenerWeldType;
			}
			set
			{
				m_webStiffenerWeldType = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld WebStiffenerWeld
		{
			get
			{
				return m_webStiffenerWeld;
			}
			set
			{
				m_webStiffenerWeld = value;
			}
		}

		public int WebStiffenerWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(WebStiffenerWeldSize);
			}
			set
			{
				WebStiffenerWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double WebStiffenerWeldSize
		{
			get
			{
				return m_webStiffenerWeldSize;
			}
			set
			{
				m_webStiffenerWeldSize = value;
			}
		}

		public SteelFrameConnectionElements.StiffenerLocation MorrisStiffenerLocation
		{
			get
			{
				return m_morrisStiffenerLocation;
			}
			set
			{
				m_morrisStiffenerLocation = value;
			}
		}

		public double MorrisStiffenerHorizontalLength
		{
			get
			{
				return m_morrisStiffenerHorizontalLength;
			}
			set
			{
				m_morrisStiffenerHorizontalLength = value;
			}
		}

		public double DoublersExtentionLength
		{
			get
			{
				return m_doublersExtentionLength;
			}
			set
			{
				m_doublersExtentionLength = value;
			}
		}

		/// <summary>
		/// Zero unless the panel stiffener type is Doubler; one side gives 1, both sides give 2,
		/// and any other location gives 0.
		/// </summary>
		public int NumberOfDoublers
		{
			get
			{
				if (WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.Doubler)
				{
					return 0;
				}
				switch (DoublerLocation)
				{
					case SteelFrameConnectionElements.WebDoublerLocation.OneSide:
						return 1;
					case SteelFrameConnectionElements.WebDoublerLocation.BothSide:
						return 2;
					default:
						return 0;
				}
			}
		}

		/// <summary>
		/// Zero unless the panel stiffeners are diagonal; otherwise the diagonal line shortened by
		/// the fit length at each end.
		/// </summary>
		public double DiagonalStiffenerLength
		{
			get
			{
				if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal)
				{
					return GetDiagonlaStiffenersDiagonalLineLength() - 2.0 * GetDiagonlaStiffenersFitLength();
				}
				return 0.0;
			}
		}

		/// <summary>
		/// Angle in degrees of the panel height over RightArm. Example: 300 over 400 gives
		/// atan(0.75) ≈ 36.87°.
		/// </summary>
		public double DiagonalStiffenerSlopeAngle
		{
			get
			{
				if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal)
				{
					return System.Math.Atan((SupportSection.d - SupportSection.tfTop - SupportSection.tfBot) / RightArm) * (180.0 / System.Math.PI);
				}
				return 0.0;
			}
		}

        public double DoublerLength => GetDoublerLength();

        public bool ConsiderDoublerTopBottomWelds
		{
			get
			{
				return m_considerDoublerTopBottomWelds;
			}
			set
			{
				m_considerDoublerTopBottomWelds = value;
			}
		}

		public ConnectionDesignFramework.Database.Section BeamSection
		{
			get
			{
				return m_beamSection;
			}
			set
			{
				m_beamSection = value;
			}
		}

		public ConnectionDesignFramework.Database.Material BeamMaterial
		{
			get
			{
				return m_beamMaterial;
			}
			set
			{
				m_beamMaterial = value;
			}
		}

		/// <summary>
		/// Each angle setter rebuilds m_transformer from the new value and the other current angle,
		/// so the two angles can be set in either order.
		/// </summary>
		public double SkewAngle
		{
			get
			{
				return m_skewAngle;
			}
			set
			{
				m_skewAngle = value;
				m_transformer = new SlantAnglesTransformer(SlopeAngle, value);
			}
		}

		public double SlopeAngle
		{
			get
			{
				return m_slopeAngle;
			}
			set
			{
				m_slopeAngle = value;
				m_transformer = new SlantAnglesTransformer(value, SkewAngle);
			}
		}

		public double Setback
		{
			get
			{
				return m_setback;
			}
			set
			{
				m_setback = value;
			}
		}

		public double HorizontalEccentricity
		{
			get
			{
				return m_horizontalEccentricity;
			}
			set
			{
				m_horizontalEccentricity = value;
			}
		}

		public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition
		{
			get
			{
				return m_beamFlangePosition;
			}
			set
			{
				m_beamFlangePosition = value;
			}
		}

		/// <summary>
		/// These four cope properties write straight into m_copeData, which AdjustBeamCoped also
		/// uses to raise the copes.
		/// </summary>
		public double TopCopeDepth
		{
			get
			{
				return m_copeData.TopCopeDepth;
			}
			set
			{
				m_copeData.TopCopeDepth = value;
			}
		}

		public double TopCopeLength
		{
			get
			{
				return m_copeData.TopCopeLength;
			}
			set
			{
				m_copeData.TopCopeLength = value;
			}
		}

		public double BottomCopeDepth
		{
			get
			{
				return m_copeData.BottomCopeDepth;
			}
			set
			{
				m_copeData.BottomCopeDepth = value;
			}
		}

		public double BottomCopeLength
		{
			get
			{
				return m_copeData.BottomCopeLength;
			}
			set
			{
				m_copeData.BottomCopeLength = value;
			}
		}

		public double BeamConnectorThickness => System.Math.Max(BeamSection.tfTop, BeamSection.tfBot);

        public SteelFrameConnectionElements.MomentConnectorTypes BeamConnectorType => SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate;

        /// <summary>
        /// RBSa is not tested; both RBSb and RBSc must exceed MathEx.ZERO for the dog bone to be
        /// drawn.
        /// </summary>
        public bool HasDogBone => MathEx.IsGreaterThan(RBSb, MathEx.ZERO) && MathEx.IsGreaterThan(RBSc, MathEx.ZERO);

        public double RBSa
		{
			get
			{
				return m_rBSa;
			}
			set
			{
				m_rBSa = value;
			}
		}

		public double RBSb
		{
			get
			{
				return m_rBSb;
			}
			set
			{
				m_rBSb = value;
			}
		}

		public double RBSc
		{
			get
			{
				return m_rBSc;
			}
			set
			{
				m_rBSc = value;
			}
		}

		public bool HasOppositeBeam
		{
			get
			{
				return m_hasOppositeConnection;
			}
			set
			{
				m_hasOppositeConnection = value;
			}
		}

		public ConnectionDesignFramework.Database.Section LeftBeamSection
		{
			get
			{
				return m_leftBeamSection;
			}
			set
			{
				m_leftBeamSection = value;
			}
		}

		public ConnectionDesignFramework.Database.Material LeftBeamMaterial
		{
			get
			{
				return m_leftBeamMaterial;
			}
			set
			{
				m_leftBeamMaterial = value;
			}
		}

		public double LeftBeamSkewAngle
		{
			get
			{
				return m_leftSkewAngle;
			}
			set
			{
				m_leftSkewAngle = value;
			}
		}

		public double LeftBeamSlopeAngle
		{
			get
			{
				return m_leftSlopeAngle;
			}
			set
			{
				m_leftSlopeAngle = value;
			}
		}

		public SteelFrameConnectionElements.MomentConnectorTypes LeftBeamConnectorType
		{
			get
			{
				return m_leftBeamConnectorType;
			}
			set
			{
				m_leftBeamConnectorType = value;
			}
		}

		public double LeftConnectorThickness
		{
			get
			{
				return m_leftConnectorThickness;
			}
			set
			{
				m_leftConnectorThickness = value;
			}
		}

		public int LeftConnectorWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(LeftConnectorWeldSize);
			}
			set
			{
				LeftConnectorWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double LeftConnectorWeldSize
		{
			get
			{
				return m_leftConnectorWeldSize;
			}
			set
			{
				m_leftConnectorWeldSize = value;
			}
		}

		public bool LeftIsRBS
		{
			get
			{
				return m_leftIsRBS;
			}
			set
			{
				m_leftIsRBS = value;
			}
		}

		public double LeftRBSa
		{
			get
			{
				return m_leftRBSa;
			}
			set
			{
				m_leftRBSa = value;
			}
		}

		public double LeftRBSb
		{
			get
			{
				return m_leftRBSb;
			}
			set
			{
				m_leftRBSb = value;
			}
		}

		public double LeftRBSc
		{
			get
			{
				return m_leftRBSc;
			}
			set
			{
				m_leftRBSc = value;
			}
		}

		public SteelFrameConnectionElements.JointType SupportPositionType
		{
			get
			{
				return m_supportPositionType;
			}
			set
			{
				m_supportPositionType = value;
			}
		}

		public ConnectionDesignFramework.Database.Section SupportSection
		{
			get
			{
				return m_supportSection;
			}
			set
			{
				m_supportSection = value;
			}
		}

		public ConnectionDesignFramework.Database.Material SupportMaterial
		{
			get
			{
				return m_supportMaterial;
			}
			set
			{
				m_supportMaterial = value;
			}
		}

		public bool IsColumnEnd
		{
			get
			{
				return m_isColumnEnd;
			}
			set
			{
				m_isColumnEnd = value;
			}
		}

		public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition
		{
			get
			{
				return m_supportFlangePosition;
			}
			set
			{
				m_supportFlangePosition = value;
			}
		}

		public double TopFlangePlateLength
		{
			get
			{
				switch (m_supportSection.Shape)
				{
					case ConnectionDesignFramework.Database.SectionShapes.I:
						return GetTopFlangePlateLength();
					case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
					{
						double topFlangePlateLength = GetTopFlangePlateLength();
						if (BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
						{
							topFlangePlateLength -= FlangePlateExtraWidth;
						}
						return topFlangePlateLength;
					}
					default:
						throw new ArgumentException("Invalid section shape");
				}
			}
			set
			{
				m_topFlangePlateLength = value;
			}
		}

		public double TopFlangePlateWidth
		{
			get
			{
				return m_topFlangePlateWidth;
			}
			// A welded beam side stores the given width. Any other type discards the value and
			// derives the width from the bolts: (Ncol - 1) × SpaH + 2 × LeH. Example: (2 - 1) ×
			// 100 + 2 × 40 = 180. Set the connection type and bolt layout first.
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					m_topFlangePlateWidth = value;
				}
				else
				{
					m_topFlangePlateWidth = (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2.0 * TopFlangePlateBeamLeH;
				}
			}
		}

		public double TopFlangePlateThickness
		{
			get
			{
				return m_topFlangePlateThickness;
			}
			set
			{
				m_topFlangePlateThickness = value;
			}
		}

		public double BottomFlangePlateLength
		{
			get
			{
				// Mirrors TopFlangePlateLength for the bottom plate, including the HSS shortening
				// and the throw for other shapes.
				switch (m_supportSection.Shape)
				{
					case ConnectionDesignFramework.Database.SectionShapes.I:
						return GetBottomFlangePlateLength();
					case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
					{
						double bottomFlangePlateLength = GetBottomFlangePlateLength();
						if (BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded)
						{
							bottomFlangePlateLength -= FlangePlateExtraWidth;
						}
						return bottomFlangePlateLength;
					}
					default:
						throw new ArgumentException("Invalid section shape");
				}
			}
			set
			{
				m_bottomFlangePlateLength = value;
			}
		}

		public double BottomFlangePlateWidth
		{
			get
			{
				return m_bottomFlangePlateWidth;
			}
			// Same rule as the top width, but it uses the bottom horizontal edge distance.
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					m_bottomFlangePlateWidth = value;
				}
				else
				{
					m_bottomFlangePlateWidth = (FlangePlateBeamNcol - 1) * FlangePlateBeamSpaH + 2.0 * BottomFlangePlateBeamLeH;
				}
			}
		}

		public double BottomFlangePlateThickness
		{
			get
			{
				return m_bottomFlangePlateThickness;
			}
			set
			{
				m_bottomFlangePlateThickness = value;
			}
		}

		public double FlangePlateExtraWidth
		{
			get
			{
				return m_flangePlateExtraWidth;
			}
			set
			{
				m_flangePlateExtraWidth = value;
			}
		}

		public double FlangePlateExtraLength
		{
			get
			{
				return m_flangePlateExtraLength;
			}
			set
			{
				m_flangePlateExtraLength = value;
			}
		}

		public ConnectionDesignFramework.Database.Material FlangePlateMaterial
		{
			get
			{
				return m_flangePlateMaterial;
			}
			set
			{
				m_flangePlateMaterial = value;
			}
		}

		public SteelFrameConnectionElements.ConnectionTypes BeamConnectionType
		{
			get
			{
				return m_beamConnectionType;
			}
			set
			{
				m_beamConnectionType = value;
			}
		}

		public SteelFrameConnectionElements.ConnectionTypes LeftBeamConnectionType
		{
			get
			{
				return m_leftBeamConnectionType;
			}
			set
			{
				m_leftBeamConnectionType = value;
			}
		}

		/// <summary>
		/// Getter returns the top-plate bolt; the setter assigns the same bolt to both plates.
		/// </summary>
		public ConnectionDesignFramework.Database.Bolt BoltsBeam
		{
			get
			{
				return m_topFlangePlateBeamBolt;
			}
			set
			{
				m_topFlangePlateBeamBolt = value;
				m_bottomFlangePlateBeamBolt = value;
			}
		}

		public ConnectionDesignFramework.Database.Bolt BoltsLeftBeam
		{
			get
			{
				return m_boltsLeftBeam;
			}
			set
			{
				m_boltsLeftBeam = value;
			}
		}

		public int FlangePlateBeamNcol
		{
			get
			{
				return m_flangePlateBeamNcol;
			}
			set
			{
				m_flangePlateBeamNcol = value;
			}
		}

		public int FlangePlateLeftBeamNcol
		{
			get
			{
				return m_flangePlateLeftBeamNcol;
			}
			set
			{
				m_flangePlateLeftBeamNcol = value;
			}
		}

		public int FlangePlateBeamNrow
		{
			get
			{
				return m_flangePlateBeamNrow;
			}
			set
			{
				m_flangePlateBeamNrow = value;
			}
		}

		public double FlangePlateBeamSpaH
		{
			get
			{
				return m_flangePlateBeamSpaH;
			}
			// Ignored unless the beam side is already Bolted, so a value assigned before
			// BeamConnectionType is silently lost; the same guard applies to SpaV, the vertical
			// edge distances, BottomFlangePlateBeamLeH and the top-plate hole and slot settings.
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_flangePlateBeamSpaH = value;
				}
			}
		}

		public double FlangePlateLeftBeamSpaH
		{
			get
			{
				return m_flangePlateLeftBeamSpaH;
			}
			set
			{
				m_flangePlateLeftBeamSpaH = value;
			}
		}

		public double FlangePlateBeamSpaV
		{
			get
			{
				return m_flangePlateBeamSpaV;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_flangePlateBeamSpaV = value;
				}
			}
		}

		public double TopFlangePlateBeamLeV
		{
			get
			{
				return m_topFlangePlateBeamLeV;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_topFlangePlateBeamLeV = value;
				}
			}
		}

		public double TopFlangePlateBeamLeH
		{
			get
			{
				return m_topFlangePlateBeamLeH;
			}
			set
			{
				m_topFlangePlateBeamLeH = value;
			}
		}

		public double TopFlangePlateDistToBeamEdge
		{
			get
			{
				return m_topFlangePlateDistToBeamEdge;
			}
			set
			{
				m_topFlangePlateDistToBeamEdge = value;
			}
		}

		public double BottomFlangePlateBeamLeV
		{
			get
			{
				return m_bottomFlangePlateBeamLeV;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_bottomFlangePlateBeamLeV = value;
				}
			}
		}

		public double BottomFlangePlateBeamLeH
		{
			get
			{
				return m_bottomFlangePlateBeamLeH;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_bottomFlangePlateBeamLeH = value;
				}
			}
		}

		public double BottomFlangePlateDistToBeamEdge
		{
			get
			{
				return m_bottomFlangePlateDistToBeamEdge;
			}
			set
			{
				m_bottomFlangePlateDistToBeamEdge = value;
			}
		}

		public SteelFrameConnectionElements.HoleTypes BeamHoleType
		{
			get
			{
				return m_beamHoleType;
			}
			set
			{
				m_beamHoleType = value;
			}
		}

		public SteelFrameConnectionElements.SlotDirection BeamVertSlot
		{
			get
			{
				return m_beamVertSlot;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_beamVertSlot = value;
				}
			}
		}

		public SteelFrameConnectionElements.HoleTypes TopFlangePlateBeamHoleType
		{
			get
			{
				return m_topFlangePlateBeamHoleType;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_topFlangePlateBeamHoleType = value;
				}
			}
		}

		public SteelFrameConnectionElements.HoleTypes TopFlangePlateLeftBeamHoleType
		{
			get
			{
				return m_topFlangePlateLeftBeamHoleType;
			}
			set
			{
				m_topFlangePlateLeftBeamHoleType = value;
			}
		}

		public SteelFrameConnectionElements.SlotDirection TopFlangePlateBeamVertSlot
		{
			get
			{
				return m_topFlangePlateBeamVertSlot;
			}
			set
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted)
				{
					m_topFlangePlateBeamVertSlot = value;
				}
			}
		}

		public SteelFrameConnectionElements.SlotDirection TopFlangePlateLeftBeamVertSlot
		{
			get
			{
				return m_topFlangePlateLeftBeamVertSlot;
			}
			set
			{
				m_topFlangePlateLeftBeamVertSlot = value;
			}
		}

		public SteelFrameConnectionElements.HoleTypes BottomFlangePlateBeamHoleType
		{
			get
			{
				return m_bottomFlangePlateBeamHoleType;
			}
			set
			{
				m_bottomFlangePlateBeamHoleType = value;
			}
		}

		public SteelFrameConnectionElements.SlotDirection BottomFlangePlateBeamVertSlot
		{
			get
			{
				return m_bottomFlangePlateBeamVertSlot;
			}
			set
			{
				m_bottomFlangePlateBeamVertSlot = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld WeldBeam
		{
			get
			{
				return m_topFlangePlateBeamWeld;
			}
			set
			{
				m_topFlangePlateBeamWeld = value;
				m_bottomFlangePlateBeamWeld = value;
			}
		}

		public SteelFrameConnectionElements.FilletArrangeType WeldsBeamArrangeF
		{
			get
			{
				return m_weldsBeamArrangeF;
			}
			// Reads SupportSection.Shape, so the support must be assigned before this property;
			// HSS supports always store Lateral.
			set
			{
				if (SupportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
				{
					m_weldsBeamArrangeF = SteelFrameConnectionElements.FilletArrangeType.Lateral;
				}
				else
				{
					m_weldsBeamArrangeF = value;
				}
			}
		}

		public int TopFlangePlateBeamWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(TopFlangePlateBeamWeldSize);
			}
			set
			{
				TopFlangePlateBeamWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double TopFlangePlateBeamWeldSize
		{
			get
			{
				return m_topFlangePlateBeamWeldSize;
			}
			set
			{
				m_topFlangePlateBeamWeldSize = value;
			}
		}

		public double TopFlangePlateLeftBeamWeldSize
		{
			get
			{
				return m_topFlangePlateLeftBeamWeldSize;
			}
			set
			{
				m_topFlangePlateLeftBeamWeldSize = value;
			}
		}

		public int BottomFlangePlateBeamWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BottomFlangePlateBeamWeldSize);
			}
			set
			{
				BottomFlangePlateBeamWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double BottomFlangePlateBeamWeldSize
		{
			get
			{
				return m_bottomFlangePlateBeamWeldSize;
			}
			set
			{
				m_bottomFlangePlateBeamWeldSize = value;
			}
		}

		public double TopFlangePlateBeamWeldSetback
		{
			get
			{
				return m_topFlangePlateBeamWeldSetback;
			}
			set
			{
				m_topFlangePlateBeamWeldSetback = value;
			}
		}

		public double BottomFlangePlateBeamWeldSetback
		{
			get
			{
				return m_bottomFlangePlateBeamWeldSetback;
			}
			set
			{
				m_bottomFlangePlateBeamWeldSetback = value;
			}
		}

		/// <summary>
		/// Zero unless the beam side is welded. A plate wider than the beam flange gives length +
		/// extra width - max(weld setback, Setback); for example, 300 + 10 - 25 = 285. A narrower
		/// plate scales the plate length by the ratio of the support-plus-extra width over the beam
		/// flange to that same width over the plate, then subtracts the weld setback net of the
		/// extra width and half the weld size.
		/// </summary>
		public double BottomFlangePlateTotalWeldLength
		{
			get
			{
				if (BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded)
				{
					if (BottomFlangePlateWidth > BeamSection.bfBot)
					{
						return BottomFlangePlateLength + FlangePlateExtraWidth - System.Math.Max(BottomFlangePlateBeamWeldSetback, Setback);
					}
					return (SupportSection.Width + 2.0 * FlangePlateExtraWidth - BeamSection.bfBot) / (SupportSection.Width + 2.0 * FlangePlateExtraWidth - BottomFlangePlateWidth) * BottomFlangePlateLength - (BottomFlangePlateBeamWeldSetback - FlangePlateExtraWidth) - BottomFlangePlateBeamWeldSize / 2.0;
				}
				return 0.0;
			}
		}

		public SteelFrameConnectionElements.ConnectionTypes SupportConnectionType
		{
			get
			{
				return m_supportConnectionType;
			}
			set
			{
				m_supportConnectionType = value;
			}
		}

		public SteelFrameConnectionElements.WeldTypeDraw TopFlangePlateWeldType
		{
			get
			{
				return m_topFlangePlateWeldType;
			}
			set
			{
				m_topFlangePlateWeldType = value;
			}
		}

		public SteelFrameConnectionElements.WeldTypeDraw BottomFlangePlateWeldType
		{
			get
			{
				return m_bottomFlangePlateWeldType;
			}
			set
			{
				m_bottomFlangePlateWeldType = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld WeldSupport
		{
			get
			{
				return m_topFlangePlateSupportWeld;
			}
			set
			{
				m_topFlangePlateSupportWeld = value;
			}
		}

		public int FlangePlateSupportWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(FlangePlateSupportWeldSize);
			}
			set
			{
				FlangePlateSupportWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double FlangePlateSupportWeldSize
		{
			get
			{
				return m_flangePlateSupportWeldSize;
			}
			set
			{
				m_flangePlateSupportWeldSize = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld BottomWeldSupport
		{
			get
			{
				return m_bottomFlangePlateSupportWeld;
			}
			set
			{
				m_bottomFlangePlateSupportWeld = value;
			}
		}

		public int BottomFlangePlateSupportWeldD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BottomFlangePlateSupportWeldSize);
			}
			set
			{
				BottomFlangePlateSupportWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double BottomFlangePlateSupportWeldSize
		{
			get
			{
				return m_bottomFlangePlateSupportWeldSize;
			}
			set
			{
				m_bottomFlangePlateSupportWeldSize = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld WeldColumnWeb
		{
			get
			{
				return m_weldColumnWeb;
			}
			set
			{
				m_weldColumnWeb = value;
			}
		}

		public int WeldColumnWebD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(WeldColumnWebWeldSize);
			}
			set
			{
				WeldColumnWebWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double WeldColumnWebWeldSize
		{
			get
			{
				return m_weldColumnWebWeldSize;
			}
			set
			{
				m_weldColumnWebWeldSize = value;
			}
		}

		public ConnectionDesignFramework.Database.Weld BottomWeldColumnWeb
		{
			get
			{
				return m_bottomWeldColumnWeb;
			}
			set
			{
				m_bottomWeldColumnWeb = value;
			}
		}

		public int BottomWeldColumnWebD
		{
			get
			{
				return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(BottomWeldColumnWebWeldSize);
			}
			set
			{
				BottomWeldColumnWebWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(value);
			}
		}

		public double BottomWeldColumnWebWeldSize
		{
			get
			{
				return m_bottomWeldColumnWebWeldSize;
			}
			set
			{
				m_bottomWeldColumnWebWeldSize = value;
			}
		}

		public double UserPlatesSeparation => 0.0;


		public bool CenteredBeamMembers
		{
			get
			{
				return m_centeredBeamMembers;
			}
			set
			{
				m_centeredBeamMembers = value;
			}
		}

		/// <summary>
		/// Uses the fixed FlangePlate connector type, so the arm always spans the plate
		/// mid-thicknesses.
		/// </summary>
		public double RightArm => GetArm(BeamConnectorType, BeamSection, TopFlangePlateThickness, BottomFlangePlateThickness, SlopeAngle);

		/// <summary>
		/// Zero without an opposite beam or with no left section. The left connector thickness
		/// stands in for both top and bottom, so the left plates are assumed equal.
		/// </summary>
		public double LeftArm
		{
			get
			{
				double result = 0.0;
				if (!HasOppositeBeam)
				{
					return result;
				}
				if (LeftBeamSection is null)
				{
					return result;
				}
				result = GetArm(LeftBeamConnectorType, LeftBeamSection, LeftConnectorThickness, LeftConnectorThickness, LeftBeamSlopeAngle);
				return result;
			}
		}

		/// <summary>
		/// The flange forces are treated as coincident when the two arms agree within 0.1 mm; with
		/// no opposite beam LeftArm is zero, so this is false for any non-zero RightArm.
		/// </summary>
		public bool FlangeForcesCoincide => MathEx.IsEqual(LeftArm, RightArm, 0.1 * GlobalUnitSystem.Length.mm);

        public double DistanceBetweenFlanges
		{
			get
			{
				if (BeamSection is null)
				{
					return 0.0;
				}
				if (BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
				{
					return (BeamSection.d - BeamSection.tfTop / 2.0 - BeamSection.tfBot / 2.0) / GetCosSlope();
				}
				throw new ArgumentException("Section shape not implemented");
			}
		}

		public bool DoubleConnector
		{
			get
			{
				return m_doubleConnector;
			}
			set
			{
				m_doubleConnector = value;
			}
		}

		public bool ConsiderWeldReduction
		{
			get
			{
				return m_considerWeldReduction;
			}
			set
			{
				m_considerWeldReduction = value;
			}
		}

		public double TopFlangePlateDataReportPartialLength
		{
			get
			{
				if (m_supportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange || m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb))
				{
					return GetTopFlangePlateDataReportPartialLengthSupportI();
				}
				if (m_supportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
				{
					return GetTopFlangePlateDataReportPartialLengthSupportHSS();
				}
				throw new InvalidOperationException("Only for BCF, BCW connection");
			}
		}

		public double BottomFlangePlateDataReportPartialLength
		{
			get
			{
				if (m_supportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && (m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange || m_supportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnWeb))
				{
					return GetBottomFlangePlateDataReportPartialLengthSupportI();
				}
				if (m_supportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
				{
					return GetBottomFlangePlateDataReportPartialLengthSupportHSS();
				}
				throw new InvalidOperationException("Only for BCF, BCW connection");
			}
		}

		public string TopFlangePlateDescription => SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(TopFlangePlateLength, TopFlangePlateWidth, TopFlangePlateThickness);
        public string BottomFlangePlateDescription => SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(BottomFlangePlateLength, BottomFlangePlateWidth, BottomFlangePlateThickness);
        public string TransStiffenerDescription => SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(TransverseStiffenerInfo.BasicPlateInfo.Length, TransverseStiffenerInfo.BasicPlateInfo.Width, TransverseStiffenerInfo.BasicPlateInfo.Thickness);
        public string PanelZoneStiffenerDescription => SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(DoublerLength, PanelZoneStiffenerWidth, WebStiffenerTp);
        public string PanelZoneDiagonalStiffenerDescription => SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(DiagonalStiffenerLength, DiagonalStiffenerInfo.Width, DiagonalStiffenerInfo.Thickness);
        public bool IsTopFlangeFullPenetrationWeld => SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange && TopFlangePlateWeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration;
        public bool IsBottomFlangeFullPenetrationWeld => SupportPositionType == SteelFrameConnectionElements.JointType.BeamToColumnFlange && BottomFlangePlateWeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration;
        public int Location
		{
			get
			{
				return m_location;
			}
			set
			{
				m_location = value;
			}
		}

		/// <summary>
		/// The box is in the beam's local frame and spans the plates only. Y runs from the bottom
		/// plate's outer face to the top plate's outer face, Z is centred on HorizontalEccentricity
		/// over half the wider plate, and X takes the longer plate divided by cos(slope). Example:
		/// 300 at 30° gives about 346.4.
		/// </summary>
		public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
		{
			MinX = 0.0;
			MinY = 0.0 - BeamSection.d / 2.0 - BottomFlangePlateThickness;
			MinZ = HorizontalEccentricity - System.Math.Max(BottomFlangePlateWidth, TopFlangePlateWidth) / 2.0;
			MaxX = System.Math.Max(BottomFlangePlateLength, TopFlangePlateLength) / GetCosSlope();
			MaxY = BeamSection.d / 2.0 + TopFlangePlateThickness;
			MaxZ = HorizontalEccentricity + System.Math.Max(BottomFlangePlateWidth, TopFlangePlateWidth) / 2.0;
		}

		/// <summary>
		/// First builds a box from the support and beam drawing extents, then widens it to include
		/// the GetLimits box axis by axis; it always returns true.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			Aminx = 0.0 - (GetSupportDrawingInPlaneLength() / 2.0 + SupportSection.Depth / 2.0);
			Aminy = 0.0 - (CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0 + GetSupportDrawingMinYOffset() + GetSupportVerticalEccentricity());
			Aminz = System.Math.Min(0.0 - GetSupportDrawingOutOfPlaneDepth() / 2.0, 0.0 - BeamSection.Width / 2.0 + HorizontalEccentricity);
			Amaxx = CreateSupportBeamJointGeometry().BeamDrawingLength + Setback;
			Amaxy = CreateSupportBeamJointGeometry().SupportDrawingLength / 2.0 - GetSupportVerticalEccentricity();
			Amaxz = System.Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2.0, BeamSection.Width / 2.0 + HorizontalEccentricity);
			GetLimits(out var MinX, out var MinY, out var MinZ, out var MaxX, out var MaxY, out var MaxZ);
			Aminx = System.Math.Min(Aminx, MinX);
			Aminy = System.Math.Min(Aminy, MinY);
			Aminz = System.Math.Min(Aminz, MinZ);
			Amaxx = System.Math.Max(Amaxx, MaxX);
			Amaxy = System.Math.Max(Amaxy, MaxY);
			Amaxz = System.Math.Max(Amaxz, MaxZ);
			return true;
		}

		/// <summary>
		/// A cope is passed only when the top or bottom cope has both a positive length and a
		/// positive depth; otherwise NO_COPE is used, so a depth without a length counts as no
		/// cope.
		/// </summary>
		public bool CheckMembersCompatibility()
		{
			SteelFrameConnectionElements.Definitions.Elements.RCope copeData;
			if ((MathEx.IsGreaterThan(m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.TopCopeDepth, MathEx.ZERO)) || (MathEx.IsGreaterThan(m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(m_copeData.BottomCopeDepth, MathEx.ZERO)))
			{
				copeData = new SteelFrameConnectionElements.Definitions.Elements.RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength, m_copeData.BottomCopeDepth, m_copeData.BottomCopeLength);
			}
			else
			{
				copeData = SteelFrameConnectionElements.Definitions.Elements.RCope.NO_COPE;
			}
			return SteelFrameConnectionElements.WarningsChecks.MembersCompatibility(SupportSection, BeamSection, SupportPositionType, IsBeamInsideSupport(), 0.0, Setback, copeData);
		}

		/// <summary>
		/// Throws for any beam shape other than I; otherwise the plate box is checked against the
		/// beam and its cope depths.
		/// </summary>
		public bool CheckConnectorFitInBeam()
		{
			if (BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
			{
				return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.T, BeamSection.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
			}
			throw new InvalidOperationException("Joint supports only I shaped beams");
		}

		public bool CheckConnectorFitInSupport()
		{
			return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInSupport(CreateGeometricLimits(), SupportPositionType, SupportSection.Width);
		}

		public override string DesignTag => string.Empty;

        /// <summary>
        /// Girder joints first raise the copes to the minimum needed. The width setters then apply:
        /// a welded beam side takes the top plate narrower than the top flange by four weld sizes
        /// and the bottom plate wider by four weld sizes, while a bolted beam side ignores both
        /// values and uses the bolt-pattern width.
        /// </summary>
        public override void AdjustGeometry()
		{
			if (SupportPositionType == SteelFrameConnectionElements.JointType.BeamToGirder)
			{
				AdjustBeamCoped();
			}
			this.TopFlangePlateWidth = BeamSection.bfTop - 4.0 * this.TopFlangePlateBeamWeldSize;
			this.BottomFlangePlateWidth = BeamSection.bfBot + 4.0 * this.BottomFlangePlateBeamWeldSize;
		}

		public bool SymmPlateSupportWelds
		{
			get
			{
				return m_symmPlateSupportWelds;
			}
			set
			{
				m_symmPlateSupportWelds = value;
			}
		}

		public bool ExistsBCWSupportWebWeld
		{
			get
			{
				return m_existsBCWSupportWebWeld;
			}
			set
			{
				m_existsBCWSupportWebWeld = value;
			}
		}

		/// <summary>
		/// Builds the bolt and weld groups for one location pair and lets the collector append
		/// them, so repeated calls append again rather than replace.
		/// </summary>
		public void AddBasicElements(SteelFrameConnectionElements.Elements.TConnectionElementList connectionElementList, string connectorLocation, string elementLocation)
		{
			SteelFrameConnectionElements.Elements.TElementsCollector tElementsCollector = new SteelFrameConnectionElements.Elements.TElementsCollector(GetBoltGroupElementReportInfo(connectorLocation, elementLocation), GetWeldGroupElementReportInfo(connectorLocation, elementLocation));
			tElementsCollector.Collect(connectionElementList);
		}

		public override void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList connectionElementList)
		{
			base.AssignConnectionElementList(connectionElementList);
			AssignConnectionElements(connectionElementList);
			if (m_supportSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
			{
				SteelFrameConnectionElements.Joint.StiffenersPartsCollector stiffenersPartsCollector = new SteelFrameConnectionElements.Joint.StiffenersPartsCollector(StiffenersMaterial, StiffenersWeld, SteelFrameConnectionElements.WeldTypeDraw.Fillet, StiffenersWeldSize, StiffenersLength, StiffenersWidth, StiffenersTp, TransverseStiffenersLocation, WebStiffenerMaterial, WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize, DoublerLength, SupportSection.T, WebStiffenerTp, WebPanelZoneStiffenersType, DoublerLocation, DiagonalStiffenerLength, WebStiffenerWidth, 0.0, 0.0, SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(0), SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide);
				stiffenersPartsCollector.PanelStiffenersPartsCollector(connectionElementList);
			}
		}


		#endregion
	}
}
