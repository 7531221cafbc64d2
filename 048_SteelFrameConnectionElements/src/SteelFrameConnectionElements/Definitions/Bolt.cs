using System;
using MathExtensions.XYZ;
using Structural = Bentley.Structural;

namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// Provides constant values and methods for bolts in structural connections.
    /// </summary>
    public class BoltConstants
    {
        /// <summary>
        /// Cosine of 30 degrees, used to place the hexagon vertices that lie off the axes.
        /// </summary>
        private const double COS_30 = 0.866025403784;
        /// <summary>
        /// Ratio to the bolt diameter. GetHeadRadius uses its half, 0.925, so a head across corners
        /// of 1.85 times the diameter matches this value.
        /// </summary>
        private const double BOLT_HEAD_DIAMETER = 1.85;
        private const double BOLT_HEAD_THICKNESS = 0.65;
        private const double BOLT_NUT_THICKNESS = 0.9;
        private const double BOLT_WASHER_THICKNESS = 0.17;
        private const double BOLT_WASHER_DIAMETER = 2.18;
        /// <summary>
        /// Used twice: as the extra length ratio to the diameter, and as the first diameter in
        /// inches of the ThreadsPerInch table. Changing it moves both.
        /// </summary>
        private const double BOLT_EXTRALENGTHFACTOR = 0.25;

        /// <summary>
        /// Gets the extra length of a bolt based on its diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Extra length of the bolt</returns>
        public static double GetExtraLength(double Diameter)
        {
            // Example: a diameter of 1 in gives 0.25 in of extra length beyond the nut.
            return BOLT_EXTRALENGTHFACTOR * (Diameter);
        }

        /// <summary>
        /// Gets the radius of the head of a bolt based on its diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Radius of the bolt head</returns>
        public static double GetHeadRadius(double Diameter)
        {
            // Half of BOLT_HEAD_DIAMETER, so a 1 in bolt has a head radius of 0.925 in.
            return 0.925 * Diameter;
        }

        /// <summary>
        /// Gets the thickness of the head of a bolt based on its diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Thickness of the bolt head</returns>
        public static double GetHeadThickness(double Diameter)
        {
            return BOLT_HEAD_THICKNESS * Diameter;
        }

        /// <summary>
        /// Gets the thickness of the nut based on the bolt's diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Thickness of the nut</returns>
        public static double GetNutThickness(double Diameter)
        {
            return BOLT_NUT_THICKNESS * Diameter;
        }

        /// <summary>
        /// Gets the radius of the washer based on the bolt's diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Radius of the washer</returns>
        public static double GetWasherRadius(double Diameter)
        {
            // Half of BOLT_WASHER_DIAMETER, so a 1 in bolt has a washer radius of 1.09 in.
            return 1.09 * Diameter;
        }

        /// <summary>
        /// Gets the thickness of the washer based on the bolt's diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Thickness of the washer</returns>
        public static double GetWasherThickness(double Diameter)
        {
            return BOLT_WASHER_THICKNESS * Diameter;
        }

        /// <summary>
        /// Computes the points of a polygon representing the bolt head.
        /// </summary>
        /// <param name="Radius">Radius of the bolt head</param>
        /// <param name="Points">Output parameter containing the points of the polygon</param>
        public static void PolygonPointsForBolts(double Radius, out xyz[] Points)
        {
            // The seventh point repeats the first so the outline closes. Consumers that expect a
            // closed polyline depend on this.
            Points = new xyz[7];// Vertex hexagon plus repeated vertex

            // Vertices go counter-clockwise from +30 degrees at 60 degree steps. Radius is the
            // distance to the corners, so the flat to flat width is 2 * COS_30 * Radius.
            Points[0] = new xyz(COS_30 * Radius, 0.5 * Radius, 0);
            Points[1] = new xyz(0, 1 * Radius, 0);
            Points[2] = new xyz(-COS_30 * Radius, 0.5 * Radius, 0);
            Points[3] = new xyz(-COS_30 * Radius, -0.5 * Radius, 0);
            Points[4] = new xyz(0, -1 * Radius, 0);
            Points[5] = new xyz(COS_30 * Radius, -0.5 * Radius, 0);
            Points[6] = new xyz(COS_30 * Radius, 0.5 * Radius, 0);
        }

        /// <summary>
        /// Gets the number of threads per inch for a bolt based on its diameter.
        /// </summary>
        /// <param name="Diameter">Diameter of the bolt</param>
        /// <returns>Number of threads per inch</returns>
        public static double ThreadsPerInch(double Diameter)
        {
            // The diameters are scaled by the global inch unit, so Diameter must be in the same
            // unit system. Both arrays must stay the same length and in ascending diameter order.
            // Example: 0.75 in gives 10 threads per inch, and 0.8125 in lies halfway between 10
            // and 9.
            return MathExtensions.MathEx.InterpolationMultipleLine(Diameter,
                new double[] {
                    BOLT_EXTRALENGTHFACTOR*(Structural.Units.GlobalUnitSystem.Length.In),
                    0.375*(Structural.Units.GlobalUnitSystem.Length.In),
                    0.5*(Structural.Units.GlobalUnitSystem.Length.In),
                    0.625*(Structural.Units.GlobalUnitSystem.Length.In),
                    0.75*(Structural.Units.GlobalUnitSystem.Length.In),
                    0.875*(Structural.Units.GlobalUnitSystem.Length.In),
                    1*(Structural.Units.GlobalUnitSystem.Length.In),
                    1.125*(Structural.Units.GlobalUnitSystem.Length.In),
                    1.25*(Structural.Units.GlobalUnitSystem.Length.In),
                    1.375*(Structural.Units.GlobalUnitSystem.Length.In),
                    1.5*(Structural.Units.GlobalUnitSystem.Length.In),
                    1.75*(Structural.Units.GlobalUnitSystem.Length.In),
                    2*(Structural.Units.GlobalUnitSystem.Length.In),
                    2.25*(Structural.Units.GlobalUnitSystem.Length.In),
                    2.5*(Structural.Units.GlobalUnitSystem.Length.In),
                    2.75*(Structural.Units.GlobalUnitSystem.Length.In),
                    3*(Structural.Units.GlobalUnitSystem.Length.In),
                    3.25*(Structural.Units.GlobalUnitSystem.Length.In),
                    3.5*(Structural.Units.GlobalUnitSystem.Length.In),
                    3.75*(Structural.Units.GlobalUnitSystem.Length.In),
                    4*(Structural.Units.GlobalUnitSystem.Length.In)},
                new double[] {20, 16, 13, 11, 10, 9, 8, 7, 7, 6, 6, 5, 4.5, 4.5, 4, 4, 4, 4, 4, 4, 4 });
        }
    }

    /// <summary>
    /// Represents the geometry of a T-bolt, including its dimensions and methods to compute related properties.
    /// </summary>
    public class TBoltGeometry
    {
        /// <summary>
        /// Zero for a plain bolt. Hooked bolts override this and also subtract it from the length.
        /// </summary>
        protected virtual double GetHeadLength()
        {
            return 0;
        }

        /// <summary>
        /// Length runs from the head face: the clamped separation, then the washer, the nut, and
        /// the projection past the nut. The head thickness is not included.
        /// </summary>
        protected virtual double GetLength() {
            return this.FSeparation + this.WasherThickness + this.NutThickness + this.ExtraLength;
        }

        /// <summary>
        /// Every other dimension is derived from this value on each call, so nothing goes stale.
        /// </summary>
        private readonly double FDiameter;
        private readonly double FSeparation;

        public TBoltGeometry(double Diameter, double Separation) 
        {
            FDiameter = Diameter;
            FSeparation = Separation;
        }

        /// <summary>
        /// The hexagon is centred at the origin in the XY plane. Callers must move it to the bolt
        /// position.
        /// </summary>
        public void PolygonPointsForBolts(out xyz[] Points) {
            BoltConstants.PolygonPointsForBolts(this.HeadRadius, out Points);
        }

        /// <summary>
        /// Gets the nominal diameter of the anchor bolt
        /// </summary>
        public double Diameter { get { return FDiameter; } }

        /// <summary>
        /// Gets the separation between nut and head of the anchor bolt
        /// </summary>
        public double Separation { get { return FSeparation; } }

        /// <summary>
        /// Gets the shank radius of the anchor bolt (half its nominal diameter)
        /// </summary>
        public double Radius { get { return FDiameter / 2; } }

        /// <summary>
        /// Gets the head thickness of the anchor bolt (height of the head, according to BoltConstants rules)
        /// </summary>
        public double HeadThickness { get { return BoltConstants.GetHeadThickness(FDiameter); } }

        /// <summary>
        /// Gets the washer thickness according to the bolt diameter (according to BoltConstants rules)
        /// </summary>
        public double WasherThickness { get { return BoltConstants.GetWasherThickness(FDiameter); } }

        /// <summary>
        /// Gets the radius of the bolt head (assuming a parallel_based hexagonal head)
        /// </summary>
        public double HeadRadius { get { return BoltConstants.GetHeadRadius(FDiameter); } }

        /// <summary>
        /// Gets the washer radius according to the bolt diameter (according to BoltConstants rules)
        /// </summary>
        public double WasherRadius { get { return BoltConstants.GetWasherRadius(FDiameter); } }

        /// <summary>
        /// Gets the length of the bolt.
        /// </summary>
        public double Length => GetLength();

        /// <summary>
        /// Gets the head length of the bolt.
        /// </summary>
        public double HeadLength => GetHeadLength();

        /// <summary>
        /// Gets the nut thickness according to the bolt diameter (according to BoltConstants rules)
        /// </summary>
        public double NutThickness { get { return BoltConstants.GetNutThickness(FDiameter); } }

        /// <summary>
        /// Gets the extra length on the bolt (according to BoltConstants rules)
        /// </summary>
        public double ExtraLength { get { return BoltConstants.GetExtraLength(FDiameter); } }

    }

    /// <summary>
    /// Anchor bolt basic geometry class
    /// </summary>
    public class TAnchorBoltGeometry : TBoltGeometry
    {
        /// <summary>
        /// When set, a second nut adds one nut thickness to Length and to the thread engagement.
        /// </summary>
        private readonly bool FLockNutProvided;
        private readonly AnchorHeadTypes FAnchorHeadType;

        private double GetLenghtBelowWasher() {
            // The threaded part below the washer is capped at 3 in. Length already contains the
            // nut or nuts, washer and extra length, so they are removed here to get the part
            // below. For the hooked subclass, Length is the virtual override, so the hook
            // reduction also applies here.
            return Math.Min(3 * Structural.Units.GlobalUnitSystem.Length.In, this.Length - (FLockNutProvided? 2: 1)* this.NutThickness - this.ExtraLength - this.WasherThickness);
        }

        protected override double GetLength() {
            // A lock nut adds one more nut thickness on top of the base stack.
            return FLockNutProvided ? base.GetLength() + this.NutThickness: base.GetLength();
        }

        /// <summary>
        /// The Length argument is passed as the base Separation, so Length here means the distance
        /// from nut to head, not the total bolt length.
        /// </summary>
        public TAnchorBoltGeometry(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes AnchorHeadType) : base( Diameter, Length)
        {
            FLockNutProvided = LockNutProvided;
            FAnchorHeadType = AnchorHeadType;
        }

        /// <summary>
        /// Gets whether the anchor bolt includes a lock nut
        /// </summary>
        public bool LockNutProvided { get { return FLockNutProvided; } }

        /// <summary>
        /// Gets the head type of the anchor bolt
        /// </summary>
        public AnchorHeadTypes HeadType { get { return FAnchorHeadType; } }

        /// <summary>
        /// Gets the thread engagement length of the anchor bolt
        /// </summary>
        public double ThreadEngagementLength
        {
            get
            {
                // Sum of the threaded parts: nut, projection, washer and the capped part below the
                // washer. Example: a 1 in bolt with no lock nut and a long separation gives 0.9 +
                // 0.25 + 0.17 + 3 = 4.32 in.
                double PaddedLength = NutThickness + ExtraLength + WasherThickness + GetLenghtBelowWasher();
                if (FLockNutProvided) PaddedLength += NutThickness;
                return PaddedLength;
            }
        }
    }

    /// <summary>
    /// Represents the geometry of an anchor hooked bolt, including its dimensions and methods to compute related properties.
    /// </summary>
    public class TAnchorHookedBoltGeometry : TAnchorBoltGeometry
    {
        protected override double GetHeadLength()
        {
            // The part of the bend that lies beyond the shank centreline. Example: a 1 in bolt
            // gives 2.5 - 0.5 = 2 in.
            return this.HookRadius - this.Radius;
        }

        protected override double GetLength() {
            // The hook bend is taken out of the straight length, so Length + HeadLength gives the
            // anchor-based total.
            return base.GetLength() - this.GetHeadLength();
        }

        /// <summary>
        /// The head type is fixed to Hexagonal even though this bolt is hooked.
        /// </summary>
        public TAnchorHookedBoltGeometry(double Diameter, double Length, bool LockNutProvided) : base(Diameter, Length, LockNutProvided, AnchorHeadTypes.Hexagonal)
        {
        }

        /// <summary>
        /// Gets the radius of the anchor bolt hook
        /// </summary>
        public double HookRadius { get { return 2.5 * this.Diameter; } }

        /// <summary>
        /// Gets the extra length of the anchor bolt hook
        /// </summary>
        public double HookExtraLength { get { return 4.5 * this.Diameter; } }

        /// <summary>
        /// Gets the internal width of the hook (distance of the lenght anchor bolt shanks)
        /// </summary>
        public double HookInternalWidth { get { return this.HookRadius * 2 - this.Diameter; } }

        /// <summary>
        /// Gets the internal height of the hook(between the lower bound of the anchor bolt hook and its upper bound(not including extra length))
        /// </summary>
        public double HookInternalHeight { get { return this.HookRadius - this.Diameter / 2 + this.HookExtraLength; } }
    }
}
