/*
 * Groups the fixed inputs of a directly bolted brace connection design into value structs: the
 * brace with its end connection, the bolt group, the attached plate and the brace section. Each
 * struct is filled once through its constructor and then only read through get-only properties.
 * Material strengths come out in two ways. BoltedBraceDesignInfo and
 * DirectlyBoltedAttachedPlateInfo keep the Material and read Fy, Fu, E, Ry or Rt from it on each
 * access. DirectlyBoltedBraceInfo copies those values when it is built. BoltGroupDesignInfo holds
 * no material at all.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    /// <summary>
    /// Brace-side inputs for a bolted brace: hole layout, edge distances, material, section
    /// geometry, weld and plate data, and optional tee connector or hollow-section details. The
    /// nullable members may be null, so readers must check HasValue before using Value.
    /// </summary>
    internal struct BoltedBraceDesignInfo
    {
        readonly Material m_material;
        readonly double m_width;                // overall cross section dimension

        /// <summary>
        /// Not marked readonly, but the struct has no setter and only the constructor writes these
        /// four fields, so they keep their constructor values just like the readonly ones.
        /// </summary>
        HoleTypes m_holeType;                   // general description of the hole type
        SlotDirection m_slotDirection;          // describe the slot direction in relation to the direction of the load
        
        double m_longitudinalEdgeDistance;      // longitudinal distance from the specified origin to the hole centre    
        double m_transversalEdgeDistance;       // transversal distance from the specified origin to the hole centre    

        readonly HollowSectionEndConnectionType? m_connectionType;

        /// <summary>
        /// Nullable tee connector dimensions, exposed unchanged through TeeConnectorSectionDepth,
        /// TeeConnectorSectionBf and TeeConnectorSectionK.
        /// </summary>
        readonly double? m_teeConnectorSectionDepth;
        readonly double? m_teeConnectorSectionBf;
        readonly double? m_teeConnectorSectionK;

        /// <summary>
        /// Nullable thickness and strengths for a hollow brace, kept apart from m_material, whose
        /// strengths come out through MaterialFy and MaterialFu instead.
        /// </summary>
        readonly double? m_boltedHollowBraceSectionThickness;
        readonly double? m_boltedHollowBraceMaterialFy;
        readonly double? m_boltedHollowBraceMaterialFu;

        readonly EndTeeConnectorType? m_teeConnectorType;
        readonly double m_sectionDepth;
        readonly double m_sectionWidth;
        readonly double m_sectionArea;
        /// <summary>
        /// Set from the constructor argument availableBoltingTransversalLength.
        /// </summary>
        readonly double? m_availableBoltingLength;

        readonly double m_verticalEccentricity;

        readonly int m_maxRows;

        readonly SectionShapes m_shape;

        readonly bool m_sectionIsBuiltUp;

        readonly double m_endWeldStrength;

        readonly double m_endPlateBraceWeldClearance;

        readonly double m_setback;

        readonly PlateComponentType m_endPlateComponentType;

        readonly double m_slopeAngle;

        readonly bool m_weldReturn;

        /// <summary>
        /// Stores every argument as given with no checks, so ranges such as a positive width or a
        /// sensible maxRows are up to the caller. The argument order differs from the field order.
        /// For example, the tee connector type comes before the tee dimensions, and maxRows comes
        /// after setback.
        /// </summary>
        public BoltedBraceDesignInfo(double width, Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, HollowSectionEndConnectionType? connectionType, EndTeeConnectorType? teeConnectorType, double? teeConnectorSectionDepth, double? teeConnectorSectionBf, double? teeConnectorSectionK, double? boltedHollowBraceSectionThickness, double? boltedHollowBraceMaterialFyn, double? boltedHollowBraceMaterialFu, double sectionDepth, double sectionWidth, double sectionArea, double? availableBoltingTransversalLength, double verticalEccentricity, double endWeldStrength, double endPlateBraceWeldClearance, double setback, int maxRows, double slopeAngle, SectionShapes shape, PlateComponentType endPlateComponentType, bool sectionIsBuiltUp, bool weldReturn)
        {
            m_material = material;
            m_width = width;
           
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;

            m_connectionType = connectionType;

            m_teeConnectorType = teeConnectorType;
            m_teeConnectorSectionDepth = teeConnectorSectionDepth;
            m_teeConnectorSectionBf = teeConnectorSectionBf;
            m_teeConnectorSectionK = teeConnectorSectionK;

            m_boltedHollowBraceSectionThickness = boltedHollowBraceSectionThickness;
            // The argument boltedHollowBraceMaterialFyn feeds the Fy field.
            m_boltedHollowBraceMaterialFy = boltedHollowBraceMaterialFyn;
            m_boltedHollowBraceMaterialFu = boltedHollowBraceMaterialFu;

            m_sectionDepth = sectionDepth; 
            m_sectionWidth = sectionWidth;
            m_sectionArea = sectionArea;
            m_availableBoltingLength = availableBoltingTransversalLength;
            
            m_verticalEccentricity = verticalEccentricity;
            
            m_endWeldStrength = endWeldStrength;
            m_endPlateBraceWeldClearance = endPlateBraceWeldClearance;
            m_setback = setback;
            
            m_maxRows = maxRows;
            
            m_slopeAngle = slopeAngle;
            
            m_shape = shape;
            m_sectionIsBuiltUp = sectionIsBuiltUp;
            m_endPlateComponentType = endPlateComponentType;

            m_weldReturn = weldReturn;
        }

        public HoleTypes HoleType => m_holeType;
         
        public SlotDirection SlotDirection => m_slotDirection;

        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;

        public double TransversalEdgeDistance => m_transversalEdgeDistance;

        public double Width => m_width;
        
        /// <summary>
        /// Read from m_material on every access rather than copied at construction.
        /// </summary>
        public double MaterialFy => m_material.Fy;

        public double MaterialFu => m_material.Fu;

        public double MaterialE => m_material.E;
        
        public HollowSectionEndConnectionType? ConnectionType => m_connectionType;

        /// <summary>
        ///  What type of tee connector is used?
        /// </summary>
        public EndTeeConnectorType? TeeConnectorType => m_teeConnectorType;

        /// <summary>
        ///  Flange width of the tee connector. Bf
        /// </summary>
        public double? TeeConnectorSectionBf => m_teeConnectorSectionBf;
    
        /// <summary>
        ///  Section Depth of the tee. D
        /// </summary>
        public double? TeeConnectorSectionDepth => m_teeConnectorSectionDepth;

        public double? TeeConnectorSectionK => m_teeConnectorSectionK;

        public double? BoltedHollowBraceSectionThickness => m_boltedHollowBraceSectionThickness;

        public double? BoltedHollowBraceMaterialFy => m_boltedHollowBraceMaterialFy;

        public double? BoltedHollowBraceMaterialFu => m_boltedHollowBraceMaterialFu;

        public double SectionDepth => m_sectionDepth;

        public double SectionWidth => m_sectionWidth;

        public double SectionArea => m_sectionArea;

        /// <summary>
        ///  What is the desired bolting transversal length?. Y
        /// </summary>
        public double? AvailableBoltingLength
        {
            // Returns the stored nullable as it is: null when no length was given, otherwise its
            // value.
            get
            {
                if (m_availableBoltingLength.HasValue)
                {
                    return m_availableBoltingLength.Value;
                }

                return null;
            }
        }

        public int MaxRows => m_maxRows;

        public SectionShapes Shape => m_shape;

        /// <summary>
        ///  What is the brace vertical eccentricity?
        /// </summary>
        public double VerticalEccentricity => m_verticalEccentricity;

        public double EndWeldStrength => m_endWeldStrength;

        public double EndPlateBraceWeldClearance => m_endPlateBraceWeldClearance;
        

        public bool IsBuiltUp => m_sectionIsBuiltUp;

        public double Setback => m_setback;

        public double SlopeAngle => m_slopeAngle;

        public PlateComponentType EndPlateComponentType => m_endPlateComponentType;

        public bool WeldReturn => m_weldReturn;
    }
    
     
    /// <summary>
    ///  Bolting structure information
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        /// <summary>
        /// Area is passed in on its own and not derived from the diameter.
        /// </summary>
        readonly double m_diameter;
        readonly double m_area;
        readonly double m_longitudinalSpacing;
        readonly double m_transverseSpacing;
        readonly double m_pitch;
        readonly BoltGrade m_grade;

        public BoltGroupDesignInfo(double diameter, double area, double longitudinalSapacing, double transverseSpacing, double pitch, BoltGrade grade)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_pitch = pitch;
            m_grade = grade;
        }
        
        public double Diameter => m_diameter;
        public double Area => m_area;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;
        public double Pitch => m_pitch;
        public BoltGrade Grade => m_grade;
    }

    /// <summary>
    /// Hole layout, edge distances, row limit and material of the attached plate. Unlike the two
    /// structs above, this one is public.
    /// </summary>
    public struct DirectlyBoltedAttachedPlateInfo
    {
        readonly Material m_material;
        readonly HoleTypes m_holeType;

        readonly SlotDirection m_slotDirection;         // hole orientation
        readonly double m_longitudinalEdgeDistance;
        readonly double m_transversalEdgeDistance;      // from the edge of the plate

        readonly HollowSectionEndConnectionType? m_connectionType;

        readonly int m_maxRows;

        public DirectlyBoltedAttachedPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, HollowSectionEndConnectionType? connectionType, int maxRows)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_connectionType = connectionType;
            m_maxRows = maxRows;
        }

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;
                
        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;
        
        public double TransversalEdgeDistance => m_transversalEdgeDistance;
        
        public double Fy => m_material.Fy;

        public double E => m_material.E;

        public double Fu => m_material.Fu;

        /// <summary>
        /// Ry and Rt come straight from the Material. BoltedBraceDesignInfo does not expose them.
        /// </summary>
        public double Ry => m_material.Ry;
        
        public double Rt => m_material.Rt;
        
        public HollowSectionEndConnectionType? ConnectionType => m_connectionType;

        public int MaxRows => m_maxRows;
    }

    /// <summary>
    /// Brace section data whose material strengths are copied into properties at construction, so
    /// later reads never go back to a Material object.
    /// </summary>
    public struct DirectlyBoltedBraceInfo
    {
        public DirectlyBoltedBraceInfo(Material material, double attachedDepth, double outOfPlaneWidth, double attachedThickness, double area, double setback, SectionShapes shape)
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            Ry = material.Ry;
            Rt = material.Rt;

            AttachedDepth = attachedDepth;
            OutOfPlaneWidth = outOfPlaneWidth;
            AttachedThickness = attachedThickness;
            Area = area;
            Setback = setback;
            Shape = shape;
        }

        /// <summary>
        /// The private setters are used only by the constructor, so the values stay fixed once the
        /// struct is built.
        /// </summary>
        public double Fy { get; private set; }
        public double Fu { get; private set; }
        public double E { get; private set; }
        public double Ry { get; private set; }
        public double Rt { get; private set; }
        public double AttachedDepth { get; private set; }
        public double OutOfPlaneWidth { get; private set; }
        public double AttachedThickness { get; private set; }
        public double Area { get; private set; }
        public double Setback { get; private set; }
        public SectionShapes Shape { get; private set; }
    }
}
