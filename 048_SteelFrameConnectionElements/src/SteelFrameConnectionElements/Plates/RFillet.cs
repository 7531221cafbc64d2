/*
 * Immutable segment value that computes its delta, length, XY direction angle and midpoint once in
 * the constructor, so the properties only read stored fields.
 */
namespace SteelFrameConnectionElements.Plates {
	using System;
    
	using MathExtensions.XYZ;
    using MathExtensions;

	public struct RFillet {
        private readonly xyz FStartPoint;
        private readonly xyz FEndPoint;
        private readonly double FLength;
        private readonly xyz FDelta;
        private readonly double FAngleDeg;
        private readonly xyz FMiddlePoint;

        public RFillet(xyz StartPoint, xyz EndPoint) {
            this.FStartPoint = StartPoint;
            this.FEndPoint = EndPoint;
            this.FDelta = EndPoint - StartPoint;
            this.FLength = FDelta.Length();
            // Angle of the delta in the XY plane only, from -180 to 180 degrees. For start (0,0)
            // and end (0,5), Atan2(5,0) gives pi/2, so 90. A zero-length segment yields 0, and the
            // delta's z never affects the angle.
            this.FAngleDeg = MathEx.RadToDeg(Math.Atan2(FDelta.y, FDelta.x));
            this.FMiddlePoint = MathXYZ.MiddlePoint(StartPoint, EndPoint);
		}


        public xyz StartPoint {
            get {
                return FStartPoint;
            }
        }

        public xyz EndPoint {
            get {
                return FEndPoint;
            }
        }

        public double Length {
            get {
                return FLength;
            }
        }

        public xyz Delta {
            get {
                return FDelta;
            }
        }

        public double AngleDeg {
            get {
                return FAngleDeg;
            }
        }

        public xyz MiddlePoint {
            get {
                return FMiddlePoint;
            }
        }
	}
}
