/*
 * Holds the section geometry, material values, connection layout and supporting-member data for
 * one beam, read by AS4100 connection design code. Three constructors fill it from different
 * sources. The first copies every layout value. The second leaves the bolt-layout values at their
 * defaults. The third reads an I-section through SectionIInfo and fills only section, material and
 * angle values. The computed properties at the end derive sloped projections, the
 * k-minus-flange-thickness allowances and a built-up test from the stored values, so they are only
 * as good as the constructor that filled them.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// A value type, so each copy carries its own snapshot. The setters are private and no member
    /// outside the constructors writes them, so callers cannot change a value after construction.
    /// </summary>
    public struct BeamDesignInfo
    {
        /// <summary>
        /// Full form for bolted connections to a supporting member: hole type, slot direction, edge
        /// distances and gap come from the caller here. The parameter vertSlot is stored as
        /// SlotDirection.
        /// </summary>
        public BeamDesignInfo(Material material, BeamDimensionsInfo dimensions, BeamPropertiesInfo properties, Double skewAngle, Double slopeAngle, Double horizontalEdgeDistance, Double verticalEdgeDistance, Double supportingMemberDepth, Double supportingMemberThickness, Double supportingMemberMaterialFy, Double distanceTopGirder, Double gap, HoleTypes holeType, SlotDirection vertSlot, GirderBeamAlignment girderAlignment)
        {
            // The material's Fy is kept under the name Fyn, and every later yield check on the
            // beam itself reads Fyn.
            Fyn                            = material.Fy;
            E                              = material.E;
            Depth                          = dimensions.D;
            bfTop                          = dimensions.BfTop;
            bfBottom                       = dimensions.BfBot;
            tfTop                          = dimensions.TfTop;
            tfBottom                       = dimensions.TfBot;
            tw                             = dimensions.Tw;
            Ktop                           = dimensions.KTop;
            Kbottom                        = dimensions.KBot;
            K1                             = dimensions.K1;
            T                              = dimensions.T;
            Shape                          = properties.Shape;
            Area                           = properties.Area;
            Ixx                            = properties.Ixx;
            SxxTop                         = properties.SxxTop;
            SxxBot                         = properties.SxxBot;
            SkewAngle                      = skewAngle;
            SlopeAngle                     = slopeAngle;
            HorizontalEdgeDistance         = horizontalEdgeDistance;
            VerticalEdgeDistance           = verticalEdgeDistance;
            HoleType                       = holeType;
            SlotDirection                  = vertSlot;
            GirderAlignment                = girderAlignment;
            DistanceTopGirder              = distanceTopGirder;
            Gap                            = gap;
            SupportingMemberDepth          = supportingMemberDepth;
            SupportingMemberThickness      = supportingMemberThickness;
            SupportingMemberMaterialFy     = supportingMemberMaterialFy;
        }

        /// <summary>
        /// Same copy as the full form, but without bolt layout or gap arguments. Each auto-property
        /// is assigned explicitly because a struct constructor that does not chain to this() must
        /// set every field before it returns.
        /// </summary>
        public BeamDesignInfo(Material material, BeamDimensionsInfo dimensions, BeamPropertiesInfo properties, Double skewAngle, Double slopeAngle, Double supportingMemberDepth, Double supportingMemberThickness, Double supportingMemberMaterialFy, Double distanceTopGirder, GirderBeamAlignment girderAlignment)
        {
            Fyn                            = material.Fy;
            E                              = material.E;
            Depth                          = dimensions.D;
            bfTop                          = dimensions.BfTop;
            bfBottom                       = dimensions.BfBot;
            tfTop                          = dimensions.TfTop;
            tfBottom                       = dimensions.TfBot;
            tw                             = dimensions.Tw;
            Ktop                           = dimensions.KTop;
            Kbottom                        = dimensions.KBot;
            K1                             = dimensions.K1;
            T                              = dimensions.T;
            Shape                          = properties.Shape;
            Area                           = properties.Area;
            Ixx                            = properties.Ixx;
            SxxTop                         = properties.SxxTop;
            SxxBot                         = properties.SxxBot;
            SkewAngle                      = skewAngle;
            SlopeAngle                     = slopeAngle;
            // Edge distances and gap become 0.0, and HoleType and SlotDirection become the zero
            // value of their enums, whether or not that value is a named member.
            HorizontalEdgeDistance         = default;
            VerticalEdgeDistance           = default;
            HoleType                       = default;
            SlotDirection                  = default;
            GirderAlignment                = girderAlignment;
            DistanceTopGirder              = distanceTopGirder;
            Gap                            = default;
            SupportingMemberDepth          = supportingMemberDepth;
            SupportingMemberThickness      = supportingMemberThickness;
            SupportingMemberMaterialFy     = supportingMemberMaterialFy;
        }

        /// <summary>
        /// A beam welded to a column: section and material only, no bolt layout or girder.
        /// </summary>
        public BeamDesignInfo(Section section, Material material, Double skewAngle, Double slopeAngle, Double horizontalEccentricity, BuiltUpIFlangePosition flangePosition)
            : this()
        {
            // The flange position is passed so that SectionIInfo supplies the top and bottom
            // flange and k values used below.
            SectionIInfo sectionI = new SectionIInfo(section, flangePosition);
            Fyn                            = material.Fy;
            E                              = material.E;
            Depth                          = sectionI.d;
            bfTop                          = sectionI.bfTop;
            bfBottom                       = sectionI.bfBot;
            tfTop                          = sectionI.tfTop;
            tfBottom                       = sectionI.tfBot;
            tw                             = sectionI.tw;
            Ktop                           = sectionI.kTop;
            Kbottom                        = sectionI.kBot;
            // Shape and Area are read from the section itself, not from the SectionIInfo view.
            Shape                          = section.Shape;
            Area                           = section.Area;
            SkewAngle                      = skewAngle;
            SlopeAngle                     = slopeAngle;
            // The horizontal eccentricity is stored in the HorizontalEdgeDistance slot, so code
            // that reads that property gets the eccentricity for beams built this way.
            HorizontalEdgeDistance         = horizontalEccentricity;
        }

        public       Double            Depth                     { get; private set; }
        public       Double            bfTop                     { get; private set; }
        public       Double            bfBottom                  { get; private set; }
        public       Double            tfTop                     { get; private set; }
        public       Double            tfBottom                  { get; private set; }
        public       Double            tw                        { get; private set; }
        public       Double            Ktop                      { get; private set; }
        public       Double            Kbottom                   { get; private set; }
        public       Double            K1                        { get; private set; }
        public       Double            T                         { get; private set; }
        public       Double            Area                      { get; private set; }
        public       Double            Ixx                       { get; private set; }
        public       Double            SxxTop                    { get; private set; }
        public       Double            SxxBot                    { get; private set; }
        public       SectionShapes     Shape                     { get; private set; }
        public       Double            Fyn                       { get; private set; }
        public       Double            E                         { get; private set; }
        public       Double            VerticalEdgeDistance      { get; private set; }               // Distance of bolt center from beam's web plate center.
        public       Double            HorizontalEdgeDistance    { get; private set; }               // Distance of last row of bolt centerline from the face of the beam's web.
        public       HoleTypes         HoleType                  { get; private set; }
        public       SlotDirection     SlotDirection             { get; private set; }
        public       GirderBeamAlignment GirderAlignment         { get; private set; }               // Dictates where this beam sits relative to the supporting girder.
        public       Double            DistanceTopGirder         { get; private set; }               // Distance from top of the girder to the top of beam (T/s).
        public       Double            Gap                       { get; private set; }               // Distance between face of girder and start of beam (face of tapped bolt).
        public       Double            SupportingMemberDepth     { get; private set; }
        public       Double            SupportingMemberThickness { get; private set; }
        public       Double            SupportingMemberMaterialFy     { get; private set; }
        public       Double            SlopeAngle                { get; private set; }
        public       Double            SkewAngle                 { get; private set; }

        /// <summary>
        /// Depth measured along a vertical line through a beam sloped by SlopeAngle degrees, Depth
        /// / cos(slope). Example: Depth 400 at a slope of 60 degrees gives 400 / 0.5 = 800, and at
        /// 0 degrees it stays 400. As the slope nears 90 degrees the cosine nears zero and the
        /// result grows without bound.
        /// </summary>
        public Double ProjectedDepth
        {
            get
            {
                return this.Depth / MathEx.CosDeg(this.SlopeAngle);
            }
        }

        /// <summary>
        /// Same projection as ProjectedDepth applied to Ktop. Example: Ktop 30 at a slope of 60
        /// degrees gives 60.
        /// </summary>
        public Double ProjectedKTopDimension
        {
            get
            {
                return this.Ktop / MathEx.CosDeg(this.SlopeAngle);
            }
        }

        /// <summary>
        /// Top k distance beyond the flange thickness, clamped at zero. Example: Ktop 25 and tfTop
        /// 15 give 10. Ktop 12 and tfTop 15 give 0, not -3.
        /// </summary>
        public Double                   rbTop     => Math.Max(this.Ktop    - this.tfTop,    0.0);
        /// <summary>
        /// Bottom counterpart of rbTop, computed from Kbottom and tfBottom with the same clamp at
        /// zero.
        /// </summary>
        public Double                   rbBottom  => Math.Max(this.Kbottom - this.tfBottom, 0.0);
        /// <summary>
        /// Largest of the web and the two flange thicknesses. Example: tw 8, tfTop 12, tfBottom 16
        /// give 16.
        /// </summary>
        public Double                   ThickestElement => Math.Max(tw, Math.Max(tfTop, tfBottom));
        /// <summary>
        /// True only when both the top and bottom allowances fall below the design length
        /// tolerance, meaning k does not exceed the flange thickness by a measurable amount on
        /// either side. A beam whose K values were left at 0, with tfTop and tfBottom of at least
        /// 0, also reads as built-up because both clamps return 0.
        /// </summary>
        public bool                     IsBuiltUp => rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length;
    }
}
