/*
 * Validates the layout of a base plate before any strength design, using the plate, column,
 * anchors, shear lug and concrete support in one plate-centred coordinate frame. Each error check
 * returns a nullable error id, where null means pass and a number identifies the first failed
 * condition it found. Each dimension check instead returns a SmallDimensionCheckConstrains holding
 * the actual value next to the design code's limits. The column perimeter is shifted by the column
 * offsets before it is compared with anchor positions. Every check reads only the readonly state
 * set in the constructor, so the checks can be called in any order and more than once.
 */
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;
using ConnectionDesignFramework.Design;
using MathExtensions;
using MathExtensions.XYZ;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    internal class BasePlateGeometricChecks
    {
        #region members

        private readonly BasePlateDesignInfo m_basePlate;
        private readonly RDesignColumnInfo m_column;
        private readonly DesignCodeNZS m_designCode;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly BaseDesignInfo m_concreteSupport;

        /// <summary>
        /// Column depth and width measured at the design axis are used only to build the column
        /// rectangle in CheckColumnFitOnPlate.
        /// </summary>
        private readonly double m_columnDepthAtDesignAxis;
        private readonly double m_columnWidthAtDesignAxis;
        private readonly double m_weldSize;
        /// <summary>
        /// Thinnest column part, compared with the plate thickness to set the fillet weld limits.
        /// </summary>
        private readonly double m_columnThinnesPart;

        #endregion

        #region get methods

        /// <summary>
        /// The minimum plate length comes from the design code using the column depth and the weld
        /// size; the transversal minimum below uses the column width instead.
        /// </summary>
        private double GetBasePlateMinimumLongDim()
        {
            return m_designCode.BasePlateMinLongDim(m_column.Depth, m_weldSize);
        }

        private double GetBasePlateMinimumTransvDim()
        {
            return m_designCode.BasePlateMinTransvDim(m_column.Width, m_weldSize);
        }

        /// <summary>
        /// Nullable because the design code may return no minimum thickness; the value is passed on
        /// as it is.
        /// </summary>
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
        /// Moves the column outline into the plate frame. Transversal offsets go on x and
        /// longitudinal offsets on y, so a perimeter point (100, 50) with offsets 20 and -10
        /// becomes (120, 40).
        /// </summary>
        private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
        {
            var coord = new List<xyz>();
            foreach (xyz point in m_column.ExternalPerimeter)
            {
                coord.Add(new xyz(point.x + m_column.TransversalOffset, point.y + m_column.LongitudinalOffset, point.z));
            }
            return coord.ToArray();
        }

        private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
        {
            const int n = 8;
            double stepDeg = MathEx.DegToRad(360.0 / n);

            var coords = new List<xyz>();

            for (int i = 0; i < n; i++)
            {
                double x = AnchorCenter.x + washerRadius * Math.Cos((i) * stepDeg);
                double y = AnchorCenter.y + washerRadius * Math.Sin((i) * stepDeg);

                coords.Add(new xyz(x, y));
            }
            return coords.ToArray();
        }

        private bool IsSectionOverlaped(int Index)
        {
            // The tolerance for the anchor-in-column test combines the washer radius for the
            // anchor diameter with the weld size, so the washer and the weld both count toward the
            // clearance.
            double MinWasherDisDistanceToOverlap = BoltConstants.GetWasherRadius(m_fasteners.Diameter) + m_weldSize;

            bool valid = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetColumnSectionCoordinatesConsideringOffsets(), MinWasherDisDistanceToOverlap);

            return valid;
        }

        private bool IsAnchorOverlaped(int Index)
        {
            bool valid = false;

            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (Index == i)
                    continue;

                // Two anchors clash when their centres are closer than two washer radii, which is
                // when the washers would touch. With a washer radius of 25, centres less than 50
                // apart are flagged, and the loop returns on the first clash.
                valid = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[i])) < 2 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);

                if (valid == true)
                {
                    return valid;
                }
            }

            return valid;
        }

        /// <summary>
        /// The test is made against the plate rectangle, with the design code's length tolerance.
        /// </summary>
        private bool IsAnchorOutsidePlate(int Index)
        {
            return !MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, DesignCodeNZS.ToleranceForLengths());
        }

        private bool IsShearLugOverlaped(int Index)
        {
            bool valid = false;

            // Only a steel shear key has a lug outline here; for every other key type an anchor is
            // never reported as overlapping it.
            if (m_designCode.ShearKeyType == ShearKeyType.Steel)
            {
                valid = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetShearLugGeometry(), DesignCodeNZS.ToleranceForLengths());
            }

            return valid;
        }

        private xyz[] GetShearLugGeometry()
        {
            // The lug is a rectangle centred on the plate origin, with the lug width by the lug
            // thickness.
            return m_designCode.CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
        }
        
        #endregion

        #region constructor

        public BasePlateGeometricChecks(DesignCodeNZS designCode, BasePlateDesignInfo basePlate, BaseDesignInfo concreteSupport, FastenersDesignInfo fasteners, ShearLugDesignInfo shearLug, RDesignColumnInfo column, double columnDepthAtDesignAxis, double columnWidthAtDesignAxis, double columnThinnesPart, double weldSize)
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

        #endregion

        #region methods

        /// <summary>
        /// Return error id for situation if the installer generate wrong coordinates for anchors
        /// </summary>
        /// <returns></returns>
        public int? CheckAnchorsValidLocation()
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                // The four tests are evaluated in order and stop at the first one that is true.
                // Any single bad anchor returns 12, and a plate with no anchors passes.
                if (IsSectionOverlaped(i) || IsAnchorOverlaped(i) || IsAnchorOutsidePlate(i) || IsShearLugOverlaped(i))
                {
                    return 12;
                }
            }
            return null;
        }

        /// <summary>
        /// Return error id for situation if bolt diameter can't resist transversal moment without stiffeners
        /// </summary>
        /// <param name="maxEccentricity"></param>
        /// <returns></returns>
        public int? CheckTransversalMomentValid(double maxEccentricity)
        {
            // Under these two design axes the transversal moment is not checked. Under any other
            // axis, an eccentricity above 1 mm returns 20: for example 0.5 mm passes and 5 mm
            // fails.
            var designAxisCanResistTransMoment = new ArrayList
            {BasePlateDesignAxisOption.LongitudinalAxis, BasePlateDesignAxisOption.CannotDesignTransversal};

            if (designAxisCanResistTransMoment.Contains(m_designCode.BasePlateDesignAxis))
                return null;

            if (maxEccentricity <= 1 * GlobalUnitSystem.Length.mm)
                return null;

            return 20;
        }

        /// <summary>
        /// Return error id for situation when concrete support in not larger than base plate
        /// </summary>
        /// <returns></returns>
        public int? CheckPlateFitOnConcreteSupport()
        {
            // Every plate corner must lie inside the concrete support outline, and the first
            // corner outside returns 18.
            for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, DesignCodeNZS.ToleranceForLengths()))
                    return 18;
            }
            return null;
        }

        /// <summary>
        /// Return error id for situation when column in not larger than base plate
        /// </summary>
        /// <param name="columnCenterCoordinates"></param>
        /// <returns></returns>
        public int? CheckColumnFitOnPlate(xyz columnCenterCoordinates)
        {
            //get coordinates at design axis
            var columnCoord = m_designCode.CreateRectangularGeometry(columnCenterCoordinates, m_columnWidthAtDesignAxis, m_columnDepthAtDesignAxis);

            // Corners of a column rectangle, built at the design-axis width and depth around the
            // given centre, are tested against the plate outline; the first one found outside
            // returns 19.
            for (int i = 1; i < columnCoord.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(columnCoord[i], m_basePlate.Coordinates, DesignCodeNZS.ToleranceForLengths()))
                    return 19;
            }

            return null;
        }

        /// <summary>
        /// Return error id for situation when anchors overlap plate stiffeners
        /// </summary>
        /// <param name="lowerLeftGeometry"></param>
        /// <param name="upperRightGeometry"></param>
        /// <returns></returns>
        public int? CheckAnchorsNotOverlapPlateStiffener(xyz[] lowerLeftGeometry, xyz[] upperRightGeometry)
        {
            // Each anchor is tested against both stiffener outlines, and falling inside either
            // returns 13.
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], lowerLeftGeometry, DesignCodeNZS.ToleranceForLengths()))
                    return 13;

                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], upperRightGeometry, DesignCodeNZS.ToleranceForLengths()))
                    return 13;
            }
            return null;
        }

        /// <summary>
        /// Return error id for situation when anchors are not placed inside the channel stiffener
        /// </summary>
        /// <param name="centerCoordinates"></param>
        /// <param name="designAxis"></param>
        /// <param name="stiffenerWidthOnSupport"></param>
        /// <returns></returns>
        public int? CheckAnchorsInChannelStiffener(xyz centerCoordinates, BasePlateAxis designAxis, double stiffenerWidthOnSupport)
        {
            // The stiffener strip runs the full plate length along the design axis and is rotated
            // by -90 degrees for the minor axis.
            double length = designAxis == BasePlateAxis.Major ? m_basePlate.TransversalDim : m_basePlate.LongitudinalDim;

            // The strip is as long as the plate along the design axis and as wide as the
            // stiffener's width on the support.
            var rod = m_designCode.CreateRectangularGeometry(centerCoordinates, length, stiffenerWidthOnSupport);

            if (designAxis == BasePlateAxis.Minor)
            {
                rod = MathXYZ.RotateAboutZ(-90, rod);
            }

            foreach (var coordinates in m_fasteners.Coordinates)
            {
                // Only the absolute y is tested, so an anchor below the x-axis is checked as its
                // mirror above it. The first anchor that fails the strip test returns 14.
                if (!MathXYZ.IsPointInPolygonExcludingContours(new xyz(coordinates.x, Math.Abs(coordinates.y)), rod, true, DesignCodeNZS.ToleranceForLengths()))
                {
                    return 14;
                }
            }
            return null;
        }

        /// <summary>
        /// Return error id for situation when shear key is placed outside base plate
        /// </summary>
        /// <returns></returns>
        public int? CheckShearKeyOutOfPlate()
        {
            // This runs whatever the shear key type is, and any lug corner outside the plate
            // returns 21.
            var rod = GetShearLugGeometry();

            foreach (var coordinates in rod)
            {
                if (!MathXYZ.IsPointInPolygon(coordinates, m_basePlate.Coordinates, DesignCodeNZS.ToleranceForLengths()))
                {
                    return 21;
                }
            }
            return null;
        }

        /// <summary>
        /// These checks only pair the actual value with the code limit;
        /// SmallDimensionCheckConstrains decides pass or fail.
        /// </summary>
        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim());
        }

        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim());
        }

        public SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.Thickness, GetBasePlateMinimumThickness());
        }
        
        public SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
        {
            // The helper receives the two coordinate getters as method groups and works out the
            // smallest anchor-to-edge distance itself, which is then compared with the code
            // minimum for the anchor diameter.
            return new SmallDimensionCheckConstrains(new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates).AnchorsMinimumEdgeDistance, m_designCode.GetMinimumEdgeDistance(m_fasteners.Diameter));
        }
        
        public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
        {
            // Weld limits follow the thinner connected part. With a 20 mm plate and an 8 mm column
            // wall, both limits are taken for 8 mm.
            var plateThinesPart = Math.Min(m_basePlate.Thickness, m_columnThinnesPart);

            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumFilletWeldSize(plateThinesPart), m_designCode.MaximumFilletWeldSize(plateThinesPart));
        }
        #endregion
    }
}
