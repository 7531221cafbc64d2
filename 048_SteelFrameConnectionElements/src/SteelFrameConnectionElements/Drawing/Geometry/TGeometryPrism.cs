/*
 * Models a rectangular box of sizes X, Y and Z drawn in the grout colour. Front and lateral
 * outlines are rectangles shifted by the insertion point, and the perpendicular flag swaps which
 * face serves each view. DrawDxf draws only the top outline, as a dashed rectangle centred on the
 * origin and turned 90 degrees when perpendicular.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
	public class TGeometryPrism
	{
		private readonly IDxf mDxf;
		
		private readonly double FDimX;
		private readonly double FDimY;
		private readonly double FDimZ;

		private readonly bool FIsPerpendicular;

		private xyz FInsertionPoint;


		/// <summary>
		/// The front face spans Z across, so it is offset by the insertion point's z, while the
		/// lateral face uses its x.
		/// </summary>
		private xyz GetFrontFaceInsertionPoint() => new xyz(FInsertionPoint.z, FInsertionPoint.y, 0.0);

		private xyz GetLateralFaceInsertionPoint() => new xyz(FInsertionPoint.x, FInsertionPoint.y, 0.0);
		
		private xyz[] GetFrontVertexes()
		{
			if(FIsPerpendicular)
				return GetLateralFace();

			return GetFrontFace();
		}

		private xyz[] GetFrontFace()
		{
			return new xyz[4]
			       {
				       new xyz(0.0, 0.0) + GetFrontFaceInsertionPoint(),
				       new xyz(FDimZ, 0.0) + GetFrontFaceInsertionPoint(),
				       new xyz(FDimZ, FDimY) + GetFrontFaceInsertionPoint(),
				       new xyz(0.0, FDimY) + GetFrontFaceInsertionPoint()
			       };
		}

		private xyz[] GetLateralFace()
		{
			return new xyz[4]
			       {
				       new xyz(0.0, 0.0) + GetLateralFaceInsertionPoint(),
				       new xyz(FDimX, 0.0) + GetLateralFaceInsertionPoint(),
				       new xyz(FDimX, FDimY) + GetLateralFaceInsertionPoint(),
				       new xyz(0.0, FDimY) + GetLateralFaceInsertionPoint()
			       };
		}

		private xyz[] GetLateralVertexes()
		{
			if(FIsPerpendicular)
				return GetFrontFace();

			return GetLateralFace();
		}

		private xyz[] GetTopVertexes()
		{

			// Top vertices ignore the insertion point; DrawDxf centres them instead.
			return
				new xyz[4]
				{
					new xyz(0.0, 0.0),
					new xyz(FDimX, 0.0),
					new xyz(FDimX, FDimZ),
					new xyz(0.0, FDimZ)
				};
		}

		public TGeometryPrism(IDxf Dxf, double DimX, double DimY, double DimZ, bool IsPerpendicular)
		{
			mDxf = Dxf;

			FDimX = DimX;
			FDimY = DimY;
			FDimZ = DimZ;
			FIsPerpendicular = IsPerpendicular;

			FInsertionPoint = xyz.ZERO;
		}

		public void DrawDxf(ViewType View)
		{
			// Only the top view is drawn here; the front and lateral shapes reach the drawing
			// through FrontVertexes and LateralVertexes.
			if (View != ViewType.Top)
				return;
			mDxf.PushAll();
			mDxf.Color(dxfConnectionConstants.DXF_COLOR_GROUT);
			mDxf.LineStyle(LineStyles.Dashed);
			mDxf.Begin(EElement.LineLoop);
			if (FIsPerpendicular)
				mDxf.Rotate(90);
			// Centres the loop: DimX 200 and DimZ 100 shift it by (-100, -50).
			mDxf.Translate(-FDimX / 2, - FDimZ / 2);
			for (var i = 0; i <= 3; i++)
				mDxf.Vertex(TopVertexes[i].x, TopVertexes[i].y);
			mDxf.End();
			mDxf.PopAll();
		}

		public xyz InsertionPoint
		{
		    get { return FInsertionPoint; }
		    set { FInsertionPoint = value; }
		}

        public xyz[] FrontVertexes
        {
            get { return GetFrontVertexes(); }
        }

        public xyz[] LateralVertexes
        {
            get { return GetLateralVertexes(); }
        }

        public xyz[] TopVertexes
        {
            get { return GetTopVertexes(); }
        }
    }
}
