/*
 * Draws a rectangular hollow-section brace that is connected directly to a gusset, and supplies
 * its geometry to the base brace class. FLongSideOverGusset, fixed at construction, picks the
 * section rotation (0° or 90°) and the side of the lateral drawing offset. The Rotation property
 * decides which of the a and b dimensions is taken as the in-plane length on the gusset and which
 * as the out-of-plane depth. When the connector is a BoltedRoundPlateConnector, the drawing
 * length, member position and connector end point all depend on its ConnectionType. Reinforcement
 * plates are drawn on both faces.
 */
using System;
using XYZ = MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
namespace SteelFrameConnectionElements.Members
{
	public abstract class TBraceHSSRect : TDirectlyConnectedBraceDXF
	{
		/// <summary>
		/// Selects the GetRotation result and the sign of the lateral offset when the member is
		/// drawn over a bolted round plate connector.
		/// </summary>
		private readonly bool FLongSideOverGusset;

		private void DrawBraceMember(Id3d d3d, bool MembersVisible)
		{
			if (!MembersVisible)
			{
				return;
			}
			d3d.PushMatrix();
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				double lateralOffset = 0d;
				// Tee, slotted and flattened ends shift the tube by half the gusset thickness.
				// Fork-plate and cover-plate variants use no shift. Any other type throws.
				switch (boltedRoundPlateConnector.ConnectionType)
				{
				case HollowSectionEndConnectionType.Tee:
				case HollowSectionEndConnectionType.Slotted:
				case HollowSectionEndConnectionType.Flattened:
					lateralOffset = GetGussetPlate().tp / 2d;
					break;
				case HollowSectionEndConnectionType.TeeWithForkPlates:
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
					lateralOffset = 0d;
					break;
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					lateralOffset = 0d;
					break;
				default:
					throw new ArgumentException();
				}
				// The connector's horizontal eccentricity is added to the type-dependent lateral
				// offset. The total is applied on the negative side when the long side is over the
				// gusset.
				double totalLateralOffset = lateralOffset + (DirectlyConnector as BoltedRoundPlateConnector).HorizontalDrawingEccentricity;
				double longitudinalOffset = GetDrawingLength() / 2d + (DirectlyConnector as BoltedRoundPlateConnector).LongitudinalDrawingEccentricity;
				d3d.Translate(longitudinalOffset, 0d, FLongSideOverGusset ? (0d - totalLateralOffset) : totalLateralOffset);
			}
			else
			{
				// Without a bolted round plate, the tube centre is placed so that
				// GetLengthOnGusset of its length overlaps the gusset.
				d3d.Translate((0d - DirectlyConnector.GetLengthOnGusset()) + GetDrawingLength() / 2d, 0d, 0d);
			}
			d3d.RotateAboutY(90d);
			d3d.RotateAboutZ(GetRotation());
			RSectionDimentionsInfo sectionDimentions = SectionDimentions;
			d3d.DrawSectionHSSR(sectionDimentions.a, sectionDimentions.b, sectionDimentions.t, GetDrawingLength());
			d3d.PopMatrix();
		}

		public void DrawBraceOneSideReinforcement(Id3d d3d, double Sign)
		{
			d3d.PushMatrix();
			// Centres the plate on the tube face at ±(depth + tr)/2: for example depth 150 and tr
			// 10 give ±80.
			d3d.Translate(0d, 0d, Sign * (GetOutOfPlaneDepth() + ReinforcementThickness) / 2d);
			DrawReinforcement(d3d);
			// Unlike the plate shift, this half-thickness step goes back toward the tube, so the
			// weld is drawn at the plate's inner face.
			d3d.Translate(0d, 0d, (0d - Sign) * ReinforcementThickness / 2d);
			DrawReinforcementWeld(d3d, Sign < 0d);
			d3d.PopMatrix();
		}

		public void DrawBraceReinforcement(Id3d d3d)
		{
			if (IsReinforced)
			{
				DrawBraceOneSideReinforcement(d3d, 1d);
				DrawBraceOneSideReinforcement(d3d, -1d);
			}
		}

