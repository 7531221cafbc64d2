/*
 * Describes a rectangular plate whose corners may be clipped, building its contour once through
 * PlateConstructors and deriving weld paths from that contour. A single RWeldInfo, set by
 * AssignWeldInformation, supplies the weld size and type. The constructor's Height becomes
 * PlateLength.
 */
namespace SteelFrameConnectionElements.Plates {
	using General.Data;
	using MathExtensions.XYZ;
	using General.Core;
	using ConnectionDesignFramework.Framework;
	using DxfDrawing;
	using SteelFrameConnectionElements.Definitions.Elements;

    public class TRectangularPlateWithCornerClips {
		private readonly double FLength;
		private readonly double FWidth;
		private readonly double FThickness;
		private readonly double FCornerClipLength;
		private readonly double FCornerClipWidth;
		private readonly CornerClip FCornerClipLocation;
        private RWeldInfo FWeldInfo;
		private readonly xyz[] FContourPoints;
		
		/// <summary>
		/// Picks weld runs by fixed indexes into the contour, so it depends on the point order that
		/// CreateRectangleWithCornerClips produces. Each run lists its points in descending index
		/// order.
		/// </summary>
		private xyz[][] GetWeldPoints() {
			switch (FCornerClipLocation) {
				case CornerClip.None:
                    // Without clips, the weld is one continuous run through contour points 2, 1
                    // and 0.
                    return new xyz[][] { new xyz[] { ContourPoints[2], ContourPoints[1], ContourPoints[0] } };
				case CornerClip.Left:
					// With clips the welded edges are separate two-point runs: Left and Right give
					// two runs and Both gives three. Right takes its runs one index later than
					// Left, using pairs 2-1 and 4-3 instead of 1-0 and 3-2.
					return new xyz[][] { new xyz[] { ContourPoints[1], ContourPoints[0] }, new xyz[] { ContourPoints[3], ContourPoints[2] } };
				case CornerClip.Right:
					return new xyz[][] { new xyz[] { ContourPoints[2], ContourPoints[1] }, new xyz[] { ContourPoints[4], ContourPoints[3] } };
				case CornerClip.Both:
					return new xyz[][] { new xyz[] { ContourPoints[1], ContourPoints[0] }, new xyz[] { ContourPoints[3], ContourPoints[2] }, new xyz[] { ContourPoints[5], ContourPoints[4] } };
				default:
					// A CornerClip value outside the four cases yields null rather than an empty
					// array.
					return null;
			}
		}

		private double GetWeldSize() {
			return FWeldInfo.WeldSize;
		}

		private WeldTypeDraw GetWeldType() {
			return FWeldInfo.WeldType;
		}


		public TRectangularPlateWithCornerClips(double Height, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation) {
			FLength = Height;
			FWidth = Width;
			FThickness = Thickness;
			FCornerClipLength = CornerClipLength;
			FCornerClipWidth = CornerClipWidth;
			FCornerClipLocation = CornerClipLocation;
			FContourPoints = PlateConstructors.CreateRectangleWithCornerClips(Height, Width, CornerClipLength, CornerClipWidth, CornerClipLocation);
		}

        public void AssignWeldInformation(RWeldInfo WeldDefinition) {
			this.FWeldInfo = WeldDefinition;
		}

		public double PlateLength {
			get {
				return FLength;
			}
		}

		public double PlateWidth {
			get {
				return FWidth;
			}
		}
		
		public double PlateThickness {
			get {
				return FThickness;
			}
		}

		public double CornerClipLength {
			get {
				return FCornerClipLength;
			}
		}

		public double CornerClipWidth {
			get {
				return FCornerClipWidth;
			}
		}

		public CornerClip CornerClipLocation {
			get {
				return FCornerClipLocation;
			}
		}

		public double WeldSize {
			get {
				return this.GetWeldSize();
			}
		}

		public WeldTypeDraw WeldType {
			get {
				return GetWeldType();
			}
		}

		public xyz[] ContourPoints {
			get {
				return FContourPoints;
			}
		}

		public xyz[][] WeldPoints {
			get {
				return this.GetWeldPoints();
			}
		}
	}
}
