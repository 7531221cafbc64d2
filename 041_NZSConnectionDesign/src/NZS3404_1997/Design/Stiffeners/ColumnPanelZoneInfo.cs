using General.Core;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// Parameters for Column Panel Zone checks
    /// </summary>
    internal struct ColumnPanelZoneInfo
    {
        /// <summary>
        /// Parameters for Column Panel Zone checks
        /// </summary>
        public ColumnPanelZoneInfo(
            ConnectionDesignFramework.Database.Section columnSection, ConnectionDesignFramework.Database.Section beamSection,
            ConnectionDesignFramework.Database.Material columnMaterial, ConnectionDesignFramework.Database.Material beamMaterial,
            double topFlangeWeldSizeTw, double bottomFlangeWeldSizeTw, TransverseStiffenerLocation transverseStiffenerLocation,
            WebStiffenerType webStiffenerType, BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition,
            bool isColumnEnd, MomentConnectorTypes beamMomentConnectionType, WeldTypeDraw topFlangeWeldType, WeldTypeDraw bottomFlangeWeldType, 
            WeldTypeDraw beamSideConnectorWeldType, double columnEndDistance, ColumnFlangeDoublerLocation flangeDoublerStiffener, 
            double flangeStiffenerThickness, ConnectionDesignFramework.Database.Material flangeStiffenerMaterial,  double flangeStiffenerWidth, 
            double flangeDoublerLaterlaTw, PlateComponentType plateType, bool oppositeMember, double slopeAngle, double rightBeamArm, double leftBeamArm)
        {
            // Top and bottom flange positions are passed separately because the column and beam
            // may be built-up sections with unequal flanges.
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
            // Parameter name is spelled flangeDoublerLaterlaTw; it is stored as is.
            m_flangeDoublerLateralTw = flangeDoublerLaterlaTw;
            m_flangeDoublerPlateType = plateType;
            m_oppositeMember = oppositeMember;
            m_slopeAngle = slopeAngle;
            m_rightBeamArm = rightBeamArm;
            m_leftBeamArm = leftBeamArm;
        }

        /// <summary>
        /// Column depth
        /// </summary>
        public double dc
        {
            get 
            {
                return m_columnSectionI.d;
            }
        }

        /// <summary>
        /// Beam depth
        /// </summary>
        public double db
        {
            get
            {
                return m_beamSectionI.d;
            }
        }

        /// <summary>
        /// Member flange width
        /// </summary>
        public double bfcTop
        {
            get
            {
                return m_columnSectionI.bfTop;
            }
        }

        /// <summary>
        /// Member flange width
        /// </summary>
        public double bfcBottom
        {
            get
            {
                return m_columnSectionI.bfBot;
            }
        }

        /// <summary>
        /// Member flange thickness
        /// </summary>
        public double tfcTop
        {
            get 
            {
                return m_columnSectionI.tfTop;
            }
        }

        /// <summary>
        /// Member flange thickness
        /// </summary>
        public double tfcBottom
        {
            get
            {
                return m_columnSectionI.tfBot;
            }
        }

        /// <summary>
        /// Member web thickness
        /// </summary>
        public double twc
        {
            get 
            {
                return m_columnSectionI.tw;
            }
        }

        /// <summary>
        /// Column web fillet radius
        /// </summary>
        public double rcTop
        {
            get
            {
                // Fillet radius is taken as k minus flange thickness, clamped at zero so a
                // built-up section with k no greater than tf gives 0 and never a negative radius.
                // Example: k = 30, tf = 18 gives 12.
                return Math.Max(0, m_columnSectionI.kTop - m_columnSectionI.tfTop);
            }
        }

        /// <summary>
        /// Column web fillet radius
        /// </summary>
        public double rcBottom
        {
            get
            {
                // Same clamp as the top radius: k = 25, tf = 25 gives 0.
                return Math.Max(0, m_columnSectionI.kBot - m_columnSectionI.tfBot);
            }
        }

        /// <summary>
        /// Column section area.
        /// </summary>
        public double Areac
        {
            get
            {
                return m_columnSectionI.Area;
            }
        }

        /// <summary>
        /// Column material yield.
        /// </summary>
        public double fyc
        {
            get 
            {
                return m_columnMaterial.Fy;
            }
        }

        /// <summary>
        /// Beam flange width
        /// </summary>
        public double bfbTop
        {
            get
            {
                return m_beamSectionI.bfTop;
            }
        }

        /// <summary>
        /// Beam flange width
        /// </summary>
        public double bfbBottom
        {
            get
            {
                return m_beamSectionI.bfBot;
            }
        }

        /// <summary>
        /// Beam flange thickness
        /// </summary>
        public double tfbTop
        {
            get
            {
                return m_beamSectionI.tfTop;
            }
        }

        /// <summary>
        /// Beam flange thickness
        /// </summary>
        public double tfbBottom
        {
            get
            {
                return m_beamSectionI.tfBot;
            }
        }

        /// <summary>
        /// Beam web thickness
        /// </summary>
        public double twb
        {
            get
            {
                return m_beamSectionI.tw;
            }
        }

        /// <summary>
        /// Beam section area.
        /// </summary>
        public double Areab
        {
            get
            {
                return m_beamSectionI.Area;
            }
        }

        /// <summary>
        /// Beam section modulus at the top flange
        /// </summary>
        public double SxxbTop
        {
            get
            {
                return m_beamSectionI.SxxTop;
            }
        }

        /// <summary>
        /// Beam section modulus at the bottom flange
        /// </summary>
        public double SxxbBot
        {
            get
            {
                return m_beamSectionI.SxxBot;
            }
        }

        /// <summary>
        /// Beam material yield stress.
        /// </summary>
        public double fyb
        {
            get 
            {
                return m_beamMaterial.Fy;
            }
        }

        /// <summary>
        /// Column material Young's modulus.
        /// </summary>
        public double Ec
        {
            get 
            {
                return m_columnMaterial.E;
            }
        }

        /// <summary>
        /// Width for Horizontal Weld at Top
        /// </summary>
        public double TopFlangeWeldSizeTw
        {
            get 
            {
                return m_topFlangeWeldSizeTw;
            }
        }

        /// <summary>
        /// Width for Horizontal Weld at Bottom
        /// </summary>
        public double BottomFlangeWeldSizeTw
        {
            get 
            {
                return m_bottomFlangeWeldSizeTw;
            }
        }

        /// <summary>
        /// The column is treated as built up when both fillet radii are zero.
        /// </summary>
        public bool IsBuiltUpColumn
        {
            get
            {
                // Both radii come from the zero-clamped values, so a rolled section with any
                // positive fillet at either flange is not treated as built up.
                return rcTop.IsZero() && rcBottom.IsZero();
            }
        }

        /// <summary>
        /// K - distance between outer face of the top beam flange and the web toe of fillet 
        /// </summary>
        public double KTop
        {
            get
            {
                return m_beamSectionI.kTop;
            }
        }

        /// <summary>
        /// K - distance between outer face of the bottom beam flange and the web toe of fillet 
        /// </summary>
        public double KBottom
        {
            get
            {
                return m_beamSectionI.kBot;
            }
        }

        /// <summary>
        /// K - distance between outer face of the top column flange and the web toe of fillet 
        /// </summary>
        public double KcTop
        {
            get
            {
                return m_columnSectionI.kTop;
            }
        }

        /// <summary>
        /// K - distance between outer face of the bottom column flange and the web toe of fillet 
        /// </summary>
        public double KcBottom
        {
            get
            {
                return m_columnSectionI.kBot;
            }
        }

        /// <summary>
        /// Column Panel Zone Depth
        /// </summary>
        public double ColumnPanelZoneDepth
        {
            get
            {
                // Depth uses the beam, not the column: beam depth less the mean of the two beam flange
                // thicknesses. Example: d = 500, tfTop = 30, tfBot = 40 gives 500 - 35 = 465.
                return m_beamSectionI.d - (m_beamSectionI.tfTop + m_beamSectionI.tfBot) / 2.0;
            }
        }

        /// <summary>
        /// Location of transverse stiffeners.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenerLocation
        {
            get
            {
                return m_transverseStiffenerLocation;
            }
        }

        /// <summary>
        /// Type of the web stiffeners.
        /// </summary>
        public WebStiffenerType WebStiffenerType
        {
            get
            {
                return m_webStiffenerType;
            }
        }

        /// <summary>
        /// The Column and Beam joint is end joint
        /// </summary>
        public bool IsColumnEnd
        {
            get 
            {
                return m_isColumnEnd;
            }
        }

        /// <summary>
        /// Type of the beam moment connection
        /// </summary>
        public MomentConnectorTypes BeamMomentConnectionType
        {
            get 
            {
                return m_beamMomentConnectionType;
            }
        }

        /// <summary>
        /// Type of the beam top flange weld
        /// </summary>
        public WeldTypeDraw TopFlangeWeldType
        {
            get 
            {
                return m_topFlangeWeldType;
            }
        }

        /// <summary>
        /// Type of the beam bottom flange weld
        /// </summary>
        public WeldTypeDraw BottomFlangeWeldType
        {
            get 
            {
                return m_bottomFlangeWeldType;
            }
        }

        /// <summary>
        /// Type of the beam side connector weld
        /// </summary>
        public WeldTypeDraw BeamSideConnectorWeldType
        {
            get 
            {
                return m_beamSideConnectorWeldType;
            }
        }

        /// <summary>
        /// Column end distance.
        /// </summary>
        public double ColumnEndDistance
        {
            get 
            {
                return m_columnEndDistance;
            }
        }

        /// <summary>
        /// Type of the flange stiffeners.
        /// </summary>
        public ColumnFlangeDoublerLocation FlangeDoublerStiffener
        {
            get 
            {
                return m_flangeDoublerStiffener;
            }
        }

        /// <summary>
        /// Thickness of the flange doubler stiffeners.
        /// </summary>
        public double FlangeStiffenerThickness
        {
            get 
            {
                return m_flangeStiffenerThickness;
            }
        }

        /// <summary>
        /// Material grade of flange stiffeners.
        /// </summary>
        public double FlangeStiffenerFy
        {
            get
            {
                // Returns the raw material Fy with no thickness-based reduction; callers apply any
                // reduction.
                return m_flangeStiffenerMaterial.Fy;
            }
        }

        /// <summary>
        /// Width of the flange stiffeners.
        /// </summary>
        public double FlangeStiffenerWidth
        {
            get
            {
                return m_flangeStiffenerWidth;
            }
        }

        /// <summary>
        /// Lateral Tw value of the flange doubler stiffeners.
        /// </summary>
        public double FlangeStiffenerLateralTw
        {
            get
            {
                return m_flangeDoublerLateralTw;
            }
        }

        /// <summary>
        /// Steel plate type
        /// </summary>
        public PlateComponentType FlangeStiffenerPlateType
        {
            get 
            {
                return m_flangeDoublerPlateType;
            }
        }

        /// <summary>
        /// Is beam on the other side of the column
        /// </summary>
        public bool OppositeMember
        {
            get 
            {
                return m_oppositeMember;
            }
        }

        /// <summary>
        /// Angle of intersection
        /// </summary>
        public double SlopeAngle
        {
            get 
            {
                return m_slopeAngle;
            }
        }

        /// <summary>
        /// Right beam arm
        /// </summary>
        public double RightBeamArm
        {
            get
            {
                return m_rightBeamArm;
            }
        }

        /// <summary>
        /// Left beam arm
        /// </summary>
        public double LeftBeamArm
        {
            get
            {
                return m_leftBeamArm;
            }
        }

        /// <summary>
        /// All fields are readonly, so the struct is immutable after construction and copies never
        /// diverge.
        /// </summary>
        private readonly SectionIInfo m_beamSectionI;
        private readonly SectionIInfo m_columnSectionI;
        private readonly ConnectionDesignFramework.Database.Material m_columnMaterial;
        private readonly ConnectionDesignFramework.Database.Material m_beamMaterial;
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
        private readonly ColumnFlangeDoublerLocation m_flangeDoublerStiffener;
        private readonly double m_flangeStiffenerThickness;
        private readonly ConnectionDesignFramework.Database.Material m_flangeStiffenerMaterial;
        private readonly double m_flangeStiffenerWidth;
        private readonly double m_flangeDoublerLateralTw;
        private readonly PlateComponentType m_flangeDoublerPlateType;
        private readonly bool m_oppositeMember;
        private readonly double m_slopeAngle;
        private readonly double m_rightBeamArm;
        private readonly double m_leftBeamArm;
    }
}
