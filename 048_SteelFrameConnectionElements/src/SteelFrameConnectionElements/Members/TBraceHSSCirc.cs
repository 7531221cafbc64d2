/*
 * Draws and sizes a round hollow-section brace that bolts or welds straight onto a gusset.
 * DrawBrace runs the base drawing first, then the tube, then any reinforcement. Each drawing step
 * wraps its transforms in PushMatrix/PopMatrix, so the shared Id3d transform is left as it was
 * found. Most geometry depends on whether DirectlyConnector is a BoltedRoundPlateConnector and on
 * its ConnectionType. Flattened ends are sized from flattening and bolted lengths, while tee and
 * slotted ends use a scaled BraceDrawingLength. The reinforcement values are zero whenever
 * IsReinforced is false.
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
	public abstract class TBraceHSSCirc : TDirectlyConnectedBraceDXF
	{
		private void DrawBraceMember(Id3d d3d, bool MembersVisible)
		{
			// Returning here, before PushMatrix, leaves the matrix stack untouched when members
			// are hidden.
			if (!MembersVisible)
			{
				return;
			}
			d3d.PushMatrix();
			// Tee and slotted ends shift sideways by half the gusset thickness. Flattened ends
			// also add the tube wall and move back by the flat width. Fork and cover plate
			// variants stay centred, and any other type throws.
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				double lateralOffset = 0d;
				double longitudinalOffset = 0d;
				switch (boltedRoundPlateConnector.ConnectionType)
				{
				case HollowSectionEndConnectionType.Tee:
				case HollowSectionEndConnectionType.Slotted:
					lateralOffset = GetGussetPlate().tp / 2d;
					longitudinalOffset = GetDrawingLength() / 2d + boltedRoundPlateConnector.LongitudinalDrawingEccentricity;
					break;
				case HollowSectionEndConnectionType.Flattened:
					lateralOffset = GetGussetPlate().tp / 2d + GetBraceFaceThickness();
					longitudinalOffset = -DirectlyConnector.GetLengthOnGusset();
					break;
				case HollowSectionEndConnectionType.TeeWithForkPlates:
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					lateralOffset = 0d;
					longitudinalOffset = GetDrawingLength() / 2d + boltedRoundPlateConnector.LongitudinalDrawingEccentricity;
					break;
				default:
					throw new ArgumentException();
				}
				// The side offset plus the connector's horizontal eccentricity is applied along
				// negative Z; for example, a tee end with tp 20 and eccentricity 5 gives z = -15.
				double totalLateralOffset = lateralOffset + (DirectlyConnector as BoltedRoundPlateConnector).HorizontalDrawingEccentricity;
				d3d.Translate(longitudinalOffset, 0d, 0d - totalLateralOffset);
			}
			else
			{
				// For other connectors the tube is set back by its gusset overlap and moved
				// forward by half its drawn length; for example, overlap 100 and length 300 give x
				// = 50.
				d3d.Translate((0d - DirectlyConnector.GetLengthOnGusset()) + GetDrawingLength() / 2d, 0d, 0d);
			}
			d3d.RotateAboutY(90d);
			RSectionDimentionsInfo sectionDimentions = SectionDimentions;
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector2)
			{
				if (boltedRoundPlateConnector2.ConnectionType == HollowSectionEndConnectionType.Flattened)
				{
					double hSSFlattenedEndThickness = boltedRoundPlateConnector2.HSSFlattenedEndThickness;
					// The flattened tube is drawn from diameter, wall, section depth, transition
					// length, flat width, bolted length and flat thickness.
					double hSSFlatteningLength = GetHSSFlatteningLength(sectionDimentions.d, hSSFlattenedEndThickness);
					double hSSFlattenedEndWidth = boltedRoundPlateConnector2.HSSFlattenedEndWidth;
					double hSSFlattenedEndBoltedLength = GetHSSFlattenedEndBoltedLength(boltedRoundPlateConnector2.BoltedLength, boltedRoundPlateConnector2.FlattenedEndClearance);
					d3d.DrawSectionRoundHSSFlattened(sectionDimentions.d, sectionDimentions.t, GetSectionDepth(), hSSFlatteningLength, hSSFlattenedEndWidth, hSSFlattenedEndBoltedLength, hSSFlattenedEndThickness);
				}
				else
				{
					d3d.DrawSectionHssC(sectionDimentions.d, sectionDimentions.t, GetDrawingLength());
				}
			}
			else
			{
				d3d.DrawSectionHssC(sectionDimentions.d, sectionDimentions.t, GetDrawingLength());
			}
			d3d.PopMatrix();
		}

		private void DrawBraceOneSideReinforcement(Id3d d3d, double Sign)
		{
			d3d.PushMatrix();
			// Each stiffener starts at the back of the gusset overlap and is turned +90 or -90
			// degrees about X by Sign.
			d3d.Translate(0d - DirectlyConnector.GetLengthOnGusset(), 0d, 0d);
			d3d.RotateAboutX(Sign * 90d);
			DrawReinforcement(d3d);
			DrawReinforcementWeld(d3d, Sign < 0d);
			d3d.PopMatrix();
		}

		private void DrawBraceReinforcement(Id3d d3d)
		{
			// Two stiffeners are drawn, one on each side of the tube.
			if (IsReinforced)
			{
				DrawBraceOneSideReinforcement(d3d, 1d);
				DrawBraceOneSideReinforcement(d3d, -1d);
			}
		}

		protected double GetHSSFlatteningLength(double Do, double tf)
		{
			// This equals 2·(Do − tf); for example, Do 200 and tf 20 give 360.
			return 4d * (Do - tf) / 2d;
		}

		protected double GetHSSFlattenedEndBoltedLength(double boltedLength, double clearance)
		{
			return boltedLength + clearance;
		}

		protected override double GetLengthOnGusset()
		{
			_ = SectionDimentions;
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				if (boltedRoundPlateConnector.ConnectionType == HollowSectionEndConnectionType.Flattened)
				{
					// For a flattened end the flat width counts as the length on the gusset, and
					// the drawing set-backs above reuse it.
					return boltedRoundPlateConnector.HSSFlattenedEndWidth;
				}
				return base.GetLengthOnGusset();
			}
			return base.GetLengthOnGusset();
		}

		protected override double GetDrawingLength()
		{
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				switch (boltedRoundPlateConnector.ConnectionType)
				{
				default:
					throw new ArgumentException("Invalid connection type");
				case HollowSectionEndConnectionType.Tee:
				case HollowSectionEndConnectionType.Slotted:
				case HollowSectionEndConnectionType.TeeWithForkPlates:
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					// The drawn length is 1.5 times the connector's BraceDrawingLength; for
					// example, 400 becomes 600, and DrawBraceMember moves forward by half of that.
					return boltedRoundPlateConnector.BraceDrawingLength * 1.5;
				case HollowSectionEndConnectionType.Flattened:
				{
					RSectionDimentionsInfo sectionDimentions = SectionDimentions;
					double hSSFlatteningLength = GetHSSFlatteningLength(sectionDimentions.d, boltedRoundPlateConnector.HSSFlattenedEndThickness);
					double hSSFlattenedEndBoltedLength = GetHSSFlattenedEndBoltedLength(boltedRoundPlateConnector.BoltedLength, boltedRoundPlateConnector.FlattenedEndClearance);
					// For a flattened end the drawn length is transition plus bolted length plus
					// section depth; for example, 360 + (150 bolted + 25 clearance) + depth.
					return hSSFlatteningLength + hSSFlattenedEndBoltedLength + GetSectionDepth();
				}
				}
			}
			return base.GetDrawingLength();
		}

		protected override XYZ.xyz GetBoltedBraceConnectorFinalPoint()
		{
			double lengthFactor = 1d;
			// The default end point lies BraceLength along X and three quarters of the connector
			// width along Y from the start point.
			XYZ.xyz left = GetConnectorInitialPoint() + new XYZ.xyz(DirectlyConnector.BraceLength, 3d * DirectlyConnector.GetWidth() / 4d);
			if (DirectlyConnector is BoltedRoundPlateConnector boltedRoundPlateConnector)
			{
				// Tee and slotted variants double BraceLength. Flattened and other types keep a
				// factor of 1, which gives the same point as the default.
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

		protected override void SetConnectorType(ConnectionTypes Value)
		{
			base.SetConnectorType(Value);
		}

		protected override double GetBraceFaceThickness()
		{
			return SectionDimentions.t;
		}

		protected override double GetLengthOnGussetWithReinforcement()
		{
			return GetLengthOnGusset();
		}

		protected override double GetSectionCG()
		{
			return 0d;
		}

		protected override double GetOutOfPlaneDepth()
		{
			return SectionDimentions.d;
		}

		protected override double GetReinforcementArea()
		{
			if (!IsReinforced)
			{
				return 0d;
			}
			// The area is π/2·(t² + D·t), with D the in-plane depth and t the plate thickness; for
			// example, D 200 and t 10 give π/2·2100 ≈ 3298.7.
			return Math.PI / 2d * (Math.Pow(ReinforcementThickness, 2d) + InPlaneDepth * ReinforcementThickness);
		}

		protected override double GetReinforcementX()
		{
			if (!IsReinforced)
			{
				return 0d;
			}
			// The distance is (D + t)·√2/π; for example, D 200 and t 10 give 210·1.41421/3.14159 ≈
			// 94.5.
			return (InPlaneDepth + ReinforcementThickness) * 1.41421356237 / Math.PI;
		}

		protected override double GetReinforcementMaxWidth()
		{
			return 0d;
		}

		protected override double GetReinforcementSeparation()
		{
			return 0d;
		}

		protected override void DrawBrace(Id3d d3d, bool MembersVisible)
		{
			// The base drawing comes first, followed by the tube and then the stiffeners.
			base.DrawBrace(d3d, MembersVisible);
			DrawBraceMember(d3d, MembersVisible);
			DrawBraceReinforcement(d3d);
		}

		protected override void DrawReinforcement(Id3d d3d)
		{
			d3d.DrawCircularStiffener(ReinforcementLength, ReinforcementThickness, SectionDimentions.d);
		}

		protected override void DrawReinforcementWeld(Id3d d3d, bool Invert)
		{
			d3d.PushMatrix();
			// The two fillet welds are mirrored at +45 and −45 degrees about X. Each is moved half
			// the weld separation off the axis and then flipped 180 degrees.
			d3d.RotateAboutX(45d);
			d3d.Translate(0d, (0d - GetReinforcementWeldSeparation()) / 2d, 0d);
			d3d.RotateAboutX(180d);
			d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, 0d, Invert: false);
			d3d.PopMatrix();
			d3d.PushMatrix();
			d3d.RotateAboutX(-45d);
			d3d.Translate(0d, (0d - GetReinforcementWeldSeparation()) / 2d, 0d);
			d3d.RotateAboutX(180d);
			d3d.DrawWeldFillet(ReinforcementWeldSize, ReinforcementLength, 0d, Invert: true);
			d3d.PopMatrix();
		}

		public TBraceHSSCirc(Section Section)
			: base(Section)
		{
		}
	}
}
