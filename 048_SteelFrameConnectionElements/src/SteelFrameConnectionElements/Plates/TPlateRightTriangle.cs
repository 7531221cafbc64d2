/*
 * Describes a right-triangle plate with the right angle at the origin, the base along x and the
 * height along y, plus any number of weld groups.
 */
namespace SteelFrameConnectionElements.Plates {
	using System.Collections.Generic;
	using SteelFrameConnectionElements.Drawing._3D;

	public class TPlateRightTriangle {
		private readonly double FPlateThickness;
		private readonly double FPlateHeight;
		private readonly double FPlateBase;
		private readonly List<TWeldsGroup> FWeldsGroup;

		/// <summary>
		/// Builds a new array on each read, holding one RWeldGroups snapshot per assigned group in
		/// assignment order.
		/// </summary>
		private RWeldGroups[] GetWeldsGroup() {
			RWeldGroups[] ret = new RWeldGroups[FWeldsGroup.Count];
			for (int i = 0; i < FWeldsGroup.Count; i++ ) {
				ret[i] = FWeldsGroup[i].Data;
			}
			return ret;
		}

		public TPlateRightTriangle(double Base, double Height, double Thickness) {
			FPlateThickness = Thickness;
			FPlateBase = Base;
			FPlateHeight = Height;
			FWeldsGroup = new List<TWeldsGroup>();
		}

		public void AssignWeld(ConnectionDesignFramework.Database.Weld Weld, double WeldSize) {
			// Each call appends another group. The weld runs from (0, Height) down to the origin
			// and out to (Base, 0), covering both legs but not the hypotenuse.
			TWeldsGroup weldsGroup = new TWeldsGroup(MathExtensions.XYZ.xyz.ZERO, Weld, WeldSize, FilletArrangeType.TopLateralBottom);
			weldsGroup.AddPoint(new MathExtensions.XYZ.xyz(0, Height));
			weldsGroup.AddPoint(MathExtensions.XYZ.xyz.ZERO);
			weldsGroup.AddPoint(new MathExtensions.XYZ.xyz(Base, 0));
			FWeldsGroup.Add(weldsGroup);
		}

		public RWeldGroups[] WeldsGroup {
			get {
				return GetWeldsGroup();
			}
		}

		public double Base {
			get {
				return FPlateBase;
			}
		}

		public double Height {
			get {
				return FPlateHeight;
			}
		}

		public double Thickness {
			get {
				return FPlateThickness;
			}
		}
	}
}
