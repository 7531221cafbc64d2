/*
 * Holds the support member's section, material, member type and connector position for
 * single-plate design, and exposes section and material values from them. The constructor builds
 * an I-section view from the section and flange position once. Flange width, flange thickness and
 * k distance are then read through six getters that choose the top or bottom value by connector
 * position. For six positions the top getter returns the view's top value; for six others it
 * returns the bottom value, so the pair is swapped. Any other position throws ArgumentException
 * when one of these getters is read, not when the struct is built.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// Support design info.
    /// </summary>
    public struct SupportDesignInfo
    {
        //*============================================================================
        //* Fields
        //*============================================================================
        private readonly SectionIInfo   m_supportI;
        /// <summary>
        /// Kept alongside m_supportI because shape, area, the section moduli and the HSS dimensions
        /// are read from the section itself rather than from the I-section view.
        /// </summary>
        private readonly Section        m_section;
        /// <summary>
        /// Source of E, Fy and Fu; each read goes to this material.
        /// </summary>
        private readonly Material       m_material;
        /// <summary>
        /// Only stored and returned through MemberType; nothing in this struct branches on it.
        /// </summary>
        private readonly ConnectedElementType m_memberType;
        /// <summary>
        /// Decides whether the top/bottom getters return the I-section values as stored or swapped.
        /// It is checked only when those getters run.
        /// </summary>
        private readonly ConnectorPosition m_connectorPosition;
        //*============================================================================
        //* Constructor
        //*============================================================================
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="section">Support's section.</param>
        /// <param name="flangePosition">Flange position.</param>
        /// <param name="material">Support material.</param>
        /// <param name="memberType">Member type.</param>
        public SupportDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material,
            ConnectedElementType memberType, ConnectorPosition connectorPosition)
        {
            // The fields are assigned from the arguments with no checks, so an unsupported
            // connectorPosition is accepted at this point.
            m_section = section;
            m_material = material;
            m_memberType = memberType;
            // The view depends on both section and flangePosition. flangePosition is not kept in
            // any other field, so this is its only effect.
            m_supportI = new SectionIInfo(section, flangePosition);
            m_connectorPosition = connectorPosition;
        }
        //*============================================================================
        //* Properties
        //*============================================================================
        /// <summary>
        /// Member type (Beam, Column or Girder).
        /// </summary>
        public ConnectedElementType MemberType { get { return m_memberType; } }
        /// <summary>
        /// Support's section.
        /// </summary>
        public SectionShapes Shape { get { return m_section.Shape; } }
        /// <summary>
        /// Young's modulus.
        /// </summary>
        public double E { get { return m_material.E; } }
        /// <summary>
        /// Correct yield strength
        /// </summary>
        public double Fy { get { return m_material.Fy; } }
        /// <summary>
        /// Ultimate strength
        /// </summary>
        public double Fu { get { return m_material.Fu; } }
        /// <summary>
        /// Coss section area.
        /// </summary>
        public double Area { get { return m_section.Area; } }
        /// <summary>
        /// Strong sectional modulus.
        /// </summary>
        public double Sxx { get { return m_section.Sxx; } }
        /// <summary>
        /// Weak sectional modulus.
        /// </summary>
        public double Syy { get { return m_section.Syy; } }
        /// <summary>
        /// Support's Tw
        /// </summary>
        public double tw { get { return m_supportI.tw; } }
        /// <summary>
        /// Support's (Top) Bf
        /// </summary>
        public double bfTop
        {
            // Example: with ConnectorPosition.Right this returns m_supportI.bfBot while bfBot
            // returns m_supportI.bfTop. Every listed position therefore gets both flange widths,
            // in one order or the other.
            get
            {
                switch (m_connectorPosition)
                {
                    // These six positions read the I-section's own top flange width.
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.bfTop;
                    // These six positions are mirrored: the top flange width reported is the
                    // I-section's bottom one.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.bfBot;
                    // Any position outside the twelve listed reaches this branch, and reading
                    // bfTop then throws.
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's (Bottom) Bf
        /// </summary>
        public double bfBot
        {
            // Mirror of bfTop: the same twelve positions split the same way with top and bottom
            // exchanged. Together the two getters always return both of the view's flange widths.
            get
            {
                switch (m_connectorPosition)
                {
                    // The unswapped group, identical to the first group in bfTop; both getters
                    // must keep the same list.
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.bfBot;
                    // The swapped group, returning the view's top width as the bottom one.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.bfTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's (Top) Tf
        /// </summary>
        public double tfTop
        {
            // Uses the same position split as bfTop, so for any position the reported top
            // thickness belongs to the same flange as the reported top width. Editing the case
            // lists in one getter but not the others would mix flanges.
            get
            {
                switch (m_connectorPosition)
                {
                    // Unswapped group: the top thickness as stored in the view.
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.tfTop;
                    // Swapped group: for example, ConnectorPosition.Lower yields the view's bottom
                    // flange thickness here.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.tfBot;
                    // Unlisted positions throw here as in the width getters.
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's (Bottom) Tf
        /// </summary>
        public double tfBot
        {
            // Mirror of tfTop with the same twelve-position split.
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.tfBot;
                    // Swapped group: the view's top thickness is reported as the bottom one.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.tfTop;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's (Top) k distance
        /// </summary>
        public double kTop
        {
            // The k distance follows the same split. For example, with
            // ConnectorPosition.UpperLeft, kTop is the view's kBot.
            get
            {
                switch (m_connectorPosition)
                {
                    // Unswapped group, matching the lists in the width and thickness getters.
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.kTop;
                    // Swapped group, in which the view's bottom k distance becomes the top one.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.kBot;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's (Bot) k distance
        /// </summary>
        public double kBot
        {
            // Mirror of kTop; with ConnectorPosition.FirstColumn it returns the view's kTop.
            get
            {
                switch (m_connectorPosition)
                {
                    case ConnectorPosition.Left:
                    case ConnectorPosition.Upper:
                    case ConnectorPosition.BottomLeft:
                    case ConnectorPosition.Singular:
                    case ConnectorPosition.BottomUpper:
                    case ConnectorPosition.Column:
                        return m_supportI.kBot;
                    // Swapped group, identical to the swapped lists in the other five getters.
                    case ConnectorPosition.Right:
                    case ConnectorPosition.Lower:
                    case ConnectorPosition.BottomRight:
                    case ConnectorPosition.UpperLeft:
                    case ConnectorPosition.UpperRight:
                    case ConnectorPosition.FirstColumn:
                        return m_supportI.kTop;
                    // Positions outside the twelve listed reach this branch, so reading kBot
                    // throws ArgumentException.
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
            }
        }
        /// <summary>
        /// Support's depth.
        /// </summary>
        public double D { get { return m_supportI.d; } }
        /// <summary>
        /// Support's T distance.
        /// </summary>
        public double T { get { return m_supportI.T; } }
        /// <summary>
        /// HSS/Tube thickness.
        /// </summary>
        public double HSSThickness { get { return m_section.T; } }
        /// <summary>
        /// HSS/Tube rectangular Length of larger leg.
        /// </summary>
        public double HSSRectA { get { return m_section.a; } }
        /// <summary>
        /// HSS/Tube rectangular Length of smaller leg.
        /// </summary>
        public double HSSRectB { get { return m_section.b; } }
        /// <summary>
        /// HSS/Tube circular Diameter.
        /// </summary>
        public double HSSCirDiameter { get { return m_section.d; } }
    }
}
