/*
 * Readonly value structs that bundle the inputs of a flange-plate connection design: hole edge
 * distances and hole type, the sizes a design may vary (plate thicknesses, weld sizes, bolt rows),
 * plate geometry and material, the support section, and the support welds. Each struct is filled
 * once through its constructor and then exposed only through getters. None of the structs refers
 * to another. Several SupportInfo getters compute their result from the held section instead of
 * storing it.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangePlate
{
    #region MEMBERS

    /// <summary>
    /// Groups the edge distances of a hole with its slot direction and hole type.
    /// </summary>
    public struct HoleInfo
    {
        #region MEMBERS
        private readonly double m_transversalEdgeDistance;
        private readonly double m_longitudinalEdgeDistance;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType;

        #endregion

        #region INITIALIZATION

        /// <summary>
        /// Stores the arguments as given, with no check of sign or range.
        /// </summary>
        public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance, SlotDirection slotDirection, HoleTypes holeType)
        {
            this.m_transversalEdgeDistance = transversalEdgeDistance;
            this.m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            this.m_slotDirection = slotDirection;
            this.m_holeType = holeType;
        }

        #endregion

        #region GETTERS

        public double TransversalEdgeDistance
        {
            get { return m_transversalEdgeDistance; }
        }

        public double LongitudinalEdgeDistance
        {
            get { return m_longitudinalEdgeDistance; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        #endregion
    }

    /// <summary>
    /// Holds the sizes that a design may vary, with top and bottom kept apart and weld sizes split
    /// between the beam side and the support side.
    /// </summary>
    public struct OptimizableDesignInfo
    {
        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;
        private readonly double m_topWeldSizeBeam;
        private readonly double m_bottomWeldSizeBeam;
        private readonly double m_topWeldSizeSupport;
        private readonly double m_bottomWeldSizeSupport;
        /// <summary>
        /// Set from the constructor's beamBoltRows argument; as an int it holds whole row counts
        /// only.
        /// </summary>
        private readonly int m_boltRows;

        #region INITIALIZATION

        /// <summary>
        /// Six doubles come in a row, so swapping top and bottom or beam and support arguments
        /// still compiles and silently exchanges the values.
        /// </summary>
        public OptimizableDesignInfo(double topPlateTp, double bottomPlateTp,
                                     double topWeldSizeBeam , double  bottomWeldSizeBeam,
                                     double topWeldSizeSupport , double bottomWeldSizeSupport, int beamBoltRows)
        {
            this.m_topPlateThickness = topPlateTp;
            this.m_bottomPlateThickness = bottomPlateTp;
            this.m_topWeldSizeBeam = topWeldSizeBeam;
            this.m_bottomWeldSizeBeam = bottomWeldSizeBeam;
            this.m_topWeldSizeSupport = topWeldSizeSupport;
            this.m_bottomWeldSizeSupport = bottomWeldSizeSupport;
            this.m_boltRows = beamBoltRows;
        }

        #endregion

        #region GETTERS

        public double TopPlateThickness
        {
            get { return m_topPlateThickness; }
        }
        public double BottomPlateThickness
        {
            get { return m_bottomPlateThickness; }
        }
        public double TopWeldSizeBeam
        {
            get { return m_topWeldSizeBeam; }
        }
        public double BottomWeldSizeBeam
        {
            get { return m_bottomWeldSizeBeam; }
        }
        public double TopWeldSizeSupport
        {
            get { return m_topWeldSizeSupport; }
        }
        public double BottomWeldSizeSupport
        {
            get { return m_bottomWeldSizeSupport; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        #endregion
    }

    /// <summary>
    /// PlateInfo is a readonly struct that brings together all the required information of a generic plate
    /// </summary>
    public struct PlateInfo
    {
        #region MEMBERS
        private readonly Material m_material;
        private readonly double m_width;
        private readonly double m_length;
        private readonly PlateComponentType m_plateType;

        #endregion

        #region INITIALIZATION

        /// <summary>
        /// Width comes before length here, unlike the order of the getters below.
        /// </summary>
        public PlateInfo(double width, double length, Material material, PlateComponentType plateType)
        {
            this.m_width = width;
            this.m_length = length;
            this.m_material = material;
            this.m_plateType = plateType;
        }

        #endregion

        #region GETTERS

        /// <summary>
        /// Reads E from the held material on every call; the plate keeps no value of its own for
        /// it, nor for Fy and Fu below.
        /// </summary>
        public double MaterialE
        {
            get { return m_material.E; }
        }

        public double MaterialFy
        {
            get { return m_material.Fy; }
        }

        public double MaterialFu
        {
            get { return m_material.Fu; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public PlateComponentType PlateType
        {
            get { return m_plateType; }
        }

        #endregion
    }
    #endregion


    #region SUPPORT DATA
    /// <summary>
    /// SupportInfo is a readonly struct that brings together all the required information of a support profile
    /// </summary>
    public struct SupportInfo
    {
        #region MEMBERS
        /// <summary>
        /// The material is stored but no getter of this struct reads it.
        /// </summary>
        private readonly Material m_material;
        /// <summary>
        /// Every geometry getter below is derived from this section.
        /// </summary>
        private readonly Section m_section;
        /* Passing a bool for determining to which side connection should be compelted isnt ideal, 
         * however it was selected as the easiest way at the moment*/
        private readonly bool m_topSideConnected;
        /// <summary>
        /// When true, ConnectedThickness returns the web thickness and m_topSideConnected is not
        /// read.
        /// </summary>
        private readonly bool m_connectedAtWeb;

        #endregion

        #region INITIALIZATION

        /// <summary>
        /// Both flags are stored independently; no combination is rejected.
        /// </summary>
        public SupportInfo(Material material, Section section, bool topSideConnected, bool connectedAtWeb)
        {
            this.m_material = material;
            this.m_section = section;
            this.m_topSideConnected = topSideConnected;
            this.m_connectedAtWeb = connectedAtWeb;
        }

        #endregion

        #region GETTERS

        /// <summary>
        /// Takes the thinner flange, so unequal flanges are governed by the smaller one. For
        /// example, tfTop 15 and tfBot 12 give 12.
        /// </summary>
        public double MinFlangeThickness
        {
            get { return Math.Min(m_section.tfTop, m_section.tfBot); }
        }

        /// <summary>
        /// Takes the narrower flange width, in the same way as MinFlangeThickness.
        /// </summary>
        public double MinFlangeWidth
        {
            get { return Math.Min(m_section.bfTop, m_section.bfBot); }
        }

        /// <summary>
        /// Subtracts both k distances from the full depth. For example, d 400 with kTop 30 and kBot
        /// 30 gives 340.
        /// </summary>
        public double FreeWebDepth
        {
            get { return m_section.d - m_section.kTop - m_section.kBot; }
        }

        /// <summary>
        /// The web case is checked first, so a web connection always yields tw whatever the
        /// top-side flag holds. Otherwise the flange on the connected side is chosen: tfTop when
        /// the top side is connected, tfBot in every other case.
        /// </summary>
        public double ConnectedThickness
        {
            get
            {
                if(m_connectedAtWeb)
                {
                    return m_section.tw;
                }
                else if(m_topSideConnected)
                {
                    return m_section.tfTop;
                }
                else
                {
                    return m_section.tfBot;
                }
            }
        }

        public double Depth
        {
            get { return m_section.d; }
        }

        /// <summary>
        /// Half of the narrower flange width less the web thickness, which is the flange width on
        /// one side of the web. For example, bf 200 and tw 10 give (200 − 10) / 2 = 95.
        /// </summary>
        public double InnerFlangeDepth
        {
            get
            {
                return (Math.Min(m_section.bfTop, m_section.bfBot) - m_section.tw) / 2;
            }
        }

        /// <summary>
        /// Returns the section's r unchanged.
        /// </summary>
        public double SectionFilletRadius
        {
            get
            {
                return m_section.r;
            }
        }

        public bool IsConnectedAtWeb
        {
            get
            {
                return m_connectedAtWeb;
            }
        }
        #endregion
    }
    #endregion

    #region SUPPORT WELD DATA

    /// <summary>
    /// This struct will group all the strength and type info regarding support welds
    /// </summary>
    public struct SupportWeldsInfo
    {
        #region MEMBERS
        /// <summary>
        /// Keeps the whole Weld objects, but the getters expose only their Fexx values.
        /// </summary>
        private readonly Weld m_topPlateWeld;
        private readonly Weld m_bottomPlateWeld;
        private readonly WeldTypeDraw m_topPlateOnSupportWeldType;
        private readonly WeldTypeDraw m_bottomPlateOnSupportWeldType;

        #endregion

        #region INITIALIZATION

        /// <summary>
        /// The parameters topSupportWeldType and bottomSupportWeldType fill the plate-on-support
        /// weld type fields.
        /// </summary>
        public SupportWeldsInfo(Weld topPlateWeld, Weld bottomPlateWeld, WeldTypeDraw topSupportWeldType, WeldTypeDraw bottomSupportWeldType)
        {
            m_topPlateWeld = topPlateWeld;
            m_bottomPlateWeld = bottomPlateWeld;
            m_topPlateOnSupportWeldType = topSupportWeldType;
            m_bottomPlateOnSupportWeldType = bottomSupportWeldType;
        }

        #endregion

        #region GETTERS

        /// <summary>
        /// Forwards the top weld's Fexx. BottomPlateWeldStrength does the same for the bottom weld.
        /// </summary>
        public double TopPlateWeldStrength
        {
            get { return m_topPlateWeld.Fexx; }
        }

        public double BottomPlateWeldStrength
        {
            get { return m_bottomPlateWeld.Fexx; }
        }

        /// <summary>
        /// Returns the draw type of the top plate's weld on the support, kept separately from the
        /// weld that supplies the strength.
        /// </summary>
        public WeldTypeDraw TopPlateWeldType
        {
            get { return m_topPlateOnSupportWeldType; }
        }

        public WeldTypeDraw BottomPlateWeldType
        {
            get { return m_bottomPlateOnSupportWeldType; }
        }

        #endregion
    }

    #endregion
}
