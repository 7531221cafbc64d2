/*
 * Draws an I-section brace that connects to the gusset through claw angles and/or splice plates,
 * and sizes its position relative to the work point. DrawBrace adds the member, offset along its
 * axis by SetBack, and optional reinforcement plates on both flange faces to the base drawing.
 * GetDistanceToWP keeps the largest of several candidate distances so every connecting element
 * clears the vertical and, when set, horizontal limits. GetXPointColumn and GetXPointBeam derive
 * mirrored reference points from that distance.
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
	public abstract class TBraceI : TClawedSplicedBraceDXF
	{
		private void DrawBraceMember(Id3d d3d, bool MembersVisible)
		{
			if (!MembersVisible)
			{
				return;
			}
			d3d.PushMatrix();
			d3d.Translate(SetBack, 0d, 0d);
			RSectionDimentionsInfo sectionDimentions = SectionDimentions;
			d3d.DrawSectionI(sectionDimentions.d, sectionDimentions.bfTop, sectionDimentions.bfBot, sectionDimentions.tw, sectionDimentions.tfTop, sectionDimentions.tfBot, sectionDimentions.kTop, sectionDimentions.kBot, GetDrawingLength());
			d3d.PopMatrix();
		}

		private void DrawBraceReinforcement(Id3d d3d, bool MembersVisible)
		{
			if (IsReinforced)
			{
				d3d.PushMatrix();
				// After the 90° turn about X, the Z offsets run through the section depth. The
				// first plate sits at −(depth + tr)/2; moving by depth + tr puts the second at
				// +(depth + tr)/2, with its weld inverted.
				d3d.RotateAboutX(90d);
				d3d.Translate(ReinforcementLength / 2d + SetBack, 0d, -GetSectionDepth() / 2d - ReinforcementThickness / 2d);
				DrawReinforcement(d3d);
				DrawReinforcementWeld(d3d, Invert: false);
				d3d.Translate(0d, 0d, GetSectionDepth() + ReinforcementThickness);
				DrawReinforcement(d3d);
				DrawReinforcementWeld(d3d, Invert: true);
				d3d.PopMatrix();
			}
		}

		protected override double GetOutOfPlaneDepth()
		{
			// With unequal flanges, the wider one sets the out-of-plane depth.
			return Math.Max(SectionDimentions.bfTop, SectionDimentions.bfBot);
		}

		protected override double GetDistanceToWP()
		{
			double clawReach = GetClawAngleLength() + GussetPlate.Le;
			double spliceReach = GetSplicePlateLength() + GussetPlate.Le;
			double clawHalfWidth = GetSectionDepth() / 2d + GetClawLengthOverGusset();
			double spliceHalfWidth = GetSpliceWidth() / 2d;
			double verticalGap = GetVerticalLimit() - GetWPx();
			double horizontalGap = GetHorizontalLimit() - GetWPy();
			// Dividing the vertical gap by CosAngle turns it into a distance along the brace. Each
			// element then adds its reach plus its half-width × |tan|, and the larger of the
			// claw-angle and splice-plate values is kept.
			double val = verticalGap / CosAngle + Math.Max(clawReach + clawHalfWidth * Math.Abs(TanAngle), spliceReach + spliceHalfWidth * Math.Abs(TanAngle));
			// The brace's own up and down lengths give further lower bounds. Each Math.Max only
			// raises the result.
			val = Math.Max(val, verticalGap / CosAngle + GetLengthUp() * TanAngle);
			val = Math.Max(val, verticalGap / CosAngle - GetLengthDown() * TanAngle);
			// The horizontal checks mirror the vertical ones using SinAngle and 1/tan. They run
			// only when a nonzero horizontal limit exists.
			if (Math.Abs(GetHorizontalLimit()) > MathEx.ZERO)
			{
				val = Math.Max(val, horizontalGap / SinAngle + Math.Max(clawReach + clawHalfWidth / Math.Abs(TanAngle), spliceReach + spliceHalfWidth / Math.Abs(TanAngle)));
				val = Math.Max(val, horizontalGap / SinAngle - GetLengthUp() / TanAngle);
				val = Math.Max(val, horizontalGap / SinAngle + GetLengthDown() / TanAngle);
			}
			return val;
		}

		protected override bool GetIsReinforcementCompatible()
		{
			return ReinforcementWidth < GetReinforcementMaxWidth() + MathEx.ZERO;
		}

		protected override XYZ.xyz GetXPointColumn()
		{
			XYZ.xyz left = new XYZ.xyz(GetDistanceToWP(), 0.0);
			XYZ.xyz right = new XYZ.xyz(GetDistanceToWP(), 0.0);
			// Each connecting element gives a candidate point: the distance less the element
			// length plus its LeH edge distance, at its outer reach less LeV. When an element is
			// absent, its candidate stays on the axis at the full distance.
			if (WithClawAngles)
			{
				left = new XYZ.xyz(GetDistanceToWP() - GetClawAngleLength() + ClawAngles.LeH, ReinforcementThickness + GetSectionDepth() / 2d + GetClawLengthOverGusset() - ClawAngles.LeV);
			}
			if (WithSplicePlates)
			{
				right = new XYZ.xyz(GetDistanceToWP() - GetSplicePlateLength() + SplicePlates.LeH, GetSpliceWidth() / 2d - SplicePlates.LeV);
			}
			// The candidate nearer the work point is returned, with ties going to the claw-angle
			// point.
			if (left.x < right.x + MathEx.ZERO)
			{
				return left;
			}
			return right;
		}

		protected override double GetReinforcementMaxWidth()
		{
			// Allows the section width plus two welds plus one inch, converted through the global
			// length unit.
			return SectionWidth + 2d * ReinforcementWeldSize + 1d * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
		}

		protected override double GetReinforcementWeldSeparation()
		{
			return SectionDimentions.bf;
		}

		protected override XYZ.xyz GetXPointBeam()
		{
			XYZ.xyz xPointColumn = GetXPointColumn();
			return new XYZ.xyz(xPointColumn.x, -xPointColumn.y);
		}

		protected override void DrawBrace(Id3d d3d, bool MembersVisible)
		{
			base.DrawBrace(d3d, MembersVisible);
			DrawBraceMember(d3d, MembersVisible);
			DrawBraceReinforcement(d3d, MembersVisible);
		}

		protected override double GetWebArea()
		{
			if (WithClawAngles)
			{
				// Claw angles take the flanges, so two flange areas are removed from the web area.
				return SectionArea - 2d * GetFlangeArea();
			}
			return SectionArea;
		}

		public TBraceI(Section Section)
			: base(Section)
		{
		}
	}
}
