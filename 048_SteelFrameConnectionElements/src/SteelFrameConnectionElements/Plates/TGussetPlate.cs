namespace SteelFrameConnectionElements.Plates {
	using System;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing._3D;
	using SteelFrameConnectionElements.Drawing.Dxf;

	/// <summary>
	/// Gusset plate of a brace. Its outline has five vertexes (see TBrace.CalculateInitialVertexes):
	/// 0 at the corner between column and beam, 1 on the beam side, 2 and 3 at the brace end and 4
	/// on the column side.
	/// </summary>
	public class TGussetPlate : TGenericPlate {
		public xyz[] Vertexes { get; set; }

		/// <summary>
		/// Vertical length of the plate along the column.
		/// </summary>
		public double LV { get; set; }

		/// <summary>
		/// Horizontal length of the plate along the beam.
		/// </summary>
		public double LH { get; set; }

		/// <summary>
		/// Length of plate left beyond the end of the brace connector.
		/// </summary>
		public double Le { get; set; }

		/// <summary>
		/// Width of the plate on each side of the brace axis (L1 up, L2 down in the front view).
		/// </summary>
		public double L1 { get; set; }

		public double L2 { get; set; }

		public double SetBackColumn { get; set; }

		public double SetBackBeam { get; set; }

		/// <summary>
		/// Length of the edge that lies on the column, from vertex 0 to vertex 4.
		/// </summary>
		public double GetGussetToColumnLength() {
			return Math.Abs(Vertexes[4].y - Vertexes[0].y);
		}

		/// <summary>
		/// Length of the edge that lies on the beam, from vertex 0 to vertex 1.
		/// </summary>
		public double GetGussetToBeamLength() {
			return Math.Abs(Vertexes[1].x - Vertexes[0].x);
		}

		/// <summary>
		/// Mirrored braces (upper left, lower right) give the outline in the opposite turn, so it is
		/// reversed to keep the plate faces the same way.
		/// </summary>
		public void Draw(Id3d d3d, bool ReverseVertexes) {
			xyz[] points = (xyz[])Vertexes.Clone();
			if (ReverseVertexes) {
				Array.Reverse(points);
			}
			d3d.DrawGussetPlate(points, tp);
		}

		/// <summary>
		/// Outline of the plate and its edge dimensions; Invert puts the dimensions on the other side
		/// of the edges, for the mirrored braces.
		/// </summary>
		public void DrawDxf(IDxf Dxf, int Location, bool Invert) {
			Dxf.cdxfPlate(Vertexes);
			Dxf.cdxfPolygonDimensions(Location, Vertexes, Invert);
		}
	}
}
