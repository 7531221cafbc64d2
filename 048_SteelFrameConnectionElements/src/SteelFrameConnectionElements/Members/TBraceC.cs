/*
 * Draws channel braces beside a gusset plate and supplies the channel's section properties to the
 * base brace class. DrawBrace draws the base geometry first, then one channel with Sign = 1 and,
 * for the I2C (double-channel) shape only, a mirrored copy with Sign = -1. The Sign value flips
 * the rotation, the offset along the brace and the weld orientation, so one routine serves both
 * sides of the gusset. For a double channel, the YY radius of gyration is built from a
 * parallel-axis inertia sum about the gusset midplane. A single channel uses the base class value.
 */
using System;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
namespace SteelFrameConnectionElements.Members
{
	public abstract class TBraceC : TDirectlyConnectedBraceDXF
	{
		private void DrawBraceMember(Id3d d3d, double Sign, bool MembersVisible)
		{
			if (!MembersVisible)
			{
				return;
			}
			// The push/pop pair keeps the rotations and translation local to this channel, so the
			// next side starts from the unchanged matrix.
			d3d.PushMatrix();
			d3d.RotateAboutX(Rotation);
			d3d.RotateAboutY(Sign * -90d);
			RSectionDimentionsInfo sectionDimentions = SectionDimentions;
			// The web is offset by half the gusset thickness plus the reinforcement so it sits on
			// the outer face. The depth is centred with -d/2. Along the axis, the member centre is
			// placed so that GetLengthOnGusset of it overlaps the gusset.
			d3d.Translate(GussetPlate.tp / 2d + ReinforcementThickness, -sectionDimentions.d / 2d, Sign * (DirectlyConnector.GetLengthOnGusset() - GetDrawingLength() / 2d));
			d3d.DrawSectionC(sectionDimentions.d, sectionDimentions.bf, sectionDimentions.tw, sectionDimentions.tf, 1.5 * sectionDimentions.tf, GetDrawingLength(), SectionType.Member);
			d3d.PopMatrix();
		}

		private void DrawBraceReinforcement(Id3d d3d, double Sign, bool MembersVisible)
		{
			// Reinforcement is drawn whenever IsReinforced is set, even when MembersVisible is
			// false.
			if (IsReinforced)
			{
				d3d.PushMatrix();
				d3d.RotateAboutX(Rotation);
				// Moves to the mid-thickness of the reinforcement plate, which lies against the
				// gusset face: for tp = 10 and tr = 8 this is 9 on the Sign side.
				d3d.Translate(0d, 0d, Sign * (GussetPlate.tp + ReinforcementThickness) / 2d);
				DrawReinforcement(d3d);
				// A further half thickness reaches the plate's outer face, where the weld is
				// drawn; it is inverted for the negative side.
				d3d.Translate(0d, 0d, Sign * ReinforcementThickness / 2d);
				DrawReinforcementWeld(d3d, Sign < 0d);
				d3d.PopMatrix();
			}
		}

		private void DrawBraceOnSideC(Id3d d3d, double Sign, bool MembersVisible)
		{
			DrawBraceMember(d3d, Sign, MembersVisible);
			DrawBraceReinforcement(d3d, Sign, MembersVisible);
		}

		protected override double GetBraceFaceThickness()
		{
			return SectionDimentions.tw;
		}

		protected override double GetOutOfPlaneDepth()
		{
			return SectionDimentions.bf;
		}

		protected override double GetSectionCG()
		{
			return 0d;
		}

		/// <summary>
		/// Returns the moment of inertia (not a radius) of two channels about the gusset axis. It
		/// sums the flange and web rectangle terms about the channel centroid, then applies the
		/// parallel-axis term area × distance². The distance is half the gusset thickness plus the
		/// reinforcement plus the centroid offset: for example tg = 10, tr = 0 and offset 15 give
		/// 20. The whole sum is then doubled for the two channels.
		/// </summary>
		protected double GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia(double tg, double tr)
		{
			RSectionDimentionsInfo sectionDimentions = SectionDimentions;
			double channelArea = 2d * sectionDimentions.bf * sectionDimentions.tf + (sectionDimentions.d - 2d * sectionDimentions.tf) * sectionDimentions.tw;
			double centroidOffset = 0.905025631 * (2d * Math.Pow(sectionDimentions.bf, 2d) * sectionDimentions.tf + Math.Pow(sectionDimentions.tw, 2d) * (sectionDimentions.d - 2d * sectionDimentions.tf)) / (2d * channelArea);
			double d = sectionDimentions.bf * sectionDimentions.tf * (Math.Pow(sectionDimentions.bf, 2d) / 12d + Math.Pow(sectionDimentions.bf / 2d - centroidOffset, 2d));
			double d2 = (sectionDimentions.d - 2d * sectionDimentions.tf) * sectionDimentions.tw * (Math.Pow(sectionDimentions.tw, 2d) / 12d + Math.Pow(centroidOffset - sectionDimentions.tw / 2d, 2d));
			double d3 = 0.80853548 * (2d * d + d2);
			return 2d * (d3 + channelArea * Math.Pow(tg / 2d + tr + centroidOffset, 2d));
		}

		protected override double GetRadiusOfGyrationYY()
		{
			if (!GetIsDouble())
			{
				return base.GetRadiusOfGyrationYY();
			}
			// Radius of gyration is √(I / A), using the double-channel inertia and SectionArea.
			return Math.Sqrt(GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia(GussetPlate.tp, ReinforcementThickness) / SectionArea);
		}

		protected override bool GetIsDouble()
		{
			return SectionShape == SectionShapes.I2C;
		}

		protected override void DrawBrace(Id3d d3d, bool MembersVisible)
		{
			base.DrawBrace(d3d, MembersVisible);
			DrawBraceOnSideC(d3d, 1d, MembersVisible);
			if (GetIsDouble())
			{
				DrawBraceOnSideC(d3d, -1d, MembersVisible);
			}
		}

		public TBraceC(Section Section)
			: base(Section)
		{
		}
	}
}
