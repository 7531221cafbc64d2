/*
 * Computes the tension yielding capacity of a base plate under a hollow-section column. It first
 * picks the method from the anchor layout. Exactly four anchors spread beyond the column width or
 * depth use the four-corner method: corner bending plus x and y cantilevers, with the smallest
 * capacity governing. Any other layout uses the two-sided bolt formula. Geometry comes from the
 * stored column, plate and fasteners, and all capacity formulas come from the design code. A
 * separate check confirms that two-sided anchors are placed symmetrically at half the bolt spacing
 * from the edges.
 */
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    class HSSYieldingAtTensionCalculator
    {
        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly DesignCodeAS m_designCode;

        /// <summary>
        /// Throws on an empty array. The comparison is strictly greater, so among equal y values
        /// the earliest coordinate is kept.
        /// </summary>
        private xyz GetMostTopCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length==0)
            {
                throw new ArgumentException();
            }

            xyz topCoordinate = coordinates[0];
            foreach (xyz coordinate in coordinates)
            {
                if(MathEx.IsGreaterThan(coordinate.y, topCoordinate.y) )
                {
                    topCoordinate = coordinate;
                }
            }

            return topCoordinate;
        }

        /// <summary>
        /// Mirror of the top search: the lowest y wins and ties keep the earliest coordinate.
        /// </summary>
        private xyz GetMostBotCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
            {
                throw new ArgumentException();
            }

            xyz botCoordinate = coordinates[0];
            foreach (xyz coordinate in coordinates)
            {
                if (MathEx.IsLessThan(coordinate.y, botCoordinate.y))
                {
                    botCoordinate = coordinate;
                }
            }

            return botCoordinate;
        }

        private double GetBasePlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.PlateComponentType);
        }

        /// <summary>
        /// The topmost anchor y minus the topmost y of the column's first border. For example, an
        /// anchor at y 150 and a column top at 100 give 50.
        /// </summary>
        private double GetDistanceFromRHSColumnFlangeToAnchorsCentre()
        {
            xyz mostTopAnchor = GetMostTopCoordinate(m_fasteners.Coordinates);
            xyz columnMostTopLeftPoint = GetMostTopCoordinate(m_column.Border[0]);

            return mostTopAnchor.y - columnMostTopLeftPoint.y;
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
        /// The count check comes first because the corner search indexes the first fastener
        /// directly. The result is the corner anchor's offset from the column corner: anchor (120,
        /// 90) with a 200 by 150 column gives (20, 15).
        /// </summary>
        private xyz GetACornerAnchorCoordinatesFromColumnCorner()
        {
            if (m_fasteners.Count == 0)
            {
                throw new ArgumentException();
            }

            xyz cornerAnchorCoordinate = GetCornerAnchorCoordinates();

            return new xyz(cornerAnchorCoordinate.x - m_column.Width / 2.0, cornerAnchorCoordinate.y - m_column.Depth / 2.0);
        }

        private xyz GetCornerAnchorCoordinates()
        {
            // Gets coordinates of one anchor from the right upper corner of the anchor group. Anchor order doesn't matter
            xyz cornerAnchor = m_fasteners.Coordinates[0];
            // Keeps the anchor with the largest x. When x values are exactly equal, the larger y
            // wins.
            foreach (xyz fastener in m_fasteners.Coordinates)
            {
                if(MathEx.IsGreaterThan(fastener.x, cornerAnchor.x))
                {
                    cornerAnchor = fastener;
                }else if(fastener.x.Equals(cornerAnchor.x) && MathEx.IsGreaterThan(fastener.y, cornerAnchor.y))
                {
                    cornerAnchor = fastener;
                }
            }

            return cornerAnchor;
        }

        // --------------- Constructor ---------------
        public HSSYieldingAtTensionCalculator(DesignCodeAS designCode, RDesignColumnInfo column, BasePlateDesignInfo basePlate, FastenersDesignInfo fasteners, bool rotate)
        {
            m_designCode = designCode;
            // When rotate is true, new column, plate and fastener objects are built from the
            // inputs by their constructors and used instead of the passed instances; otherwise the
            // inputs are stored directly.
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

        // --------------- Calculators ---------------
        private double? YieldingAtTensionCapacityBoltsTwoSides()
        {
            // With no anchors there is no two-sided capacity, so the method returns null.
            if (m_fasteners.Count <= 0)
            {
                return null;
            }

            return m_designCode.BasePlateYieldingAtTensionCapacityBoltsTwoSides(GetBasePlateFy(), m_basePlate.Thickness, m_column.HollowSectionThickness, m_fasteners.Count, m_fasteners.Diameter, m_basePlate.BoltsSpacing, GetDistanceFromRHSColumnFlangeToAnchorsCentre());
        }

        private double? YieldingAtTensionCapacityBoltsFourCorners()
        {
            xyz anchorCoordinates;
            double distanceFromCornerToBoltCentre;
            
            // Circular columns take the raw corner anchor coordinates and the column depth. Other
            // shapes take the anchor offset from the column corner and a corner radius derived
            // from the wall thickness.
            if(m_column.Shape == SectionShapes.Circular)
            {
                anchorCoordinates = GetCornerAnchorCoordinates();
                distanceFromCornerToBoltCentre = m_designCode.BasePlateYieldingDistanceFromCornerToBoltCentreCHS(anchorCoordinates.x, anchorCoordinates.y, m_column.Depth);
            }
            else
            {
                anchorCoordinates = GetACornerAnchorCoordinatesFromColumnCorner();
                double columnCornerRadius = m_designCode.BasePlateYieldingRHSCornerRadius(m_column.HollowSectionThickness);

                distanceFromCornerToBoltCentre = m_designCode.BasePlateYieldingDistanceFromCornerToBoltCentre(anchorCoordinates.x, anchorCoordinates.y, columnCornerRadius);
            }

            return m_designCode.BasePlateYieldingAtTensionCapacityBoltsFourCorners(GetBasePlateFy(), m_basePlate.Thickness, m_fasteners.Count, distanceFromCornerToBoltCentre);
        }

        private double? YieldingAtTensionCapacityBoltsFourCornersXCantilever()
        {
            xyz anchorCoordinates = GetACornerAnchorCoordinatesFromColumnCorner();

            // The x cantilever only exists when the corner anchor lies beyond the column face in
            // x. Otherwise the result is null and drops out of the minimum.
            if(anchorCoordinates.x > 0)
            {
                double xDistanceFromFlangeCentre = anchorCoordinates.x;
                // Effective width for the x cantilever uses the plate longitudinal dimension and
                // the anchor count.
                double beffX = m_designCode.BasePlateYieldingAtTensionEffectivePlateWidthCantX(xDistanceFromFlangeCentre, m_basePlate.LongitudinalDim, m_fasteners.Count);
                
                return m_designCode.BasePlateYieldingAtTensionCapacityHSS(GetBasePlateFy(), m_basePlate.Thickness, m_fasteners.Count, xDistanceFromFlangeCentre, beffX);
            }

            return null;
        }

        private double? YieldingAtTensionCapacityBoltsFourCornersYCantilever()
        {
            xyz anchorCoordinates = GetACornerAnchorCoordinatesFromColumnCorner();

            // Same as the x cantilever but along y, using the plate transversal dimension for the
            // effective width.
            if(anchorCoordinates.y > 0)
            {
                double yDistanceFromFlangeCentre = anchorCoordinates.y;
                double beffY = m_designCode.BasePlateYieldingAtTensionEffectivePlateWidthCantY(yDistanceFromFlangeCentre, m_basePlate.TransversalDim, m_fasteners.Count);

                return m_designCode.BasePlateYieldingAtTensionCapacityHSS(GetBasePlateFy(), m_basePlate.Thickness, m_fasteners.Count, yDistanceFromFlangeCentre, beffY);
            }

            return null;
        }

        // --------------- Checks ----------------

        public int? CheckAnchorsTwoSidesOnly()
        {
            SteelFrameConnectionElements.BasePlate.TBasePlateAnchorsEdgeDistace edgeDistance = new SteelFrameConnectionElements.BasePlate.TBasePlateAnchorsEdgeDistace(new TOnGetCoordinates(GetFastenersCoordinates), new TOnGetCoordinates(GetBasePlateCoordinates));

            double leftDistance = edgeDistance.AnchorsMinimumLeftEdgeDistance;
            double rightDistance = edgeDistance.AnchorsMinimumRigthEdgeDistance;

            // The smallest left and right edge distances must match, or the check returns 29. The
            // right distance must also equal half the bolt spacing, or it returns 27. For example,
            // a spacing of 200 needs 100 on each side.
            if (!MathEx.IsEqual(leftDistance, rightDistance))
            {
                return 29;
            }
            if (!MathEx.IsEqual(rightDistance, (m_basePlate.BoltsSpacing / 2.0)))
            {
                return 27;
            }

            return null;
        }

        /// <summary>
        /// Builds the anchor group's bounding box and reports true when its x span exceeds the
        /// column width or its y span exceeds the column depth.
        /// </summary>
        public bool AreAnchorsBeyondColumnCorners()
        {
            double minXCoordinate = double.PositiveInfinity;
            double maxXCoordinate = double.NegativeInfinity;
            double minYCoordinate = double.PositiveInfinity;
            double maxYCoordinate = double.NegativeInfinity;

            foreach (xyz coordinate in m_fasteners.Coordinates)
            {
                if(MathEx.IsLessThan(coordinate.x, minXCoordinate))
                {
                    minXCoordinate = coordinate.x;
                }
                if (MathEx.IsGreaterThan(coordinate.x, maxXCoordinate))
                {
                    maxXCoordinate = coordinate.x;
                }
            }

            foreach (xyz coordinate in m_fasteners.Coordinates)
            {
                if (MathEx.IsLessThan(coordinate.y, minYCoordinate))
                {
                    minYCoordinate = coordinate.y;
                }
                if (MathEx.IsGreaterThan(coordinate.y, maxYCoordinate))
                {
                    maxYCoordinate = coordinate.y;
                }
            }

            return MathEx.IsGreaterThan(Math.Abs(maxXCoordinate - minXCoordinate), m_column.Width) || MathEx.IsGreaterThan(Math.Abs(maxYCoordinate - minYCoordinate), m_column.Depth);
        }

        /// <summary>
        /// The four-corner method needs both anchors spread past the column and exactly four
        /// anchors; any other count falls back to the two-sided method.
        /// </summary>
        public bool IsFourCornersMethod()
        {
            if (AreAnchorsBeyondColumnCorners())
            {
                return (m_fasteners.Count == 4);
            }

            return false;
        }

        // --------------- Outputs ---------------

        public double? YieldingAtTensionCapacity()
        {
            if (IsFourCornersMethod())
            {
                // LINQ Min on nullable values skips nulls, so a cantilever with no positive offset
                // does not govern. The result is null only if all three values are null.
                return (new List<double?>() { YieldingAtTensionCapacityBoltsFourCorners(), YieldingAtTensionCapacityBoltsFourCornersXCantilever(), YieldingAtTensionCapacityBoltsFourCornersYCantilever() }).Min();
            }

            return YieldingAtTensionCapacityBoltsTwoSides();
        }
    }
}
