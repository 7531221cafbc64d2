using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Read-only access to a point or vector.
    /// </summary>
    public interface Ixyz
    {
        double x { get; }
        double y { get; }
        double z { get; }
    }

    /// <summary>
    /// A point or vector in space. Equality is within MathEx.ZERO on each component.
    /// </summary>
    [Serializable]
    public struct xyz : Ixyz
    {
        public static readonly xyz ZERO = new xyz(0, 0, 0);
        public static readonly xyz UNITARY_X = new xyz(1, 0, 0);
        public static readonly xyz UNITARY_Y = new xyz(0, 1, 0);
        public static readonly xyz UNITARY_Z = new xyz(0, 0, 1);

        private double m_x;
        private double m_y;
        private double m_z;

        public xyz(double x, double y) : this(x, y, 0)
        {
        }

        public xyz(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public double x { get => m_x; set => m_x = value; }
        public double y { get => m_y; set => m_y = value; }
        public double z { get => m_z; set => m_z = value; }

        public static xyz operator +(xyz A, xyz B) => new xyz(A.x + B.x, A.y + B.y, A.z + B.z);
        public static xyz operator -(xyz A, xyz B) => new xyz(A.x - B.x, A.y - B.y, A.z - B.z);
        public static xyz operator -(xyz A) => new xyz(-A.x, -A.y, -A.z);
        public static xyz operator *(double K, xyz A) => new xyz(K * A.x, K * A.y, K * A.z);
        public static xyz operator *(xyz A, double K) => K * A;
        public static xyz operator /(xyz A, double K) => new xyz(A.x / K, A.y / K, A.z / K);

        /// <summary>
        /// Cross product.
        /// </summary>
        public static xyz operator *(xyz A, xyz B) => A.CrossBy(B);

        public static bool operator ==(xyz A, xyz B) => A.CloseTo(B);
        public static bool operator !=(xyz A, xyz B) => !A.CloseTo(B);

        public override bool Equals(object obj) => obj is xyz other && CloseTo(other);

        public override int GetHashCode() => 0;

        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";

        public double Length() => Math.Sqrt(x * x + y * y + z * z);

        public double DistanceToPoint(xyz P) => (P - this).Length();

        public bool CloseTo(xyz P) => CloseTo(P, MathEx.ZERO);

        public bool CloseTo(xyz P, double Tolerance)
        {
            return Math.Abs(x - P.x) <= Tolerance && Math.Abs(y - P.y) <= Tolerance && Math.Abs(z - P.z) <= Tolerance;
        }

        /// <summary>
        /// The unit vector from P to this point.
        /// </summary>
        public xyz SubtractU(xyz P) => (this - P).Unitary();

        public double DotBy(xyz V) => x * V.x + y * V.y + z * V.z;

        public xyz CrossBy(xyz V) => new xyz(y * V.z - z * V.y, z * V.x - x * V.z, x * V.y - y * V.x);

        /// <summary>
        /// The unit vector in the same direction; ZERO for a null vector.
        /// </summary>
        public xyz Unitary()
        {
            double L = Length();
            if (L < MathEx.ZERO) return ZERO;
            return this / L;
        }

        /// <summary>
        /// True when both vectors are non-null and point in opposite directions.
        /// </summary>
        public bool OppositeTo(xyz V)
        {
            xyz U1 = Unitary();
            xyz U2 = V.Unitary();
            if (U1 == ZERO || U2 == ZERO) return false;
            return U1 == -U2;
        }
    }
}
