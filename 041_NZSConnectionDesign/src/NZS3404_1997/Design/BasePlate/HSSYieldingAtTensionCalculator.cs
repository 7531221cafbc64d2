/*
 * Computes the tension yielding capacity of a base plate under a hollow-section column. It gets
 * its geometric inputs from the anchor and column coordinates and leaves every formula to
 * DesignCodeNZS. When the constructor is asked to rotate, it works on swapped copies, so the same
 * y-based measurements serve the other axis. YieldingAtTensionCapacity chooses the method. Four
 * anchors spread past the column footprint give the smallest of a corner capacity and two
 * cantilever capacities; any other layout uses the two-sides formula. CheckAnchorsTwoSidesOnly
 * separately checks that the layout is symmetric, as the two-sides method needs.
 */
using MathExtensions;
using MathExtensions.XYZ;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    internal class HSSYieldingAtTensionCalculator
    {
        #region members

        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly DesignCodeNZS m_designCode;
        
        #endregion

        #region get methods

        /// <summary>
        /// Returns the first point with the largest y, so on a tie the earlier point is kept; an
        /// empty array throws.
        /// </summary>
        private xyz GetMostTopCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
                throw new ArgumentException();

            xyz check = coordinates[0];

            foreach (var coord in coordinates)
            {
                if (MathEx.IsGreaterThan(coord.y, check.y))
                    check = coord;
            }

            return check;
        }

        private xyz GetMostBotCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
                throw new ArgumentException();

            xyz check = coordinates[0];

            foreach (var coord in coordinates)
            {
                if (MathEx.IsLessThan(coord.y, check.y))
                    check = coord;
            }

            return check;
        }

        /// <summary>
        /// The plate yield stress used here is the design code's value for this thickness and
        /// component type, based on the material's yield stress.
        /// </summary>
        private double GetBasePlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.PlateComponentType);
        }

        /// <summary>
        /// Vertical gap between the highest anchor and the top of the column's first border. With
        /// the anchor at y = 200 and the column top at 125, the gap is 75.
        /// </summary>
        private double GetDistanceFromRHSColumnFlangeToAnchorsCentre()
        {
            var topAnchorCoord = GetMostTopCoordinate(m_fasteners.Coordinates);
            var topColumnCoord = GetMostTopCoordinate(m_column.Border[0]);

            return topAnchorCoord.y - topColumnCoord.y;
        }

        private xyz[] GetBasePlateCoordinates()
        {
            return m_basePlate.Coordinates;
        }

        private xyz[] GetFastenersCoordinates()
        {
            return m_fasteners.Coordinates;
        }

        /// <summary>
        /// Measures the corner anchor from the column corner by subtracting half the column width
        /// and depth. An anchor at (200, 175) under a column 250 wide and 300 deep gives (75, 25).
        /// The count check makes an empty set throw before any element is read.
        /// </summary>
        private xyz GetACornerAnchorCoordinatesFromColumnCorner()
        {
            if (m_fasteners.Count == 0)
                throw new ArgumentException();

            xyz refAnchor = GetCornerAnchorCoordinates();

            var coord = new xyz(refAnchor.x - m_column.Width / 2, refAnchor.y - m_column.Depth / 2);
            return coord;
        }

        /// <summary>
        /// Picks the anchor with the largest x and, among anchors with equal x, the largest y. Of
        /// the anchors (150, 150), (150, -150) and (-150, 150), it picks (150, 150).
        /// </summary>
        private xyz GetCornerAnchorCoordinates()
        {
            xyz refAnchor = m_fasteners.Coordinates[0];

            foreach (var coord in m_fasteners.Coordinates)
            {
                if (MathEx.IsGreaterThan(coord.x, refAnchor.x))
                {
                    refAnchor = coord;
                }
                else if (MathEx.IsEqual(coord.x, refAnchor.x) && MathEx.IsGreaterThan(coord.y, refAnchor.y))
                    refAnchor = coord;
            }
            return refAnchor;
        }
        
        #endregion

        #region constructor

        public HSSYieldingAtTensionCalculator(DesignCodeNZS designCode, RDesignColumnInfo column, BasePlateDesignInfo basePlate, FastenersDesignInfo fasteners, bool rotate)
        {
            m_designCode = designCode;

            // Rotating replaces the inputs with copies; the plate copy swaps its longitudinal and
            // transversal values, so every later y-based measurement runs along the other plate
            // axis.
            if (rotate)
            {
                m_column = new RDesignColumnInfo(column);
                m_basePlate = new BasePlateDesignInfo(basePlate);
                m_fasteners = new FastenersDesignInfo(fasteners);
            }
            else
            {
                m_column = column;
                m_basePlate = basePlate;
                m_fasteners = fasteners;
            }
        }
        
        #endregion

        #region methods

        private double? YieldingAtTensionCapacityBoltsTwoSides()
        {
            // With no anchors there is nothing to yield against, so no capacity is returned.
            if (m_fasteners.Count <= 0)
                return null;

            return m_designCode.BasePlateYieldingAtTensionCapacityBoltsTwoSides(GetBasePlateFy(),
                                                                                m_basePlate.Thickness,
                                                                                m_column.HollowSectionThickness,
                                                                                m_fasteners.Count,
                                                                                m_fasteners.Diameter,
                                                                                m_basePlate.BoltsSpacing,
                                                                                GetDistanceFromRHSColumnFlangeToAnchorsCentre());
        }

        private double? YieldingAtTensionCapacityBoltsFourCorners()
        {
            xyz coordinateDesignAxis;
            double c;
            // For a circular column, c comes from the anchor's own coordinates and the column
            // depth. For a rectangular column, c comes from the anchor's position relative to the
            // column corner and from a corner radius derived from the wall thickness.
            if (m_column.Shape == SectionShapes.HSS_CIRC)
            {
                coordinateDesignAxis = GetCornerAnchorCoordinates();
                c = m_designCode.BasePlateYieldingDistanceFromCornerToBoltCentreCHS(coordinateDesignAxis.x, coordinateDesignAxis.y, m_column.Depth);
            }
            else
            {
                coordinateDesignAxis = GetACornerAnchorCoordinatesFromColumnCorner();
                double cornerRadius = m_designCode.BasePlateYieldingRHSCornerRadius(m_column.HollowSectionThickness);
                c = m_designCode.BasePlateYieldingDistanceFromCornerToBoltCentre(coordinateDesignAxis.x, coordinateDesignAxis.y, cornerRadius);
            }

            return m_designCode.BasePlateYieldingAtTensionCapacityBoltsFourCorners(GetBasePlateFy(),
                                                                                   m_basePlate.Thickness,
                                                                                   m_fasteners.Count,
                                                                                   c);
        }

        private double? YieldingAtTensionCapacityBoltsFourCornersXCantilever()
        {
            var AnchorCoordinates = GetACornerAnchorCoordinatesFromColumnCorner();

            // The x cantilever exists only when the anchor sits beyond the column side in x, and
            // its overhang is c. For the offset (75, 25), c = 75, and the effective width then
            // depends on c, the plate length and the anchor count.
            if (AnchorCoordinates.x > 0)
            {
                double c = AnchorCoordinates.x;
                double bepXcan = m_designCode.BasePlateYieldingAtTensionEffectivePlateWidthCantX(c, m_basePlate.LongitudinalDim, m_fasteners.Count);
                return m_designCode.BasePlateYieldingAtTensionCapacityHSS(GetBasePlateFy(), m_basePlate.Thickness, m_fasteners.Count, c, bepXcan);
            }

            return null;
        }

        private double? YieldingAtTensionCapacityBoltsFourCornersYCantilever()
        {
            var AnchorCoordinates = GetACornerAnchorCoordinatesFromColumnCorner();

            // Same test along y: with the offset (75, 25), c = 25. An offset of zero or less gives
            // null, which the Min in YieldingAtTensionCapacity ignores.
            if (AnchorCoordinates.y > 0)
            {
                double c = AnchorCoordinates.y;
                double bepYcan = m_designCode.BasePlateYieldingAtTensionEffectivePlateWidthCantY(c, m_basePlate.TransversalDim, m_fasteners.Count);
                return m_designCode.BasePlateYieldingAtTensionCapacityHSS(GetBasePlateFy(), m_basePlate.Thickness, m_fasteners.Count, c, bepYcan);
            }

            return null;
        }

        public int? CheckAnchorsTwoSidesOnly()
        {
            var minAnchor = new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates);

            double leftDist = minAnchor.AnchorsMinimumLeftEdgeDistance;
            double rigthDist = minAnchor.AnchorsMinimumRigthEdgeDistance;

            // Left and right minimum edge distances must match, or 26 is returned. Then the edge
            // distance must equal half the bolt spacing, or 24 is returned: with a spacing of 300,
            // an edge distance of 150 passes.
            if (!MathEx.IsEqual(leftDist, rigthDist))
                return 26;

            if (!MathEx.IsEqual(rigthDist, m_basePlate.BoltsSpacing / 2))
                return 24;

            return null;
        }

        public bool AreAnchorsBeyondColumnCorners()
        {
            // Finds the bounding box of the anchors. If the anchors span more than the column
            // width in x, or more than its depth in y, they lie beyond the corners. For example,
            // anchors from x = -200 to 200 span 400, which exceeds a width of 250. With no anchors
            // the extremes stay infinite and the result is true.
            double minPointX = double.PositiveInfinity;
            double maxPointX = -double.PositiveInfinity;
            double minPointY = double.PositiveInfinity;
            double maxPointY = -double.PositiveInfinity;

            foreach (var coord in m_fasteners.Coordinates)
            {
                if (MathEx.IsLessThan(coord.x, minPointX))
                    minPointX = coord.x;

                if (MathEx.IsGreaterThan(coord.x, maxPointX))
                    maxPointX = coord.x;
            }
            foreach (var coord in m_fasteners.Coordinates)
            {
                if (MathEx.IsLessThan(coord.y, minPointY))
                    minPointY = coord.y;

                if (MathEx.IsGreaterThan(coord.y, maxPointY))
                    maxPointY = coord.y;
            }

            if (MathEx.IsGreaterThan(Math.Abs(maxPointX - minPointX), m_column.Width))
                return true;

            if (MathEx.IsGreaterThan(Math.Abs(maxPointY - minPointY), m_column.Depth))
                return true;

            return false;
        }

        public bool IsFourCornersMethod()
        {
            // Both conditions are needed: a spread layout with any count other than four falls
            // back to the two-sides method.
            return AreAnchorsBeyondColumnCorners() && m_fasteners.Count == 4;
        }

        public double? YieldingAtTensionCapacity()
        {
            // Min over nullable doubles skips the nulls, so capacities of 120, null and 95 give
            // 95, and the result is null only if all three are null.
            if (IsFourCornersMethod())
                return new List<double?>
                {
                    YieldingAtTensionCapacityBoltsFourCorners(),
                    YieldingAtTensionCapacityBoltsFourCornersXCantilever(),
                    YieldingAtTensionCapacityBoltsFourCornersYCantilever()
                }.Min();


            // Every layout that is not the four-corners case uses the two-sides capacity, which is
            // null when there are no anchors.
            return YieldingAtTensionCapacityBoltsTwoSides();
        }
        #endregion
    }
}
