/*
 * Outlines a truncated pyramid in the grout colour from its base sizes, thickness and side angle.
 * Front and lateral views show a trapezoid and the top view shows the outer rectangle, each
 * centred on the origin. BaseDimensionsFromTopPlane makes the given sizes the top plane, widening
 * the base and lowering the shape so its top sits at y = 0. AddPrism attaches a box below the
 * base, which is merged by polygon union into the front and lateral outlines and drawn separately
 * as a dashed top outline.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
	public class TGeometryTruncatedPyramid
	{
		
		private readonly IDxf mDxf;
		
		private readonly double FLongitudinalDim;
		private readonly double FTransversalDim;
		private readonly double FThickness;
		private readonly double FAngle;


		private bool FBaseDimensionsFromTopPlane;
		private bool FIncludePrism;

		private TGeometryPrism FGeometryPrism;


		private double AngleCos(double Angle) => System.Math.Cos(Angle * (System.Math.PI / 180.0));
		
		private double AngleSin(double Angle) => System.Math.Sin(Angle * (System.Math.PI / 180.0));

		private double GetLongitudinalDim()
		{
			if (FBaseDimensionsFromTopPlane)
				return FLongitudinalDim + 2 * GetInnerOffset();
			return FLongitudinalDim;
		} 

		private double GetTransversalDim()
		{
			if (FBaseDimensionsFromTopPlane)
				return FTransversalDim + 2 * GetInnerOffset();
			return FTransversalDim;
		}

		private double GetInnerOffset()
		{
			// This is the horizontal inset of each sloped side, thickness times tan(angle) with
			// the angle in degrees; 50 at 45 degrees gives 50.
			return FThickness * (AngleSin(FAngle) / AngleCos(FAngle));
		}

		private xyz[] GetFrontVertexes()
		{
			// The bottom edge spans the full length and the top edge is inset on both sides; y
			// runs up through the thickness.
			return
				new xyz[4]
				{
					new xyz(0.0, 0.0),
					new xyz(GetLongitudinalDim(), 0.0),
					new xyz(GetLongitudinalDim() - GetInnerOffset(), FThickness),
					new xyz(GetInnerOffset(), FThickness)
				};
		}

		private xyz[] GetLateralVertexes()
		{
			return
				new xyz[4]
				{
					new xyz(0.0, 0.0),
					new xyz(GetTransversalDim(), 0.0),
					new xyz(GetTransversalDim() - GetInnerOffset(), FThickness),
					new xyz(GetInnerOffset(), FThickness)
				};
		}

		private xyz[] GetTopInnerVertexes()
		{
		
			return
				new xyz[4]
				{
					new xyz(GetInnerOffset(), GetInnerOffset()),
					new xyz(GetInnerOffset(), GetLongitudinalDim() - GetInnerOffset()),
					new xyz(GetTransversalDim() - GetInnerOffset(), GetLongitudinalDim() - GetInnerOffset()),
					new xyz(GetTransversalDim() - GetInnerOffset(), 0.0)
				};
		}

		private xyz[] GetTopOuterVertexes()
		{
			return
				new xyz[4]
				{
					new xyz(0.0, 0.0),
					new xyz(0.0, GetLongitudinalDim()),
					new xyz(GetTransversalDim(), GetLongitudinalDim()),
					new xyz(GetTransversalDim(), 0.0)
				};
		}


		private xyz[] GetCompoundPrismFrontVertexes()
		{
			// The union with the prism's front face gives one outline for the pad and the box
			// beneath it.
			MathXYZ.PolygonUnion(GetFrontVertexes(), FGeometryPrism.FrontVertexes, out var UnionPolygon);
			return UnionPolygon;
		}

		private xyz[] GetCompoundPrismLateralVertexes()
		{
			MathXYZ.PolygonUnion(GetLateralVertexes(), FGeometryPrism.LateralVertexes, out var UnionPolygon);
			return UnionPolygon;
		}

		private xyz[] GetFrontVertexesRename()
		{
        	if (FIncludePrism)
				return GetCompoundPrismFrontVertexes();
			return GetFrontVertexes();
		}

		private xyz[] GetLateralVertexesRename() 
		{
			if (FIncludePrism)
				return GetCompoundPrismLateralVertexes();
			return GetLateralVertexes();
		}

		/// <summary>
		/// AddPrism halves these gaps to centre the prism; a perpendicular prism's X runs along the
		/// length because the prism is rotated.
		/// </summary>
		private double GetAddPrismOffsetLateral(double DimX, bool IsPerpendicular) => IsPerpendicular ? GetLongitudinalDim() - DimX : GetTransversalDim() - DimX;


		private double GetAddPrismOffsetFront(double DimZ, bool IsPerpendicular) => IsPerpendicular ? GetTransversalDim() - DimZ : GetLongitudinalDim() - DimZ;


		private double GetInitialPointVerticalOffset()
		{
			if (FBaseDimensionsFromTopPlane)
				return -FThickness;
			return 0.0;
		}

		private void DrawFrontView()
		{
			// Each loop step recomputes the outline, union included, for every coordinate it
			// reads.
			mDxf.Translate(-GetLongitudinalDim() / 2, GetInitialPointVerticalOffset());
			for (var i = 0; i < GetFrontVertexesRename().Length; i++)
				mDxf.Vertex(GetFrontVertexesRename()[i].x, GetFrontVertexesRename()[i].y);
		}

		private void DrawDrawLateralView()
		{
			mDxf.Translate(-GetTransversalDim() / 2, GetInitialPointVerticalOffset());
			for (var i = 0; i < GetLateralVertexesRename().Length; i++)
				mDxf.Vertex(GetLateralVertexesRename()[i].x, GetLateralVertexesRename()[i].y);
		}

		private void DrawTopView()
		{
			mDxf.Translate(-GetTransversalDim() / 2, -GetLongitudinalDim() / 2);
			for (var i = 0; i <= 3; i++)
				mDxf.Vertex(GetTopOuterVertexes()[i].x, GetTopOuterVertexes()[i].y);

		}

		public TGeometryTruncatedPyramid(IDxf Dxf, double LongitudinalDim, double TransversalDim,
		                                 double Thickness, double Angle)
		{
			mDxf = Dxf;
			FLongitudinalDim = LongitudinalDim;
			FTransversalDim = TransversalDim;
			FThickness = Thickness;
			FAngle = Angle;
			FBaseDimensionsFromTopPlane = false;
			FIncludePrism = false;
		}


		public void DrawDxf(ViewType View)
		{
			mDxf.PushAll();
			mDxf.Color(dxfConnectionConstants.DXF_COLOR_GROUT);
			mDxf.Begin(EElement.LineLoop);
			switch (View)
			{
				case ViewType.Front:
					DrawFrontView();
					break;
				case ViewType.Lateral:
					DrawDrawLateralView();
					break;
				case ViewType.Top:
					DrawTopView();
					break;
			}
			mDxf.End();
			mDxf.PopAll();
			// The prism is drawn after the state is restored, and only in top view; in front and
			// lateral views it is already part of the union.
			if (FIncludePrism)
				FGeometryPrism.DrawDxf(View);
		}


		public void AddPrism(double DimX, double DimY, double DimZ, bool IsPerpendicular)
		{
			FGeometryPrism = new TGeometryPrism(mDxf, DimX, DimY, DimZ, IsPerpendicular);
			// The offsets use the dimensions current at this call, so changing
			// BaseDimensionsFromTopPlane later does not recentre the prism. E.g. transversal 300,
			// length 400 and a box of 100 by 80 give x = 100 and z = 160, and y = -DimY puts the
			// box under the base.
			FGeometryPrism.InsertionPoint = new xyz(GetAddPrismOffsetLateral(DimX, IsPerpendicular)/2, -DimY,
			                                        GetAddPrismOffsetFront(DimZ, IsPerpendicular)/2);
			FIncludePrism = true;
		}
		
		public bool BaseDimensionsFromTopPlane
		{
            get { return FBaseDimensionsFromTopPlane; }
            set { FBaseDimensionsFromTopPlane = value; }
		}
	}
}
