/*
 * Models a fillet-welded connector between a beam-side plate and a support plate, using a toe weld
 * length, a heel weld length, the offset s, a catalogue weld and a weld size. Assigning the weld
 * or its size also pushes the value to both plates. The beam plate's length is set to the longer
 * of the two welds. Two weld groups are added to the element list. The 3D view draws both fillets,
 * with their sides chosen from location, inversion and the double-connector flag.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TFilletWeldConnector : TDirectlyConnectorDXF
	{
		private double FToeWeldL;
		private double FHeelWeldL;
		/// <summary>
		/// Offset added ahead of the welds, both in GetLengthOnGusset and in the drawing
		/// translation.
		/// </summary>
		private double Fs;
		private Weld FWeld;
		private double FWeldSize;

		public double ToeWeldL
		{
			get { return FToeWeldL; }
			set { FToeWeldL = value; }
		}

		public double HeelWeldL
		{
			get { return FHeelWeldL; }
			set { FHeelWeldL = value; }
		}

		public double s
		{
			get { return Fs; }
			set { Fs = value; }
		}

		/// <summary>
		/// Weldname according to the weld catalogue
		/// </summary>
		public Weld Weld
		{
			get { return FWeld; }
			// Also copies the weld to both plates so they stay in step; writing FWeld directly
			// would skip this.
			set
			{
				FWeld = value;
				BeamPlate.Weld = value;
				SupportPlate.Weld = value;
			}
		}

		/// <summary>
		/// Weldsize
		/// </summary>
		public double WeldSize
		{
			get { return FWeldSize; }
			// Mirrors the size onto both plates, as the Weld setter does.
			set
			{
				FWeldSize = value;
				BeamPlate.WeldSize = value;
				SupportPlate.WeldSize = value;
			}
		}

		public int WeldD {
			get
			{
				return WeldTools.WeldSizeToWeldD(FWeldSize);
			}
		}

		/// <summary>
		/// For these section shapes the member is welded on both sides, so the weld-group lengths
		/// double and both draw signs become +1.
		/// </summary>
		private bool IsMemberCenteredAboutTheGusset()
		{
			ArrayList ls = new ArrayList();
			ls.Add(SectionShapes.C);
			ls.Add(SectionShapes.HSS_RECT);
			ls.Add(SectionShapes.HSS_CIRC);
			ls.Add(SectionShapes.I);
			ls.Add(SectionShapes.T);

			return ls.Contains(BeamPlate.Section.Shape);
		}

		private double GetToeSign()
		{
			if (IsMemberCenteredAboutTheGusset())
				return 1.0;

			// Example: UpperRight or LowerLeft, not inverted, single connector gives -1; the same with a double
			// connector gives +1.
			switch (Location)
			{
				case LocationDescriptors.UpperRight:
				case LocationDescriptors.LowerLeft:
					return (this.Inverted ? -1.0 : 1.0) * (this.DoubleConnector ? 1.0 : -1.0);

				case LocationDescriptors.UpperLeft:
				case LocationDescriptors.LowerRight:
					return this.Inverted ? 1.0 : -1.0;
				default:
					return 1.0;
			}
		}

		/// <summary>
		/// Passed to DrawWeldFillet as the gap; with a double connector this is the support plate
		/// thickness.
		/// </summary>
		private double GetSeparation()
		{
			if (DoubleConnector) return SupportPlate.tp;

			return 0.0;
		}

		protected override void FillBeamPlate()
		{
			// The base fill runs first, so this length overrides whatever L the base set.
			base.FillBeamPlate();

			// For example, toe 100 and heel 60 give L = 100.
			BeamPlate.L = Math.Max(FToeWeldL, FHeelWeldL);
		}


		protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
			base.AddBasicPlatesElement(ConnectionElementList);

			// For a centred member, toe 100 gives a group length of 200.
			ConnectionElementList.AddWeldGroup(
				new SteelConnectionElements.Elements.CWeldGroup(
					Weld.Name,
					WeldType.Fillet,
					Weld.Fexx,
					(IsMemberCenteredAboutTheGusset() ? 2.0 : 1.0) * FToeWeldL,
					FWeldSize,
					LocationDescriptors.Description(Location),
					ElementLocations.BeamSide
				)
			);

			ConnectionElementList.AddWeldGroup(
				new SteelConnectionElements.Elements.CWeldGroup(
					Weld.Name,
					WeldType.Fillet,
					Weld.Fexx,
					(IsMemberCenteredAboutTheGusset() ? 2.0 : 1.0) * FHeelWeldL,
					FWeldSize,
					LocationDescriptors.Description(Location),
					ElementLocations.BeamSide
				)
			);
		}


		public TFilletWeldConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
			: base(BeamPlate, SupportPlate)
		{
		}

		/// <summary>
		/// Mirrors GetToeSign, but the double-connector factor applies to UpperLeft/LowerRight
		/// instead of UpperRight/LowerLeft.
		/// </summary>
		public double GetHeelSign()
		{
			if (IsMemberCenteredAboutTheGusset())
				return 1.0;

			switch (Location)
			{
				case LocationDescriptors.UpperRight:
				case LocationDescriptors.LowerLeft:
					return this.Inverted ? -1.0 : 1.0;

				case LocationDescriptors.UpperLeft:
				case LocationDescriptors.LowerRight:
					return (this.Inverted ? 1.0 : -1.0) * (this.DoubleConnector ? 1.0 : -1.0);
				default:
					return 1.0;
			}
		}

		public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
		{
			base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

			d3d.PushMatrix();
			// Moves back by the longest weld plus s, which matches GetLengthOnGusset.
			d3d.Translate(-Math.Max(FToeWeldL, FHeelWeldL) - Fs, 0.0, 0.0);

			d3d.PushMatrix();
			// The toe weld is flipped about X and drawn with !Inverted, while the heel uses
			// Inverted, so the two welds face opposite ways.
			d3d.RotateAboutX(180.0);
			d3d.Translate(0.0, BeamPlate.b / 2.0, GetToeSign() * SupportPlate.tp / 2.0);
			d3d.DrawWeldFillet(FWeldSize, GetToeWeldL(), GetSeparation(), !Inverted);
			d3d.PopMatrix();

			d3d.PushMatrix();
			d3d.Translate(0.0, BeamPlate.b / 2.0, GetHeelSign() * SupportPlate.tp / 2.0);
			d3d.DrawWeldFillet(FWeldSize, GetHeelWeldL(), GetSeparation(), Inverted);
			d3d.PopMatrix();

			d3d.PopMatrix();
		}

		public double GetHeelWeldL()
		{
			// At 0° or 180° (within MathEx.ZERO) the toe and heel lengths swap; GetToeWeldL does
			// the reverse.
			if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180.0) < MathEx.ZERO)
				return FToeWeldL;
			else
				return FHeelWeldL;
		}

		public override double GetLengthOnGusset()
		{
			return Fs + Math.Max(FToeWeldL, FHeelWeldL);
		}

		public override double GetOverhangLength()
		{
			// The overhang and the width both equal the weld size.
			return FWeldSize;
		}

		public double GetToeWeldL()
		{
			if (Math.Abs(RotationAngle) < MathEx.ZERO || Math.Abs(RotationAngle - 180.0) < MathEx.ZERO)
				return FHeelWeldL;
			else
				return FToeWeldL;
		}

		public override double GetWidth()
		{
			return FWeldSize;
		}

		public double TotalLength
		{
			get
			{
				// This is the plain sum and is not doubled for centred members, unlike the weld
				// groups.
				return FToeWeldL + FHeelWeldL;
			}
		}
	}
}
