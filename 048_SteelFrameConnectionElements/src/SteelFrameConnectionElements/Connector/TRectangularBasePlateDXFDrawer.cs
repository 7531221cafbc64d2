/*
 * Draws a base plate connection into a DXF drawing: the plate outline (circular or rectangular),
 * its dimensions, a leader at the first anchor, weld leaders around the column section, and the
 * anchors themselves. The constructor copies plate sizes, the column section and the weld offsets
 * from the data. The anchors group is attached afterwards through the AnchorsGroup setter, which
 * also raises the flag that turns on the anchor leader and the anchor drawing. Draw runs the steps
 * in a fixed order, and each step restores the DXF attributes or transform it changes. Anchor and
 * weld leaders are drawn only in the top view.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;


using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;

using System;
using System.Collections;
using System.Linq;

namespace SteelFrameConnectionElements.Connector
{
	public class TRectangularBasePlateDXFDrawer
	{
		private readonly IDxf mDxf;

		private readonly double FLength;
		private readonly double FWidth;
		private readonly double FThickness;
		private readonly BasePlateShape FPlateShape;
		private readonly ViewType FView;
		private readonly TOnDxfVariable FOnDXFVariable;
		private readonly Definitions.Graphics.TDxfDrawVariables FDxfVar;

		private RSectionDXFData FColumnSection;
		private RAnchorsGroupDXFData FAnchorsGroup;
		private bool FHasAnchorsGroup;

		private readonly double FWeldTransversalOffset;
		private readonly double FWeldLongitudinalOffset;
		private readonly int FLocation;

		private readonly bool mExternalFlangeFaceWeldOnly;

		private xyz[] AdditionalLeaders(bool ExternalFlangeFaceWeldOnly)
		{
			xyz[] wAdditionalLeaders = new xyz[2];
			xyz[] wAdditionalLeaders2 = new xyz[1];
			switch (this.FColumnSection.Shape)
			{
				case SectionShapes.I:
					if (this.mExternalFlangeFaceWeldOnly)
					{
						wAdditionalLeaders2[0] = new xyz(0d, -0.5 * this.FColumnSection.Depth);
					}
					else
					{
						wAdditionalLeaders[0] = new xyz(0.5 * this.FColumnSection.Tw, 0d);
						wAdditionalLeaders[1] = new xyz(0.25 * this.FColumnSection.Bf, -0.5 * this.FColumnSection.Depth + this.FColumnSection.Tf);
					}
					break;
				case SectionShapes.C:
					if (this.mExternalFlangeFaceWeldOnly)
					{
						wAdditionalLeaders2[0] = new xyz(0.5 * this.FColumnSection.Bf, -0.5 * this.FColumnSection.Depth);
					}
					else
					{
						wAdditionalLeaders[0] = new xyz(this.FColumnSection.Tw, 0d);
						wAdditionalLeaders[1] = new xyz(0.5 * this.FColumnSection.Bf, -0.5 * this.FColumnSection.Depth + this.FColumnSection.Tf);
					}
					break;
				case SectionShapes.L:
					if (this.mExternalFlangeFaceWeldOnly)
					{
						wAdditionalLeaders2[0] = new xyz(0.5 * FColumnSection.Bf, -0.5 * FColumnSection.Depth);
					}
					else
					{
						wAdditionalLeaders[0] = new xyz(-0.5 * this.FColumnSection.Bf + this.FColumnSection.Tw, 0d);
						wAdditionalLeaders[1] = new xyz(this.FColumnSection.Bf * 3d / 8d, -0.5 * this.FColumnSection.Depth + this.FColumnSection.Tf);
					}
					break;
			}
			if (this.mExternalFlangeFaceWeldOnly)
			{
				return wAdditionalLeaders2;
			}
			return wAdditionalLeaders;
		}

		/// <summary>
		/// The first point sits at the section's top centre. The second reaches sideways to the
		/// larger of 1.2×Bf and half the plate width, so Bf=200 with a 300-wide plate gives x=240.
		/// Shapes not listed leave the second point at its default value.
		/// </summary>
		private xyz[] OriginLeaders()
		{
			xyz[] wOrigin = new xyz[2];
			wOrigin[0] = new xyz(0d, FColumnSection.Depth / 2.0);
			switch (this.FColumnSection.Shape)
			{
				case SectionShapes.C:
				case SectionShapes.I:
					wOrigin[1] = new xyz(Math.Max(1.2 * FColumnSection.Bf, FWidth / 2.0), FColumnSection.Depth / 2.0 + 0.5 * FColumnSection.Bf);
					break;
				case SectionShapes.SectionLeftI:
				case SectionShapes.SectionRightI:
					wOrigin[1] = new xyz(Math.Max(1.2 * FColumnSection.Depth / 2.0, FWidth / 2.0), FColumnSection.Depth);
					break;
				case SectionShapes.L:
					wOrigin[0] = new xyz(0d, FColumnSection.Depth / 2.0);
					wOrigin[1] = new xyz(Math.Max(1.2 * FColumnSection.Bf, FWidth / 2.0), FColumnSection.Depth / 2.0 + 0.5 * FColumnSection.Bf);
					break;
			}
			return wOrigin;
		}

		private void DXFAnchorsGroup()
		{
			if (!this.FHasAnchorsGroup)
			{
				return;
			}
			// The anchors are drawn with an offset of minus the plate length.
			TAnchorsGroupDxf wAnchorsGroup = new TAnchorsGroupDxf(this.mDxf, this.FAnchorsGroup, -this.FLength);
			wAnchorsGroup.DrawAnchor(this.FView);
		}

		private void DXFPlate()
		{
			mDxf.PushAttrib();
			mDxf.ConnectorGeometry();

			if (FPlateShape == BasePlateShape.Circular)
			{
				CircularBasePlateDXF wCircularPlate = new CircularBasePlateDXF(mDxf, FThickness, FLength);
				wCircularPlate.Draw(FView);
			}
			else
			{
				TRectangularBasePlateDXF wRectangularPlate = new TRectangularBasePlateDXF(mDxf, FThickness, FWidth, FLength);
				wRectangularPlate.Draw(FView);
			}
			mDxf.PopAttrib();
		}

		private void DXFPlateDims()
		{
			mDxf.PushAttrib();
			mDxf.ConnectorDimension();
			TRectangularPlateDimDXF wDims = new TRectangularPlateDimDXF(mDxf, FOnDXFVariable, FLocation, FThickness, FLength, FWidth, FDxfVar);
			wDims.Draw(FView);
			mDxf.PopAttrib();
		}

		private void DXFBoltDims()
		{
			if (FView != ViewType.Top)
				return;

			// Reads element 0, so it needs at least one anchor. It applies the same (W/2, -L/2)
			// shift as DXFWeldDims.
			xyz wOrigin = new xyz(FAnchorsGroup.AsArrayOfRxyz[0].x + FWidth / 2.0, FAnchorsGroup.AsArrayOfRxyz[0].y - FLength / 2.0);
			int wDirection;

			// The leader starts a quarter of the plate width from the anchor. With W=400 and the
			// anchor at x=-100, the origin lands at x=100 and the leader starts at x=0.
			if (FAnchorsGroup.AsArrayOfRxyz[0].x < MathEx.ZERO)
			{
				wDirection = 1;
			}
			else
			{
				wDirection = -1;
			}

			mDxf.PushAttrib();
			mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
			mDxf.cdxfLeaderHyphen(221, new xyz[] { new xyz(wOrigin.x - wDirection * (FWidth / 4.0), wOrigin.y), wOrigin }, FOnDXFVariable, new int[1], new int[] { 1009 });
			mDxf.PopAttrib();
		}

		private void DXFWeldDims()
		{
			if (FView != ViewType.Top)
				return;

			mDxf.PushMatrix();
			// The two translations add together, and PopMatrix undoes both, so the plate-corner
			// shift and the weld offsets do not leak into later steps.
			mDxf.Translate(FWidth / 2.0, -FLength / 2.0);
			mDxf.Translate(-FWeldTransversalOffset, -FWeldLongitudinalOffset);

			TWeldsGroupDimBaseDXF wWeldGroupDims = new TWeldsGroupDimBaseDXF(mDxf, FOnDXFVariable, OriginLeaders(), GetWeldSymbol(), 0, 0x25);
			// Only these three shapes get extra leaders, which matches the cases AdditionalLeaders
			// fills in.
			if (new ArrayList(new SectionShapes[]
			{
				SectionShapes.I,
				SectionShapes.C,
				SectionShapes.L
			}).Contains(this.FColumnSection.Shape))
			{
				wWeldGroupDims.AddAdittionalLeaders(this.AdditionalLeaders(this.mExternalFlangeFaceWeldOnly));
			}
			wWeldGroupDims.Draw();
			mDxf.PopMatrix();
		}

		private int GetWeldSymbol()
		{
			// Both split-I shapes get symbol 1; every other shape gets 3.
			if (FColumnSection.Shape == SectionShapes.SectionLeftI || FColumnSection.Shape == SectionShapes.SectionRightI)
			{
				return 1;
			}
			else
			{
				return 3;
			}
		}

		/// <summary>
		/// Once an anchors group is set, the flag stays true because nothing clears it.
		/// </summary>
		private void SetAnchorsGroup(RAnchorsGroupDXFData Value)
		{
			FAnchorsGroup = Value;
			FHasAnchorsGroup = true;
		}

		public TRectangularBasePlateDXFDrawer(IDxf Dxf, RRectangularBasePlateDXFDrawerData Data, ViewType View, TOnDxfVariable OnDXFVariable, int Location, bool ExternalFlangeFaceWeldOnly)
		{
			mDxf = Dxf;
			FView = View;
			FOnDXFVariable = OnDXFVariable;
			FLength = Data.PlateDimensions.Depth;
			FWidth = Data.PlateDimensions.Width;
			FThickness = Data.PlateDimensions.Thickness;
			FPlateShape = Data.PlateDimensions.PlateShape;
			FDxfVar = new Definitions.Graphics.TDxfDrawVariables(Definitions.Graphics.DrawVariablesConstructors.CreateAsConnectorTopXTopYLateralY);
			FColumnSection = Data.ColumnSection;
			FWeldTransversalOffset = Data.WeldTransversalOffset;
			FWeldLongitudinalOffset = Data.WeldLongitudinalOffset;
			FHasAnchorsGroup = false;
			FLocation = Location;
			mExternalFlangeFaceWeldOnly = ExternalFlangeFaceWeldOnly;
		}

		/// <summary>
		/// The anchor leader runs only after a group has been attached, because DXFBoltDims indexes
		/// the anchor array. DXFAnchorsGroup checks the flag again itself.
		/// </summary>
		public void Draw()
		{
			DXFPlate();
			DXFPlateDims();
			if (FHasAnchorsGroup)
			{
				DXFBoltDims();
			}
			DXFWeldDims();
			DXFAnchorsGroup();
		}

		public RAnchorsGroupDXFData AnchorsGroup
		{
			get { return FAnchorsGroup; }
			set { SetAnchorsGroup(value); }
		}
		public bool ExternalFlangeFaceWeldOnly
		{
			get { return mExternalFlangeFaceWeldOnly; }
		}
	}
}
