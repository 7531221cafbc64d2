/*
 * Holds read-only design inputs for a base plate, its shear lug, the lug weld and the anchors, and
 * runs the shear lug strength checks. The capacity formulas live in DesignCodeCSA: ShearKeyDesign
 * feeds it values drawn from these structs and the loads, then passes each capacity and demand
 * pair to ConnectionDesigner for reporting. Each struct except the edge distances has a copy
 * constructor that describes the same part with its two plan axes exchanged. ShearKeyDesign keeps
 * no state between calls, so every check recomputes its inputs from the constructor's values.
 */
using System;
using Bentley.GeometryNET;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;


namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// Every field is readonly and set only by a constructor. To get the plate for the other axis,
    /// use the copy constructor.
    /// </summary>
    public struct BasePlateDesignInfo
    {
        private readonly double m_longitudinalDim;
        private readonly double m_transversalDim;
        private readonly double m_areaRatio;
        private readonly bool m_considerCustomAreaRatio;
        private readonly double m_thickness;
        private readonly Material m_material;
        private readonly double m_boltsSpacing;
        private readonly double m_boltsPitch;
        private readonly int m_boltsNPerRow;
        private readonly double m_transEdgeDistance;
        private readonly double m_longEdgeDistance;
        private readonly BasePlateAnchorsGeometry m_anchorGeometry;

        /// <summary>
        /// Values are stored exactly as given; nothing here checks their sign, their range, or that
        /// the edge distances and bolt spacing fit inside the plate.
        /// </summary>
        public BasePlateDesignInfo(Material material,double longitudinalDim, double transversalDim, bool considerCustomRation, 
                        double areaRatio, double thickness, double boltsPitch, double boltSpacing, int boltsNPerRow, 
                        double longEdgeDistance, double transEdgeDistance, BasePlateAnchorsGeometry anchorGeometry)
        {
            m_material = material;
            m_longitudinalDim = longitudinalDim;
            m_transversalDim = transversalDim;
            m_considerCustomAreaRatio = considerCustomRation;
            m_areaRatio = areaRatio;
            m_thickness = thickness;
            m_boltsPitch = boltsPitch;
            m_boltsSpacing = boltSpacing;
            m_boltsNPerRow = boltsNPerRow;
            m_longEdgeDistance = longEdgeDistance;
            m_transEdgeDistance = transEdgeDistance;
            m_anchorGeometry = anchorGeometry;
        }

        /// <summary>
        /// Builds the same plate seen after a quarter turn: the two plan dimensions trade places,
        /// and so do the two edge distances. For example, a plate 400 long by 300 across with edge
        /// distances 50 (longitudinal) and 40 (transversal) becomes 300 long by 400 across with 40
        /// and 50. Material, area ratio, thickness, pitch, spacing and bolts per row are copied
        /// unchanged.
        /// </summary>
        public BasePlateDesignInfo(BasePlateDesignInfo basePlateDesign)
        {
            m_material= basePlateDesign.m_material;
            m_longitudinalDim = basePlateDesign.m_transversalDim;
            m_transversalDim = basePlateDesign.m_longitudinalDim;
            m_considerCustomAreaRatio = basePlateDesign.m_considerCustomAreaRatio;
            m_areaRatio = basePlateDesign.m_areaRatio;
            m_thickness = basePlateDesign.m_thickness;
            m_boltsSpacing = basePlateDesign.m_boltsSpacing;
            m_boltsPitch = basePlateDesign.m_boltsPitch;
            m_boltsNPerRow = basePlateDesign.m_boltsNPerRow;
            m_longEdgeDistance = basePlateDesign.m_transEdgeDistance;
            m_transEdgeDistance = basePlateDesign.m_longEdgeDistance;
            // The anchor layout is turned with the axes: the rows laid along the plate
            // (Longitudinal) and across it (Transversal) swap with each other, while the
            // connection's own layouts (Side2Side, Frame, Custom, None) name no direction and stay
            // as they are. Any other enum value throws ArgumentException.
            switch (basePlateDesign.m_anchorGeometry)
            {
                case BasePlateAnchorsGeometry.Longitudinal:
                    m_anchorGeometry = BasePlateAnchorsGeometry.Transversal;
                    break;
                case BasePlateAnchorsGeometry.Transversal:
                    m_anchorGeometry = BasePlateAnchorsGeometry.Longitudinal;
                    break;
                case BasePlateAnchorsGeometry.Side2Side:
                case BasePlateAnchorsGeometry.Frame:
                case BasePlateAnchorsGeometry.Custom:
                case BasePlateAnchorsGeometry.None:
                    m_anchorGeometry = basePlateDesign.m_anchorGeometry;
                    break;
                default:
                    throw new ArgumentException();
            }
          
        }
        
        public double LongitudinalDim => m_longitudinalDim;

        public double TransversalDim => m_transversalDim;

        public double AreaRatio => m_areaRatio;

        public bool ConsiderCustomAreaRatio => m_considerCustomAreaRatio;

        public xyz[] Coordinates =>
            GetCoordinates();

        /// <summary>
        /// Gives the plate outline centred on the origin, with x along the transversal dimension
        /// and y along the longitudinal one. Corners run counterclockwise starting from (-x, -y): a
        /// plate 300 across by 400 long gives (-150,-200), (150,-200), (150,200), (-150,200). Every
        /// read of Coordinates builds a new array.
        /// </summary>
        private xyz[] GetCoordinates()
        {
           return new[]
           {
                new xyz (-TransversalDim/2,-LongitudinalDim/2), new xyz( TransversalDim/2,-LongitudinalDim/2),
                new xyz( TransversalDim/2, LongitudinalDim/2), new xyz (-TransversalDim/2, LongitudinalDim/2)
           };
        }
        public double Thickness => m_thickness;

        /// <summary>
        /// Both strengths are read from the material each time they are accessed, so the struct
        /// holds no copy of them.
        /// </summary>
        public double  fyn => m_material.Fy;

        public double fun => m_material.Fu;

        public double BoltsSpacing => m_boltsSpacing;

        public double BoltsPitch => m_boltsPitch;

        public int BoltsNPerRow => m_boltsNPerRow;

        public double TransEdgeDistance => m_transEdgeDistance;

        public double LongEdgeDistance => m_longEdgeDistance;

        public BasePlateAnchorsGeometry AnchorGeometry => m_anchorGeometry;
    }


    /// <summary>
    /// Every input is fixed by the constructor. Each Get method recomputes its value from these
    /// inputs on every call, so the embedment depth and the moment are recalculated wherever they
    /// are used.
    /// </summary>
    class ShearKeyDesign
     {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly DesignCodeCSA m_designCode;
        private readonly double m_groutingThickness;
        private readonly int m_location;
        private readonly BasePlateAxis m_designAxis;
        private readonly WeldDesignInfo m_shearLugWeld; 
        private readonly double m_BasePlateThickness;
        private readonly double m_supportConcreteThickness;
        private readonly double m_basePlateFyn;
        private readonly double m_basePlateFun;
        private readonly double m_supportConcreteFc;
        private readonly ShearLugEdgeDistancesInfo m_edgeDistances;




        /// <summary>
        /// The bearing, concrete shear and cantilever moment checks all take their embedment depth
        /// from this one method. This keeps the depth consistent between them.
        /// </summary>
        private double GetShearLugEmbedmentDepth() =>
            m_designCode.GetShearLugEmbedmentDepth(m_shearLug.Depth, m_groutingThickness);

    

        /// <summary>
        /// The longitudinal shear of the loads is the demand for the bearing, concrete shear and
        /// lug shear checks. Its sign also decides which concrete edge governs breakout.
        /// </summary>
        private double GetShear() => m_loads.Shear;

        private double GetTransversalShear() => m_loads.TransversalShear;

        private double? GetShearLugConcreteBearing() => 
             m_designCode.GetShearLugConcreteBearingStrength(m_supportConcreteFc,GetShearLugEmbedmentDepth(),m_shearLug.Width);

        /// <summary>
        /// Sizes the concrete breakout in front of the lug. Each side distance is the edge distance
        /// less half the lug width, and the front projection is the edge distance less half the lug
        /// thickness. Example: width 200, thickness 20, left edge 300, right edge 150, bottom edge
        /// 120, positive shear. The sides are 200 and 50 and the projection is 110. Capping the
        /// sides at 110 gives 110 and 50, for a breakout width of 200+110+50 = 360.
        /// </summary>
        private double? GetShearLugConcreteShear()
        {
            double shearLugConcreteProjectionLeftSide, shearLugConcreteProjectionRightSide, shearlugConcreteProjection,Embedmentdepth,shearLugConcreteFailureArea;
            double leftSideDistance = m_edgeDistances.LeftEdgeDistance - m_shearLug.Width/2;
            double rightSideDistance = m_edgeDistances.RigthEdgeDistance - m_shearLug.Width/2;
            // Zero or positive shear measures the projection to the bottom edge; negative shear
            // measures it to the top edge.
            if (GetShear()>=0)
            {
                shearLugConcreteProjectionLeftSide = m_edgeDistances.BotEdgeDistance - m_shearLug.Thickness/2;

            }
            else
            {
                shearLugConcreteProjectionLeftSide = m_edgeDistances.TopEdgeDistance - m_shearLug.Thickness/2;
            }
            Embedmentdepth = GetShearLugEmbedmentDepth();
            // Both side extensions are limited to the front projection, so the breakout cannot
            // spread further sideways than it reaches forward.
            leftSideDistance = Math.Min(leftSideDistance, shearLugConcreteProjectionLeftSide);
            rightSideDistance = Math.Min(rightSideDistance, shearLugConcreteProjectionLeftSide);
            shearlugConcreteProjection = m_shearLug.Width + leftSideDistance + rightSideDistance;
            // The breakout depth is embedment plus projection, capped at the slab thickness. With
            // embedment 100, projection 110 and a 300 slab this is min(210, 300) = 210.
            shearLugConcreteFailureArea = Math.Min(Embedmentdepth + shearLugConcreteProjectionLeftSide,m_supportConcreteThickness);
            var concreteShearLugProjectedArea = m_designCode.GetShearLugProjectedFailureArea(shearlugConcreteProjection,shearLugConcreteFailureArea, Embedmentdepth,m_shearLug.Width);
            return m_designCode.GetShearLugConcreteShearStrength(m_supportConcreteFc, concreteShearLugProjectedArea);
        }

        private double? GetShearLugFlexuralYielding() =>
            m_designCode.GetShearLugFlexuralStrength(m_shearLug.Material.Fy, m_shearLug.Width,m_shearLug.Thickness);

        /// <summary>
        /// Only fillet welds get a capacity, computed per unit length from the weld size and Fu
        /// with the fixed arguments 90, 1 and 1. Every other weld type returns null.
        /// </summary>
        private double? GetShearLugWeldCapacity()
        {
            if (m_shearLugWeld.WeldType == WeldTypeDraw.Fillet)
            {
                return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(m_shearLugWeld.Size,
                    m_shearLugWeld.Fu, 90, 1, 1);
            }

            return null;
        }

        private double? GetTransversalShearKeyShearCapacity() =>
            m_designCode.GetShearLugShearStrength(m_shearLug.Material.Fy, m_shearLug.Width, m_shearLug.Thickness);

        /// <summary>
        /// The shear acts on the lug through the grout thickness and the embedment depth. The
        /// resulting moment is the demand for flexural yielding and also an input to the weld
        /// resultant load.
        /// </summary>
        private double GetShearLugCantileverMoment() =>
            m_designCode.GetShearLugCantileverMoment(GetShear(), m_groutingThickness, GetShearLugEmbedmentDepth());

        /// <summary>
        /// Combines the shear with the cantilever moment over the lug's width and thickness and the
        /// weld size, giving the demand that is compared with the per-unit-length weld capacity.
        /// </summary>
        private  double GetShearLugWeldResultantLoad() =>
            m_designCode.GetShearLugWeldResultantLoad(GetShear(), GetShearLugCantileverMoment(), m_shearLug.Width, m_shearLug.Thickness,
                m_shearLugWeld.Size);

        /// <summary>
        /// Each Report method passes the capacity and demand as method delegates, not computed
        /// values. It also passes a fixed number (7 to 11 across the five checks) and the location
        /// index, both unchanged.
        /// </summary>
        private RCapacity ReportConcreteBearing()
        {
            return m_designer.ReportCapacity(GetShearLugConcreteBearing, GetShear,7,
                m_location);
        }

        private RCapacity ReportConcreteShear()
        {
            return m_designer.ReportCapacity(GetShearLugConcreteShear, GetShear, 8,
                m_location);
        }

        private RCapacity ReportFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetShearLugFlexuralYielding, GetShearLugCantileverMoment, 9,
                m_location);
        }

        private RCapacity ReportShearCapacity()
        {
            return m_designer.ReportCapacity(GetTransversalShearKeyShearCapacity, GetShear, 10,
                m_location);
        }

        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearLugWeldCapacity, GetShearLugWeldResultantLoad, 11,
                m_location);
        }



        /// <summary>
        /// Only stores its arguments and computes nothing. Nothing here validates the inputs, so
        /// bad values surface only when Report runs the checks.
        /// </summary>
        public ShearKeyDesign(DesignConnectorBasePlateUniaxialLoads loads, 
                ConnectionDesigner designer, DesignCodeCSA designCode, BasePlateAxis designAxis, 
                ShearLugDesignInfo shearLug, ShearLugEdgeDistancesInfo edgeDistances,double groutingThickness, 
                double basePlateThickness, double basePlateFy, double baseplateFu,double supportConcreteThickness,double supportConcreteFck, WeldDesignInfo shearLugWeld, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_designAxis = designAxis;
            m_shearLug = shearLug;
            m_edgeDistances = edgeDistances;
            m_groutingThickness = groutingThickness;
            m_BasePlateThickness = basePlateThickness;
            m_basePlateFyn = basePlateFy;
            m_basePlateFun = baseplateFu;
            m_shearLugWeld = shearLugWeld;
            m_supportConcreteThickness = supportConcreteThickness;
            m_supportConcreteFc = supportConcreteFck;
            m_location = location;
        }

        /// <summary>
        /// The five checks are reported in a fixed order inside one design-capacity paragraph. The
        /// finally block makes sure ReportEnd still runs if a check throws, so every ReportBegin
        /// has a matching ReportEnd.
        /// </summary>
        public void Report(String reportTitle)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, reportTitle);
            try
            {
                ReportConcreteBearing();
                ReportConcreteShear();
                ReportFlexuralYielding();
                ReportShearCapacity();
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }

    /// <summary>
    /// Describes the lug plate: the depth feeds the embedment depth, the width and thickness feed
    /// every strength and area check, and the material supplies Fy.
    /// </summary>
    public struct ShearLugDesignInfo
    {
        private readonly double m_depth;
        private readonly Material m_material;
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly BasePlateShearLugOrientation m_orientation;

        public ShearLugDesignInfo(double depth, double width, double thickness, BasePlateShearLugOrientation orientation,
                        Material material )
        {
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = material;
            m_orientation = orientation;
        }

        /// <summary>
        /// Copies the lug with its orientation flipped: Longitudinal becomes Transversal, and every
        /// other value becomes Longitudinal. Depth, width, thickness and material are copied
        /// unchanged.
        /// </summary>
        public ShearLugDesignInfo(ShearLugDesignInfo shearLug)
        {
            m_depth = shearLug.Depth;
            m_width = shearLug.Width;
            m_thickness = shearLug.Thickness;
            m_material = shearLug.Material;
            m_orientation = shearLug.Orientation == BasePlateShearLugOrientation.Longitudinal ? BasePlateShearLugOrientation.Transversal : BasePlateShearLugOrientation.Longitudinal;
        }

       

        public double Depth => m_depth;

        public double Width => m_width;

        public  double Thickness => m_thickness;

        public BasePlateShearLugOrientation Orientation => m_orientation;

        public Material Material => m_material;
    }

    /// <summary>
    /// Unlike the other structs this one is mutable. The concrete shear check subtracts half the
    /// lug width from the left and right values and half the lug thickness from the bottom and top
    /// values, so the distances are taken from the lug's centre lines.
    /// </summary>
    public struct ShearLugEdgeDistancesInfo
    {
        public double BotEdgeDistance { get; set; }

        public double LeftEdgeDistance { get; set; }

        public double RigthEdgeDistance { get; set; }

        public double TopEdgeDistance { get; set; }
    } 

    /// <summary>
    /// Read-only weld data. Only the fillet type produces a weld capacity, from its size and Fu.
    /// </summary>
    public struct WeldDesignInfo
    {
        readonly WeldTypeDraw m_weldType;
        readonly double m_size;
        readonly double m_fu;

        public WeldDesignInfo(WeldTypeDraw weldType, double size, double fu)
        {
            m_weldType = weldType;
            m_size = size;
            m_fu = fu;
        }

        public WeldTypeDraw WeldType => m_weldType;

        public double Size => m_size;

        public double Fu => m_fu;
    }

    /// <summary>
    /// Anchor size data comes from the Anchor object, and strengths come from the separate
    /// material. The anchor count is not stored; it is the length of the coordinate array.
    /// </summary>
    public struct FastenersDesignInfo
    {
        private readonly Anchor m_fasteners;
        private readonly Material m_material;
        private readonly xyz[] m_coordinates;
        private readonly AnchorHeadTypes m_headType;
        private readonly double m_effectiveDepth;
        private readonly AnchorTypes m_fastenerType;
        public FastenersDesignInfo(Anchor fasteners, Material material, xyz[] coordinates, AnchorTypes type, AnchorHeadTypes headType, double effectiveDepth)
        {
            m_fasteners = fasteners;
            m_material = material;
            m_coordinates = coordinates;
            m_headType = headType;
            m_effectiveDepth = effectiveDepth;
            m_fastenerType = type;
        }

        /// <summary>
        /// Copies every value and rotates the anchor coordinates by -90 degrees about Z with
        /// MathXYZ.RotateAboutZ. This matches the plan axes swapped by the other copy constructors.
        /// </summary>
        public FastenersDesignInfo(FastenersDesignInfo fastenerDesignInfo)
        {
            m_fasteners = fastenerDesignInfo.m_fasteners;
            m_material = fastenerDesignInfo.m_material;
            m_coordinates =MathXYZ.RotateAboutZ(-90, fastenerDesignInfo.m_coordinates);
            m_headType = fastenerDesignInfo.m_headType;
            m_effectiveDepth = fastenerDesignInfo.m_effectiveDepth;
            m_fastenerType = fastenerDesignInfo.m_fastenerType;
        }

        public xyz[] Coordinates => m_coordinates;

        public double Diameter => m_fasteners.Diameter;

        public double Area => m_fasteners.Area;

        /// <summary>
        /// Picks the head size for the head type, and returns the square head size for any type
        /// that is not matched.
        /// </summary>
        public double dh
        {
            get
            {
                switch (m_headType)
                {
                    case AnchorHeadTypes.Square:
                        return m_fasteners.SquareHeadSize;
                    case AnchorHeadTypes.HeavySquare:
                        return m_fasteners.HeavySquareHeadSize;
                    case AnchorHeadTypes.Hexagonal:
                        return m_fasteners.HexHeadSize;
                    case AnchorHeadTypes.HeavyHexagonal:
                        return m_fasteners.HeavyHexHeadSize;
                    default:
                        return m_fasteners.SquareHeadSize;
                }
                
            }
        } 

        public double fu => m_material.Fu;
      
        public double nt => m_fasteners.ThreadsNumber;

        public double EffectiveDepth => m_effectiveDepth;

        public double fy => m_material.Fy;

        public double Ry => m_material.Ry;

        /// <summary>
        /// The count is the number of coordinate points, so adding or removing a point changes the
        /// anchor count.
        /// </summary>
        public int Count => m_coordinates.Length;

        public AnchorTypes Type => m_fastenerType;

        public AnchorHeadTypes HeadType => m_headType;

        /// <summary>
        /// Gives the same head sizes as dh, but an unmatched head type throws ArgumentException
        /// instead of falling back to the square size.
        /// </summary>
        public double HeadSize
        {
            get
            {
                switch (m_headType)
                {
                    case AnchorHeadTypes.Square:
                        return m_fasteners.SquareHeadSize;
                    case AnchorHeadTypes.HeavySquare:
                        return m_fasteners.HeavySquareHeadSize;
                    case AnchorHeadTypes.Hexagonal:
                        return m_fasteners.HexHeadSize;
                    case AnchorHeadTypes.HeavyHexagonal:
                        return m_fasteners.HeavyHexHeadSize;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// The hook length is a fixed 4.5 times the anchor diameter; for example, a diameter of 20
        /// gives 90.
        /// </summary>
        public double HookLength => 4.5*m_fasteners.Diameter;

        public double PitchOfThread => m_fasteners.PitchOfThread;

        public double ThreadsNumber => m_fasteners.ThreadsNumber;
    }
}
