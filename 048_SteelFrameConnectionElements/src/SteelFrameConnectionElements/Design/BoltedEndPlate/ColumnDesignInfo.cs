/*
 * Presents an I-section column's dimensions, section moduli and material values to end-plate
 * design, oriented to the side where the connector sits. The constructor wraps the section and its
 * built-up flange position in a SectionIInfo, and keeps the material and ConnectorPosition. Every
 * top/bottom getter pair returns the section's bottom values as top for the three right-column
 * positions, and passes values through for the three left-column positions. Any other position
 * throws ArgumentException when such a getter is read, not at construction. Depth, tw, K1, Area,
 * Ixx, Zxx, ThickestElement and the material values ignore the position.
 */
using ConnectionDesignFramework.Database;
using System;

namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct ColumnDesignInfo
    {
        /// <summary>
        /// Built once in the constructor; every geometric getter reads from it.
        /// </summary>
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        /// <summary>
        /// Decides the top/bottom swap; the switches handle only the six left and right column
        /// positions.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;

        /// <summary>
        /// The this() call zero-initialises the struct so the auto-properties can be assigned; the
        /// vertSlot argument is stored as SlotDirection.
        /// </summary>
        public ColumnDesignInfo(Section section, Material material, HoleTypes holeType, SlotDirection vertSlot,
                                BuiltUpIFlangePosition flangePosition, ConnectorPosition connectorPosition, bool isColumnEnd) : this()
        {
            m_material = material;
            HoleType = holeType;
            SlotDirection = vertSlot;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_connectorPosition = connectorPosition;
            IsColumnEnd = isColumnEnd;
        }

        public double Depth
        {
            get { return m_sectionI.d; }
        }

        /// <summary>
        /// For a built-up section with bfTop 200 and bfBot 250, RightColumn gives 250 here and
        /// LeftColumn gives 200.
        /// </summary>
        public double bfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.bfBot;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.bfTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// For any handled position this reads the flange opposite to bfTop, so the two getters
        /// together cover both flanges.
        /// </summary>
        public double bfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.bfTop;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.bfBot;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Uses the same mapping as bfTop, so the width and thickness reported as top belong to the
        /// same flange.
        /// </summary>
        public double tfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.tfBot;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.tfTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Mirrors tfTop: with section values tfTop 16 and tfBot 20, a right-column position
        /// returns 16 here.
        /// </summary>
        public double tfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.tfTop;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.tfBot;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        public double tw
        {
            get { return m_sectionI.tw; }
        }

        /// <summary>
        /// The k of the flange reported as top, chosen with the same right/left swap as bfTop and
        /// tfTop.
        /// </summary>
        public double kTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.kBot;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.kTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// The k of the other flange; kTop and kBottom never read the same side for a handled
        /// position.
        /// </summary>
        public double kBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.kTop;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.kBot;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Computed as k minus flange thickness on the same flange, clamped at zero: k 30 with tf
        /// 20 gives 10, while k 18 with tf 20 gives 0 instead of -8. Right positions pair kBot with
        /// tfBot, matching kTop and tfTop above.
        /// </summary>
        public double rTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return Math.Max(0.0, m_sectionI.kBot - m_sectionI.tfBot);
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return Math.Max(0.0, m_sectionI.kTop - m_sectionI.tfTop);
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// The same clamped difference taken on the other flange, so rTop and rBottom always come
        /// from opposite flanges.
        /// </summary>
        public double rBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return Math.Max(0.0, m_sectionI.kTop - m_sectionI.tfTop);
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return Math.Max(0.0, m_sectionI.kBot - m_sectionI.tfBot);
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        public double K1
        {
            get { return m_sectionI.k1; }
        }

        public double Area
        {
            get { return m_sectionI.Area; }
        }

        public double Ixx
        {
            get { return m_sectionI.Ixx; }
        }

        public double Zxx
        {
            get { return m_sectionI.Zxx; }
        }

        /// <summary>
        /// Section modulus on the side reported as top, swapped for right-column positions like the
        /// other top values.
        /// </summary>
        public double SxxTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.SxxBot;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.SxxTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// Mirrors SxxTop, returning the section's SxxTop for right-column positions.
        /// </summary>
        public double SxxBot
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return m_sectionI.SxxTop;
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return m_sectionI.SxxBot;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }

        /// <summary>
        /// fyn, fun and E read the material's Fy, Fu and E directly.
        /// </summary>
        public double fyn

        {
            get { return m_material.Fy; }
        }

        public double fun
        {
            get { return m_material.Fu; }
        }

        public double E
        {
            get { return m_material.E; }
        }


        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double ThickestElement
        {
            get { return m_sectionI.ThickestElement; }
        }

        public bool IsColumnEnd { get; private set; }
    }
}
