/*
 * Describes a rectangular shear lug plate of given depth and width whose contour is built at
 * construction. AssignWeldGroup adds an optional weld group laid along that contour. The
 * weld-dependent members read that group, so they need AssignWeldGroup first; HasWeldsGroup
 * reports whether it has run.
 */
namespace SteelFrameConnectionElements.Plates {
	using ConnectionDesignFramework.Database;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Elements;
	using SteelFrameConnectionElements.Definitions.Elements;

	public class TShearLugPlate {
		private readonly double FDepth;
		private readonly double FWidth;
		private readonly double FThickness;
		private readonly BasePlateShearLugOrientation FOrientation;
		private readonly xyz[] FContour;
		private TWeldsGroup FWeldsGroup;

		public TShearLugPlate(double Depth, double Width, double Thickness, BasePlateShearLugOrientation Orientation) {
			FDepth = Depth;
			FWidth = Width;
			FOrientation = Orientation;
			FThickness = Thickness;
			FContour = PlateConstructors.CreateRectangle(FDepth, FWidth);
		}

        public void AssignWeldGroup(RWeldInfo ShearLugWeldDefinition) {
			// Replaces any earlier group. The weld follows the contour from the origin with
			// lateral fillets on the top side.
			FWeldsGroup = PlateConstructors.CreateWeldsGroup(xyz.ZERO , ShearLugWeldDefinition.Weld, FContour, ShearLugWeldDefinition.WeldSize, FilletArrangeType.Lateral, WeldsArrangementType.TopSide);
		}

		public double Depth {
			get {
				return FDepth;
			}
		}

		public double Width {
			get {
				return FWidth;
			}
		}

		public double Thickness {
			get {
				return FThickness;
			}
		}

		public BasePlateShearLugOrientation Orientation {
			get {
				return FOrientation;
			}
		}

		public xyz[] ContourPoints {
			get {
				return FContour;
			}
		}

		public bool HasWeldsGroup {
			get {
				return FWeldsGroup != null;
			}
		}

		/// <summary>
		/// Reading this before AssignWeldGroup throws NullReferenceException, as do the other weld
		/// members.
		/// </summary>
		public xyz[] FilletList {
			get {
				return FWeldsGroup.Points;
			}
		}

		public double WeldSize {
			get {
				return FWeldsGroup.Size;
			}
		}

		public FilletArrangeType FilletType {
			get {
				return FWeldsGroup.FilletType;
			}
		}

        public void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation) {
            // Records twice the weld path length, always as a fillet weld using the weld's name
            // and Fexx; a path of 300 is listed as 600.
            ConnectionElementList.AddWeldGroup(FWeldsGroup.Weld.Name, WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet), FWeldsGroup.Weld.Fexx, 2 * FWeldsGroup.Length, FWeldsGroup.Size, ConnectorLocation, ElementLocation);
        }
	}
}