		protected override double GetDrawingLength()
		{
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				// All six listed tee and slotted types lengthen the drawn tube to 1.5 ×
				// BraceDrawingLength (400 becomes 600). Any other connection type throws
				// ArgumentException.
				return boltedRoundPlateConnector.ConnectionType switch
				{
					HollowSectionEndConnectionType.Tee => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					HollowSectionEndConnectionType.TeeWithForkPlates => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					HollowSectionEndConnectionType.TeeWithCoverPlates => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					HollowSectionEndConnectionType.Slotted => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					HollowSectionEndConnectionType.SlottedWithForkPlates => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					HollowSectionEndConnectionType.SlottedWithCoverPlates => boltedRoundPlateConnector.BraceDrawingLength * 1.5,
					_ => throw new ArgumentException("Invalid connection type"),
				};
			}
			return base.GetDrawingLength();
		}

		protected override XYZ.xyz GetBoltedBraceConnectorFinalPoint()
		{
			double lengthFactor = 1d;
			// The default end point lies BraceLength along and three quarters of the connector
			// width across from the initial point.
			XYZ.xyz left = GetConnectorInitialPoint() + new XYZ.xyz(DirectlyConnector.BraceLength, 3d * DirectlyConnector.GetWidth() / 4d);
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				// For a bolted round plate, the six listed types double the along-brace distance:
				// BraceLength 200 and width 100 give (400, 75). Other types keep the factor 1.
				lengthFactor = boltedRoundPlateConnector.ConnectionType switch
				{
					HollowSectionEndConnectionType.Tee => 2.0,
					HollowSectionEndConnectionType.TeeWithForkPlates => 2.0,
					HollowSectionEndConnectionType.TeeWithCoverPlates => 2.0,
					HollowSectionEndConnectionType.Slotted => 2.0,
					HollowSectionEndConnectionType.SlottedWithForkPlates => 2.0,
					HollowSectionEndConnectionType.SlottedWithCoverPlates => 2.0,
					_ => 1.0,
				};
				return GetConnectorInitialPoint() + new XYZ.xyz(lengthFactor * DirectlyConnector.BraceLength, 3d * DirectlyConnector.GetWidth() / 4d);
			}
			return left;
		}

		protected override double GetBraceFaceThickness()
		{
			return SectionDimentions.t;
		}

		protected override double GetOutOfPlaneDepth()
		{
			// A rotation near 0° or 180° puts b out of plane. Any other rotation puts a out of
			// plane. GetLengthOnGusset applies the opposite choice.
			if (Math.Abs(Rotation) < MathEx.ZERO || Math.Abs(Rotation - 180d) < MathEx.ZERO)
			{
				return SectionDimentions.b;
			}
			return SectionDimentions.a;
		}

		protected override double GetReinforcementSeparation()
		{
			return 0d;
		}

		protected override double GetReinforcementWeldSeparation()
		{
			return ReinforcementWidth;
		}

		protected override double GetReinforcementX()
		{
			// With no reinforcement the offset is zero. Otherwise it is the centre of a plate
			// lying on the tube face.
			if (!IsReinforced)
			{
				return 0d;
			}
			return (GetOutOfPlaneDepth() + ReinforcementThickness) / 2d;
		}

		protected override double GetRotation()
		{
			if (FLongSideOverGusset)
			{
				return 0d;
			}
			return 90d;
		}

		protected override double GetReinforcementMaxWidth()
		{
			// The usable width is the in-plane depth less 3t and two weld sizes: a = 200, t = 10
			// and weld 6 give 158.
			return GetInPlaneDepth() - 3d * SectionDimentions.t - 2d * ReinforcementWeldSize;
		}

		protected override double GetLengthOnGusset()
		{
			if (Math.Abs(Rotation) < MathEx.ZERO || Math.Abs(Rotation - 180d) < MathEx.ZERO)
			{
				return SectionDimentions.a;
			}
			return SectionDimentions.b;
		}

		protected override double GetLengthOnGussetWithReinforcement()
		{
			return GetLengthOnGusset();
		}

		protected override double GetInPlaneDepth()
		{
			return GetLengthOnGusset();
		}

		protected override bool GetIsReinforcementCompatible()
		{
			// The MathEx.ZERO tolerance lets a width equal to the maximum still pass.
			return ReinforcementWidth < GetReinforcementMaxWidth() + MathEx.ZERO;
		}

		protected override double GetSectionCG()
		{
			return 0d;
		}

		protected override void SetConnectorType(ConnectionTypes Value)
		{
			base.SetConnectorType(Value);
		}

		protected override void DrawBrace(Id3d d3d, bool MembersVisible)
		{
			base.DrawBrace(d3d, MembersVisible);
			DrawBraceMember(d3d, MembersVisible);
			DrawBraceReinforcement(d3d);
		}

		public TBraceHSSRect(Section Section, bool LongSideOverGusset)
			: base(Section)
		{
			FLongSideOverGusset = LongSideOverGusset;
		}
	}
}
