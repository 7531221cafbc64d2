/*
 * Bundles the section geometry and material values that bolted end-plate design code reads for a
 * beam and a column, plus a plain holder of six beam values. BeamInfo and ColumnDesignInfo each
 * hold a SectionIInfo, built from a Section and flange position or passed in ready-made, and
 * forward most of its properties. They read yield strength, ultimate strength and modulus from a
 * Material. ColumnDesignInfo also routes top and bottom values through the connector position,
 * swapping them for the three Left positions. Every field is readonly and set only in a
 * constructor, and no state is shared between the structs.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
    internal struct BeamInfo
    {
        private readonly Material m_material;
        private readonly SteelFrameConnectionElements.Design.SectionIInfo m_sectionI;
        /// <summary>
        /// Stored exactly as passed and returned by SlopeAngle, with no unit conversion or range
        /// check in this struct.
        /// </summary>
        private readonly double m_slopeAngle;

        /// <summary>
        /// Builds its own SectionIInfo from the section and flange position, so any handling of the
        /// flange position happens inside that constructor.
        /// </summary>
        public BeamInfo(Section section, Material material, double slopeAngle, BuiltUpIFlangePosition flangePosition)
        {
            m_material = material;
            m_slopeAngle = slopeAngle;
            m_sectionI = new SteelFrameConnectionElements.Design.SectionIInfo(section, flangePosition);
        }

        /// <summary>
        /// Takes no flange position, so the given section info is used as it stands.
        /// </summary>
        public BeamInfo(SteelFrameConnectionElements.Design.SectionIInfo sectionInfo, Material material, double slopeAngle)
        {
            m_material = material;
            m_slopeAngle = slopeAngle;
            m_sectionI = sectionInfo;
        }

        public SectionShapes Shape => m_sectionI.Shape;
        public double Depth => m_sectionI.d;
        public double T => m_sectionI.T;
        public double bfTop => m_sectionI.bfTop;
        public double bfBottom => m_sectionI.bfBot;
        public double tfTop => m_sectionI.tfTop;
        public double tfBottom => m_sectionI.tfBot;
        public double tw => m_sectionI.tw;
        public double kTop => m_sectionI.kTop;
        public double kBottom => m_sectionI.kBot;
        /// <summary>
        /// The result is k minus the flange thickness, clamped at zero. For example, kTop 30 and
        /// tfTop 18 give 12, while kTop 15 and tfTop 18 would give -3, which becomes 0.
        /// </summary>
        public double rTop => Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);
        public double rBottom => Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);
        public double K1 => m_sectionI.k1;
        public double Area => m_sectionI.Area;
        public double Ixx => m_sectionI.Ixx;
        public double Zxx => m_sectionI.Zxx;
        public double SxxTop => m_sectionI.SxxTop;
        public double SxxBot => m_sectionI.SxxBot;
        /// <summary>
        /// fyn and fun come from the Material's Fy and Fu, and E from its E, with no scaling.
        /// </summary>
        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
        public double E => m_material.E;
        public double ThickestElement => m_sectionI.ThickestElement;
        public double SlopeAngle => m_slopeAngle;
    }

    internal struct ColumnDesignInfo
    {
        private readonly SteelFrameConnectionElements.Design.SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// The constructor does not check this value. A position outside the six listed cases fails
        /// only when a top or bottom property is read, which throws an ArgumentException.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;

        /// <summary>
        /// The vertSlot argument is stored as m_slotDirection and returned by SlotDirection.
        /// </summary>
        public ColumnDesignInfo(Section section, Material material, HoleTypes holeType, SlotDirection vertSlot, BuiltUpIFlangePosition flangePosition, ConnectorPosition connectorPosition)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = vertSlot;
            m_sectionI = new SteelFrameConnectionElements.Design.SectionIInfo(section, flangePosition);
            m_connectorPosition = connectorPosition;
        }

        public double Depth => m_sectionI.d;
        /// <summary>
        /// For the Left positions, the section's bottom and top values trade places. With bfTop 200
        /// and bfBot 250, Left, Left_Top and Left_Bottom return 250 here, and the three Right
        /// positions return 200.
        /// </summary>
        public double bfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.bfBot;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.bfTop;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Returns the opposite member of the pair from bfTop for every listed position, so bfTop
        /// and bfBottom together still cover both flanges.
        /// </summary>
        public double bfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.bfTop;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.bfBot;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Uses the same swap rule as bfTop, so the width and the thickness returned for "top"
        /// describe the same physical flange.
        /// </summary>
        public double tfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.tfBot;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.tfTop;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double tfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.tfTop;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.tfBot;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double tw => m_sectionI.tw;
        /// <summary>
        /// kTop and kBottom follow the same swap, keeping k paired with the tf of the same flange.
        /// </summary>
        public double kTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.kBot;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.kTop;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double kBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.kTop;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.kBot;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Computed from the k and tf of one physical flange, so for a Left position it equals the
        /// value rBottom gives for a Right position. For example, kBot 32 and tfBot 20 give a Left
        /// rTop of 12.
        /// </summary>
        public double rTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Clamped at zero in the same way as rTop, so a k smaller than the flange thickness yields
        /// 0 rather than a negative value.
        /// </summary>
        public double rBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Depth, tw, K1, Area, Ixx, Zxx and ThickestElement are read straight from the section,
        /// regardless of the connector position.
        /// </summary>
        public double K1 => m_sectionI.k1;
        public double Area => m_sectionI.Area;
        public double Ixx => m_sectionI.Ixx;
        public double Zxx => m_sectionI.Zxx;
        /// <summary>
        /// The section moduli follow the same swap, so SxxTop belongs to the flange that bfTop and
        /// tfTop describe.
        /// </summary>
        public double SxxTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.SxxBot;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.SxxTop;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// For the Left positions this returns the section's SxxTop, mirroring SxxTop above.
        /// </summary>
        public double SxxBot
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left_Top:
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom: return m_sectionI.SxxTop;
                    case ConnectorPosition.Right_Top:
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom: return m_sectionI.SxxBot;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// The material, hole type and slot direction do not depend on the connector position.
        /// </summary>
        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
        public double E => m_material.E;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        public double ThickestElement => m_sectionI.ThickestElement;
    }

    /// <summary>
    /// Holds six values exactly as passed, with no derivation or checks. Unlike BeamInfo, r is
    /// taken as given rather than computed from k and the flange thickness.
    /// </summary>
    internal struct BeamDesignRowsInfo
    {
        private readonly double m_d;
        private readonly double m_tf;
        private readonly double m_bf;
        private readonly double m_tw;
        private readonly double m_r;
        private readonly double m_fyn;

        /// <summary>
        /// The parameter order is d, tf, bf, tw, r, fyn, with tf before bf, which differs from the
        /// order of the properties below. Callers passing positional arguments must follow this
        /// order.
        /// </summary>
        public BeamDesignRowsInfo(double d, double tf, double bf, double tw, double r, double fyn)
        {
            m_d = d;
            m_tf = tf;
            m_bf = bf;
            m_tw = tw;
            m_r = r;
            m_fyn = fyn;
        }
        
        public double d => m_d;
        public double bf => m_bf;
        public double tf => m_tf;
        public double tw => m_tw;
        public double r => m_r;
        public double fyn => m_fyn;
    }
}
