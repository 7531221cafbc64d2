/*
 * Holds the fixed description of a beam-to-column joint's panel zone. It covers the column and
 * beam I-section geometry and their materials, flange weld sizes and types, and transverse web
 * stiffener settings. It also holds optional column flange doubler or diagonal stiffener plate
 * data. Every value is set once in a constructor and read through getters. Section geometry is
 * read through two SectionIInfo wrappers built from the passed sections and flange positions.
 * Design classes such as DiagonalStiffenersDesign and DoublerWebPlatesDesign receive a copy and
 * read only the column, beam and connection values they need.
 */
using SteelFrameConnectionElements;
using System;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using MathExtensions;



namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
#region Structs
    /// <summary>
    /// As a struct it is copied into each design class that receives it, and every field is
    /// readonly, so no field can be reassigned after construction.
    /// </summary>
    internal struct ColumnPanelZoneInfo
    {
        /// <summary>
        /// Every section property getter below reads through these two wrappers rather than the raw
        /// Section objects.
        /// </summary>
        private readonly SectionIInfo m_beamSectionI;
        private readonly SectionIInfo m_columnSectionI;
        private readonly Material m_columnMaterial;
        private readonly Material m_beamMaterial;

        private readonly double m_topFlangeWeldSizeTw;
        private readonly double m_bottomFlangeWeldSizeTw;

        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webStiffenerType;
        private readonly bool m_isColumnEnd;

        private readonly MomentConnectorTypes m_beamMomentConnectionType;

        private readonly WeldTypeDraw m_topFlangeWeldType;
        private readonly WeldTypeDraw m_bottomFlangeWeldType;
        private readonly WeldTypeDraw m_beamSideConnectorWeldType;
        private readonly double m_columnEndDistance;

        /// <summary>
        /// The short constructor fills these fields with None, zero sizes, the column material and
        /// the Plate type.
        /// </summary>
        private readonly ColumnFlangeDoublerLocation m_flangeDoublerStiffener;
        private readonly double m_flangeStiffenerThickness;
        private readonly Material m_flangeStiffenerMaterial;
        private readonly double m_flangeStiffenerWidth;
        private readonly double m_flangeDoublerLateralTw;
        private readonly PlateComponentType m_flangeDoublerPlateType;



        /// <summary>
        /// A column with no flange doubler plates.
        /// </summary>
        public ColumnPanelZoneInfo(Section columnSection, Section beamSection, Material columnMaterial, Material beamMaterial,
            double topFlangeWeldSizeTw, double bottomFlangeWeldSizeTw, TransverseStiffenerLocation transverseStiffenerLocation, WebStiffenerType webStiffenerType, BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition, bool isColumnEnd,
            MomentConnectorTypes beamMomentConnectionType, WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType, WeldTypeDraw beamSideConnectorWeldType, double columnEndDistance)
            : this(columnSection, beamSection, columnMaterial, beamMaterial, topFlangeWeldSizeTw, bottomFlangeWeldSizeTw, transverseStiffenerLocation, webStiffenerType,
                beamFlangePosition, columnFlangePosition, isColumnEnd, beamMomentConnectionType, topFlangeWeldType, bottomFlangeWeldType, beamSideConnectorWeldType, columnEndDistance,
                ColumnFlangeDoublerLocation.None, 0, columnMaterial, 0, 0, PlateComponentType.Plate)
        {
        }

        /// <summary>
        /// Builds a SectionIInfo for each section from its flange position, then copies every other
        /// argument into its field unchanged, with no check on sizes, distances or materials.
        /// </summary>
        public ColumnPanelZoneInfo (Section columnSection, Section beamSection, Material columnMaterial, Material beamMaterial,
            double topFlangeWeldSizeTw, double bottomFlangeWeldSizeTw, TransverseStiffenerLocation transverseStiffenerLocation, WebStiffenerType webStiffenerType, BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition, bool isColumnEnd,
            MomentConnectorTypes beamMomentConnectionType, WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType, WeldTypeDraw beamSideConnectorWeldType, double columnEndDistance,
            ColumnFlangeDoublerLocation flangeDoublerStiffener, double flangeStiffenerThickness, Material flangeStiffenerMaterial, double flangeStiffenerWidth, double flangeDoublerLaterlaTw, PlateComponentType flangeDoublerPlateType
            )
        {
            m_columnSectionI = new SectionIInfo(columnSection, columnFlangePosition);
            m_beamSectionI = new SectionIInfo(beamSection, beamFlangePosition);
            m_columnMaterial = columnMaterial;
            m_beamMaterial = beamMaterial;

            m_topFlangeWeldSizeTw = topFlangeWeldSizeTw;
            m_bottomFlangeWeldSizeTw = bottomFlangeWeldSizeTw;

            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webStiffenerType = webStiffenerType;
            m_isColumnEnd = isColumnEnd;

            m_beamMomentConnectionType = beamMomentConnectionType;

            m_topFlangeWeldType = topFlangeWeldType;
            m_bottomFlangeWeldType = bottomFlangeWeldType;
            m_beamSideConnectorWeldType = beamSideConnectorWeldType;
            m_columnEndDistance = columnEndDistance;

            m_flangeDoublerStiffener = flangeDoublerStiffener;
            m_flangeStiffenerThickness = flangeStiffenerThickness;
            m_flangeStiffenerMaterial = flangeStiffenerMaterial;
            m_flangeStiffenerWidth = flangeStiffenerWidth;
            m_flangeDoublerLateralTw = flangeDoublerLaterlaTw;
            m_flangeDoublerPlateType = flangeDoublerPlateType;
        }

        #region Common Information
        /// <summary>
        /// dc and db are the column and beam depths from the wrappers; dc feeds the doubler plate
        /// width and minimum length checks.
        /// </summary>
        public double dc { get { return m_columnSectionI.d; } }
        public double db { get { return m_beamSectionI.d; } }

        public double bfcTop { get { return m_columnSectionI.bfTop; } }
        public double bfcBottom { get { return m_columnSectionI.bfBot; } }
        public double tfcTop { get { return m_columnSectionI.tfTop; } }
        public double tfcBottom { get { return m_columnSectionI.tfBot; } }

        public double twc { get { return m_columnSectionI.tw; } }

        /// <summary>
        /// The root radius is k minus the flange thickness, clamped at zero. For example, k 30 with
        /// tf 18 gives 12, while k 15 with tf 20 gives 0 instead of -5.
        /// </summary>
        public double rcTop { get { return Math.Max(0.0, m_columnSectionI.kTop - m_columnSectionI.tfTop); } }
        public double rcBottom { get { return Math.Max(0.0, m_columnSectionI.kBot - m_columnSectionI.tfBot); } }
        public double Areac { get { return m_columnSectionI.Area; } }
        /// <summary>
        /// This is the material Fy as stored; DoublerWebPlatesDesign passes it, with a thickness,
        /// through the design code's minimum yield stress lookup.
        /// </summary>
        public double fyc { get { return m_columnMaterial.Fy; } }

        public double bfbTop { get { return m_beamSectionI.bfTop; } }
        public double bfbBottom { get { return m_beamSectionI.bfBot; } }
        public double tfbTop { get { return m_beamSectionI.tfTop; } }
        public double tfbBottom { get { return m_beamSectionI.tfBot; } }

        public double twb { get { return m_beamSectionI.tw; } }
        public double Areab { get { return m_beamSectionI.Area; } }

        public double SxxbTop { get { return m_beamSectionI.SxxTop; } }
        public double SxxbBot { get { return m_beamSectionI.SxxBot; } }
        public double fyb { get { return m_beamMaterial.Fy; } }

        public double Ec { get { return m_columnMaterial.E; } }

        public double TopFlangeWeldSizeTw { get { return m_topFlangeWeldSizeTw; } }
        public double BottomFlangeWeldSizeTw { get { return m_bottomFlangeWeldSizeTw; } }

        /// <summary>
        /// True only when both derived root radii are zero, that is when k does not exceed the
        /// flange thickness at either flange. A section with k 30 and tf 18 gives rcTop 12 and so
        /// is not treated as built up. It compares with IsZero rather than ==.
        /// </summary>
        public bool IsBuiltUpColumn { get { return rcTop.IsZero() && rcBottom.IsZero(); } }
        /// <summary>
        /// KTop and KBottom return the beam's k values, while KcTop and KcBottom return the
        /// column's; DoublerWebPlatesDesign passes KTop to its tension flange length check.
        /// </summary>
        public double KTop { get { return m_beamSectionI.kTop; } }
        public double KBottom { get { return m_beamSectionI.kBot; } }
        public double KcTop { get { return m_columnSectionI.kTop; } }
        public double KcBottom { get { return m_columnSectionI.kBot; } }

        /// <summary>
        /// The beam depth minus the average of its top and bottom flange thicknesses. For example,
        /// depth 400 with flange thicknesses 10 and 14 gives 400 - 12 = 388.
        /// </summary>
        public double ColumnPanelZoneDepth { get { return m_beamSectionI.d - (m_beamSectionI.tfTop + m_beamSectionI.tfBot) / 2.0; } }
        #endregion

        #region Transverse Web Stiffeners
        public TransverseStiffenerLocation TransverseStiffenerLocation { get { return m_transverseStiffenerLocation; } }
        public WebStiffenerType WebStiffenerType { get { return m_webStiffenerType; } }
        public bool IsColumnEnd { get { return m_isColumnEnd; } }
        #endregion

        #region Design of Column Flanges
        public MomentConnectorTypes BeamMomentConnectionType { get { return m_beamMomentConnectionType; } }

        public WeldTypeDraw TopFlangeWeldType { get { return m_topFlangeWeldType; } }
        public WeldTypeDraw BottomFlangeWeldType { get { return m_bottomFlangeWeldType; } }
        public WeldTypeDraw BeamSideConnectorWeldType { get { return m_beamSideConnectorWeldType; } }
        public double ColumnEndDistance { get { return m_columnEndDistance; } }
        #endregion

        #region Column Flanges Stiffeners - Diagonal stiffeners and doubler plates
        public ColumnFlangeDoublerLocation FlangeDoublerStiffener { get { return m_flangeDoublerStiffener; } }
        public double FlangeStiffenerThickness { get { return m_flangeStiffenerThickness; } }
        /// <summary>
        /// Reads Fy from the stored flange stiffener material; after the short constructor this is
        /// the column material, so it equals fyc.
        /// </summary>
        public double FlangeStiffenerFy { get { return m_flangeStiffenerMaterial.Fy; } }
        public double FlangeStiffenerWidth { get { return m_flangeStiffenerWidth; } }
        public double FlangeStiffenerLateralTw { get { return m_flangeDoublerLateralTw; } }
        public PlateComponentType FlangeDoublerPlateType { get { return m_flangeDoublerPlateType; } }
        #endregion

    }
    #endregion
}
