/*
 * Draws the bolts of a bolted plate and their dimension lines in top, lateral and front views by
 * overriding the drawing hooks of TDxfBoltedBaseSupport. The bolt overrides first call the base
 * drawing, then move the origin to the bolt group and draw a row or a grid inside
 * PushMatrix/PopMatrix, so the offset does not leak into later drawing. The dimension overrides
 * each build an RDimensionValues anchored at a point taken from the plate geometry in FBolts. They
 * pass FOnDxfVariable, FLocation and a DimensionVarName code so that the drawn dimension is linked
 * to that variable. Spacing dimensions are only drawn when there is more than one row or column.
 */
using System;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
/// <summary>
/// Draw DXF elements..
/// </summary>
public class TDxfBoltedForGeneralSupport : TDxfBoltedBaseSupport
{
	readonly IDxf mDxf;
	#region DRAW DIMS
	void DrawTopViewDimensionGageBottom()
	{
		var LAnchor = FBolts;
		// The count label uses ncol - 1 spaces, and the text shows the single gage value, so ncol
		// = 3 gives the pre-text "2x". The dimension itself spans only one gage, measured downward
		// by -GetGageSpaH().
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(45), -LAnchor.BoltLength, -LAnchor.b + LAnchor.LeH + GetGageSpaH());
		LDimensions.AssignTextForSectionDimension(LAnchor.ncol - 1, GetGageSpaH());
		LDimensions.DrawInY(-GetGageSpaH(), -GetHorizontalSizeForDims() * 0.6, FOnDxfVariable, FLocation, (int)DimensionVarName.GageSpaH);
	}
	
	void DrawTopViewDimensionLeHBottom()
	{
		var LAnchor = FBolts;
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(46), -LAnchor.BoltLength,  -LAnchor.b);
		LDimensions.DrawInY(LAnchor.LeH, GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, (int)DimensionVarName.LeH);
	}

	void DrawLateralViewDimensionSpaV()
	{
		var LAnchor = FBolts;
		// The start y is one vertical pitch below L/2 - LeV, the same y that dxfBoltsLateralView
		// uses for its translation. The dimension then spans one pitch upward from there.
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(47), -LAnchor.BoltLength,  LAnchor.L / 2 - LAnchor.LeV - GetSPitchSpaV());
		LDimensions.AssignTextForSectionDimension(FBolts.nrow - 1, GetSPitchSpaV());
		// With exactly two rows, the label for a single space is forced to one side of the
		// dimension line.
		if(FBolts.nrow == 2)
		{
			LDimensions.Style = DxfDrawing.EDimStyles.ForceTextASide;
		}
		LDimensions.DrawInY(GetSPitchSpaV(), GetHorizontalSizeForDims() * 0.5, FOnDxfVariable, FLocation, (int)DimensionVarName.SpaV);
	}
	
	void DrawLateralViewDimensionLeV()
	{
		var LAnchor = FBolts;
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(48), -LAnchor.BoltLength, LAnchor.L / 2);
		// The dimension is linked to the LeV variable only when LeV is editable. Otherwise the
		// plain overload is used, which passes no callback and the variable code -1.
		if(IsEditableLeV())
		{
			LDimensions.DrawInY(-LAnchor.LeV, -GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, (int)DimensionVarName.LeV);
		}
		else
		{
			LDimensions.DrawInY(-LAnchor.LeV, -GetHorizontalSizeForDims());
		}
	}
	
	void DrawFrontViewDimensionLeV()
	{
		var LAnchor = FBolts;
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(49), -LAnchor.b,  LAnchor.L / 2);
		// The same LeV rule applies as in the lateral view. Here the dimension line sits 1.5 times
		// the usual size away.
		if(IsEditableLeV())
		{
			LDimensions.DrawInY(-LAnchor.LeV, -GetHorizontalSizeForDims() * 1.5, FOnDxfVariable, FLocation, (int)DimensionVarName.LeV);
		}
		else
		{
			LDimensions.DrawInY(-LAnchor.LeV, -GetHorizontalSizeForDims() * 1.5);
		}
	}
	
	void DrawFrontViewDimensionSpaV()
	{
		var LAnchor = FBolts;
		var LDimensions = new RDimensionValues(mDxf, GetCompleteDimensionID(50), -LAnchor.b,  LAnchor.L / 2 - LAnchor.LeV - GetSPitchSpaV());
		LDimensions.AssignTextForSectionDimension(LAnchor.nrow - 1, GetSPitchSpaV());
		LDimensions.DrawInY(GetSPitchSpaV(), GetHorizontalSizeForDims(), FOnDxfVariable, FLocation, (int)DimensionVarName.SpaV);
	}
	#endregion
	#region DRAW BOLTS AND DIMS
	protected override void dxfBoltsLateralView()
	{
		base.dxfBoltsLateralView();
		mDxf.PushMatrix();
		// This uses the same y origin as the SpaV dimensions, so the drawn bolt row lines up with
		// its pitch dimension.
		mDxf.Translate(FBolts.tp - FBolts.BoltLength / 2, FBolts.L / 2 - FBolts.LeV - GetSPitchSpaV());
		dxfRectangularBolts(FBolts.nrow, FBolts.SpaV, Diameter, FBolts.BoltLength);
		mDxf.PopMatrix();
	}
	protected override void dxfBoltsFrontView()
	{
		base.dxfBoltsFrontView();
		mDxf.PushMatrix();
		mDxf.Translate(FBolts.LeH - FBolts.b, FBolts.L / 2 - FBolts.LeV - GetSPitchSpaV());
		dxfCircularBolts(FBolts.nrow, FBolts.ncol, FBolts.SpaV, FBolts.SpaH, Diameter);
		mDxf.PopMatrix();
	}
	protected override void dxfDimsTopView()
	{
		// The gage dimension is only drawn for several columns. The edge distance LeH is always
		// drawn.
		if(FBolts.ncol > 1)
		{
			DrawTopViewDimensionGageBottom();
		}
		DrawTopViewDimensionLeHBottom();
	}
	
	protected override void dxfDimsLateralView()
	{
		// For centred bolts the LeV dimension is drawn in a vertically flipped frame. PopMatrix
		// then restores the frame, so the SpaV dimension below is drawn unflipped.
		if(FBolts.BoltCentered)
		{
			mDxf.PushMatrix();
			mDxf.FlipVertical();
			DrawLateralViewDimensionLeV();
			mDxf.PopMatrix();
		}
		else
		{
			DrawLateralViewDimensionLeV();
		}
				
		if(FBolts.nrow > 1)
		{
			DrawLateralViewDimensionSpaV();
		}
	}
	
	protected override void dxfDimsFrontView()
	{
		DrawFrontViewDimensionLeV();
		if(FBolts.nrow > 1)
		{
			DrawFrontViewDimensionSpaV();
		}
	}
	#endregion
	/// <summary>
	/// The constructor keeps its own reference to the drawing target in mDxf for the methods of
	/// this class.
	/// </summary>
	public TDxfBoltedForGeneralSupport(IDxf Dxf, Plates.TGenericPlate Bolts, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, Int32 Location) : base(Dxf, Bolts, OnDxfVariable, Location)
	{
		mDxf = Dxf;
	}
}
}
