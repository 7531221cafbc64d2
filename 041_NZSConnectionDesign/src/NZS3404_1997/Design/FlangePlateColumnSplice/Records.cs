/*
 * Value records that describe one half of a flange-plate column splice: the bolts, the column
 * section and its orientation, the fillet welds, and a DesignInfo that bundles a half's inputs
 * together with hole and plate records from the FlangePlate namespace. FlangePlateCSFullDesign
 * receives one DesignInfo for the top plate and one for the bottom plate and passes each to its
 * own single design. Every struct is immutable after construction. Properties either return the
 * stored values or work out results from the wrapped Section, Bolt, Material or Weld on each read,
 * such as orientation-swapped flange sizes and total weld length.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.FlangePlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateColumnSplice
{
  /// <summary>
  /// The constructor takes pitch, longitudinal, transversal, group longitudinal and group
  /// transversal values in that order, which differs from the field order, so callers must match
  /// the parameter names.
  /// </summary>
  public struct BoltInfo
  {
    private readonly Bolt m_bolt;
    private readonly double m_transversalSpacing;
    private readonly double m_longitudinalSpacing;
    private readonly double m_groupTransversalSpacing;
    private readonly double m_groupLongitudinalSpacing;
    private readonly double m_pitch;
    private readonly double m_minimumPretension;

    public BoltInfo(Bolt bolt, double pitch, double longitudinalBoltSpacing, double transversalBoltSpacing, double groupLongitudinalBoltSpacing , double groupTransversalBoltSpacing, double minimumPretension)
    {
      m_bolt = bolt;
      m_transversalSpacing = transversalBoltSpacing;
      m_longitudinalSpacing = longitudinalBoltSpacing;
      m_groupTransversalSpacing = groupTransversalBoltSpacing;
      m_groupLongitudinalSpacing = groupLongitudinalBoltSpacing;
      m_pitch = pitch;
      m_minimumPretension = minimumPretension;
    }
    /// <summary>
    /// Diameter, Grade and Area are read from the wrapped bolt; the other values are stored copies.
    /// </summary>
    public double Diameter { get { return m_bolt.Diameter; } }
    public double Pitch { get { return m_pitch; } }
    public double TransversalSpacing { get { return m_transversalSpacing; } }
    public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
    public double GroupLongitudinalSpacing { get { return m_groupLongitudinalSpacing; } }

    public double GroupTransversalSpacing { get { return m_groupTransversalSpacing; } }

    public BoltGrade  Grade { get { return m_bolt.Grade; } }
    public double Area { get { return m_bolt.Area; } }
    public double MinimumPretension { get { return m_minimumPretension; } }
  }

  public struct ColumnInfo
  {
    private readonly Section m_section;
    /// <summary>
    /// When inverted, the section's top and bottom flanges swap roles in every Top and Bottom
    /// property and in SectionInfo.
    /// </summary>
    private readonly bool m_invertedOrientation;
    private readonly double m_setback;
    private readonly Material m_material;

    public ColumnInfo(Section section, bool invertedOrientation, double setback, Material material)
    {
      m_section = section;
      m_invertedOrientation = invertedOrientation;
      m_setback = setback;
      m_material = material;
    }
    public SectionIInfo SectionInfo 
    { 
      get 
      {
        // A new SectionIInfo is built on every read; an inverted column maps to BottomFlange,
        // otherwise to TopFlange.
        return new SectionIInfo(m_section,m_invertedOrientation? BuiltUpIFlangePosition.BottomFlange : BuiltUpIFlangePosition.TopFlange);
      } 
    }

    public double MinFlangeThickness { get { return Math.Min(m_section.tfTop, m_section.tfBot); } }
    public double MinFlangeWidth { get { return Math.Min(m_section.bfTop, m_section.bfBot); }}
    public double Depth { get { return m_section.d; } }

    public double Setback { get { return m_setback; } }

    /// <summary>
    /// For example, an inverted column with tfTop 20 and tfBot 16 reports TopFlangeThickness 16 and
    /// BottomFlangeThickness 20.
    /// </summary>
    public double TopFlangeThickness { get { return m_invertedOrientation ? m_section.tfBot : m_section.tfTop; } }
    public double BottomFlangeThickness { get { return m_invertedOrientation ? m_section.tfTop : m_section.tfBot; } }
    public double MaterialFy { get { return m_material.Fy; } }

    /// <summary>
    /// Counts as built-up when the section's r is below DesignTolerances.Length.
    /// </summary>
    public bool IsBuiltup { get { return m_section.r < DesignTolerances.Length; } }

    public double TopFlangeWidth { get { return m_invertedOrientation ? m_section.bfBot : m_section.bfTop; } }
    public double BottomFlangeWidth { get { return m_invertedOrientation ? m_section.bfTop : m_section.bfBot; } }

    public double Sx { get { return m_section.Sxx; } }
    public double Ixx { get { return m_section.Ixx; } }
    public double Area { get { return m_section.Area; } }
    /// <summary>
    /// This uses the raw section top and bottom values, not the orientation-swapped ones. For
    /// example, tfTop 20 and tfBot 16 return bfBot, while thicknesses equal within the tolerance
    /// return bfTop.
    /// </summary>
    public double WidthOfThinnestFlange
    {
      get
      {
        if (m_section.tfTop - m_section.tfBot > DesignTolerances.Length)
         return m_section.bfBot;

        return m_section.bfTop;
      }
    }
    public double WebThickness { get { return m_section.tw; } }
    
  }
  /// <summary>
  /// Gathers one splice half's inputs; the beam holes and the plate holes are both HoleInfo but are
  /// kept as separate records.
  /// </summary>
  struct DesignInfo
  {
    private readonly BoltInfo m_boltInfo;

    private readonly ColumnInfo m_columnInfo;

    private readonly HoleInfo m_beamHolesInfo;

    private readonly PlateInfo m_plate;
    private readonly HoleInfo m_plateHoles;

    public DesignInfo(ColumnInfo columnInfo, BoltInfo boltsInfo, HoleInfo beamHolesInfo, PlateInfo plate, HoleInfo plateHoles)
    {
      m_columnInfo = columnInfo;
      m_beamHolesInfo = beamHolesInfo;
      m_plate = plate;
      m_plateHoles = plateHoles;
      m_boltInfo = boltsInfo;
    }  
    public BoltInfo BoltInfo { get { return m_boltInfo; } }
    public ColumnInfo ColumnInfo { get { return m_columnInfo; } }
    public HoleInfo BeamHolesInfo { get { return m_beamHolesInfo; } }
    public HoleInfo PlateHolesInfo { get { return m_plateHoles; } }
    public PlateInfo PlateInfo { get { return m_plate; } }
  }

  public struct FilletWeldsInfo
  {
    /// <summary>
    /// One weld record serves the whole arrangement, even though the constructor argument is named
    /// topPlateWeld.
    /// </summary>
    private readonly Weld m_weld;

    private readonly FilletArrangeType m_arrangement;
    private readonly double m_lengthOnPlate;
    private readonly double m_plateWidth;
    public FilletWeldsInfo(Weld topPlateWeld, FilletArrangeType arrangement, double lengthOnPlate, double plateWidth)
    {
      m_weld = topPlateWeld;
      m_arrangement = arrangement;
      m_lengthOnPlate = lengthOnPlate;
      m_plateWidth = plateWidth;
    }

    public double Strength { get { return m_weld.Fexx; } }
    /// <summary>
    /// A Full arrangement adds one run across the plate width to the two longitudinal runs; for
    /// example lengthOnPlate 150 and width 200 give 2 × 150 + 200 = 500, and any other arrangement
    /// gives 300.
    /// </summary>
    public double TotalWeldLength { get 
      {
        if (m_arrangement == FilletArrangeType.Full)
          return 2.0 * m_lengthOnPlate + m_plateWidth;
        return 2.0 * m_lengthOnPlate;
      } }
  }
}
