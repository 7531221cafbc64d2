/*
 * Models a splice between a left and a right beam joined by one or two shear plates across their
 * webs, with each side bolted or welded. The public properties hold the geometry. While
 * SymmetricalConnection is true, most right-side setters copy the current left value and ignore
 * the one passed, so the left side must be set first. Private helpers work out plate size, filler
 * thickness, vertical placement and bolt grip from these values. Those results feed three paths:
 * Render3D draws through a 3D context, RenderDxf draws the members and then places the connector
 * using their view positions, and AssignConnectionElementList lists the plates and bolt groups.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Summary description for SShearPlateJoint.
    /// </summary>
    /// 

	public class BSShearPlateJoint : SteelFrameJoint
	{
	#region Private Fields
	
        // (2, 8)
        private Section m_leftBeamSection;
		// (1, 6)
		private Material m_leftBeamMaterial;
		// (2, 22)
		private ConnectionTypes m_leftBeamConnectionType = ConnectionTypes.Welded;
		// (2, 31)
		private Bolt m_leftBeamBolts;
		// (2, 32)
		private HoleTypes m_leftBeamHoleType;
		// (2, 33)
		private SlotDirection m_leftBeamVertSlot;
		// (2, 35)
		private Weld m_leftBeamWeld;
		// (2, 36)
		private double m_leftBeamWeldSize;
		// (2, 37)
		private BuiltUpIFlangePosition m_leftBeamFlangePosition;
		// (2, 38)
		private int m_leftBeamLocation = 1;

		// (3, 9)
        private Section m_rightBeamSection;
		// (3, 10)
		private Material m_rightBeamMaterial;
		// (3, 24)
		private ConnectionTypes m_rightBeamConnectionType = ConnectionTypes.Welded;
		// (3, 31)
		private Bolt m_rightBeamBolts;
		// (3, 33)
		private HoleTypes m_rightBeamHoleType;
		// (3, 34)
		private SlotDirection m_rightBeamVertSlot;
		// (3, 36)
		private Weld m_rightBeamWeld;
		// (3, 37)
		private double m_rightBeamWeldSize;
		// (3, 38)
		private BuiltUpIFlangePosition m_rightBeamFlangePosition;
		// (3, 39)
		private int m_rightBeamLocation = 2;

		// (2, 42)
		// Local variables:
		private bool m_symmetricalConnection;
		// (2, 70)
		private bool m_doublePlate;
		// Local Variables - Default values dialog # 2
		// (4, 8)
		// Distance from the connector end to the weld start
		private double m_weldSetback;
		// (4, 9)
		// True if the members should be centered to the split between the plates
		private bool m_centeredMembers;
		// (4, 10)
		// Distance offset between the axis of the columns
		private double m_setback;
		// (4, 24)
		private double m_plateThickness;
		// (4, 25)
		private Material m_plateMaterial;
		// (4, 26)
		private ConnectionPosition m_posOfConnection;
		// (4, 27)
		// Only valid it at the top position:
		private double m_distTopEdge;
		// Local Variables - Left plate
		// (4, 45)
		private int m_leftPlateBeamNcol;
		// (4, 215)
		private int m_leftPlateBeamNrow;
		// (4, 46)
		private double m_leftPlateBeamSpaH;
		// (4, 60)
		// Only valid for bolted-bolted connections
		private double m_leftPlateBeamSpaV;
		// (4, 61)
		// Only valid for bolted-bolted connections
		private double m_leftPlateBeamLeV;
		// (4, 47)
		// Only valid for bolted-bolted connections
		private double m_leftPlateBeamLeH;
		// (4, 48)
		private HoleTypes m_leftPlateBeamHoleType;
		// (4, 49)
		private SlotDirection m_leftPlateBeamVertSlot;
		// (4, 50)
		private double m_leftPlateWidth;
		// (4, 62)
		private double m_leftLongDistToEdge;
		// Local variables - Right plate
		// (4, 65)
		//Only valid for not symmetrical connections
		private int m_rightPlateBeamNcol;
		// (4, 216)
		//Only valid for not symmetrical connections
		private int m_rightPlateBeamNrow;
		// (4, 66)
		//Only valid for not symmetrical connections
		private double m_rightPlateBeamSpaH;
		// (4, 75)
		//Only valid for not symmetrical connections
		private double m_rightPlateBeamSpaV;
		// (4, 76)
		//Only valid for not symmetrical connections
		private double m_rightPlateBeamLeV;
		// (4, 67)
		private double m_rightPlateBeamLeH;
		// (4, 68)
		//Only valid for not symmetrical connections
		private HoleTypes m_rightPlateBeamHoleType;
		// (4, 69)
		//Only valid for not symmetrical connections
		private SlotDirection m_rightPlateBeamVertSlot;
		// (4, 70)
		//Only valid for not symmetrical connections
		private double m_rightPlateWidth;
		// (4, 77)
		private double m_rightLongDistToEdge;
		// (4, 105)
		// Only valid for derived, handles the type of joint.
		private JointType m_supportPositionType = JointType.BeamSplice;
		// (4, 175)
		//Only valid for not symmetrical connections, welded welded and T beams
		private double m_rightBeamLeH;
		// (4, 176)
		private double m_leftBeamLeH;
		// (4, 129)
		private double m_rotationAngle;
		// (4, 194)
		// Users define the length
		private bool m_useUserLength;
		// (4, 239)
		// Only for bolted, bolted connections.
		private bool m_useUserLeftLength;
		// (4, 240)
		// Only for bolted, bolted connections.
		private bool m_useUserRightLength;
		// (4, 180)
		//Only valid for welded, welded connections
		private double m_userLength;
		// (4, 195)
		// Only valid for welded- welded connections
		private double m_leftShearPlateBeamLength;
		// (4, 196)
		// Only valid for welded welded connections
		private double m_rightShearPlateBeamLength;
		// (4, 211)
		private double m_distTopEdgeUser;
		// (4, 212)
		private bool m_useDistTopEdgeUser;
		// (4, 250)
		// Default value: 0.0. Positive value indicates that the connector will be moved to the right relative to the beams
		private double m_horizontalEccentricity;
		// (4, 255)
		// True if we need to cosinder the min value of the width of the plates
		private bool m_existsPlateWidthDxfVariable;
		// True if ALL the variables necessary to define the bolt data are indicated
		// (4, 256)
		private bool m_existsBoltInfoDxfVariables;

	#endregion

	#region Private Methods

	/// <summary>
	/// Returns the distance from the top of the left beam down to the top of the plate. If
	/// UseDistTopEdgeUser is set, or PosOfConnection is none of the three cases, the switch is
	/// skipped and DistTopEdgeUser is returned. Otherwise the position decides the value. For
	/// example, with d = 18 and a plate length of 12, the centered case gives (18 - 12) / 2 = 3.
	/// The bottom case with kBot = 1 gives 18 - 12 - 1 = 5.
	/// </summary>
	private double GetLeftDistTopEdge()
	{
		if (!UseDistTopEdgeUser)
		{
			switch (PosOfConnection)
			{
				case ConnectionPosition.TopLocated:
					if (UseBoltDistanceToLocatePlate)
					{
						// Moves from the first bolt row up by the vertical edge distance to reach
						// the plate top, but keeps it no higher than the section's top k distance.
						// For example, a bolt row at 3.5 with LeV = 1.5 gives 2.0; if kTop is
						// 2.25, the result becomes 2.25.
						return Math.Max(LeftFirstBoltRowDistanceToTopBeamFlange - LeftPlateBeamLeV, GetLeftBeamSectionKTop());
					}
					else
					{
						return Math.Max(DistTopEdgeUser, GetLeftBeamSectionKTop());
					}
				case ConnectionPosition.CenterLocated:
					// Splits the depth that the plate does not use evenly above and below it.
					return (this.GetLeftBeamLengthOverSupport() - LeftShearPlateBeamLength) / 2;
				case ConnectionPosition.BottomLocated:
					// Puts the plate bottom at the bottom k distance, so the top distance is
					// whatever depth remains above the plate.
					return (this.GetLeftBeamLengthOverSupport() - LeftShearPlateBeamLength - this.GetLeftBeamSectionKBot());
			}
		}

		return DistTopEdgeUser;
	}

	/// <summary>
	/// Mirror of GetLeftDistTopEdge that uses the right beam, the right bolt row distance and the
	/// right plate length. GetLimits uses it to place the right plate.
	/// </summary>
	private double GetRightDistTopEdge()
	{
		if (!UseDistTopEdgeUser)
		{
			switch (PosOfConnection)
			{
				case ConnectionPosition.TopLocated:
					if (UseBoltDistanceToLocatePlate)
					{
						return Math.Max(RightFirstBoltRowDistanceToTopBeamFlange - RightPlateBeamLeV, GetRightBeamSectionKTop());
					}
					else
					{
						return Math.Max(DistTopEdgeUser, GetRightBeamSectionKTop());
					}
				case ConnectionPosition.CenterLocated:
					return (GetRightBeamLengthOverSupport() - RightShearPlateBeamLength) / 2;
				case ConnectionPosition.BottomLocated:
					return (GetRightBeamLengthOverSupport() - RightShearPlateBeamLength - GetRightBeamSectionKBot());
			}
		}

		return DistTopEdgeUser;
	}

	/// <summary>
	/// Uses the section depth d. When no section is assigned, it falls back to the plate length, so
	/// the centered case in GetLeftDistTopEdge gives (L - L) / 2 = 0.
	/// </summary>
	private double GetLeftBeamLengthOverSupport()
	{
		if (LeftBeamSection == null)
		{
			return LeftShearPlateBeamLength;
		}
		else
		{
			return LeftBeamSection.d;
		}
	}

	private double GetRightBeamLengthOverSupport()
	{
		if (RightBeamSection == null)
		{
			return RightShearPlateBeamLength;
		}
		else
		{
			return RightBeamSection.d;
		}
	}

	/// <summary>
	/// The deeper beam keeps a zero offset and the shallower one is shifted by
	/// VerticalEccentricity. For example, with a left d of 18 and a right d of 24, the right beam
	/// returns 0 and the left returns 3. With equal depths both sides return VerticalEccentricity,
	/// which is then zero.
	/// </summary>
	private double GetRightBeamVerticalEccentricity()
	{
		if (MathEx.IsGreaterThan(RightBeamSection.d, LeftBeamSection.d))
		{
			return 0.0;
		}
		else
		{
			return VerticalEccentricity;
		}
	}

	private double GetLeftBeamVerticalEccentricity()
	{
		if (MathEx.IsGreaterThan(LeftBeamSection.d, RightBeamSection.d))
		{
			return 0.0;
		}
		else
		{
			return VerticalEccentricity;
		}
	}

	/// <summary>
	/// A filler is needed only with two plates, and only on the side whose web is strictly thinner.
	/// Equal webs or a single plate give no filler on either side.
	/// </summary>
	private bool HasRightFiller()
	{
		if (DoublePlate && RightBeamSection.tw < LeftBeamSection.tw)
		{
			//Need to include the filler
			return true;
		}
		else
		{
			return false;
		}
	}

	private bool HasLeftFiller()
	{
		if (DoublePlate && LeftBeamSection.tw < RightBeamSection.tw)
		{
			//Need to include the filler
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Half the web difference, because one filler goes on each face of the thinner web. For
	/// example, webs of 0.5 and 0.375 give 0.0625, and 0.375 + 2 × 0.0625 = 0.5 matches the thicker
	/// web.
	/// </summary>
	private double GetFillerThickness()
	{
		return (Math.Abs(LeftBeamSection.tw - RightBeamSection.tw) / 2);
	}

	/// <summary>
	/// Signed half of the depth difference, right minus left, so unlike VerticalEccentricity it can
	/// be negative. A left depth of 18 and a right depth of 24 give 3; swapping them gives -3. It
	/// is zero when CenteredMembers is true.
	/// </summary>
	private double GetVerticalTranslation()
	{
		if (CenteredMembers)
		{
			return 0.0;
		}
		else
		{
			return (RightBeamSection.d - LeftBeamSection.d) / 2;
		}
	}

	/// <summary>
	/// Half the web plus half of one filler thickness, measured from the web axis. For example, tw
	/// = 0.375 with a filler of 0.0625 gives 0.21875. The value is passed to the plate drawing
	/// info.
	/// </summary>
	private double GetRightSideOutOfPlateTraslation()
	{
		return (RightBeamSection.tw / 2 + GetFillerThickness() / 2);
	}

	private double GetLeftSideOutOfPlateTraslation()
	{
		return (LeftBeamSection.tw / 2 + GetFillerThickness() / 2);
	}

	/// <summary>
	/// Total thickness of the stack through the plate on each side: the web, one or two plates and
	/// that side's fillers, taking the larger side. For example, with a double plate of 0.5 and
	/// webs of 0.5 and 0.375, the left gives 0.5 + 1.0 = 1.5 and the right gives 0.375 + 1.0 +
	/// 0.125 = 1.5.
	/// </summary>
	private double GetConnectedMembersThickness()
	{
		return MathEx.Max(
			LeftBeamSection.tw + (DoublePlate ? 2 * PlateThickness : PlateThickness) + (HasLeftFiller() ? 2 * GetFillerThickness() : 0.0),
			RightBeamSection.tw + (DoublePlate ? 2 * PlateThickness : PlateThickness) + (HasRightFiller() ? 2 * GetFillerThickness() : 0.0));
	}

	private double GetRightBeamSectionKTop()
	{
		return (RightBeamSection.Shape == SectionShapes.I) ? RightBeamSection.kTop : RightBeamSection.k;
	}

	private double GetRightBeamSectionKBot()
	{
		return (RightBeamSection.Shape == SectionShapes.I) ? RightBeamSection.kBot : RightBeamSection.k;
	}

	private double GetLeftBeamSectionKTop()
	{
		return (LeftBeamSection.Shape == SectionShapes.I) ? LeftBeamSection.kTop : LeftBeamSection.k;
	}

	private double GetLeftBeamSectionKBot()
	{
		return (LeftBeamSection.Shape == SectionShapes.I) ? LeftBeamSection.kBot : LeftBeamSection.k;
	}

	private double GetRightBeamSectionBfTop()
	{
		return (RightBeamSection.Shape == SectionShapes.I) ? RightBeamSection.bfTop : RightBeamSection.bf;
	}

	private double GetRightBeamSectionBfBot()
	{
		return (RightBeamSection.Shape == SectionShapes.I) ? RightBeamSection.bfBot : RightBeamSection.bf;
	}

	private double GetLeftBeamSectionBfTop()
	{
		return (LeftBeamSection.Shape == SectionShapes.I) ? LeftBeamSection.bfTop : LeftBeamSection.bf;
	}

	private double GetLeftBeamSectionBfBot()
	{
		return (LeftBeamSection.Shape == SectionShapes.I) ? LeftBeamSection.bfBot : LeftBeamSection.bf;
	}

	//It calculates how much the section has to be translated from the specified position
	private double GetVerticalTranslate()
	{
		// Offset of the plate center from the beam axis. BottomLocated example: a smaller clear
		// web depth (d minus both k) of 15 and a plate length of 12 give -7.5 + 6 = -1.5, plus the
		// eccentricity. TopLocated example: a minimum d of 18, a plate length of 12 and a top
		// distance of 3 give 9 - 6 - 3 = 0, plus the eccentricity.
		switch (PosOfConnection)
		{
			case ConnectionPosition.BottomLocated:
				return -MathEx.Min(
					RightBeamSection.d - GetRightBeamSectionKTop() - GetRightBeamSectionKBot(), 
					LeftBeamSection.d - GetLeftBeamSectionKTop() - GetLeftBeamSectionKBot()) / 2 + PlateLength / 2 + VerticalEccentricity;
			case ConnectionPosition.CenterLocated:
				return 0.0 + VerticalEccentricity;
			case ConnectionPosition.TopLocated:
				if (UseBoltDistanceToLocatePlate)
				{
					return MathEx.Min(RightBeamSection.d, LeftBeamSection.d) / 2 - PlateLength / 2 - GetLeftDistTopEdge() + VerticalEccentricity;
				}
				else
				{
					// Without the bolt-row option, the top distance is DistTopEdge, raised to at
					// least the smaller of the two top k values.
					return MathEx.Min(RightBeamSection.d, LeftBeamSection.d) / 2 - PlateLength / 2 - MathEx.Max(DistTopEdge, MathEx.Min(GetRightBeamSectionKTop(), GetLeftBeamSectionKTop())) + VerticalEccentricity;
				}
			default:
				// Any other position throws. Both render paths call this through
				// CreateSinglePlateSpliceMembersDrawingInfo, so they throw too.
				throw new InvalidOperationException("Invalid connector position");
		}
	}

	/// <summary>
	/// When MeasureInternalTransversallDistanceToEdgeOnly is set, half the setback is added, so the
	/// stored distance leaves out the half gap between the beam ends. For example, a distance of 2
	/// with a setback of 0.5 gives 2.25.
	/// </summary>
	private double GetLeftTransversalDistanceToEdge()
	{
		if (MeasureInternalTransversallDistanceToEdgeOnly)
		{
			return (LeftLongDistToEdge + Setback / 2);
		}
		else
		{
			return LeftLongDistToEdge;
		}		
	}

	private double GetRightTransversalDistanceToEdge()
	{
		if (MeasureInternalTransversallDistanceToEdgeOnly)
		{
			return (RightLongDistToEdge + Setback / 2);
		}
		else
		{
			return RightLongDistToEdge;
		}		
	}

	/// <summary>
	/// Applies the same half-setback adjustment to the stored width. The LeftPlateWidth getter uses
	/// this only when the side is not bolted.
	/// </summary>
	private double GetLeftPlateWidth()
	{
		if (MeasureInternalTransversallDistanceToEdgeOnly)
		{
			return m_leftPlateWidth + Setback / 2;
		}
		else
		{
			return m_leftPlateWidth;
		}		
	}

	private double GetRightPlateWidth()
	{
		if (MeasureInternalTransversallDistanceToEdgeOnly)
		{
			return m_rightPlateWidth + Setback / 2;
		}
		else
		{
			return m_rightPlateWidth;
		}		
	}

	#region Drawing 3D

	private SectionIInfo CreateRightSection()
	{
		return new SectionIInfo(RightBeamSection, RightBeamFlangePosition);
	}

	private SectionIInfo CreateLeftSection()
	{
		return new SectionIInfo(LeftBeamSection, LeftBeamFlangePosition);
	}

	/// <summary>
	/// Carries both sides' weld data plus WeldSetback. The 3D connector and the DXF connector both
	/// use it.
	/// </summary>
	private SinglePlateBeamSpliceWeldDrawingInfo CreateSinglePlateSpliceWeldDrawingInfo()
	{
		return new SinglePlateBeamSpliceWeldDrawingInfo(LeftBeamWeld, LeftBeamWeldD, LeftBeamWeldSize, RightBeamWeld, RightBeamWeldD, RightBeamWeldSize, WeldSetback);
	}

	/// <summary>
	/// Reads Diameter from both bolt objects, so LeftBeamBolts and RightBeamBolts must both be
	/// assigned even when a side is welded.
	/// </summary>
	private SinglePlateBeamSpliceBoltDrawingInfo CreateSinglePlateSpliceBoltDrawingInfo()
	{
		return new SinglePlateBeamSpliceBoltDrawingInfo(LeftPlateBeamNrow, RightPlateBeamNrow,
			LeftPlateBeamNcol, RightPlateBeamNcol, LeftBeamBolts.Diameter, RightBeamBolts.Diameter,
			LeftPlateBeamSpaV, RightPlateBeamSpaV, LeftPlateBeamSpaH, RightPlateBeamSpaH);
	}

	/// <summary>
	/// Gathers the plate geometry: both widths, both edge distances, the filler flags and
	/// thickness, and the translation helpers. DistTopEdge and the left side's computed top
	/// distance are passed.
	/// </summary>
	private SinglePlateBeamSpliceDrawingInfo CreateSinglePlateSpliceDrawingInfo()
	{
		return new SinglePlateBeamSpliceDrawingInfo(SymmetricalConnection,
			PlateThickness, PlateLength, LeftPlateWidth, RightPlateWidth,
			LeftPlateBeamLeH, RightPlateBeamLeH,
			LeftPlateBeamLeV, RightPlateBeamLeV,
			DistTopEdge, GetLeftDistTopEdge(), DoublePlate, HasLeftFiller(), HasRightFiller(),
			GetFillerThickness(), GetVerticalTranslation(), GetLeftSideOutOfPlateTraslation(),
			GetRightSideOutOfPlateTraslation(), LeftLongDistToEdge, RightLongDistToEdge);
	}

	/// <summary>
	/// The column slots are filled with Unconnected and null sections, because only two beams take
	/// part. GetVerticalTranslate is evaluated here, so an unknown PosOfConnection throws at this
	/// point.
	/// </summary>
	private SinglePlateSpliceMembersDrawingInfo CreateSinglePlateSpliceMembersDrawingInfo()
	{
		return new SinglePlateSpliceMembersDrawingInfo(LeftBeamConnectionType, RightBeamConnectionType,
			ConnectionTypes.Unconnected, ConnectionTypes.Unconnected, LeftBeamSection, RightBeamSection, null, null,
			HorizontalEccentricity, VerticalEccentricity, Setback, DoublePlate, SupportPositionType,
			RotationAngle, 0.0, false, GetVerticalTranslate(), GetConnectedMembersThickness(), CenteredMembers);
	}

	#endregion

	#region Drawing DXF

	/// <summary>
	/// Builds I-shape drawing data for both beams, passing the right beam first and then the left.
	/// </summary>
	private TBeamSpliceMembersDataToDraw GetJointMembersDataToDraw()
	{
		return new TBeamSpliceMembersDataToDraw(
			CreateRightDrawingBeamData(),
			CreateLeftDrawingBeamData());
	}

	private BeamSpliceMembers_I_C_DataToDraw GetJointMembersICDataToDraw()
	{
		BeamSpliceMembers_I_C_DataToDraw data = new BeamSpliceMembers_I_C_DataToDraw();

		switch (LeftBeamSection.Shape)
		{
			case SectionShapes.I:
				data.AssignLeftBeamData(CreateLeftDrawingBeamData()); break;
			case SectionShapes.C:
				data.AssignLeftBeamChannelData(CreateLeftDrawingChannelBeamData()); break;
		}

		switch (RightBeamSection.Shape)
		{
			case SectionShapes.I:
				data.AssignRightBeamData(CreateRightDrawingBeamData()); break;
			case SectionShapes.C:
				data.AssignRightBeamChannelData(CreateRightDrawingChannelBeamData()); break;
		}

		return data;
	}

	/// <summary>
	/// The larger of twice the section depth and the two plate widths, plus the right side's edge
	/// distance RightPlateBeamLeH, for either beam. For example, a depth of 18 gives 36 against
	/// widths of 9.5, and adding 1.5 gives 37.5.
	/// </summary>
	private double GetBeamDrawingLength(bool rightBeam)
	{
		double sectionDepth = rightBeam ? RightBeamSection.Depth : LeftBeamSection.Depth;

		return MathEx.Max(2 * sectionDepth, RightPlateWidth, LeftPlateWidth) + RightPlateBeamLeH;
	}

	/// <summary>
	/// The eccentricity is applied only along Y, and each beam starts half the setback from the
	/// splice line. The literal 2 here and 1 for the left side equal the defaults of the location
	/// fields.
	/// </summary>
	private RDrawingBeamData CreateRightDrawingBeamData()
	{
		return new RDrawingBeamData(CreateRightSection(), 
			new REccentricity(0.0, GetRightBeamVerticalEccentricity(), 0.0),
			GetBeamDrawingLength(true), Setback / 2, 0.0, 0.0, false, 2, PlateDirection.NotConsidered, RightBeamFlangePosition);
	}

	private RDrawingBeamData CreateLeftDrawingBeamData()
	{
		return new RDrawingBeamData(CreateLeftSection(), 
			new REccentricity(0.0, GetLeftBeamVerticalEccentricity(), 0.0),
			GetBeamDrawingLength(false), Setback / 2, 0.0, 0.0, false, 1, PlateDirection.NotConsidered, LeftBeamFlangePosition);
	}

	/// <summary>
	/// The `as` cast gives null if the section is not a SectionC. The shown callers use this only
	/// when Shape is C.
	/// </summary>
	private RDrawingChannelBeamData CreateRightDrawingChannelBeamData()
	{
		return new RDrawingChannelBeamData(RightBeamSection as SectionC, 
			new REccentricity(0.0, GetRightBeamVerticalEccentricity(), 0.0),
			GetBeamDrawingLength(true), Setback / 2, 0.0, 0.0, 2);
	}
	 private RDrawingChannelBeamData CreateLeftDrawingChannelBeamData()
	{
		return new RDrawingChannelBeamData(LeftBeamSection as SectionC, 
			new REccentricity(0.0, GetLeftBeamVerticalEccentricity(), 0.0),
			GetBeamDrawingLength(false), Setback / 2, 0.0, 0.0, 1);
	}

	#endregion

	#region Drawing general

	#region Drawing 3D
	/// <summary>
	/// PushMatrix/PopMatrix keep this beam's translation local, so the next drawing starts from the
	/// untranslated origin. The left beam sits Setback / 2 toward negative X and is raised by its
	/// vertical eccentricity.
	/// </summary>
	private void Draw3DIShapeLeftBeam(Id3d d3d)
	{
		TBeam3DDrawingShapeI drawBeam = new TBeam3DDrawingShapeI(d3d, CreateLeftDrawingBeamData(), null, null);

		d3d.PushMatrix();
		d3d.Translate(-Setback / 2, GetLeftBeamVerticalEccentricity(), 0.0);
		drawBeam.Draw(180, false);
		d3d.PopMatrix();
	}

	/// <summary>
	/// Same pattern as the left beam, translated Setback / 2 toward positive X and drawn with 0
	/// instead of 180.
	/// </summary>
	private void Draw3DIShapeRightBeam(Id3d d3d)
	{
		TBeam3DDrawingShapeI drawBeam = new TBeam3DDrawingShapeI(d3d, CreateRightDrawingBeamData(), null, null);

		d3d.PushMatrix();
		d3d.Translate(Setback / 2, GetRightBeamVerticalEccentricity(), 0.0);
		drawBeam.Draw(0.0, false);
		d3d.PopMatrix();
	}

	/// <summary>
	/// The channel is also moved back by its own drawing length and drawn with 0, like the right
	/// side. Mirroring comes from the FlipLeftBeamHorizontally flag, not from a 180 value.
	/// </summary>
	private void Draw3DCShapeLeftBeam(Id3d d3d)
	{
		Beam3DDrawingShapeChannel drawBeam = new Beam3DDrawingShapeChannel(d3d, CreateLeftDrawingChannelBeamData(), null);

		d3d.PushMatrix();
		d3d.Translate(-Setback / 2 - GetBeamDrawingLength(false), GetLeftBeamVerticalEccentricity(), 0.0);
		drawBeam.Draw(0.0, false, FlipLeftBeamHorizontally());
		d3d.PopMatrix();
	}

	private void Draw3DCShapeRightBeam(Id3d d3d)
	{
		Beam3DDrawingShapeChannel drawBeam = new Beam3DDrawingShapeChannel(d3d, CreateRightDrawingChannelBeamData(), null);

		d3d.PushMatrix();
		d3d.Translate(Setback / 2, GetRightBeamVerticalEccentricity(), 0.0);
		drawBeam.Draw(0.0, false, FlipRightBeamHorizontally());
		d3d.PopMatrix();
	}

	private void Draw3DMembers(Id3d d3d)
	{
		switch (LeftBeamSection.Shape)
		{
			case SectionShapes.I:
				Draw3DIShapeLeftBeam(d3d); break;
			case SectionShapes.C:
				Draw3DCShapeLeftBeam(d3d); break;
		}

		switch (RightBeamSection.Shape)
		{
			case SectionShapes.I:
				Draw3DIShapeRightBeam(d3d); break;
			case SectionShapes.C:
				Draw3DCShapeRightBeam(d3d); break;
		}
	}

	/// <summary>
	/// Draws the members first and the plates, bolts and welds second.
	/// </summary>
	private void DrawMembersAndConnector(Id3d d3d)
	{
		Draw3DMembers(d3d);
		Draw3DConnectors(d3d);
	}

	/// <summary>
	/// The column splice infos are left at their defaults, because this joint has no columns. Only
	/// the support point view is drawn.
	/// </summary>
	private void Draw3DConnectors(Id3d d3d)
	{
		SinglePlateSpliceConnectorDraw3D drawConnector3D = new SinglePlateSpliceConnectorDraw3D(
			CreateSinglePlateSpliceMembersDrawingInfo(), CreateSinglePlateSpliceDrawingInfo(),
			CreateSinglePlateSpliceBoltDrawingInfo(), CreateSinglePlateSpliceWeldDrawingInfo(),
			new SinglePlateColumnSpliceDrawingInfo(), new SinglePlateColumnSpliceBoltDrawingInfo(), new SinglePlateColumnSpliceWeldDrawingInfo());

		drawConnector3D.DrawSupportPointView(d3d);
	}
	#endregion

	#region Drawing DXF
	/// <summary>
	/// Turns off the bottom and detail views before drawing. ViewPositionsDXF is read only after
	/// DrawDxf, and RenderDxf depends on this order because the connector needs these positions.
	/// </summary>
	private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
	{
		BeamSpliceMembers_I_C_DataToDraw membersDataToDraw = GetJointMembersICDataToDraw();
		BeamSplice_I_C_JointDXF memberDrawDXF = new BeamSplice_I_C_JointDXF(Dxf, membersDataToDraw, 0.0, FlipLeftBeamHorizontally(), FlipRightBeamHorizontally(), OnDxfVariable);

		memberDrawDXF.ShowBottomView = false;
		memberDrawDXF.ShowDetailView = false;

		memberDrawDXF.DrawDxf(0);

		ViewPositionsDXF = memberDrawDXF.ViewPositionsDXF;
	}


	private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
	{
		TConnectorTemplateDXF connector = BeamsDxfConnectorData(Dxf, viewPositions);
		// OnDxfVariable must be set before DrawDxf for the labels to pick up the variables.
		connector.OnDxfVariable = OnDxfVariable;	// Include dxf variables for labels
		connector.DrawDxf();
	}

	/// <summary>
	/// Passes the location indices and the DXF flags through, so plate widths and bolt labels
	/// follow the same settings as the geometry.
	/// </summary>
	private TConnectorTemplateDXF BeamsDxfConnectorData(IDxf Dxf, RViewPositionsDXF viewPositions)
	{
		return new SinglePlateSpliceConnectorDXF(
			Dxf,
			viewPositions,
			CreateSinglePlateSpliceMembersDrawingInfo(),
			CreateSinglePlateSpliceDrawingInfo(),
			CreateSinglePlateSpliceBoltDrawingInfo(),
			CreateSinglePlateSpliceWeldDrawingInfo(),
			LeftBeamLocation, RightBeamLocation, ExistsPlateWidthDxfVariable, ExistsBoltInfoDxfVariables, MeasureInternalTransversallDistanceToEdgeOnly);
	}
	#endregion

	#endregion

	#region Connection Elements

	/// <summary>
	/// Lists one main plate whose width is the sum of both sides, plus a filler for each side that
	/// needs one. With DoublePlate it lists a second plate and a second set of fillers. For
	/// example, a double plate with a thinner left web lists 2 plates and 2 left fillers, matching
	/// the 2 fillers GetBoltLength counts. All pieces use PlateLength, the longer side.
	/// </summary>
	private void AddPlatesElement(TConnectionElementList ConnectionElementList)
	{
		ConnectionElementList.AddPlate(m_plateMaterial.Name, Description,
			PlateLength, LeftPlateWidth + RightPlateWidth, PlateThickness, LocationDescriptors.Description(LocationDescriptors.Default),
			ElementLocations.BothMembers);

		if (HasLeftFiller())
		{
			ConnectionElementList.AddPlate(m_plateMaterial.Name, LeftFillerPlateDescription,
				PlateLength, LeftPlateWidth, GetFillerThickness(), LocationDescriptors.Description(LocationDescriptors.Default),
				ElementLocations.BothMembers);
		}

		if (HasRightFiller())
		{
            ConnectionElementList.AddPlate(m_plateMaterial.Name, RightFillerPlateDescription,
                PlateLength, RightPlateWidth, GetFillerThickness(), LocationDescriptors.Description(LocationDescriptors.Default),
                ElementLocations.BothMembers);
		}

		if (DoublePlate)
		{
			ConnectionElementList.AddPlate(m_plateMaterial.Name, Description,
				PlateLength, LeftPlateWidth + RightPlateWidth, PlateThickness, LocationDescriptors.Description(LocationDescriptors.Default),
				ElementLocations.BothMembers);

			if (HasLeftFiller())
			{
				ConnectionElementList.AddPlate(m_plateMaterial.Name, LeftFillerPlateDescription,
					PlateLength, LeftPlateWidth, GetFillerThickness(), LocationDescriptors.Description(LocationDescriptors.Default),
					ElementLocations.BothMembers);
			}

			if (HasRightFiller())
			{
				ConnectionElementList.AddPlate(m_plateMaterial.Name, RightFillerPlateDescription,
					PlateLength, RightPlateWidth, GetFillerThickness(), LocationDescriptors.Description(LocationDescriptors.Default),
					ElementLocations.BothMembers);
			}
		}
	}

	/// <summary>
	/// Selects which beam web, with its own thickness and filler, GetBoltLength measures.
	/// </summary>
	private enum BeamWebLocation
	{
		Left,
		Right
	};

	/// <summary>
	/// Calculates the length of a bolt to fit through the web of a beam including two plates.
	/// The bolt length technically also includes the width of washers etc., but since there is no
	/// real body in the model corresponding to it, we don't need to take it into account.
	/// </summary>
	/// <param name="location">Specifies whether the bolt is connecting with the left or right beam</param>
	/// <returns></returns>
	private double GetBoltLength(BeamWebLocation location)
	{
		// The right side mirrors the left with its own web and filler flag. Any other value throws
		// ArgumentException.
		switch (location)
		{
			case BeamWebLocation.Left:
				// The grip is the web plus one or two plate thicknesses and the fillers of that
				// side. Washers are not added.
				return (DoublePlate ? 2 : 1) * PlateThickness + m_leftBeamSection.tw + (HasLeftFiller() ? 2 * GetFillerThickness() : 0.0);
			// For example, a double plate of 0.5 and a right web of 0.375 with a 0.0625 filler
			// give 1.0 + 0.375 + 0.125 = 1.5.
			case BeamWebLocation.Right:
				return (DoublePlate ? 2 : 1) * PlateThickness + m_rightBeamSection.tw + (HasRightFiller() ? 2 * GetFillerThickness() : 0.0);
			default:
				throw new ArgumentException();
		}
	}

	/// <summary>
	/// Adds a bolt group for each side, whatever the connection type, sized from that side's plate
	/// rows and columns and its own grip. Both bolt fields must be non-null.
	/// </summary>
	private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
	{
		ConnectionElementList.AddBoltGroup(m_leftBeamBolts.Name, // "A325N" or "A490N"
			m_leftBeamBolts.Grade, // B or A
			m_leftPlateBeamNrow, m_leftPlateBeamNcol, GetBoltLength(BeamWebLocation.Left), m_leftBeamBolts.Diameter,
			LocationDescriptors.Description(LocationDescriptors.Left), ElementLocations.BeamSide);

		ConnectionElementList.AddBoltGroup(m_rightBeamBolts.Name, 
			m_rightBeamBolts.Grade, 
			m_rightPlateBeamNrow, m_rightPlateBeamNcol, GetBoltLength(BeamWebLocation.Right), m_rightBeamBolts.Diameter,
			LocationDescriptors.Description(LocationDescriptors.Right), ElementLocations.BeamSide);
	}

	/// <summary>
	/// Plates are added before bolt groups, which sets their order in the element list.
	/// </summary>
	private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
	{
		AddPlatesElement(ConnectionElementList);
		AddBasicPlatesElement(ConnectionElementList);
	}

	#endregion

	/// <summary>
	/// Builds limits from GetLimits, which measures the right plate. CheckConnectorFitInRightBeam
	/// uses it.
	/// </summary>
	private RGeometricLimits CreateGeometricLimits()
	{
		double MinX, MinY, MinZ;
		double MaxX, MaxY, MaxZ;

		GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

		return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
	}

	private RGeometricLimits CreateLeftGeometricLimits()
	{
		double MinX, MinY, MinZ;
		double MaxX, MaxY, MaxZ;

		GetLeftLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

		return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
	}

	/// <summary>
	/// A box in the plate's own coordinates. X runs over the left plate width, Y runs down from the
	/// plate top, and Z spans the plate thickness around HorizontalEccentricity. For example, d =
	/// 18, a top distance of 3 and a length of 12 give Y from -6 to 6. A thickness of 0.5 gives Z
	/// from -0.25 to 0.25.
	/// </summary>
	private void GetLeftLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
	{
		MinX = 0; //The plate is always just at the left
		MinY = LeftBeamSection.d / 2 - GetLeftDistTopEdge() - LeftShearPlateBeamLength;
		MinZ = HorizontalEccentricity - PlateThickness / 2;
		MaxX = LeftPlateWidth;
		MaxY = LeftBeamSection.d / 2 - GetLeftDistTopEdge();
		MaxZ = HorizontalEccentricity + PlateThickness / 2;
	}

	private double GetLeftBeamSectionWidth()
	{
		if (LeftBeamSection.Shape != SectionShapes.I)
		{
			return LeftBeamSection.bf;
		}
		else
		{
			return Math.Max(GetLeftBeamSectionBfTop(), GetLeftBeamSectionBfBot());
		}
	}

	private double GetRightBeamSectionWidth()
	{
		if (RightBeamSection.Shape != SectionShapes.I)
		{
			return RightBeamSection.bf;
		}
		else
		{
			return Math.Max(GetRightBeamSectionBfTop(), GetRightBeamSectionBfBot());
		}
	}

	/// <summary>
	/// Only a 180 rotation mirrors the beam. Every other SectionRotationAngle value draws it as is.
	/// </summary>
	private bool FlipLeftBeamHorizontally()
	{
		if (LeftBeamRotation == SectionRotationAngle.Angle_180)
		{
			return true;
		}

		return false;
	}

	private bool FlipRightBeamHorizontally()
	{
		if (RightBeamRotation == SectionRotationAngle.Angle_180)
		{
			return true;
		}

		return false;
	}
	#endregion

		#region Public Properties
		public SteelFrameConnectionElements.JointType SupportPositionType
		{
			get { return m_supportPositionType;}
			set { m_supportPositionType = value;}
		}
		
		#region LeftBeamLocal Variables

		//Left Beam
		public ConnectionDesignFramework.Database.Section LeftBeamSection
		{
			get { return m_leftBeamSection;}
			set { m_leftBeamSection = value;}
		}
		
		public ConnectionDesignFramework.Database.Material LeftBeamMaterial
		{
			get { return m_leftBeamMaterial;}
			set { m_leftBeamMaterial = value;}
		}

		public ConnectionTypes LeftBeamConnectionType
		{
			get { return m_leftBeamConnectionType;}
			// Choosing Welded makes LeftShearPlateBeamLength return the stored length instead of
			// the bolt-pattern length. Choosing Bolted later leaves that flag as it was.
			set
			{
				m_leftBeamConnectionType = value;
				if (value == ConnectionTypes.Welded)
				{
					m_useUserLeftLength = true;
				}
			}
		}
		
		public ConnectionDesignFramework.Database.Bolt LeftBeamBolts
		{
			get { return m_leftBeamBolts;}
			set { m_leftBeamBolts = value;}
		}

		public double LeftBeamLeH
		{
			get { return m_leftBeamLeH;}
			set { m_leftBeamLeH = value;}
		}

		public HoleTypes LeftBeamHoleType
		{
			get { return m_leftBeamHoleType;}
			set { m_leftBeamHoleType = value;}
		}

		public SlotDirection LeftBeamVertSlot
		{
			get { return m_leftBeamVertSlot;}
			set { m_leftBeamVertSlot = value;}
		}
		
		public ConnectionDesignFramework.Database.Weld LeftBeamWeld
		{
			get { return m_leftBeamWeld;}
			set { m_leftBeamWeld = value;}
		}

		/// <summary>
		/// Only the size is stored. The D value is converted through WeldTools in both directions,
		/// so a set D reads back as whatever the size conversion gives.
		/// </summary>
		public int LeftBeamWeldD
		{
			get { return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(LeftBeamWeldSize); }
			set
			{
				LeftBeamWeldSize = WeldTools.WeldDToWeldSize(value);
			}
		}
		
		public double LeftBeamWeldSize
		{
			get { return m_leftBeamWeldSize;}
			set { m_leftBeamWeldSize = value;}
		}
		
		public BuiltUpIFlangePosition LeftBeamFlangePosition
		{
			get { return m_leftBeamFlangePosition;}
			set { m_leftBeamFlangePosition = value;}
		}

		public int LeftBeamLocation
		{
			get { return m_leftBeamLocation;}
			set { m_leftBeamLocation = value;}
		}
		#endregion
		
		#region RightBeamLocal Variables

		//Right Beam
		public ConnectionDesignFramework.Database.Section RightBeamSection
		{
			get { return m_rightBeamSection;}
			set { m_rightBeamSection = value;}
		}
		
		public ConnectionDesignFramework.Database.Material RightBeamMaterial
		{
			get { return m_rightBeamMaterial;}
			set { m_rightBeamMaterial = value;}
		}

		/// <summary>
		/// In symmetric mode the left type is stored instead of the argument. The user-length flag
		/// is set from the argument, not from the stored type.
		/// </summary>
		public ConnectionTypes RightBeamConnectionType
		{
			get { return m_rightBeamConnectionType;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightBeamConnectionType = value;
				}
				else
				{
					m_rightBeamConnectionType = LeftBeamConnectionType;
				}

				if (value == ConnectionTypes.Welded)
				{
					m_useUserRightLength = true;
				}
			}
		}
		
		/// <summary>
		/// In symmetric mode the right side takes the same Bolt instance as the left, so
		/// LeftBeamBolts must be assigned first.
		/// </summary>
		public ConnectionDesignFramework.Database.Bolt RightBeamBolts
		{
			get { return m_rightBeamBolts;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightBeamBolts = value;
				}
				else
				{
					m_rightBeamBolts = LeftBeamBolts;
				}
			}
		}
		
		public double RightBeamLeH
		{
			get { return m_rightBeamLeH;}
			set { m_rightBeamLeH = value;}
		}

		/// <summary>
		/// Unlike most right-side setters, in symmetric mode this one and RightBeamVertSlot ignore
		/// the value and keep the field as it was, instead of copying the left value.
		/// </summary>
		public HoleTypes RightBeamHoleType
		{
			get { return m_rightBeamHoleType;}
			set {	if (!SymmetricalConnection) { m_rightBeamHoleType = value;} }
		}

		public SlotDirection RightBeamVertSlot
		{
			get { return m_rightBeamVertSlot;}
			set { if (!SymmetricalConnection) { m_rightBeamVertSlot = value; } }
		}
		
		public ConnectionDesignFramework.Database.Weld RightBeamWeld
		{
			get { return m_rightBeamWeld;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightBeamWeld = value;
				}
				else
				{
					m_rightBeamWeld = m_leftBeamWeld;
				}
			}
		}

		/// <summary>
		/// Goes through the RightBeamWeldSize setter, which in symmetric mode stores the left size
		/// again.
		/// </summary>
		public int RightBeamWeldD
		{
			get { return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(RightBeamWeldSize); }
			set
			{
				if (!SymmetricalConnection)
				{
					RightBeamWeldSize = WeldTools.WeldDToWeldSize(value);
				}
				else
				{
					RightBeamWeldSize = LeftBeamWeldSize;
				}
			}
		}
		
		public double RightBeamWeldSize
		{
			get { return m_rightBeamWeldSize;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightBeamWeldSize = value;
				}
				else
				{
					m_rightBeamWeldSize = m_leftBeamWeldSize;
				}
			}
		}
		
		public BuiltUpIFlangePosition RightBeamFlangePosition
		{
			get { return m_rightBeamFlangePosition;}
			set { m_rightBeamFlangePosition = value;}
		}

		public int RightBeamLocation
		{
			get { return m_rightBeamLocation;}
			set { m_rightBeamLocation = value;}
		}
		#endregion
		
		/// <summary>
		/// Changing this flag only affects later right-side assignments. Values already stored are
		/// not synchronised again.
		/// </summary>
		public bool SymmetricalConnection
		{
			get { return m_symmetricalConnection;}
			set { m_symmetricalConnection = value;}
		}
		
		public bool DoublePlate
		{
			get { return m_doublePlate;}
			set { m_doublePlate = value;}
		}

		/// <summary>
		/// One plate spans both beams, so the longer side governs. For example, side lengths of 9
		/// and 12 give 12.
		/// </summary>
		public double PlateLength
		{
			get { return MathEx.Max(LeftShearPlateBeamLength, RightShearPlateBeamLength); }
		}

		#region LongitudinalLocalVariables
		public double WeldSetback
		{
			get { return m_weldSetback;}
			set { m_weldSetback = value;}
		}
		
		public bool CenteredMembers
		{
			get { return m_centeredMembers;}
			set { m_centeredMembers = value;}
		}
		
		public double Setback
		{
			get { return m_setback;}
			set { m_setback = value;}
		}
		#endregion

		#region SplicePlateSize
		
		public double PlateThickness
		{
			get { return m_plateThickness;}
			set { m_plateThickness = value;}
		}
		
		public ConnectionDesignFramework.Database.Material PlateMaterial
		{
			get { return m_plateMaterial;}
			set { m_plateMaterial = value;}
		}
		#endregion
		
		#region LocalsVariablesPositionCOnnector
		public ConnectionPosition PosOfConnection
		{
			get { return m_posOfConnection;}
			set
			{
				m_posOfConnection = value;
			}
		}

		public double DistTopEdge
		{
			get { return m_distTopEdge;}
			set { m_distTopEdge = value;}
		}

		#endregion

		#region LeftPlateVariables

		public int LeftPlateBeamNcol
		{
			get { return m_leftPlateBeamNcol;}
			set { m_leftPlateBeamNcol = value;}
		}

		public int LeftPlateBeamNrow
		{
			get { return m_leftPlateBeamNrow;}
			set { m_leftPlateBeamNrow = value;}
		}
		
		public double LeftPlateBeamSpaH
		{
			get { return m_leftPlateBeamSpaH;}
			set { m_leftPlateBeamSpaH = value;}
		}
		
		public double LeftPlateBeamSpaV
		{
			get { return m_leftPlateBeamSpaV;}
			set { m_leftPlateBeamSpaV = value;}
		}
		
		public double LeftPlateBeamLeV
		{
			get { return m_leftPlateBeamLeV;}
			set { m_leftPlateBeamLeV = value;}
		}
		
		public double LeftPlateBeamLeH
		{
			get { return m_leftPlateBeamLeH;}
			set { m_leftPlateBeamLeH = value;}
		}

		public HoleTypes LeftPlateBeamHoleType
		{
			get { return m_leftPlateBeamHoleType;}
			set { m_leftPlateBeamHoleType = value;}
		}

		public SlotDirection LeftPlateBeamVertSlot
		{
			get { return m_leftPlateBeamVertSlot;}
			set { m_leftPlateBeamVertSlot = value;}
		}

		public double LeftPlateWidth
		{
			get
			{
				// A bolted width is built from the edge distance, the column spacing and the
				// far-side edge distance. For example, 2 + (3 - 1) × 3 + 1.5 = 9.5, or 9.75 when a
				// setback of 0.5 is measured internally.
				if (LeftBeamConnectionType == ConnectionTypes.Bolted)
				{
					return (GetLeftTransversalDistanceToEdge() + (LeftPlateBeamNcol - 1) * LeftPlateBeamSpaH + LeftPlateBeamLeH);
				}
				else
				{
					return GetLeftPlateWidth();
				}
			}
			// The stored width is used only while the side is not bolted.
			set { m_leftPlateWidth = value; }
		}
		public double LeftPlateLength
		{
			get
			{
				// A bolted side reports the shared PlateLength. Otherwise the raw field is
				// returned, bypassing the user-length flag that LeftShearPlateBeamLength checks.
				if (LeftBeamConnectionType == ConnectionTypes.Bolted)
				{
					return PlateLength;
				}
				else
				{
					return m_leftShearPlateBeamLength;
				}
			}

			set
			{
				m_leftShearPlateBeamLength = value;
			}
		}

		public double LeftLongDistToEdge
		{
			get { return m_leftLongDistToEdge;}
			set { m_leftLongDistToEdge = value;}
		}

		#endregion

		#region RightPlateVariables

		/// <summary>
		/// In symmetric mode, each right plate setter from here on copies the current left value,
		/// so the left plate values must be set before the right ones.
		/// </summary>
		public int RightPlateBeamNcol
		{
			get { return m_rightPlateBeamNcol;}

			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamNcol = value;
				}
				else
				{
					m_rightPlateBeamNcol = LeftPlateBeamNcol;
				}
			}
		}
		
		public int RightPlateBeamNrow
		{
			get { return m_rightPlateBeamNrow;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamNrow = value;
				}
				else
				{
					m_rightPlateBeamNrow = LeftPlateBeamNrow;
				}
			}
		}
		
		public double RightPlateBeamSpaH
		{
			get { return m_rightPlateBeamSpaH;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamSpaH = value;
				}
				else
				{
					m_rightPlateBeamSpaH = LeftPlateBeamSpaH;
				}
			}
		}
		
		public double RightPlateBeamSpaV
		{
			get { return m_rightPlateBeamSpaV;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamSpaV = value;
				}
				else
				{
					m_rightPlateBeamSpaV = LeftPlateBeamSpaV;
				}
			}
		}
		
		public double RightPlateBeamLeV
		{
			get { return m_rightPlateBeamLeV;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamLeV = value;
				}
				else
				{
					m_rightPlateBeamLeV = LeftPlateBeamLeV;
				}
			}
		}
		
		public double RightPlateBeamLeH
		{
			get { return m_rightPlateBeamLeH;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamLeH = value;
				}
				else
				{
					m_rightPlateBeamLeH = LeftPlateBeamLeH;
				}
			}
		}
		
		public HoleTypes RightPlateBeamHoleType
		{
			get { return m_rightPlateBeamHoleType;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamHoleType = value;
				}
				else
				{
					m_rightPlateBeamHoleType = LeftPlateBeamHoleType;
				}
			}
		}
		
		public SlotDirection RightPlateBeamVertSlot
		{
			get { return m_rightPlateBeamVertSlot;}
			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateBeamVertSlot = value;
				}
				else
				{
					m_rightPlateBeamVertSlot = LeftPlateBeamVertSlot;
				}
			}
		}

		public double RightPlateWidth
		{
			get
			{
				if (	RightBeamConnectionType == ConnectionTypes.Bolted)
				{
					// Same bolted formula as LeftPlateWidth, using the right-side values.
					return (GetRightTransversalDistanceToEdge() + (RightPlateBeamNcol - 1) * RightPlateBeamSpaH + RightPlateBeamLeH);
				}
				else
				{
					return GetRightPlateWidth();
				}
			}

			set
			{
				if (!SymmetricalConnection)
				{
					m_rightPlateWidth = value;
				}
				else
				{
					// Copies the raw left field, not the computed LeftPlateWidth.
					m_rightPlateWidth = m_leftPlateWidth;
				}
			}
		}
		public double RightPlateLength
		{
			get
			{
				if (RightBeamConnectionType == ConnectionTypes.Bolted)
				{
					return PlateLength;
				}
				else
				{
					return m_rightShearPlateBeamLength;
				}
			}

			set
			{
				if (!SymmetricalConnection)
				{
					m_rightShearPlateBeamLength = value;
				}
				else
				{
					m_rightShearPlateBeamLength = m_leftShearPlateBeamLength;
				}
			}
		}

		public double RightLongDistToEdge
		{
			get { return m_rightLongDistToEdge;}
			set
			{
				if (SymmetricalConnection)
				{
					m_rightLongDistToEdge = LeftLongDistToEdge;
				}
				else
				{
					m_rightLongDistToEdge = value;
				}
			}
		}
		/// <summary>
		/// The edge distance plus half the setback, taken from the left side when symmetric and
		/// from the right side otherwise. It ignores MeasureInternalTransversallDistanceToEdgeOnly.
		/// For example, 2 + 0.5 / 2 = 2.25.
		/// </summary>
		public double DistanceBoltLineWeldLine
		{
			get 
			{ 
				if (SymmetricalConnection)
				{
					return LeftLongDistToEdge + Setback / 2;
				}
				else
				{
					return RightLongDistToEdge + Setback / 2;
				}
			}
		}
		

        #endregion

		#region Bolted-bolted only properties

		public double LeftShearPlateBeamLength
		{
			get
			{
				// With the user flag set, returns the stored length. Otherwise the length comes
				// from the bolt pattern. For example, 4 rows at a spacing of 3 with LeV = 1.5 give
				// 3 × 3 + 2 × 1.5 = 12.
				if (m_useUserLeftLength)
				{
					return m_leftShearPlateBeamLength;
				}
				else
				{
					return ((LeftPlateBeamNrow - 1) * LeftPlateBeamSpaV + 2 * LeftPlateBeamLeV);
				}
			}
			
			set 
			{
				// A bolted side writes m_userLength, which is shared with the right side and the
				// UserLength property. Any other type writes the left length field.
				if (LeftBeamConnectionType == ConnectionTypes.Bolted)
				{
					m_userLength = value;
				}
				else
				{
					m_leftShearPlateBeamLength = value;
				}
			}
		}

		/// <summary>
		/// Same rules as LeftShearPlateBeamLength, using the right-side flag and pattern. It has no
		/// symmetric copy.
		/// </summary>
		public double RightShearPlateBeamLength
		{
			get
			{
				if (m_useUserRightLength)
				{
					return m_rightShearPlateBeamLength;
				}
				else
				{
					return ((RightPlateBeamNrow - 1) * RightPlateBeamSpaV + 2 * RightPlateBeamLeV);
				}
			}

			set 
			{
				if (RightBeamConnectionType == ConnectionTypes.Bolted)
				{
					m_userLength = value;
				}
				else
				{
					m_rightShearPlateBeamLength = value;
				}
			}
		}

		#endregion Bolted-bolted only properties

		#region CompositeProperties

		/// <summary>
		/// Gives the same value as PlateLength.
		/// </summary>
		public double PlateLongitudinalDimension
		{
			get { return MathEx.Max(RightShearPlateBeamLength, LeftShearPlateBeamLength); }
		}

		/// <summary>
		/// The sum of both transversal edge distances. For example, 2 + 2 gives 4, or 4.5 when a
		/// setback of 0.5 is measured internally.
		/// </summary>
		public double PlateDistanceBetweenFirstColumnsOfBolts
		{
			get
			{
				return (GetLeftTransversalDistanceToEdge() + GetRightTransversalDistanceToEdge());
			}
		}

		/// <summary>
		/// Half the absolute difference in depth, and always non-negative. For example, depths of
		/// 18 and 24 give 3. It is zero when CenteredMembers is true. Both sections must be
		/// assigned.
		/// </summary>
		public double VerticalEccentricity
		{
			get
			{
				if (CenteredMembers)
				{
					return 0.0;
				}
				else
				{
					if (LeftBeamSection.d < RightBeamSection.d)
					{
						return (RightBeamSection.d - LeftBeamSection.d) / 2;
					}
					else
					{
						return (LeftBeamSection.d - RightBeamSection.d) / 2;
					}
				}
			}
		}

		/// <summary>
		/// AddPlatesElement also uses this as the description of the main plate, so it reflects the
		/// combined width of both sides.
		/// </summary>
		public string Description
		{
			get { return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(PlateLength, (LeftPlateWidth + RightPlateWidth), PlateThickness); }
		}

		public string RightFillerPlateDescription
		{
			get { return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(PlateLength, RightPlateWidth, GetFillerThickness()); }
		}

		public string LeftFillerPlateDescription
		{
			get { return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(PlateLength, LeftPlateWidth, GetFillerThickness()); }
		}

		#endregion CompositeProperties

	#region Angle between beams

		public double RotationAngle
		{
			get { return m_rotationAngle;}
			set { m_rotationAngle = value;}
		}

		/// <summary>
		/// This joint reports an empty design tag.
		/// </summary>
		public override string DesignTag
		{
			get { return string.Empty; }
		}

        #endregion

		#endregion

		#region Public Methods

		/// <summary>
		/// Constructor. Initializes variables to default.
		/// </summary>
		public BSShearPlateJoint()
		{
			// The default of 180 is passed to the members drawing info as the angle between the
			// beams.
			RotationAngle = 180.0;
		}

        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // The connector is always drawn. The flag only decides whether the beams are drawn as
            // well.
            if (DrawMembers)
            {
                DrawMembersAndConnector(d3d);
            }
            else
            {
                Draw3DConnectors(d3d);
            }
        }

        [RenderingDxfMethod()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositionsDxf;

            // Members must be drawn first, because the connector is placed using the view
            // positions they return.
            DrawDxfMembers(Dxf, out viewPositionsDxf);
            DrawDxfConnector(Dxf, viewPositionsDxf);
        }

		/// <summary>
		/// X extends by each beam's drawing length plus the full setback on each side. For example,
		/// a drawing length of 37.5 and a setback of 0.5 give -38 to 38. Y covers half the deeper
		/// depth and Z half the widest flange. The method returns true in every case.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			//minx
			Aminx = -CreateLeftDrawingBeamData().Length - Setback;
			//miny
			Aminy = Math.Min(-CreateLeftDrawingBeamData().SectionDepth / 2, -CreateRightDrawingBeamData().SectionDepth / 2);
			//minz
			Aminz = Math.Min(-GetLeftBeamSectionWidth() / 2, -GetRightBeamSectionWidth() / 2);

			//maxx
			Amaxx = CreateRightDrawingBeamData().Length + Setback;
			//maxy
			Amaxy = Math.Max(CreateLeftDrawingBeamData().SectionDepth / 2, CreateRightDrawingBeamData().SectionDepth / 2);
			//maxz
			Amaxz = Math.Max(GetLeftBeamSectionWidth() / 2, GetRightBeamSectionWidth() / 2);

			return true;
		}

		public bool UseUserLength
		{
			get { return m_useUserLength; }
			set { m_useUserLength = value; }
		}

		public double UserLength
		{
			get { return m_userLength; }
			set 
			{ 
				// Only when both sides are welded does this set both stored lengths and turn on
				// both user-length flags. Otherwise it stores just m_userLength.
				if (LeftBeamConnectionType == ConnectionTypes.Welded && RightBeamConnectionType == ConnectionTypes.Welded)
				{
					m_useUserLeftLength = true; 
					m_leftShearPlateBeamLength = value;
					m_useUserRightLength = true;
					m_rightShearPlateBeamLength = value;
				}

				m_userLength = value; 
			}
		}

		public bool UseDistTopEdgeUser
		{
			get { return m_useDistTopEdgeUser; }
			set { m_useDistTopEdgeUser = value; }
		}

		public double DistTopEdgeUser
		{
			get { return m_distTopEdge; }
			set { m_distTopEdgeUser = value; }
		}


		/// <summary>
		/// When this is true, the TopLocated case places the plate from the first bolt row distance
		/// instead of DistTopEdge.
		/// </summary>
		public bool UseBoltDistanceToLocatePlate
		{
			get;
			set;
		}

		public double RightFirstBoltRowDistanceToTopBeamFlange
		{
			get;
			set;
		}


		public double LeftFirstBoltRowDistanceToTopBeamFlange
		{
			get;
			set;
		}


		public double HorizontalEccentricity
		{
			get { return m_horizontalEccentricity; }
			set { m_horizontalEccentricity = value; }
		}

		public bool ExistsPlateWidthDxfVariable
		{
			get { return m_existsPlateWidthDxfVariable; }
			set { m_existsPlateWidthDxfVariable = value; }
		}

		public PlateComponentType ShearSplicePlateType 
        { 
            get;
            set;
        }

		public bool ExistsBoltInfoDxfVariables
		{
			get { return m_existsBoltInfoDxfVariables; }
			set { m_existsBoltInfoDxfVariables = value; }
		}

		public bool MeasureInternalTransversallDistanceToEdgeOnly 
		{ 
			get; 
			set; 
		}

		/// <summary>
		/// Limits of the right plate, built like GetLeftLimits but with the right section, top
		/// distance, plate length and width.
		/// </summary>
		public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
		{
			MinX = 0; //The plate is always just at the left
			MinY = RightBeamSection.d / 2 - GetRightDistTopEdge() - RightShearPlateBeamLength;
			MinZ = HorizontalEccentricity - PlateThickness / 2;
			MaxX = RightPlateWidth;
			MaxY = RightBeamSection.d / 2 - GetRightDistTopEdge();
			MaxZ = HorizontalEccentricity + PlateThickness / 2;
		}

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // The base list is filled first, then this joint's plates and bolt groups are added.
            base.AssignConnectionElementList(connectionElementList);
            AssignConnectionElements(connectionElementList);
        }

        #region Warnings

        public bool CheckConnectorFitInLeftBeam()
        {
            switch (LeftBeamSection.Shape)
            {
                case SectionShapes.I:
                    return WarningsChecks.ConnectorFitInBeam(CreateLeftGeometricLimits(), LeftBeamSection.T, LeftBeamSection.Depth, 0.0, 0.0);
                case SectionShapes.C:
                    return WarningsChecks.ConnectorFitInBeam(CreateLeftGeometricLimits(), LeftBeamSection.d - 2 * LeftBeamSection.k, LeftBeamSection.Depth, 0.0, 0.0);
                default:
                    throw new InvalidOperationException("Joint supports only I shaped beams");
            }
        }
        /// <summary>
        /// Same check for the right beam, using the right plate limits from GetLimits.
        /// </summary>
        public bool CheckConnectorFitInRightBeam()
        {
            switch (RightBeamSection.Shape)
            {
                case SectionShapes.I:
                    return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), RightBeamSection.T, RightBeamSection.Depth, 0.0, 0.0);
                case SectionShapes.C:
                    return WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), RightBeamSection.d - 2 * RightBeamSection.k, RightBeamSection.Depth, 0.0, 0.0);
                default:
                    throw new InvalidOperationException("Joint supports only I shaped beams");
            }
        }

        #endregion Warnings

        #region Bolted-welded common properties

        /// <summary>
        /// A 180 value mirrors the beam in both the 3D channel drawing and the DXF member drawing.
        /// </summary>
        public SectionRotationAngle LeftBeamRotation
        {
            get;
            set;
        }

        public SectionRotationAngle RightBeamRotation
        {
            get;
            set;
        }

        /// <summary>
        /// Exposes the computed left top distance, so it changes with the position, the bolt-row
        /// option and the plate length.
        /// </summary>
        public double LeftDistTopEdge
        {
            get { return GetLeftDistTopEdge(); }
        }

        public double RightDistTopEdge
        {
            get { return GetRightDistTopEdge(); }
        }

        #endregion Bolted-welded common properties

		#endregion
	}
}
