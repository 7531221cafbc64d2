namespace SteelFrameConnectionElements.Plates {
	using System;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing._3D;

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
	}
}
