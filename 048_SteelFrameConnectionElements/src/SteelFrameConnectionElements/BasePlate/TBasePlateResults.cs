/*
 * Holds the results of a base plate analysis. RBasePlateEffectiveResults pairs an effective
 * bearing area with the highest concrete bearing strength and a design log.
 * TBasePlateAnalysisResults keeps one solved case: bearing length, neutral axis angle, bearing
 * polygons whose point z values are concrete stresses, and anchor tensions. Its constructor fits a
 * bearing plane through the stress polygons, scaled by the largest stress, which ConcreteStress
 * then samples at any plan point. The min and max properties scan the stored arrays on every read.
 */
using SteelFrameConnectionElements.Analysis;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Design;
using System;

namespace SteelFrameConnectionElements.BasePlate
{
    public struct RBasePlateEffectiveResults
    {
        private readonly BasePlateEffectiveArea FBasePlate;
        private readonly double FMaxConcreteBearingStrength;
        private readonly RDesignLog FDesignLog;
        public RBasePlateEffectiveResults(BasePlateEffectiveArea BasePlate, double MaxConcreteBearingStrength, RDesignLog DesignLog)
        {
            FBasePlate = BasePlate;
            FMaxConcreteBearingStrength = MaxConcreteBearingStrength;
            FDesignLog = DesignLog;
        }
        /// <summary>
        /// The copy builds a new BasePlateEffectiveArea from only the source width, length and
        /// circular flag, and shares the source design log.
        /// </summary>
        public RBasePlateEffectiveResults(RBasePlateEffectiveResults BasePlateEffectiveResults)
        {
            FBasePlate = new BasePlateEffectiveArea(BasePlateEffectiveResults.Width, BasePlateEffectiveResults.Length, BasePlateEffectiveResults.IsCircular);
            FMaxConcreteBearingStrength = BasePlateEffectiveResults.FMaxConcreteBearingStrength;
            FDesignLog = BasePlateEffectiveResults.FDesignLog;
        }
        public double Length { get { return FBasePlate.Length; } }
        public double Width { get { return FBasePlate.Width; } }
        public xyz[] AreaPoints { get { return FBasePlate.AreaPoints; } }
        public bool IsCircular { get { return FBasePlate.IsCircular; } }
        public xyz[] OpeningPoints { get { return FBasePlate.OpeningPoints; } }
        public double MaxConcreteBearingStrength { get { return FMaxConcreteBearingStrength; } }
        public RDesignLog DesignLog { get { return FDesignLog; } }
    }
    public class TBasePlateAnalysisResults
    {
        private readonly double FBearingLength;
        private readonly double FNeutralAxisAngle;
        private readonly xyz[][] FConcreteBearing;
        private readonly double[] FAnchorTensions;
        private readonly bool fIsConcentricallyLoaded;
        private readonly bool FSolved;
        private xyz FNormal;
        private xyz FBearingPoint;
        private double FBearingFactor;
        /// <summary>
        /// Folds the tensions with Criteria, seeding with the first one; e.g. Math.Max over 3, -2,
        /// 5 gives 5. An empty array returns 0.
        /// </summary>
        private double GetAnchorTension(TCriteriaFunction Criteria)
        {
            double result = 0;
            for (int index = 0; index < FAnchorTensions.Length; index++)
            {
                if (index == 0)
                {
                    result = AnchorTensions[0];
                }
                else
                {
                    result = Criteria(result, AnchorTensions[index]);
                }
            }
            return result;
        }
        /// <summary>
        /// Folds the z values of every point in the non-null polygons; with a null array or no
        /// points the result is 0.
        /// </summary>
        private double GetConcreteStress(TCriteriaFunction Criteria)
        {
            if (FConcreteBearing == null) return 0;
            double? result = null;
            foreach (xyz[] concreteBearing in FConcreteBearing)
            {
                if (concreteBearing != null)
                {
                    foreach (xyz item in concreteBearing)
                    {
                        if (result == null)
                        {
                            result = item.z;
                        }
                        else
                        {
                            result = Criteria(result.Value, item.z);
                        }
                    }
                }
            }
            return result.GetValueOrDefault();
        }
        private double GetMaxAnchorTension()
        {
            return GetAnchorTension(Math.Max);
        }
        private double GetMaxConcreteStress()
        {
            return GetConcreteStress(Math.Max);
        }
        private double GetMinAnchorTension()
        {
            return GetAnchorTension(Math.Min);
        }
        private double GetMinConcreteStress()
        {
            return GetConcreteStress(Math.Min);
        }
        /// <summary>
        /// FBearingFactor becomes the largest z over all points, or stays 1 when there are none,
        /// and each z is divided by it; e.g. z values 4, 2, 0 give factor 4 and normalized values
        /// 1, 0.5, 0. Null polygons stay null in the output.
        /// </summary>
        private void CreateCalculateNormalizedConcreteBearing(out xyz[][] NormalizedConcreteBearing, xyz[][] ConcreteBearing)
        {
            FBearingFactor = 1;
            NormalizedConcreteBearing = null;
            if (ConcreteBearing == null) return;
            double? max = null;
            foreach (xyz[] concreteBearing in ConcreteBearing)
            {
                if (concreteBearing != null)
                {
                    foreach (xyz item in concreteBearing)
                    {
                        if (max == null)
                        {
                            max = item.z;
                        }
                        else
                        {
                            max = Math.Max(max.Value, item.z);
                        }
                    }
                }
            }
            if (max != null)
            {
                FBearingFactor = max.Value;
            }
            NormalizedConcreteBearing = new xyz[ConcreteBearing.Length][];
            for (int index1 = 0; index1 < ConcreteBearing.Length; index1++)
            {
                if (ConcreteBearing[index1] != null)
                {
                    NormalizedConcreteBearing[index1] = new xyz[ConcreteBearing[index1].Length];
                    for (int index2 = 0; index2 < ConcreteBearing[index1].Length; index2++)
                    {
                        NormalizedConcreteBearing[index1][index2] = new xyz(ConcreteBearing[index1][index2].x,
                            ConcreteBearing[index1][index2].y,
                            ConcreteBearing[index1][index2].z / FBearingFactor);
                    }
                }
            }
        }
        private void CreateCalculateConcreteBearingPlaneDefinition(xyz[][] ConcreteBearing)
        {
            xyz[][] normalizedConcreteBearing;
            CreateCalculateNormalizedConcreteBearing(out normalizedConcreteBearing, ConcreteBearing);
            // The defaults describe the horizontal plane z = 0 through the origin, for which
            // ConcreteStress returns 0 everywhere.
            FBearingPoint = xyz.ZERO;
            FNormal = xyz.UNITARY_Z;
            if (normalizedConcreteBearing == null) return;
            // Each polygon with at least three points that yields an axis replaces the plane, so
            // the last such polygon defines it; the plane passes through its first vertex, with
            // the axis's local Z as its normal.
            foreach (xyz[] polygon in normalizedConcreteBearing)
            {
                if (polygon != null && polygon.Length >= 3)
                {
                    Axis axis = AxisBuilder.Create(polygon, MathEx.ZERO, false);
                    if (axis == null) continue;
                    FBearingPoint = polygon[0];
                    FNormal = axis.ToGlobal(xyz.UNITARY_Z, false);
                }
            }
        }
        /// <summary>
        /// Arrays are kept by reference, and the plane is computed once here, so ConcreteStress
        /// reflects only the data given at construction.
        /// </summary>
        public TBasePlateAnalysisResults(double BearingLength, double NeutralAxisAngle, xyz[][] ConcreteBearing, double[] AnchorTensions, bool IsConcentricallyLoaded, bool Solved)
        {
            FBearingLength = BearingLength;
            FNeutralAxisAngle = NeutralAxisAngle;
            FConcreteBearing = ConcreteBearing;
            FAnchorTensions = AnchorTensions;
            fIsConcentricallyLoaded = IsConcentricallyLoaded;
            FSolved = Solved;
            CreateCalculateConcreteBearingPlaneDefinition(ConcreteBearing);
        }
        /// <summary>
        /// Intersects the vertical line through (X, Y) with the normalized bearing plane and scales
        /// the height back by FBearingFactor; e.g. an intersection at z 0.5 with factor 4 gives 2.
        /// When the line and plane have no intersection the result is 0.
        /// </summary>
        public double ConcreteStress(double X, double Y)
        {
            xyz intersection;
            if (MathXYZ.IntersectionLineAndPlane(new xyz(X, Y), new xyz(X, Y, 1.0), FBearingPoint, FNormal, out intersection) == false) return 0;
            return intersection.z * FBearingFactor;
        }
        /// <summary>
        /// These four properties recompute their value on every access by scanning the stored
        /// arrays.
        /// </summary>
        public double MaxConcreteStress { get { return GetMaxConcreteStress(); } }
        public double MaxAnchorTension { get { return GetMaxAnchorTension(); } }
        public double MinConcreteStress { get { return GetMinConcreteStress(); } }
        public double MinAnchorTension { get { return GetMinAnchorTension(); } }
        public double BearingLength { get { return FBearingLength; } }
        public double NeutralAxisAngle { get { return FNeutralAxisAngle; } }
        public xyz[][] ConcreteBearing { get { return FConcreteBearing; } }
        public double[] AnchorTensions { get { return FAnchorTensions; } }
        public bool IsConcentricallyLoaded { get { return fIsConcentricallyLoaded; } }
        public bool Solved { get { return FSolved; } }
    }
}
