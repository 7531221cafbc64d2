/*
 * Presents a column's I-section to end plate design as seen from the side where the connector
 * sits. Flange-dependent getters (widths, thicknesses, k, root radius and top and bottom section
 * moduli) return the section's own values for the three Right positions and swap top with bottom
 * for the three Left positions. Any other position makes those getters throw. Whole-section and
 * material values read through unchanged for every position. The implicit conversion does not use
 * the swapped values: it passes the raw section and flange position, together with a column side
 * chosen from the connector position.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos
{
    internal struct ColumnDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly ConnectionDesignFramework.Database.Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// Selects the top/bottom mapping in every flange-dependent getter. Only Left, Left_Bottom,
        /// Left_Top, Right, Right_Bottom and Right_Top are accepted there; any other value makes
        /// those getters throw ArgumentException.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;
        /// <summary>
        /// Kept beside m_sectionI because the conversion to the steel elements' info takes the raw
        /// section and flange position rather than the built SectionIInfo.
        /// </summary>
        private readonly Section m_section;
        private readonly BuiltUpIFlangePosition m_flangePosition;

        /// <summary>
        /// The vertSlot argument is stored as the slot direction. Nothing is checked here, so an
        /// unsupported connector position only shows up when a flange-dependent getter is read.
        /// </summary>
        public ColumnDesignInfo(Section section, ConnectionDesignFramework.Database.Material material, 
            HoleTypes holeType, SlotDirection vertSlot, BuiltUpIFlangePosition flangePosition, 
            ConnectorPosition connectorPosition)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = vertSlot;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_connectorPosition = connectorPosition;
            m_section = section;
            m_flangePosition = flangePosition;
        }

        /// <summary>
        /// The steel elements' bolted end plate rows read the same column; this code has no column
        /// end case, so the column runs on past the joint. Their info names the side by column
        /// (RightColumn, LeftColumn) and reads as top the flange that this info reads as bottom
        /// on the same named side, so each side is handed over as the one whose flanges read alike.
        /// </summary>
        public static implicit operator SteelFrameConnectionElements.Design.BoltedEndPlate.ColumnDesignInfo(ColumnDesignInfo column)
        {
            // Any Right variant maps to LeftColumn. Every other value maps to RightColumn without
            // throwing, including the Left variants and positions that the getters below reject.
            ConnectorPosition side = column.m_connectorPosition == ConnectorPosition.Right || column.m_connectorPosition == ConnectorPosition.Right_Bottom ||
                column.m_connectorPosition == ConnectorPosition.Right_Top ? ConnectorPosition.LeftColumn : ConnectorPosition.RightColumn;
            // The section and flange position go across unswapped, so the top/bottom mirroring
            // done by this struct's getters is not part of the result.
            return new SteelFrameConnectionElements.Design.BoltedEndPlate.ColumnDesignInfo(column.m_section, column.m_material, column.m_holeType, column.m_slotDirection,
                column.m_flangePosition, side, false);
        }

        #region Section Geometry Properties
        /// <summary>
        /// Depth, tw and the whole-section values further down have no switch, so they work for any
        /// connector position and never throw.
        /// </summary>
        public double Depth { get { return m_sectionI.d; } }
        /// <summary>
        /// With a section of bfTop 200 and bfBot 250, a Left position returns 250 here and 200 from
        /// bfBottom, while a Right position returns 200 here and 250 from bfBottom.
        /// </summary>
        public double bfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.bfBot;

                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.bfTop;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double bfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.bfTop;

                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.bfBot;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Follows the same mapping as bfTop, so the width and thickness reported as top always
        /// come from the same physical flange.
        /// </summary>
        public double tfTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.tfBot;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.tfTop;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double tfBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.tfTop;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.tfBot;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double tw { get { return m_sectionI.tw; } }
        /// <summary>
        /// kTop and kBottom swap exactly as the flange thicknesses do. This keeps the root radii
        /// below consistent with the reported top and bottom flanges.
        /// </summary>
        public double kTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.kBot;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.kTop;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double kBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.kTop;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.kBot;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Computes the same clamped k minus tf as the beam, using the pair of values from the
        /// flange chosen for this side. For a Left position with kBot 30 and tfBot 20 the result is
        /// 10; a k smaller than its flange thickness gives 0.
        /// </summary>
        public double rTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double rBottom
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// K1 is not swapped: it reads the section's single k1 value for every position.
        /// </summary>
        public double K1 { get { return m_sectionI.k1; } }
        public double Area { get { return m_sectionI.Area; } }
        public double Ixx { get { return m_sectionI.Ixx; } }
        public double Zxx { get { return m_sectionI.Zxx; } }
        /// <summary>
        /// The moduli swap with the flanges, so SxxTop always belongs to the flange reported by
        /// tfTop and bfTop.
        /// </summary>
        public double SxxTop
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.SxxBot;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.SxxTop;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        public double SxxBot
        {
            get
            {
                switch (m_connectorPosition)
                {
                    // Load transferred at Left of Web
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Left_Bottom:
                    case ConnectorPosition.Left_Top:
                        return m_sectionI.SxxTop;

                    // Load transferred at right side of web
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Right_Bottom:
                    case ConnectorPosition.Right_Top:
                        return m_sectionI.SxxBot;

                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        #endregion

        #region Material Properties
        /// <summary>
        /// Material values do not depend on the connector position.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }
        public double fun { get { return m_material.Fu; } }
        public double E { get { return m_material.E; } }
        #endregion

        /// <summary>
        /// Hole type and slot direction are returned as given to the constructor and are also
        /// passed on unchanged by the implicit conversion.
        /// </summary>
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }

        /// <summary>
        /// Taken from the whole section and not swapped, so it is the same for either side.
        /// </summary>
        public double ThickestElement { get { return m_sectionI.ThickestElement; } }
    }
}
