/*
 * Runs geometric validity checks on a column base plate layout. Anchors are tested against the
 * offset column section, each other, the plate outline and the shear lug. The plate is tested
 * against the concrete support and the column against the plate, and the shear key must sit inside
 * the plate. The constructor stores every input. Each public check reads those fields on its own,
 * so they can be called in any order. Location checks return an integer code at the first failing
 * item and null when all items pass. Dimension checks wrap the actual value and the design-code
 * limits in SmallDimensionCheckConstrains.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    class BasePlateGeometricChecks
    {
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly RDesignColumnInfo m_column;
        private readonly DesignCodeAS m_designCode;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly BaseDesignInfo m_concreteSupport;

        /// <summary>
        /// Column depth and width along the chosen design axis, supplied by the caller rather than
        /// read from m_column; they drive the minimum plate dimensions and the column footprint.
        /// </summary>
        private readonly double m_columnDepthAtDesignAxis;
        private readonly double m_columnWidthAtDesignAxis;

        private readonly double m_weldSize;
        private readonly double m_columnThinnesPart;

        private double GetBasePlateMinimumLongDim()
        {
            return m_designCode.BasePlateMinLongDim(m_columnDepthAtDesignAxis, m_weldSize);
        }

        private double GetBasePlateMinimumTransvDim()
        {
            return m_designCode.BasePlateMinTransvDim(m_columnWidthAtDesignAxis, m_weldSize);
        }

        private double? GetBasePlateMinimumThickness()
        {
            return m_designCode.BasePlateMinThickness();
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
        /// Shifts every point of the column's external perimeter by the column's transversal offset
        /// in x and longitudinal offset in y, so the section is placed where it actually sits on
        /// the plate; z is kept unchanged.
        /// </summary>
        private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
        {
            List<xyz> coordinates = new List<xyz>();

            RDesignColumnInfo column = m_column;
            foreach (xyz point in column.ExternalPerimeter)
            {
                coordinates.Add(new xyz(point.x + m_column.TransversalOffset, point.y + m_column.LongitudinalOffset, point.z));
            }

            return coordinates.ToArray();
        }

        private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
        {
            int countCoordinates = 8;

            double deltaRad = MathEx.DegToRad(360.0 / countCoordinates);

            List<xyz> coordinates = new List<xyz>();

            for (int i = 0; i < countCoordinates; i++)
            {
                double xPoint = AnchorCenter.x + washerRadius * Math.Cos(i * deltaRad);
                double yPoint = AnchorCenter.y + washerRadius * Math.Sin(i * deltaRad);

                coordinates.Add(new xyz(xPoint, yPoint));
            }

            return coordinates.ToArray();
        }

        /// <summary>
        /// Uses washer radius plus weld size as the third argument of the point-in-polygon test
        /// against the shifted column perimeter, where the other checks pass the length tolerance.
        /// A washer of radius 20 with a 6 weld gives an inspection value of 26.
        /// </summary>
        private bool IsSectionOverlaped(int Index)
        {

            double anchorInspectionRadius = BoltConstants.GetWasherRadius(m_fasteners.Diameter)+m_weldSize;

            return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetColumnSectionCoordinatesConsideringOffsets(), anchorInspectionRadius);
        }

        /// <summary>
        /// Two anchors clash when their centres are closer than two washer radii. For example, with
        /// a washer radius of 20, centres 39 apart clash and 40 apart do not. The anchor never
        /// compares with itself, and the loop returns at the first clash found.
        /// </summary>
        private bool IsAnchorOverlaped(int Index)
        {
            bool FAnchorsOverlaped = false;

            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (Index != i)
                {
                    FAnchorsOverlaped = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[i])) < 2.0 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);

                    if (FAnchorsOverlaped)
                    {
                        return FAnchorsOverlaped;
                    }
                }
            }

            return FAnchorsOverlaped;
        }

        /// <summary>
        /// An anchor fails when its centre is not inside the plate outline within the length
        /// tolerance.
        /// </summary>
        private bool IsAnchorOutsidePlate(int Index)
        {
            return !MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, DesignCodeAS.ToleranceForLengths());
        }

        /// <summary>
        /// Only applies when the design code's shear key type is Lug. For any other type the anchor
        /// can never clash with the lug.
        /// </summary>
        private bool IsShearLugOverlaped(int Index)
        {
            bool FShearLugOverlaped = false;

            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
            {
                FShearLugOverlaped = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetShearLugGeometry(), DesignCodeAS.ToleranceForLengths());
            }

            return FShearLugOverlaped;
        }

        /// <summary>
        /// The lug rectangle is always built around the origin from lug width and thickness, so lug
        /// checks assume the lug is centred on the plate origin.
        /// </summary>
        private xyz[] GetShearLugGeometry()
        {
            return m_designCode.CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
        }

        public BasePlateGeometricChecks(DesignCodeAS designCode, BasePlateDesignInfo basePlate, BaseDesignInfo concreteSupport, FastenersDesignInfo fasteners, ShearLugDesignInfo shearLug, RDesignColumnInfo column, double columnDepthAtDesignAxis, double columnWidthAtDesignAxis, double columnThinnesPart, double weldSize)
        {
            m_designCode = designCode;
            m_basePlate = basePlate;
            m_fasteners = fasteners;
            m_shearLug = shearLug;
            m_concreteSupport = concreteSupport;
            m_column = column;
            m_columnDepthAtDesignAxis = columnDepthAtDesignAxis;
            m_columnWidthAtDesignAxis = columnWidthAtDesignAxis;
            m_columnThinnesPart = columnThinnesPart;

            m_weldSize = weldSize;
        }

        /// <summary>
        /// Every anchor must pass all four tests. Because of short-circuit evaluation, an anchor
        /// that overlaps the column section is not tested further, and code 13 is returned for the
        /// first failing anchor.
        /// </summary>
        public int? CheckAnchorsValidLocation()
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (IsSectionOverlaped(i) || IsAnchorOverlaped(i) || IsAnchorOutsidePlate(i) || IsShearLugOverlaped(i))
                {
                    return 13;
                }
            }

            return null;
        }

        /// <summary>
        /// Only the two stiffener design axes are treated as symmetrical. Any other axis fails with
        /// code 23 when the eccentricity exceeds 1 mm in the global length unit; exactly 1 mm still
        /// passes.
        /// </summary>
        public int? CheckTransversalMomentValid(double maxEccentricity)
        {
            ArrayList symmetricalOptions = new ArrayList(new BasePlateDesignAxisOption[] { BasePlateDesignAxisOption.TransversalStiffenerXX, BasePlateDesignAxisOption.LongitudinalStiffenerYY });
            bool symmetrical = symmetricalOptions.Contains(m_designCode.BasePlateDesignAxis);

            if (!symmetrical && maxEccentricity > 1 * GlobalUnitSystem.Length.mm)
            {
                return 23;
            }

            return null;
        }

        /// <summary>
        /// Every plate corner must lie inside the concrete support outline within tolerance; the
        /// first corner outside returns 21.
        /// </summary>
        public int? CheckPlateFitOnConcreteSupport()
        {
            for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, DesignCodeAS.ToleranceForLengths()))
                {
                    return 21;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the column footprint as a rectangle of design-axis width by depth around the
        /// given centre and tests its points against the plate outline.
        /// </summary>
        public int? CheckColumnFitOnPlate(xyz columnCenterCoordinates)
        {
            xyz[] columnCoordinates = m_designCode.CreateRectangularGeometry(columnCenterCoordinates, m_columnWidthAtDesignAxis, m_columnDepthAtDesignAxis);

            for (int i = 1; i < columnCoordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(columnCoordinates[i], m_basePlate.Coordinates, DesignCodeAS.ToleranceForLengths()))
                {
                    return 22;
                }
            }

            return null;
        }

        /// <summary>
        /// The two stiffener outlines come from the caller. Any anchor falling in either one
        /// returns 16.
        /// </summary>
        public int? CheckAnchorsNotOverlapPlateStiffener(xyz[] lowerLeftGeometry, xyz[] upperRightGeometry)
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], lowerLeftGeometry, DesignCodeAS.ToleranceForLengths()) || MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], upperRightGeometry, DesignCodeAS.ToleranceForLengths()))
                {
                    return 16;
                }
            }

            return null;
        }

        public int? CheckAnchorsInChannelStiffener(xyz centerCoordinates, BasePlateAxis designAxis, double stiffenerWidthOnSupport)
        {
            // The rectangle's length runs along the plate transversal dimension for the major axis
            // and the longitudinal dimension for the minor axis; its other side is the stiffener
            // width on the support.
            double length = (designAxis == BasePlateAxis.Major) ? m_basePlate.TransversalDim : m_basePlate.LongitudinalDim;

            xyz[] geoemtryToCheck = m_designCode.CreateRectangularGeometry(centerCoordinates, length, stiffenerWidthOnSupport);

            if (designAxis == BasePlateAxis.Minor)
            {
                // Coordinates in AS code are always given in reference to transversal global axis
                geoemtryToCheck = MathXYZ.RotateAboutZ(-90, geoemtryToCheck);
            }

            foreach (xyz fastener in m_fasteners.Coordinates)
            {
                // Taking the absolute y mirrors anchors below the x axis onto the upper side, so
                // one rectangle checks both halves. Every anchor must pass the test; the first
                // that fails returns 17.
                if (!MathXYZ.IsPointInPolygonExcludingContours(new xyz(fastener.x, Math.Abs(fastener.y)), geoemtryToCheck, true, DesignCodeAS.ToleranceForLengths()))
                {
                    return 17;
                }
            }

            return null;
        }

        /// <summary>
        /// All corners of the lug rectangle must lie within the plate outline; the first corner
        /// outside returns 24.
        /// </summary>
        public int? CheckShearKeyOutOfPlate()
        {
            xyz[] shearKeyCoordinates = GetShearLugGeometry();

            foreach (xyz shearKeyCoordinate in shearKeyCoordinates)
            {
                if (!MathXYZ.IsPointInPolygon(shearKeyCoordinate, m_basePlate.Coordinates, DesignCodeAS.ToleranceForLengths()))
                {
                    return 24;
                }
            }

            return null;
        }

        /// <summary>
        /// Compares the plate's longitudinal size with the design-code minimum for the column depth
        /// and weld size.
        /// </summary>
        public SmallDimensionCheckConstrains CheckBasePlateDepth()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim());
        }

        public SmallDimensionCheckConstrains CheckBasePlateWidth()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim());
        }

        /// <summary>
        /// The minimum thickness from the design code is nullable and is passed on as is.
        /// </summary>
        public SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.Thickness, GetBasePlateMinimumThickness());
        }

        public SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
        {
            // The edge-distance helper receives delegates instead of arrays, so it reads the
            // current fastener and plate coordinates when it needs them.
            SteelFrameConnectionElements.BasePlate.TBasePlateAnchorsEdgeDistace edgeDistance = new SteelFrameConnectionElements.BasePlate.TBasePlateAnchorsEdgeDistace(new TOnGetCoordinates(GetFastenersCoordinates), new TOnGetCoordinates(GetBasePlateCoordinates));

            // The minimum distance is taken for a machine-cut edge at the fastener diameter and is
            // compared with the smallest anchor edge distance found.
            double MinimumEdgeDistance = m_designCode.GetMinimumEdgeDistance(m_fasteners.Diameter, ElementEdgeType.MachineCut);

            return new SmallDimensionCheckConstrains(edgeDistance.AnchorsMinimumEdgeDistance, MinimumEdgeDistance);
        }

        public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
        {
            // The weld limits follow the thinner of the joined parts. For example, a 20 plate and
            // an 8 column wall give 8, and both the minimum and maximum weld sizes are looked up
            // for that value.
            double thinnestPart = Math.Min(m_basePlate.Thickness, m_columnThinnesPart);

            double? basePlateMinimumweldSize = m_designCode.MinimumFilletWeldSize(thinnestPart);
            double? basePlateMaximumweldSize = m_designCode.MaximumFilletWeldSize(thinnestPart);

            return new SmallDimensionCheckConstrains(m_weldSize, basePlateMinimumweldSize, basePlateMaximumweldSize);
        }
    }
}
