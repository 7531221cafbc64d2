/*
 * Two value types carry the inputs of a directly bolted brace check: BoltedBraceDesignInfo holds
 * the brace, section, weld and end connector data, and BoltGroupDesignInfo holds the bolt geometry
 * and grade. Each constructor copies every argument into a readonly field, and every public member
 * is a get-only property, so a built value is not changed through its own members. Only fyn, fun
 * and E are not backed by their own field; they read from the stored Material each time they are
 * accessed. No argument is checked for range or against any other argument.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
  /// <summary>
  /// Bolted brace inputs, including tee-connector and hollow-section end data. The nullable members
  /// are left null when the corresponding connection type does not apply.
  /// </summary>
  internal struct BoltedBraceDesignInfo
  {
    /// <summary>
    /// Kept whole rather than reduced to its yield stress at construction, as the claw angle types
    /// do; fyn, fun and E read from it on every access.
    /// </summary>
    readonly Material m_material;
    readonly double m_width;
    readonly HoleTypes m_holeType;
    readonly SlotDirection m_slotDirection;
    readonly double m_longitudinalEdgeDistance;
    readonly double m_transversalEdgeDistance;
    /// <summary>
    /// Null when the brace is not a hollow section with an end connection.
    /// </summary>
    readonly HollowSectionEndConnectionType? m_connectionType;
    /// <summary>
    /// Set independently of the three tee connector sizes below; the constructor does not require
    /// those sizes to have values when this one does.
    /// </summary>
    readonly EndTeeConnectorType? m_teeConnectorType;
    /// <summary>
    /// Tee connector depth, flange width and k are only meaningful when TeeConnectorType has a
    /// value.
    /// </summary>
    readonly double? m_teeConnectorSectionDepth;
    readonly double? m_teeConnectorSectionBf;
    readonly double? m_teeConnectorSectionK;
    /// <summary>
    /// Thickness and yield stress of a hollow brace are held apart from the main material, so
    /// BoltedHollowBraceMaterialFyn can differ from fyn.
    /// </summary>
    readonly double? m_boltedHollowBraceSectionThickness;
    readonly double? m_boltedHollowBraceMaterialFyn;
    readonly double m_sectionDepth;
    readonly double m_sectionWidth;
    readonly double m_sectionArea;
    /// <summary>
    /// Stored from the constructor argument availableBoltingTransversalLength. Null means no limit
    /// on bolting length was supplied.
    /// </summary>
    readonly double? m_availableBoltingLength;
    /// <summary>
    /// Stored as given; sign and size are not constrained here.
    /// </summary>
    readonly double m_verticalEccentricity;
    readonly int m_maxRows;
    readonly SectionShapes m_shape;
    readonly bool m_sectionIsBuiltUp;
    /// <summary>
    /// End weld strength, plate weld clearance and setback are plain doubles taken without checks.
    /// </summary>
    readonly double m_endWeldStrength;
    readonly double m_endPlateBraceWeldClearance;
    readonly double m_setback;
    readonly PlateComponentType m_endPlateComponentType;
    /// <summary>
    /// The slope angle is stored as supplied; its unit is not set here.
    /// </summary>
    readonly double m_slopeAngle;
    /// <summary>
    /// Stored flag only; nothing in this type changes the other weld values when it is set.
    /// </summary>
    readonly bool m_weldReturn;
    readonly WeldTypeDraw m_teeStemFlangeWeldType;
    /// <summary>
    /// Nullable like the other tee values, so a tee with no cap plate can leave it empty.
    /// </summary>
    readonly double? m_teeCapPlateFyn;
    /// <summary>
    /// Argument order differs from field order: width comes before material. Callers passing
    /// positional arguments must follow this signature.
    /// </summary>
    public BoltedBraceDesignInfo(
      double width,
      Material material,
      HoleTypes holeType,
      SlotDirection slotDirection,
      double longitudinalEdgeDistance,
      double transversalEdgeDistance,
      HollowSectionEndConnectionType? connectionType,
      EndTeeConnectorType? teeConnectorType,
      double? teeConnectorSectionDepth,
      double? teeConnectorSectionBf,
      double? teeConnectorSectionK,
      double? boltedHollowBraceSectionThickness,
      double? boltedHollowBraceMaterialFyn,
      double sectionDepth,
      double sectionWidth,
      double sectionArea,
      double? availableBoltingTransversalLength,
      double verticalEccentricity,
      double endWeldStrength,
      double endPlateBraceWeldClearance,
      double setback,
      int maxRows,
      double slopeAngle,
      SectionShapes shape,
      PlateComponentType endPlateComponentType,
      bool sectionIsBuiltUp,
      bool weldReturn,
      WeldTypeDraw teeStemFlangeWeldType,
      double? teeCapPlateFyn)
    {
      // Fields are assigned one to one from the arguments, so zero, negative or mismatched values
      // are held exactly as passed.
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
      m_boltedHollowBraceMaterialFyn = boltedHollowBraceMaterialFyn;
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
      m_teeStemFlangeWeldType = teeStemFlangeWeldType;
      m_teeCapPlateFyn = teeCapPlateFyn;
    }

    public HoleTypes HoleType
    {
      get { return m_holeType; }
    }
    public SlotDirection SlotDirection
    {
      get { return m_slotDirection; }
    }
    public double LongitudinalEdgeDistance
    {
      get { return m_longitudinalEdgeDistance; }
    }
    public double TransversalEdgeDistance
    {
      get { return m_transversalEdgeDistance; }
    }

    public double Width
    {
      get { return m_width; }
    }

    /// <summary>
    /// Lowercase fyn and fun read Fy and Fu through m_material when called, so repeated reads
    /// return whatever the material holds at that moment.
    /// </summary>
    public double fyn
    {
      get { return m_material.Fy; }
    }

    public double fun
    {
      get { return m_material.Fu; }
    }

    /// <summary>
    /// Passes through the material's E, read on each access like fyn and fun.
    /// </summary>
    public double E
    {
      get { return m_material.E; }
    }

    /// <summary>
    /// Stays null unless the caller supplied a hollow section end connection.
    /// </summary>
    public HollowSectionEndConnectionType? ConnectionType
    {
      get { return m_connectionType; }
    }

    public EndTeeConnectorType? TeeConnectorType
    {
      get { return m_teeConnectorType; }
    }
    /// <summary>
    /// Tee sizes are returned as stored; callers should check TeeConnectorType before relying on
    /// them.
    /// </summary>
    public double? TeeConnectorSectionBf
    {
      get { return m_teeConnectorSectionBf; }
    }

    public double? TeeConnectorSectionDepth
    {
      get { return m_teeConnectorSectionDepth; }
    }
    public double? TeeConnectorSectionK
    {
      get { return m_teeConnectorSectionK; }
    }
    public double? BoltedHollowBraceSectionThickness
    {
      get { return m_boltedHollowBraceSectionThickness; }
    }

    /// <summary>
    /// Separate from fyn, which comes from the main material.
    /// </summary>
    public double? BoltedHollowBraceMaterialFyn
    {
      get { return m_boltedHollowBraceMaterialFyn; }
    }
    public double SectionDepth
    {
      get { return m_sectionDepth; }
    }

    public double SectionWidth
    {
      get { return m_sectionWidth; }
    }

    public double SectionArea
    {
      get { return m_sectionArea; }
    }

    /// <summary>
    /// Passes the stored nullable through unchanged: the value if present, otherwise null.
    /// </summary>
    public double? AvailableBoltingLength
    {
      get 
      { 
        if(m_availableBoltingLength.HasValue)
          return m_availableBoltingLength.Value;
        return null;
      }
    }

    /// <summary>
    /// Upper bound on bolt rows, taken as given with no check for zero or negative values.
    /// </summary>
    public int MaxRows
    {
      get { return m_maxRows; }
    }
    /// <summary>
    /// Shape and IsBuiltUp come from separate arguments and are not reconciled here.
    /// </summary>
    public SectionShapes Shape
    {
      get { return m_shape; }
    }
    public double VerticalEccentricity
    {
      get { return m_verticalEccentricity; }
    }

    public double EndWeldStrength
    {
      get { return m_endWeldStrength; }
    }
    public double EndPlateBraceWeldClearance
    {
      get { return m_endPlateBraceWeldClearance; }
    }
    public bool IsBuiltUp
    {
      get { return m_sectionIsBuiltUp;}
    }
    public double Setback
    {
      get { return m_setback; }
    }
    public double SlopeAngle
    {
      get { return m_slopeAngle; }
    }
    /// <summary>
    /// Returned as supplied; the plate type does not alter any other value in this struct.
    /// </summary>
    public PlateComponentType EndPlateComponentType
    {
      get { return m_endPlateComponentType; }
    }
    public bool WeldReturn
    {
      get { return m_weldReturn; }
    }
    public WeldTypeDraw TeeStemFlangeWeldType
    {
      get { return m_teeStemFlangeWeldType; }
    }
    /// <summary>
    /// Null when no cap plate yield stress was given.
    /// </summary>
    public double? TeeCapPlateFyn
    {
      get { return m_teeCapPlateFyn; }
    }
  }

  /// <summary>
  /// Bolt group geometry and grade. Spacings and pitch are stored as given, and the longitudinal
  /// value arrives through the parameter longitudinalSapacing.
  /// </summary>
  internal struct BoltGroupDesignInfo
  {
    /// <summary>
    /// Fields are readonly and have no setters, unlike the claw angle bolt type, whose
    /// TransverseSpacing can be reassigned within the assembly.
    /// </summary>
    readonly double m_diameter;
    readonly double m_area;
    readonly double m_longitudinalSpacing;
    readonly double m_transverseSpacing;
    readonly double m_pitch;
    readonly BoltGrade m_grade;

    /// <summary>
    /// Parameter order is diameter, area, longitudinal spacing, transverse spacing, pitch, grade;
    /// the body assigns them in another order, which has no effect because each field is set
    /// exactly once.
    /// </summary>
    public BoltGroupDesignInfo(            
      double diameter,
      double area,
      double longitudinalSapacing,
      double transverseSpacing,
      double pitch,
      BoltGrade grade)
    {
      m_diameter = diameter;
      m_longitudinalSpacing = longitudinalSapacing;
      m_transverseSpacing = transverseSpacing;
      m_area = area;
      m_pitch = pitch;
      m_grade = grade;
    }

    public double Diameter
    {
      get { return m_diameter; }
    }

    public double Area
    {
      get { return m_area; }
    }

    /// <summary>
    /// Holds the value passed as longitudinalSapacing, the third constructor argument.
    /// </summary>
    public double LongitudinalSpacing
    {
      get { return m_longitudinalSpacing; }
    }

    public double TransverseSpacing
    {
      get { return m_transverseSpacing; }
    }

    /// <summary>
    /// Pitch is stored apart from LongitudinalSpacing, and nothing here requires the two to agree.
    /// </summary>
    public double Pitch
    {
      get { return m_pitch; }
    }

    /// <summary>
    /// Grade is returned as passed, with no check against diameter or area.
    /// </summary>
    public BoltGrade Grade
    {
      get { return m_grade; }
    }
  }
}
