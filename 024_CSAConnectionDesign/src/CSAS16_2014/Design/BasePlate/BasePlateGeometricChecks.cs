using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.BasePlate;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Clase basada en geometria que ejecuta una serie de chequeos.
    /// </summary>
    internal class BasePlateGeometricChecks
    {
        #region Atributos

        /// <summary>
        /// Plate geometry; its Coordinates are the polygon every containment check tests against.
        /// </summary>
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly RDesignColumnInfo m_column;
        private readonly DesignCodeCSA m_designCode;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly BaseDesignInfo m_concreteSupport;
        private readonly double m_columnDepthAtDesignAxis;
        private readonly double m_columnWidthAtDesignAxis;
        private readonly double m_weldSize;
        /// <summary>
        /// Location code; GetDesignAxis maps it to a design axis and falls back to X for any other
        /// value.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Thinner of the connected parts on the column side; used with the plate thickness to
        /// bound the weld size.
        /// </summary>
        private readonly  double m_columnThinnesPart;
        #endregion

        #region Constantes

        /// <summary>
        /// Location codes read by GetDesignAxis.
        /// </summary>
        private const int DesignAxisXLocation = 25;
        private const int DesignAxisYLocation = 26;

        /// <summary>
        /// Result codes returned by the public checks; each check returns null when it passes.
        /// </summary>
        private const int InvalidAnchorDistributionCode = 6;
        private const int AnchorsOverlapPlateStiffenerCode = 7;
        private const int AnchorsOutsideChannelCode = 8;
        private const int Y_AxisNotDesignedCode = 10;
        private const int X_AxisNotDesignedCode = 11;
        private const int BasePlateOutsideTheConcreteSupportCode = 12;
        private const int ColumnOutsidePlateCode = 13;
        private const int NonZeroEccentricityMomentCode = 14;
        private const int ShearKeyOutsideBasePlateCode = 15;

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Returns true if shear lug should be considered in this check..
        /// </summary>
        /// <returns></returns>
        private bool ConsiderShearLug()
        {
            // True only for a rectangular shear key; IsShearLugOverlaped reads this before it
            // tests any geometry.
            return m_designCode.ShearKeyType == ShearKeyType.Lug;
        }


        /// <summary>
        /// Obtains the required Base Plate minimum dimension for the longitudinal direction.
        /// </summary>
        /// <returns></returns>
        private double GetBasePlateMinimumLongDim()
        {
            // The minimum depends on the column depth on the design axis plus the weld size, so a
            // larger weld asks for a longer plate.
            return m_designCode.BasePlateMinLongDim(m_columnDepthAtDesignAxis, m_weldSize);
        }


        /// <summary>
        /// Obtains the required Base Plate minimum dimension for the transverse direction.
        /// </summary>
        /// <returns></returns>
        private double GetBasePlateMinimumTransvDim()
        {
            return m_designCode.BasePlateMinTransvDim(m_columnWidthAtDesignAxis, m_weldSize);
        }


        /// <summary>
        /// Método que devuelve las coordenadas de la placa base.
        /// </summary>
        /// <returns></returns>
        private xyz[] GetBasePlateCoordinates()
        {
            return m_basePlate.Coordinates;
        }

        /// <summary>
        /// Obtiene las coordenadas de los pernos.
        /// </summary>
        /// <returns></returns>
        private xyz[] GetFastenersCoordinates()
        {
            return m_fasteners.Coordinates;
        }

        /// <summary>
        /// Método que retorna las coordenadas externas de la sección de la columna.
        /// </summary>
        /// <returns></returns>
        private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
        {
            // Perimeter points are shifted by the column offsets so they share the plate
            // coordinate frame; X takes the transversal offset and Y the longitudinal one.
            List<xyz> coordinates = new List<MathExtensions.XYZ.xyz>();
            RDesignColumnInfo column = m_column;
            foreach (var item in column.ExternalPerimeter)
            {
                coordinates.Add(new xyz(item.x + m_column.TransversalOffset, item.y + m_column.LongitudinalOffset, item.z));
            }
            return coordinates.ToArray();
        }


        /// <summary>
        /// Gets the nodes coordinates of an octagon containing a circle of radius washerRadius 
        /// and center AnchorCenter
        /// </summary>
        /// <param name="AnchorCenter"></param>
        /// <param name="washerRadius"></param>
        /// <returns></returns>
        private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
        {
            // Eight nodes spaced 360 / 8 = 45 degrees apart; the integer division is exact for 8
            // nodes.
            int nodesCount = 8;
            double degs = MathEx.DegToRad(360 / nodesCount);
            List<xyz> nodes = new List<xyz>();

            for (int i = 0; i < nodesCount; i++)
            {
                // Nodes lie on the circle itself, so the octagon is inscribed, and z is left at
                // the xyz default.
                double x = AnchorCenter.x + washerRadius * Math.Cos(i * degs);
                double y = AnchorCenter.y + washerRadius * Math.Sin(i * degs);

                nodes.Add(new xyz(x, y));
            }
            return nodes.ToArray();
        }


        /// <summary>
        /// Metodo que devuelve un valor booleano si el ancla esta siendo 
        /// superpuesta por la sección de la columna .
        /// </summary>
        /// <returns></returns>
        private bool IsSectionOverlaped(int Index)
        {
            // OVERLAP pues requiere tomar en cuenta la rondela para determinar una superposición.
            var extensionWasher = BoltConstants.GetWasherRadius(m_fasteners.Diameter) + m_weldSize;
            return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetColumnSectionCoordinatesConsideringOffsets(), extensionWasher);
        }

        /// <summary>
        /// Método que determina si un ancla está siendo superpuesta.
        /// </summary>
        /// <returns></returns>
        private bool IsAnchorOverlaped(int Index)
        {
            bool returnValue = false;
            // Returns at the first neighbour closer than two washer radii, the distance at which
            // two washers would touch; an anchor is never compared with itself.
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (Index != i)
                {
                    returnValue = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[i])) < 2 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);
                    if (returnValue)
                    {
                        return returnValue;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Determina si una  ancla está afuera de la placa base.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private bool IsAnchorOutsidePlate(int Index)
        {
            // The length tolerance lets an anchor lying on the plate edge count as inside.
            return !MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, DesignCodeCSA.ToleranceForLengths());
        }

        /// <summary>
        /// Determina si una ancla está siendo superpuesta por el shear lug
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private bool IsShearLugOverlaped(int Index)
        {
            bool returnValue = false;
            if (!ConsiderShearLug())
            {
                return returnValue;
            }

            returnValue = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetShearLugGeometry(), DesignCodeCSA.ToleranceForLengths());
            return returnValue;
        }

        /// <summary>
        /// Traslaciona las coordenadas del shear lug a la ubicación donde será soldado.
        /// </summary>
        /// <returns></returns>
        private xyz[] GetShearLugGeometry()
        {
            // The lug rectangle is built at the origin from its width and thickness, so this check
            // assumes the lug sits centred on the plate.
            return m_designCode.CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
        }


        /// <summary>
        /// Método que determina el eje del cálculo.
        /// </summary>
        /// <returns></returns>
        private BasePlateAxis GetDesignAxis()
        {
            switch (m_location)
            {
                case DesignAxisXLocation:
                    return BasePlateAxis.Major;
                case DesignAxisYLocation:
                    return BasePlateAxis.Minor;
                default:
                    // Any location other than the two known codes is treated as the X axis.
                    return BasePlateAxis.Major;
            }
        }




        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Constructor de Geometric check
        /// </summary>
        /// <param name="designCode"></param>
        /// <param name="basePlate"></param>
        /// <param name="concreteSupport"></param>
        /// <param name="fasteners"></param>
        /// <param name="shearLug"></param>
        /// <param name="column"></param>
        /// <param name="weldSize"></param>
        public BasePlateGeometricChecks(DesignCodeCSA designCode, BasePlateDesignInfo basePlate, BaseDesignInfo concreteSupport, FastenersDesignInfo fasteners, ShearLugDesignInfo shearLug, RDesignColumnInfo column, double columnDepthAtDesignAxis, double columnWidthAtDesignAxis, double columnThinnesPart, double weldSize, int location)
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
            m_location = location;
        }

        /// <summary>
        /// Método que determina si  hay algún ancla superpuesta de alguna manera ya 
        /// sea con el perfil de la columna, con otra ancla, con el shear lug o estar afuera de la placa.
        /// </summary>
        /// <returns></returns>
        public int? CheckAnchorsValidLocation()
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                // Stops at the first anchor that fails any test and returns one code for the whole
                // group, so it does not report which anchor or which test failed.
                if (IsSectionOverlaped(i) || IsAnchorOverlaped(i)||IsAnchorOutsidePlate(i) || IsShearLugOverlaped(i))
                {
                    return InvalidAnchorDistributionCode;
                }
            }
            return null;
        }

        /// <summary>
        /// Revisa si el momento máx en la dirrección transversal sea válido
        /// </summary>
        /// <returns></returns>
        public int? CheckTransversalMomentValid(double maxEccentricity)
        {
            // With the Y axis or both axes selected this check does not apply and always passes.
            if (new ArrayList(new[] { BasePlateDesignAxisOption.Minor, BasePlateDesignAxisOption.Both }).Contains(m_designCode.BasePlateDesignAxis))  
                return null;

            // An eccentricity up to 1 mm in the global length unit is treated as zero.
            double ZeroEccentricity = 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            if (maxEccentricity <= ZeroEccentricity)
                return null;

            return NonZeroEccentricityMomentCode;
        }

        /// <summary>
        /// Método que determina si la placa está dentro del soporte de concreto
        /// </summary>
        /// <returns></returns>
        public int? CheckPlateFitOnConcreteSupport()
        {
            // Every plate corner must lie inside the concrete outline, within the length
            // tolerance; an empty coordinate array passes.
            for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, DesignCodeCSA.ToleranceForLengths()))
                {
                    return BasePlateOutsideTheConcreteSupportCode;
                }
            }

            return null;
        }

        /// <summary>
        /// Determina si la sección está dentro de la placa.
        /// </summary>
        /// <param name="columnCenterCoordinates"></param>
        /// <returns></returns>
        public int? CheckColumnFitOnPlate(xyz columnCenterCoordinates)
        {
            // The column is tested as a width by depth rectangle around the given centre, not as
            // its real section outline.
            xyz[] geom = m_designCode.CreateRectangularGeometry(columnCenterCoordinates, m_columnWidthAtDesignAxis, m_columnDepthAtDesignAxis);

            for (int i = 0; i < geom.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(geom[i], m_basePlate.Coordinates, DesignCodeCSA.ToleranceForLengths()))
                {
                    return ColumnOutsidePlateCode;
                }
            }
            return null;
        }


        /// <summary>
        ///  Método que determina que las anclas no tengan una excentricidad sobre 
        ///  el eje en el que se está efectuando el diseño.
        /// </summary>
        /// <returns></returns>
        public int? CheckAnchorsEccentricity()
        {
            // Whenever the design is for both axes, the anchor eccentricity is not limited.
            xyz centroid = MathXYZ.Centroid(m_fasteners.Coordinates);
            if (m_designCode.BasePlateDesignAxis == BasePlateDesignAxisOption.Both) 
                return null;
            
            // Only the x of the anchor centroid is tested, against the library zero tolerance.
            if (Math.Abs(centroid.x) > MathEx.ZERO)
            {
                switch (GetDesignAxis())
                {
                    case BasePlateAxis.Major:
                        return X_AxisNotDesignedCode;
                    case BasePlateAxis.Minor:
                    default:
                        return Y_AxisNotDesignedCode;
                }

            }
            return null;
        }

        /// <summary>
        /// Método que determina si las anclas no están siendo superpuestas por las 
        /// geometrias de shear key o rigidizadores internos de la placa.
        /// </summary>
        /// <param name="lowerLeftGeometry"></param>
        /// <param name="upperRightGeometry"></param>
        /// <returns></returns>
        public int? CheckAnchorsNotOverlapPlateStiffener(xyz[] lowerLeftGeometry, xyz[] upperRightGeometry)
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                // An anchor fails if it lies in either stiffener region, within the length
                // tolerance.
                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], lowerLeftGeometry, DesignCodeCSA.ToleranceForLengths()) ||
                    MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], upperRightGeometry, DesignCodeCSA.ToleranceForLengths()))
                {
                    return AnchorsOverlapPlateStiffenerCode;
                }
            }
            return null;
        }


        /// <summary>
        /// Method that determines if any anchor lies outside the channel stiffener zone
        /// </summary>
        /// <param name="centerCoordinates"></param>
        /// <param name="designAxis"></param>
        /// <param name="stiffenerWidthOnSupport"></param>
        /// <returns></returns>
        public int? CheckAnchorsInChannelStiffener(xyz centerCoordinates, BasePlateAxis designAxis, double stiffenerWidthOnSupport)
        {
            // The rectangle length runs across the design axis: the transversal plate dimension
            // for X and the longitudinal one for Y. The Y case is then rotated by -90 degrees.
            double rectangleLong = designAxis == BasePlateAxis.Major ? m_basePlate.TransversalDim : m_basePlate.LongitudinalDim;
            xyz[] geom = m_designCode.CreateRectangularGeometry(centerCoordinates, rectangleLong, stiffenerWidthOnSupport);

            if (designAxis == BasePlateAxis.Minor)
            {
                geom = MathXYZ.RotateAboutZ(-90, geom);
            }

            foreach (var anchor in m_fasteners.Coordinates)
            {
                // Taking |y| mirrors each anchor onto positive y, so only that half of the zone is
                // tested. Anchors on the rectangle outline count as outside.
                if (!MathXYZ.IsPointInPolygonExcludingContours(new xyz(anchor.x, Math.Abs(anchor.y)), geom, true, DesignCodeCSA.ToleranceForLengths()))
                {
                    return AnchorsOutsideChannelCode;
                }
            }
            return null;
        }


        /// <summary>
        /// Determina si el shear key está fuera de la placa 
        /// </summary>
        /// <returns></returns>
        public int? CheckShearKeyOutOfPlate()
        {
            xyz[] coordinates = GetShearLugGeometry();

            // Every lug corner must lie inside the plate, within the length tolerance.
            for (int i = 0; i < coordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(coordinates[i], m_basePlate.Coordinates, DesignCodeCSA.ToleranceForLengths()))
                {
                    return ShearKeyOutsideBasePlateCode;
                }
            }

            return null;
        }

        /// <summary>
        /// Check the base plate´s longitudinal dimension
        /// </summary>
        /// <returns></returns>
        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim());
        }

        /// <summary>
        ///  Check the base plate´s transversal dimension
        /// </summary>
        /// <returns></returns>
        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim());
        }

        /// <summary>
        /// Check anchors edge distance
        /// </summary>
        /// <returns></returns>
        public SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
        {
            // The accessors are passed as delegates, so the coordinates are read when the distance
            // is evaluated.
            return new SmallDimensionCheckConstrains(new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates).AnchorsMinimumEdgeDistance, m_designCode.GetMinimumEdgeDistance());
        }

        /// <summary>
        /// Check column to base plate weld size
        /// </summary>
        /// <returns></returns>
        public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
        {
            // The weld limits are taken from the thinner of the two parts it joins.
            double minimumPlateThickness = Math.Min(m_basePlate.Thickness, m_columnThinnesPart);
            double minWeldSize = m_designCode.MinimumWeldSize(minimumPlateThickness);
            double maxWeldSize = m_designCode.MaximumWeldSize(minimumPlateThickness);
            // Taking the larger value as the upper bound keeps max >= min even when the code's
            // maximum falls below its minimum.
            return new SmallDimensionCheckConstrains(m_weldSize, minWeldSize, MathEx.Max(new[] { minWeldSize, maxWeldSize }));
        }
        #endregion
    }
}
