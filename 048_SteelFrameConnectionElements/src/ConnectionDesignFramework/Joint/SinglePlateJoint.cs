using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using MathExtensions;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Join between a beam and a support beam
    /// </summary>
    public class SinglePlateJoint : SteelFrameJoint
    {
        private Section m_beamSection;                          // Beam section
        private Material m_beamMaterial;                        // Beam material
        private double m_setback;                               // Beam system line setback
        private bool m_isBeamEndInsideSupport;                  // Beam end is inside support
        private GirderBeamAlignment m_centeredMembers;
        private double m_distTopGirder;
        private double m_skewAngle;                 
        private double m_slopeAngle;
        private double m_horizontalEccentricity;
        private RCopedData m_copeData;
        private BuiltUpIFlangePosition m_beamFlangePosition;   // Beam flange position (built up I sections only)
        private ConnectionTypes m_beamConnectionType;
        private HoleTypes m_beamHoleType;                       // Holes type
        private SlotDirection m_beamVertSlot;                   // Holes vertical slots orientation
        private bool m_hasOppositeBeam;                         // There is a second beam in the support face
        private double m_distTopEdgeUser;                       // Distance from top edge to beam's top edge in the user interface
        private double m_distBeamTopFirstBoltsRow;              // Distance from the beam top edge to the center of the first row of holes (user interface value)
        private double m_userBeamThickness;                     // Extended Beam thickness
        private RSupportMemberData m_support; 
        private bool m_isColumnEnd;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private ConnectionTypes m_supportConnectionType;

#region Bolts properties

        private SinglePlateEccentricityCalcMethod m_eccentrictyCalcMethod;
        private bool m_beveledEdge;
#endregion //  Bolts properties

        // Plate: 
        private SinglePlateTypes m_singlePlateType; // Single plate type
        private Material m_material;                // Plate material
        private ConnectionPosition m_posOfConnection; // Connection position
        private bool m_doublePlate;                 // There is a second single plate
        private bool m_stiffenPlate;                // User wants to stiffen SinglePlate
        private double m_singlePlateTp;             // SinglePlate thickness

        // Single Plate dimensions
        private double m_shearPlateBeamWidth;               // Plate width
        private double m_shearPlateSupportLength;           // Plate length
        private double m_shearPlateBeamLength;              // Beam Plate length
        private bool m_useUserLength;                       // Flag to indicate the plate length or the user manual length should be used
        private double m_userLength;                        // Manual plate length


        // Connectors between beam plate and web
        private Bolt m_shearPlateBolt;                          // Bolts
        private double m_boltsEccentricity;                     // Bolts eccentricity in case of ( Single Plate )
        private int m_shearPlateNrow;                           // Number of rows of Holes
        private int m_shearPlateNcol;                           // Number of columns of Holes
        private double m_shearPlateSpaH;                        // Horizontal spacing between Holes
        private double m_shearPlateSpaV;                        // Vertical spacing between Holes
        private double m_shearPlateLeV;                         // End Distance
        private double m_shearPlateLeH;                         // Border Distance
        private bool m_useDistTopEdgeUser;                      // Flag to indicate if the distance from first bolts' row to top of beam is indicated (user interface) or calculated
        private HoleTypes m_shearPlateHoleType;             // Holes type
        private SlotDirection m_shearPlateVertSlot;         // Holes vertical slots orientation

        // Weld between Single Plate and Beam
        private Weld m_shearPlateWeld;                          // Weld between plate and beam
        private double m_shearPlateWeldSize;                    // Weld size

        private double m_distanceBoltLineWeldLine;     // Distance from weld line to bolt line in case of

        private Int32 m_location;                       // Connection location
        private bool m_momentConnection;
        private bool m_directlyWeldedConnection;
        private double m_rotationAngle;

        private double GetSupportFlangeFreeLength()
        {                                           // Height of the welded free part of a COLUMN FLANGE or GIRDER FLANGE below or above a beam
            if (SupportSection.Shape != SectionShapes.I)
                return MathExtensions.MathEx.INFINITE;

            switch(SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // The overhang is half the wider flange less half the web. For example,
                    // flanges of 300 and 250 with a 10 mm web give 145.
                    return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw/2.0;
                case JointType.BeamToColumnFlange:
                    return 0.0;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }

        /// <summary>
        /// For a girder this subtracts the beam flange thicknesses from the girder depth, not the
        /// girder's own flanges.
        /// </summary>
        private double GetWeldedFreeDepth()
        {
            // Sección soporte rectangular no permitida en este tipo de unión
            if ( this.SupportSection.Shape != SectionShapes.I)
                return MathExtensions.MathEx.INFINITE;

            switch (this.SupportPositionType)
            {
                case JointType.BeamToGirder:
                    return this.SupportSection.Depth - this.GetBeamSectionTfTop() - this.GetBeamSectionTfBot();
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    return this.BeamSection.Depth - this.GetBeamSectionTfTop() - this.GetBeamSectionTfBot();
                default:
                    throw new ArgumentException("");
            }
        }

        private double GetLengthToSupportFlanges()
        {
            // Height of the welded free part of a COLUMN FLANGE or GIRDER FLANGE below or above a beam

            double l = 0;

            // With the beam end inside the support there is no free flange length, so the result
            // is 0.
            if (IsBeamEndInsideSupport)
                return l;

            l = GetSupportFlangeFreeLength();
            
            
            return l;
        }

        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // A column web needs copes only when a beam flange is wider than the support's T
            // distance, because only then does it reach the column flanges. The cope depth is then
            // the beam k distance on that side.
            if (Math.Max(GetBeamSectionBfTop(),GetBeamSectionBfBot()) > SupportSection.T + MathExtensions.MathEx.ZERO)
            {
                // The setback reduces the cope length, and the result is clamped at zero. An
                // inside-support beam has a zero length to the flanges, so the full flange free
                // length applies.
                ct = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback));
                cb = Math.Max(0.0, (GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback));
                if (ct > MathExtensions.MathEx.ZERO)
                    dc1 = GetBeamSectionKTop();
                if (cb > MathExtensions.MathEx.ZERO)
                    dc2 = GetBeamSectionKBot();
            }
        }

        private void GetMinimumCopedBGCoped(ref double dc1,ref double ct,ref double dc2,ref double cb)
        {
            // The top cope depth is how far the beam, at its vertical alignment offset, reaches
            // past the girder's clear T region. For example, top aligned, a 600 mm girder with T
            // 520 and a 400 mm beam with d 400 gives 100 + 200 − 260 = 40 mm. The bottom uses the
            // opposite sign of the offset.
            dc1 = Math.Max(0.0, (GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2.0 - SupportSection.T / 2.0));
            dc2 = Math.Max(0.0, -GetBeamVerticalEccentricityForDrawing() + BeamSection.d / 2.0 - SupportSection.T / 2.0);
            if (dc1 > MathExtensions.MathEx.ZERO)
                ct = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
            if (dc2 > MathExtensions.MathEx.ZERO)
                cb = Math.Max(0.0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
        }

        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {             // Minimum copes in the beam web to avoid intersection of the beam and supports flanges
                                                                            // Minimum cope is K dimension of support flange plus and additional clearance of 1/2"
            dc1 = 0;
            ct = 0;
            dc2 = 0;
            cb = 0;

            switch (SupportPositionType)
            {
                case JointType.BeamToGirder:
                    GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
                case JointType.BeamToColumnWeb:
                    GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);                                  
                    break;
            }

        }

        private void AdjustBeamCoped()     // Adjust of the beam coped to avoid intersection with the support flange
        {
            if (SupportSection == null || BeamSection == null || SupportSection.Shape != SectionShapes.I)
                return;

            if (BeamSection.Shape != SectionShapes.I && BeamSection.Shape != SectionShapes.C)
                return;

            // An extended plate with the beam end outside the support needs no cope, so any
            // previous copes are cleared here.
            if(SinglePlateType == SinglePlateTypes.Extended && !m_isBeamEndInsideSupport)
            {
                TopCopeDepth = 0.0;
                TopCopeLength= 0.0;
                BottomCopeDepth = 0.0;
                BottomCopeLength = 0.0;
                return;
            }

            double dc1 = 0,ct = 0,dc2 = 0,cb = 0;

            // Copes are only ever set when the minimum depth is positive here. A zero result
            // leaves any existing cope values unchanged.
            GetMinimumCoped(out dc1, out ct, out dc2, out cb);

            if (dc1 > MathExtensions.MathEx.ZERO)
            {
                TopCopeDepth  = dc1;
                // For example, a minimum cope length of 90 mm becomes 90 + 12.7 = 102.7 mm.
                TopCopeLength = ct + 0.5 * GlobalUnitSystem.Length.In; // Using ct + 0.5" instead of ct, because ct
                // is distance to the support face and there is a 
                // 1/2 inch gap between beam and support
            }

            if (dc2 > MathExtensions.MathEx.ZERO)
            {
                BottomCopeDepth = dc2;
                BottomCopeLength = cb + 0.5 * GlobalUnitSystem.Length.In;
            }

        }
        
        private bool IsValidStiffener()
        {                      // Return TRUE, if a stiffener exists above/below the single plate
            return SupportPositionType == JointType.BeamToColumnWeb && StiffenPlate;
        }

        private double GetShearPlateSupportSideEccentricity()
        {                       // Single Plate angle eccentricity obtained from the beam
            // Both branches give (tfBot − tfTop)/2. For example, a 20 mm top flange and a 16 mm
            // bottom flange give −2 mm.
            if (MathExtensions.MathEx.IsGreaterThan(GetBeamSectionTfTop(), GetBeamSectionTfBot()))
                return (GetBeamSectionTfBot() - GetBeamSectionTfTop()) / 2.0;
            return -(GetBeamSectionTfTop() - GetBeamSectionTfBot()) / 2.0;
        }

        private double GetConnectedMemberThickness()
        {
            return BeamSection.tw + SinglePlateTp;
        }

        private double GetStiffenerLength()
        {                         // [mm] // Return the optimal length of a stiffener
            if (SupportSection.Shape == SectionShapes.I && SupportPositionType == JointType.BeamToColumnWeb)
                return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
            return 0;
        }

        private double GetStiffenerWidth()
        {                          // [mm] Returns the width of a stiffener
            if (SupportSection.Shape == SectionShapes.I)
            {
                if (SupportPositionType == JointType.BeamToColumnWeb || SupportPositionType == JointType.BeamToGirder)
                    return (Math.Max(SupportSection.bfTop, SupportSection.bfBot) - SupportSection.tw) / 2.0;
            }
            return 0;
        }

        private double GetTopStiffenerThickness()
        {                   // Returns the thickness of top stiffener in case of BeamToColumn (BeamToGirder has none)
            if (SupportSection.Shape == SectionShapes.I && this.SupportPositionType == JointType.BeamToColumnWeb)
                return GetBeamSectionTfTop();
            return 0;
        }

        private double GetBottomStiffenerThickness()
        {                   // Return bottom stiffener thickness
            if (BeamSection.Shape != SectionShapes.I) // Channels don't have this property
                return BeamSection.tf;
            return BeamSection.tfBot;
        }

        private double GetExtendedPlateSupportSideEccentricity()
        {
            if (this.SupportPositionType != JointType.BeamToGirder)
                return 0.0;

            switch (this.CenteredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;
                case GirderBeamAlignment.Top:
                    // With top alignment the beam sits up by half the depth difference. For
                    // example, a 600 mm girder with a 400 mm beam gives −100 mm. Custom alignment
                    // adds the user distance from the girder top.
                    return -(SupportSection.d - BeamSection.d) / 2.0;
                case GirderBeamAlignment.Custom:
                    return -(SupportSection.d - BeamSection.d) / 2.0 + DistTopGirder;
                default:
                    throw new ArgumentException("Invalid girder beam alignment");
            } 
        }        

        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            // The shear plate length including the beam is the same
            // so we have to add to the translation the 
            // percentage of additional web length due to the bottom
            // cope depth to center the holes in the web.

            if (MathExtensions.MathEx.IsZero(BottomCopeDepth))
                return 0.0;
            // The bottom cope depth minus the bottom k distance, slope-corrected. This term is 0
            // when there is no bottom cope.
            return BottomCopeDepth - GetBeamSectionKBot() / MathExtensions.MathEx.CosDeg(SlopeAngle);
        }
        
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
                return MathExtensions.MathEx.Max(DistTopEdge,
                                          GetBeamSectionKTop() / MathExtensions.MathEx.CosDeg(SlopeAngle),
                                          TopCopeDepth);
        }        

        private double GetVerticalTranslate()
        {
            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:                                      // Vertical translation to bottom
                    // The plate is shifted from centre toward the bottom of the web between the k
                    // distances, then corrected for the bottom cope.
                    return -(BeamSection.d - GetBeamSectionKTop() - GetBeamSectionKBot()) / MathExtensions.MathEx.CosDeg(SlopeAngle) / 2.0 + ShearPlateBeamLength / 2.0 + GetVerticalTranslateDueBottomCopeDepth();

                case ConnectionPosition.CenterLocated:                                      // Vertical translation to center (no translation)
                    return 0.0;

                case ConnectionPosition.TopLocated:                                     // Vertical translation to top
                    // The plate top is kept below the largest of the top edge distance, the
                    // slope-corrected top k distance and the top cope depth.
                    return BeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle) / 2.0 - ShearPlateBeamLength / 2.0 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension();

                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        private double GetSupportExtraOffset()
        {
            if (IsBeamEndInsideSupport)
                return 0.0;

            if (SupportSection.Shape != SectionShapes.I)
                return MathExtensions.MathEx.INFINITE;

            switch (this.SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw / 2.0;
                case JointType.BeamToColumnFlange:
                    return 0.0;
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }

        private double GetDistTopGirder()
        {
            if (!IsBeamToGirder)
                return 0.0;

            switch (this.CenteredMembers)
            {
                case GirderBeamAlignment.Top:
                    return 0.0;
                case GirderBeamAlignment.Centered:
                    return (SupportSection.d - SupportSection.d) / 2.0;
                case GirderBeamAlignment.Custom:
                    return DistTopGirder;
                default:
                    throw new InvalidOperationException("Invalid girder alignment");
            }
        }

        private double GetCosSlope()
        {
            return MathExtensions.MathEx.CosDeg(SlopeAngle);
        }

        private double GetSinSlope()
        {
            return MathExtensions.MathEx.SinDeg(SlopeAngle);
        }

        private double GetCosSkew()
        {
            return MathExtensions.MathEx.CosDeg(SkewAngle);
        }

        private double GetSupportDrawingMinYOffset()
        {
            if (this.IsColumnEnd)
            {
                // Add the extra length of both beam isometries' sides instead of only one side
                return (GetSupportBeamJointGeometry().SupportDrawingLength - this.BeamSection.Depth) / 2.0;
            }
            return 0.0;
        }

        private double GetSupportDrawingInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        default:
                            throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.HSS_CIRC:
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        private double GetSupportDrawingOutOfPlaneDepth()
        {
            switch (this.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return SupportSection.Width;
                case JointType.BeamToColumnWeb:
                    return SupportSection.Depth;
                case JointType.BeamToGirder:
                    return this.GetSupportBeamJointGeometry().SupportDrawingLength; 
                default:
                    throw new ArgumentException("Invalid support position type");
            }
        }
        
        private TCoped CreateCopedData()
        {
            return new TCoped
            {
                dc1 = this.m_copeData.TopCopeDepth,
                dc2 = this.m_copeData.BottomCopeDepth,
                ct = this.m_copeData.TopCopeLength,
                cb = this.m_copeData.BottomCopeLength
            };
        }

        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection,BeamFlangePosition);
        }        
        
        /// <summary>
        /// Constructs a new BeamInfo object based upon the current JOINT instance
        /// </summary>
        /// <returns></returns>
        private RBeamIInfo CreateBeamInfo()
        {                                           // Create BeamInfo from this joint
            return new RBeamIInfo( CreateBeamSectionInfo(),
                                   BeamMaterial,
                                   MemberSectionType.Prismatic, // We don't allow NonPrismatic here in the UI
                                   SkewAngle,
                                   SlopeAngle);
           
        }

        /// <summary>
        /// Constructs a new SupportInfo object based upon the current JOINT instance
        /// </summary>
        /// <returns></returns>
        private RSupportInfo CreateSupportInfo()
        {                                           // Create SupportInfo from this joint
            return new RSupportInfo(this.SupportSection,
                                    this.SupportMaterial,
                                    this.SupportPositionType);

        }

        private double GetBeamLengthOverSupport()
        {                          // Beam length until its flanges intersect the support
            if (BeamSection == null)
                return ShearPlateBeamLength;
            return BeamSection.d / MathExtensions.MathEx.CosDeg(SlopeAngle);
        }

        private bool IsExtendedPlateInsideSupport(SinglePlateTypes SinglePlateType)       // True if beam end inside support (only extended)
        {                                           
            return SinglePlateType == SinglePlateTypes.Extended && m_isBeamEndInsideSupport;
        }
        private bool IsStiffenPlateApplicable(SinglePlateTypes SinglePlateType)         // True if need to stiffen the plate with stiffeners
        {
            return SinglePlateType == SinglePlateTypes.Extended || StiffenPlate;
        }

        private double GetDistTopEdge()
        {                           // Return the distance from the beam top edge to the beam flange
            // If the beam has slope, we need to consider the distance from plate bolt's row on the
            // top to the insertion point of the connection element.
            // Analogous if the beam has bottom slope

            double topAdjust; // Adjust if there is top beam slope
            double botAdjust; // Adjust if there is bot beam slope
            // A positive slope lowers the bottom edge by the plate width times tan(slope), and a
            // negative slope raises the top edge. For example, a 200 mm wide plate at 5° gives
            // about 17.5 mm of adjustment.
            if (SlopeAngle > 0 )
            {
                // Top Bolt line below insertion point
                topAdjust = 0;
                botAdjust = ShearPlateBeamWidth * GetSinSlope() / GetCosSlope();
            } 
            else
            {
                // Top Bolt line above insertion point
                topAdjust =-ShearPlateBeamWidth * GetSinSlope() / GetCosSlope();
                botAdjust = 0;
            }

            // When the user distance is not in use, the position rule decides the distance.
            // Top-located placement takes the largest of the user value, the top k distance and
            // the top cope depth, each corrected for slope. Center-located placement splits the
            // leftover web length equally. Bottom-located placement keeps clear of the bottom k
            // distance or the bottom cope.
            if (!UseDistTopEdgeUser)
                switch (this.PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        return Math.Max(DistTopEdgeUser,
                        Math.Max(GetBeamSectionKTop() / GetCosSlope() + topAdjust,
                                 TopCopeDepth / GetCosSlope() + topAdjust));
                    case ConnectionPosition.CenterLocated:
                        // For example, a 500 mm deep beam at zero slope with a 228 mm plate leaves
                        // 136 mm above the plate.
                        return (this.GetBeamLengthOverSupport() - ShearPlateBeamLength) / 2.0;
                    case ConnectionPosition.BottomLocated:
                        return this.GetBeamLengthOverSupport() - ShearPlateBeamLength - 
                        Math.Max(GetBeamSectionKBot() / GetCosSlope() + botAdjust,
                                  BottomCopeDepth / GetCosSlope() + botAdjust);
                }
            return DistTopEdgeUser; 
        }

        private double GetBeamSectionKTop()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.k;
            return BeamSection.kTop;
        }

        private double GetBeamSectionKBot()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.k;
            return BeamSection.kBot;
        }

        private double GetBeamSectionTfTop()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.tf;
            return BeamSection.tfTop;
        }

        private double GetBeamSectionTfBot()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.tf;
            return BeamSection.tfBot;
        }

        private double GetBeamSectionBfTop()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.bf;
            return BeamSection.bfTop;
        }

        private double GetBeamSectionBfBot()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.bf;
            return BeamSection.bfBot;
        }

        private double GetBeamSectionT()
        {
            if (BeamSection.Shape != SectionShapes.I)
                return BeamSection.d - 2 * BeamSection.k;
            return BeamSection.T;
        }

        private SinglePlateWeldDrawingInfo CreateSinglePlateWeldDrawingInfo()
        {                                           // Create SinglePlateWeldDrawingInfo wrapper of class
            return new SinglePlateWeldDrawingInfo( // For drawing / calculation
                                            null,
                                            SinglePlateWeld,
                                            0, // No site weld here
                                            SinglePlateWeldSize);
        }

        private SinglePlateBoltDrawingInfo CreateSinglePlateBoltDrawingInfo()
        {                                           // Create BoltsDrawingInfo wrapper for BoltsBeam / BoltsPlate class
            double boltDiam = BoltsPlate.Diameter;
            return new SinglePlateBoltDrawingInfo(
                SinglePlateNrow,            //int    Nrow,        // Number of bolt rows
                SinglePlateNcol,            //int    Ncol,       // Number of bolt columns
                boltDiam,            //double diameter,     // Bolt Diameter
                SinglePlateSpaV,            //double spaceV,       // Bolt space vertical
                SinglePlateSpaH, // double spaceH,      // Bolt space horizontal
                DistanceBoltLineWeldLine);
        }

        private SinglePlateAndStiffenerDrawingInfo CreateSinglePlateAndStiffenerDrawingInfo()
        {                                           // Return SinglePlateAndStiffenerDrawingInfo wrapper class
            return new SinglePlateAndStiffenerDrawingInfo(
                                            SinglePlateType,
                                            SinglePlateTp,
                                            ShearPlateBeamLength,          // default length
                                            ShearPlateSupportLength,       // default length
                                            ShearPlateBeamWidth,         // default width
                                            ShearPlateSupportWidth,      // default width
                                            SinglePlateLeH,         // [mm] Plate horizontal edge distance
                                            SinglePlateLeV,
                                            GetDistTopEdge(),       // [mm] Distance between beam flange top and single plate bolt's upper row
                                            DistTopEdge,            // [mm] Distance between beam flange top and single plate bolt's upper row
                                            DoublePlate,
                                            IsStandardSinglePlate,
                                            IsExtendedSinglePlate,
                                            IsValidStiffener(),
                                            GetStiffenerWidth(),
                                            GetStiffenerLength(),
                                            GetTopStiffenerThickness(),
                                            GetBottomStiffenerThickness(),
                                            StiffenPlate);

        }

        private SinglePlateMembersDrawingInfo CreateSinglePlateMembersDrawingInfo()
        {
            return new SinglePlateMembersDrawingInfo(
                                            BeamConnectionType,       //    [TSteelFrameBeamType.TBeamType]                BeamConnectionType,         // Connection type of beam
                                            SupportConnectionType,    //    [TSteelFrameBeamType.TBeamType]                SupportConnectionType,      // Connection type of support
                                            SupportSection,           //    [TSection]                        SupportSection,       // N-Section of support
                                            BeamSection,              //    [TSection]                        BeamSection,          // N-Section of beam
                                            m_copeData,           //    [TCopeData]                       CopeData,           // Cope of beam in flanges?
                                            SlopeAngle,               //    [double]                          SlopeAngle, // Beam slope angle [degrees]
                                            SkewAngle,               //    [double]                          SkewAngle, // Beam horizontal skew angle [degrees]
                                            HorizontalEccentricity,   //    [double]                          BeamHorizEccen, // Beam horizontal eccentricity [mm]
                                            0,                           //[double]                          SupportHorizEccen, // Support horizontal eccentricity [mm]
                                            Setback,                  //    [double]                          Setback, // Beam System Line Setback [mm]
                                            DoublePlate,              //    [bool]                            DoublePlate, // Plate on other side?
                                            SupportPositionType,      //    [EJointType]                      SupportPositionType,
                                            RotationAngle,            //    [double]                          RotationAngle,
                                            UserBeamThickness,        //    [double]                          UserBeamThickness,
                                            GetBeamLengthOverSupport(),               //    [double]                          BeamLengthOverSupport,
                                            SinglePlateBeveledEdge,   //    [bool]                            BeveledEdge, // Use beveled edges?
                                            GetExtendedPlateSupportSideEccentricity(), //    [double]                          ExtendedPlateSupportSideAlignment,
                                            IsBeamEndInsideSupport,   //    [bool]                            IsBeamEndInsideSupport,
                                            GetVerticalTranslate(),   //    [double]                          VerticalTranslate
                                            this.GetSupportExtraOffset(),
                                            GetConnectedMemberThickness(),
                                            MomentConnection,
                                            GetShearPlateSupportSideEccentricity()
                                            );

        }

        private double GetBeamDrawingLength()
        {
            return this.ShearPlateBeamWidth + SinglePlateLeH;
        }

        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            RSupportBeamJointGeometry geometry;
            if (this.BeamSection.Shape == SectionShapes.C)
            {// // Pull BF and K information from normal parameters, as we are passing a
                // Channel beam but drafting an Isection or Rectangle depending on the 
                // support section (BeamIsection/BeamRect) just to keep compatibility with the
                // drafting module.
                geometry = new RSupportBeamJointGeometry(((SectionC)this.BeamSection).Depth,
                                                          ((SectionC)this.BeamSection).Width,
                                                          this.SlopeAngle,
                                                          this.CreateSupportInfo().ConnectedDepth,
                                                          false);
            }
            else
            {
                geometry = new RSupportBeamJointGeometry(this.CreateBeamInfo().d,
                                                          this.BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ?
                                                        this.CreateBeamInfo().bftop :
                                                        this.CreateBeamInfo().bfbot,
                                                          this.SlopeAngle,
                                                          this.CreateSupportInfo().ConnectedDepth,
                                                          false);
            }

            // The drawn support width is the plate width plus the horizontal edge distance.
            geometry.AssignSupportWidthForDrawing(GetBeamDrawingLength());
            return geometry;
        }

        private double GetBeamVerticalEccentricityForDrawing()
        {
            if (this.SupportPositionType != JointType.BeamToGirder)
                return 0.0;

            switch (this.m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0.0;
                case GirderBeamAlignment.Custom:
                    // This is the sign-reversed counterpart of
                    // GetExtendedPlateSupportSideEccentricity, used for the support drawing.
                    return (SupportSection.d - BeamSection.d) / 2.0 - DistTopGirder; ;
                case GirderBeamAlignment.Top:
                    return (this.SupportSection.d - this.BeamSection.d) / 2.0;
                default:
                    throw new InvalidOperationException("Invalid girder alignment");
            }
        }

        private RDrawingBeamData GetBeamDrawingData()
        {
            // The beam is pushed out by the flange overhang as well as the setback, except for a
            // standard plate outside the support.
            double beamSetback = (!IsBeamEndInsideSupport && this.SinglePlateType == SinglePlateTypes.Standard)
                                ? Setback
                                : (this.GetSupportExtraOffset() + Setback);
            // Skew shifts the beam sideways by setback × tan(−skew), and slope lifts it by the
            // skewed setback × tan(slope). For example, a 50 mm setback at 10° skew gives about
            // −8.8 mm.
            REccentricity eccentricity = new REccentricity(HorizontalEccentricity + 
                beamSetback * MathExtensions.MathEx.TanDeg(-SkewAngle),
                (beamSetback / MathExtensions.MathEx.CosDeg(-SkewAngle)) * MathExtensions.MathEx.TanDeg(SlopeAngle),
                beamSetback);
            return new RDrawingBeamData(CreateBeamSectionInfo(),
                                        eccentricity,
                                        GetSupportBeamJointGeometry().BeamDrawingLength,
                                        0,
                                        SlopeAngle,
                                        SkewAngle,
                                        false,
                                        0,
                                        PlateDirection.NotConsidered,
                                        this.BeamFlangePosition);
        }
        
        private RDrawingChannelBeamData GetChannelBeamDrawingData()
        {
            if (this.BeamSection.Shape != SectionShapes.C)
                throw new ArgumentException();

            double beamSetback = (!IsBeamEndInsideSupport && this.SinglePlateType == SinglePlateTypes.Standard)
                                ? Setback
                                : (this.GetSupportExtraOffset() + Setback);
            REccentricity eccentricity = new REccentricity(HorizontalEccentricity +
                beamSetback * MathExtensions.MathEx.TanDeg(-SkewAngle),
                (beamSetback / MathExtensions.MathEx.CosDeg(-SkewAngle)) * MathExtensions.MathEx.TanDeg(SlopeAngle),
                beamSetback);

            return new RDrawingChannelBeamData((ConnectionDesignFramework.Database.SectionC)this.BeamSection,
                                               eccentricity,
                                               GetSupportBeamJointGeometry().BeamDrawingLength,
                                               0, // Horizontal eccentricity in Y
                                               SlopeAngle,
                                               SkewAngle,
                                               0);
        }
        
        private double GetSupportVerticalEccentricityForDrawing()
        {
            // At a column end the support drawing is shifted so the slope-corrected beam depth
            // stays centred within the drawn support length.
            if (this.IsColumnEnd)
                return GetSupportBeamJointGeometry().SupportDrawingLength / 2.0 - this.BeamSection.d
                     / MathExtensions.MathEx.CosDeg(this.SlopeAngle) / 2.0;

            return 0.0;
        }

        private RDrawingSupportData GetSupportDrawingData()
        {
            REccentricity eccentricity = new REccentricity(
                GetBeamVerticalEccentricityForDrawing(),
                GetSupportVerticalEccentricityForDrawing(),
                0.0);
            return new RDrawingSupportData(this.SupportSection,
                                           eccentricity,
                                           this.GetSupportBeamJointGeometry().SupportDrawingLength,
                                           0.0, // Eccenticity in Z
                                           0, // SupportSkew
                                           PlateDirection.NotConsidered,
                                           this.SupportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            TSupportBeamMembersDataToDraw members = new TSupportBeamMembersDataToDraw(GetBeamDrawingData(),
                                                                                      GetSupportDrawingData(),
                                                                                      SupportPositionType);
            members.AssignCoped(CreateCopedData());
            return members;
        }
        
        private SupportChannelBeamMembersDataToDraw GetJointSupportChannelBeamDataToDraw()
        {
            SupportChannelBeamMembersDataToDraw members = new SupportChannelBeamMembersDataToDraw(GetChannelBeamDrawingData(),
                                                                                      GetSupportDrawingData(),
                                                                                      this.SupportPositionType);
            members.AssignCoped(CreateCopedData());
            return members;
        }

        private bool FlipBeamHorizontally()
        {
            // The drawing module requires special orientations (90º, etc.) that take into account the local corrdinate axis (Strongly Typped)
            // and thus it is easier to flip the beam if rotated 180.
            if (this.Rotation == SectionRotationAngle.Angle_180)
                return true;
            return false;
        }
        /// <summary>
        /// Constructs 3D members contained in the current joint
        /// </summary>
        /// <param name="d3d"></param>
        private void Draw3DMembers(Id3d d3d)
        {
            if (BeamSection.Shape == SectionShapes.I)
            {
                TPrismaticSupportBeamJointDraw3D topView = new TPrismaticSupportBeamJointDraw3D(d3d,
                                                                                              GetJointMembersDataToDraw());
                topView.Draw();
            }
            else if (BeamSection.Shape == SectionShapes.C)
            {
                PrismaticSupportPrismaticChannelBeamJointDraw3D topView = new PrismaticSupportPrismaticChannelBeamJointDraw3D(d3d,
                                                                                              GetJointSupportChannelBeamDataToDraw());
                // Channels rotated by FlippedY are drawn mirrored instead of rotated.
                topView.Draw(this.FlipBeamHorizontally());
            }
        }

        private void Draw3DConnectors(Id3d d3d)
        {
            SinglePlateConnectorDraw3D single3D = new SinglePlateConnectorDraw3D(
                                            CreateSinglePlateMembersDrawingInfo(),
                                            CreateSinglePlateAndStiffenerDrawingInfo(),
                                            CreateSinglePlateBoltDrawingInfo(),
                                            CreateSinglePlateWeldDrawingInfo());

            single3D.DrawSupportPointView(d3d);
        }

        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Constructs Dxf members contained in the current joint
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="ViewPositionsDXF"></param>
        private void DrawDxfMembers(IDxf Dxf,
                                    out RViewPositionsDXF ViewPositionsDXF)
        {
            ViewPositionsDXF = new RViewPositionsDXF(0, 0, 0, 0, 0);
            if (BeamSection.Shape == SectionShapes.I)
            {
                TSupportBeamMembersDataToDraw members = GetJointMembersDataToDraw();
                PrismaticSupportBeamJointDXF DxfTemp = new PrismaticSupportBeamJointDXF(Dxf, 
                                                                                       members,
                                                                                       IsColumnEnd,
                                                                                       OnDxfVariable);
                // The front view is drawn only when both slope and skew are zero within tolerance.
                if (Math.Abs(SlopeAngle) > MathExtensions.MathEx.ZERO || Math.Abs(SkewAngle) > MathExtensions.MathEx.ZERO)
                {// Draw front view in Dxf whenever there is not slope nor skew
                    DxfTemp.ShowFrontView = false;
                }
                else
                {
                    DxfTemp.ShowFrontView = true;
                }
                DxfTemp.ShowBottomView = false;
                DxfTemp.DrawDxf(0);

                ViewPositionsDXF = DxfTemp.ViewPositionsDXF;
            }
            else if (BeamSection.Shape == SectionShapes.C)
            {
                SupportChannelBeamMembersDataToDraw members = GetJointSupportChannelBeamDataToDraw();
                PrismaticSupportChannelBeamJointDXF DxfTemp =
                    new PrismaticSupportChannelBeamJointDXF(Dxf, members, IsColumnEnd, FlipBeamHorizontally(), OnDxfVariable);
                if (Math.Abs(SlopeAngle) > MathExtensions.MathEx.ZERO || Math.Abs(SkewAngle) > MathExtensions.MathEx.ZERO)
                {// Draw front view in Dxf whenever there is not slope nor skew
                    DxfTemp.ShowFrontView = false;
                }
                else
                {
                    DxfTemp.ShowFrontView = true;
                }
                DxfTemp.ShowBottomView = false;
                DxfTemp.DrawDxf(0);

                ViewPositionsDXF = DxfTemp.ViewPositionsDXF;                
            }
        }
        
        private void DrawDxfConnector(IDxf Dxf,
                                      RViewPositionsDXF viewPositions)
        {                                     // Draw this single joint in split Dxf Graphics

            
            SingleAndExtendedPlateConnectorDXF single = new SingleAndExtendedPlateConnectorDXF(
                                            Dxf,
                                            viewPositions,
                                            CreateSinglePlateMembersDrawingInfo(),
                                            CreateSinglePlateAndStiffenerDrawingInfo(),
                                            CreateSinglePlateBoltDrawingInfo(),
                                            CreateSinglePlateWeldDrawingInfo(),
                                            Location);
            single.OnDxfVariable = OnDxfVariable;
            single.DrawDxf();

        }


        /// <summary>
        /// Returns the limits for this joint used for interference checks
        /// </summary>
        /// <returns>
        /// Geometrical limits of joint in order to evaluate interferences
        /// </returns>
        private RGeometricLimits CreateGeometricLimits()
        {                           // Return geometrical limits of this joint
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        private double GetInPlaneLength()
        {
            switch (SupportSection.Shape )
            {
                case SectionShapes.I:
                switch ( SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");           
                    }
                case SectionShapes.HSS_RECT:
                    switch ( SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.b; // IBuilt-Up is fixed, not builtup-web so always bw
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a; // IBuiltUp is fixed, not builtup-web so always d
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");           
                    }
                case SectionShapes.HSS_CIRC:
                    if (SupportPositionType == JointType.ColumnToBase)
                        return 0;
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// Assign all of the elements of a joint where at the end all of them
        /// will be ready to be queried and added to the Joint Element List
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        /// <returns></returns>
        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The plate length listed includes the flange overhang unless the beam end is inside
            // the support. Description repeats the same rule, so keep the two in step.
            double supportFreeLength = ShearPlateBeamWidth;

            if (!IsBeamEndInsideSupport)
            {
                supportFreeLength += GetSupportFlangeFreeLength();
            }

            ConnectionElementList.AddPlate(m_material.Name,         // [string]             PlateMaterialName,
                                            Description,            // [string]             PlateDescription,
                                            this.ShearPlateBeamLength,//TBeamLengthOverSupport
                                            supportFreeLength,      // [double]             PlateLength, include ends free length
                                            m_singlePlateTp,        // [double]             PlateThick,
                                            LocationDescriptors.Description(2), // [string] PlateLocation (Not used)
                                            ElementLocations.SupportSide    // [EConnectionElementLocation]  CreateFor
                                        );
        }
        /// <summary>
        /// Assign all of the elements of a joint where at the end all of them
        /// will be ready to be queried and added to the Joint Element List
        /// </summary>
        /// <param name="ConnectionElementList"></param>
        /// <returns></returns>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            // The bolt grip is the beam web plus the plate thickness.
            double beamWebThickness = m_beamSection.tw + m_singlePlateTp;
            // Add all bolts
            ConnectionElementList.AddBoltGroup(m_shearPlateBolt.Name,                       //             [string]                      BoltName,
                                                m_shearPlateBolt.Grade,                     //             [string]                      BoltDesignation,
                                                m_shearPlateNrow,                           //             [int]                         NrowBolts
                                                m_shearPlateNcol,                           //             [int]                         NcolBolts,
                                                beamWebThickness,                           //             [double]                      BoltThickness,
                                                m_shearPlateBolt.Diameter,                  //             [double]                      BoltDiameter,
                                                LocationDescriptors.Description(2),         //             [string]                      BoltLocation,
                                                ElementLocations.BeamSide                   //             [EConnectionElementLocation]  CreateForLocation
                                              );

            // Add fillet welds
            SinglePlateWeldDrawingInfo singlePlateWeldInfo = this.CreateSinglePlateWeldDrawingInfo();
            
            double supportWeldLength = SinglePlateLength;
            // Built-up and rectangular supports on a column web weld only the plate length, which
            // is the same value as the default.
            if (this.SupportPositionType == JointType.BeamToColumnWeb &&
                (this.SupportSection.Shape == SectionShapes.HSS_RECT ||
                this.SupportSection.Shape == SectionShapes.HSS_CIRC))
            {                       // In this case the weld is diffirent (whole single plate length plus both end distances
                supportWeldLength = (this.SinglePlateLength);
            }
            else if (this.StiffenPlate)           // Otherwise weld length is only plate length, unless user wants to weld the plate to stiffeners
            {
                // A stiffened plate is welded along both flange overhangs plus the clear depth.
                // For example, 145 + 145 + 468 = 758 mm.
                supportWeldLength = 2*GetSupportFlangeFreeLength() + GetWeldedFreeDepth();
            }
            ConnectionElementList.AddWeldGroup(singlePlateWeldInfo.SinglePlateSupportWeld.Name,
                                            WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet),
                                            singlePlateWeldInfo.SinglePlateSupportWeld.Fexx, // [int] WeldFexx, // Documentation purposes only for reports
                                            // Weld length = 2 line welds in section, + for each line 2 ends
                                            supportWeldLength * 2, // [double] Length
                                            singlePlateWeldInfo.SinglePlateSupportWeldSize, // [double] Size
                                            LocationDescriptors.Description(2), // [string] Location Description
                                            ElementLocations.SupportSide // [EConnectionElementLocation] AdscriptElementLocation
                                            );

        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {               
            AddPlatesElement(ConnectionElementList); // Add the plate element and the service ports

            AddBasicPlatesElement(ConnectionElementList); // Add bolts/welds and basic plates 
            // (not e.g.:additional stiffeners, etc).
        }

        protected override double GetConnectorOffset()
        {
            // The slope is converted from degrees to radians. For example, a 10 mm web at 0° gives
            // 5 mm, and at 30° gives about 5.77 mm.
            return GetInPlaneLength() / 2.0 / Math.Cos(SlopeAngle * 3.141592653589793 / 180.0); // Connector to the start of the beam is half plate + slope correction
        }

        protected override double GetBeamOffset()
        {   
            // The beam start lies past the connector by the setback.
            return GetConnectorOffset() + Setback;            
        }
        
        /// <summary>
        /// Creates a new instance of the joint
        /// </summary>
        public SinglePlateJoint()
        {
            // The defaults are a bolted beam side and a welded support side, with no stiffeners
            // and no user plate length.
            m_beamConnectionType = ConnectionTypes.Bolted;
            m_supportConnectionType = ConnectionTypes.Welded;
            this.m_stiffenPlate = false;
            m_isBeamEndInsideSupport = false;
            m_useUserLength = false;
        }

        #region Registered methods

        /// <summary>
        /// Renders this joint
        /// </summary>
        /// <param name="d3d"></param>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // When DrawMembers is false, only the plate, bolts and welds are drawn.
            if (DrawMembers)
            {                                       // Draw members and connector simultaneously always except if user wishes otherwise
                DrawMembersAndConnectors(d3d);
                return;
            }
            Draw3DConnectors(d3d);                  // Draw only connectors
        }

        /// <summary>
        /// Renders this joint
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Index"></param>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF ViewPositionsDXF;
            // Members must be drawn first, because they produce the view positions the connector
            // drawing is placed in.
            DrawDxfMembers(Dxf, out ViewPositionsDXF);
            DrawDxfConnector(Dxf, ViewPositionsDXF);
        }

        #endregion // Registered methods

        #region Init methods and properties
        // Support wich the joint is located on
        public Section SupportSection
        {
            get { return m_support.Section; }
            set
            {
                m_support.Section = value;
            }
        }

        public Material SupportMaterial
        {
            get { return m_support.Material; }
            set { m_support.Material = value; }
        }

        public JointType SupportPositionType
        {
            get { return m_support.PositionType; }
            set {m_support.PositionType = value; }
        }

        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set 
            {
                m_isColumnEnd = value; 
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return m_supportFlangePosition; }
            set { m_supportFlangePosition = value; }
        }

        public ConnectionTypes SupportConnectionType
        {
            get { return m_supportConnectionType; }
            set {
                m_supportConnectionType = value; }
        }
        
        /// <summary>
        /// Gets or sets the beam section
        /// </summary>
        public Section BeamSection
        {
            get { return m_beamSection; }
            set {
                m_beamSection = value; }
        }

        /// <summary>
        /// Gets or sets the beam material
        /// </summary>
        public Material BeamMaterial
        {
            get { return m_beamMaterial; }
            set {
                m_beamMaterial = value; }
        }
        /// <summary>
        /// [double] Beam System Line Setback [mm]
        /// </summary>
        public double Setback
        {
            get { return m_setback; }
            set { m_setback = value; }
        }
        /// <summary>
        /// Gets or sets the flag to indicate if the beam's end is inside the support section
        /// or outside 
        /// </summary>
        public bool IsBeamEndInsideSupport //[write]ExtendedPlate_ShowBeamInsideColumn
        {
            // The result depends on the support position, the section shape, the stored flag, the
            // plate type and the column count, not only on the stored flag. For a girder with the
            // flag set and two or more columns, the result is true. Otherwise, for a girder, it is
            // true only for a single column when no stiffening applies.
            get
            {
                if (SupportPositionType == JointType.BeamToGirder)
                {
                    if (m_isBeamEndInsideSupport && m_shearPlateNcol > 1)
                    {                           // One beam line only outside support (not on both ends)
                        return true;
                    }
                    return !this.IsStiffenPlateApplicable(SinglePlateType) &&
                    this.m_shearPlateNcol < 2;
                }
                else if ( SupportSection.Shape != SectionShapes.I)
                {// Handle this situation to manage end inside column flange when using 
                    // RHS columns
                    return true;
                }
                else if ( new ArrayList { 
                    JointType.BeamToColumnWeb,
                    JointType.BeamToGirder }.Contains(this.SupportPositionType) &&
                    this.m_isBeamEndInsideSupport)
                {
                    return true;
                }
                else
                {                                   // m_isBeamEndInsideSupport = false implies standard single plate
                    // A column-flange joint, or one without the flag set, counts as inside only
                    // when the stored plate type is Standard.
                    return this.m_singlePlateType == SinglePlateTypes.Standard;
                }
            }
            set
            {
                // The stored flag is only one input to the getter, so reading the property back
                // need not return the value just written.
                m_isBeamEndInsideSupport = value;
            }
        }

        /// <summary>
        /// Gets or sets the girder/beam alignment rule for this joint
        /// </summary>
        public GirderBeamAlignment CenteredMembers
        {
            get { return m_centeredMembers; }
            set { m_centeredMembers = value; }
        }

        /// <summary>
        /// Gets or sets the distance from the top of the girder to the top of the beam
        /// This attribute is used when CenteredMembers = Custom
        /// </summary>
        public double DistTopGirder
        {
            get { return m_distTopGirder; }
            set { m_distTopGirder = value; }
        }

        /// <summary>
        ///  // [double] // Beam horizontal skew angle [degrees]
        /// </summary>
        public double SkewAngle
        {
            get { return m_skewAngle; }
            set { m_skewAngle = value; }
        }
        /// <summary>
        /// [double] Beam slope angle [degrees]
        /// </summary>
        public double SlopeAngle
        {
            get { return m_slopeAngle; }
            set { m_slopeAngle = value; }
        }
        /// <summary>
        /// // [double] Beam horizontal eccentricity [mm]
        /// </summary>
        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
            set { m_horizontalEccentricity = value; }
        }

        /// <summary>
        /// Gets or sets the flange position for built up beams
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return m_beamFlangePosition; }
            set { m_beamFlangePosition = value; }
        }

        #endregion
        #region Copes

        /// <summary>
        /// Return value of Cope depth in top flange of the beam section
        /// </summary>
        public double TopCopeDepth
        {
            get { return m_copeData.TopCopeDepth; }
            set { m_copeData.TopCopeDepth = value; }
        }

        /// <summary>
        /// Property used to store the Top Cope length data value
        /// </summary>
        public double TopCopeLength
        {
            get { return m_copeData.TopCopeLength; }
            set { m_copeData.TopCopeLength = value; }
        }

        /// <summary>
        /// Return value of Cope depth in bottom flange of the beam section
        /// </summary>
        public double BottomCopeDepth
        {
            get { return m_copeData.BottomCopeDepth; }
            set { m_copeData.BottomCopeDepth = value; }
        }

        /// <summary>
        /// Property used to store the Bottom Cope length data value
        /// </summary>
        public double BottomCopeLength
        {
            get { return m_copeData.BottomCopeLength; }
            set { m_copeData.BottomCopeLength = value; }
        }

#endregion

        /// <summary>
        /// Gets or sets the connection type between this connection element and the beam
        /// </summary>
        public ConnectionTypes BeamConnectionType
        {
            get
            {
                return m_beamConnectionType;
            }
            set
            {
                m_beamConnectionType = value;
            }
        }

        /// <summary>
        /// [bool]                            HasOppositeBeam // Is there a beam connected on the other side of the support
        /// App-Specific property which indicates whether the new created joint will inquire the number of sets of
        /// Holes from the user only when joint will be created and it has at least 1 existing opposite member,
        /// if it has none the default option will be chosen.
        /// </summary>
        public bool HasOppositeBeam
        {
            get { return m_hasOppositeBeam; }
            set { m_hasOppositeBeam = value; }
        }

        /// <summary>
        /// Property used to store the distance from the beam top edge to the
        /// upper connection element set of holes
        /// </summary>
        public double DistTopEdgeUser
        {
            get { return m_distTopEdgeUser; }
            set { m_distTopEdgeUser = value; }
        }

        /// <summary>
        /// Return value of distance between Beam's top flange to support single plate connector if calculated. 
        /// Upper Hole row has priority over Edge Distance
        /// </summary>
        public double DistTopEdge
        {
            get
            {
                return this.GetDistTopEdge();
            }
            // Writing this property stores the user value, but reading it returns the computed
            // GetDistTopEdge, which can differ unless UseDistTopEdgeUser is set.
            set
            {
                this.m_distTopEdgeUser = value;
            }
        }
        /// <summary>
        /// Gets or sets the distance from the beam top edge to the center of the first row of holes (user interface value)
        /// </summary>
        public double DistBeamTopFirstBoltsRow
        {
            get
            {
                return m_distBeamTopFirstBoltsRow;
            }
            // Assigning this value also overwrites DistTopEdgeUser by subtracting the plate end
            // distance. SinglePlateLeV must already hold its final value. For example, 100 mm to
            // the first row with LeV 38 mm stores a top edge distance of 62 mm.
            set
            {
                m_distBeamTopFirstBoltsRow = value;
                this.m_distTopEdgeUser = m_distBeamTopFirstBoltsRow - SinglePlateLeV;
            }
        }

        /// <summary>
        /// Gets or sets the required beam / extended plat parameter
        /// for Bentley Generative Components based
        /// graphical definition
        /// </summary>
        public double UserBeamThickness
        {
            get
            {
                return m_userBeamThickness;
            }
            set
            {
                m_userBeamThickness = value;
            }
        }

        /// <summary>
        /// Returns true if at least one beam flange is coped
        /// </summary>
        public bool BeamHasCoped
        {
            get
            {
                return BeamTopCoped || BeamBottomCoped;
            }
        }

        public bool HasTopCoped
        {
            get
            {
                return MathExtensions.MathEx.IsGreaterThan(TopCopeDepth, MathExtensions.MathEx.ZERO) && MathExtensions.MathEx.IsGreaterThan(TopCopeLength, MathExtensions.MathEx.ZERO);
            }
        }
        public bool HasBottomCoped
        {
            get
            {
                return MathExtensions.MathEx.IsGreaterThan(BottomCopeDepth, MathExtensions.MathEx.ZERO) && MathExtensions.MathEx.IsGreaterThan(BottomCopeLength, MathExtensions.MathEx.ZERO);
            }
        }

        /// <summary>
        /// Returns true if both beam flange are coped
        /// </summary>
        public bool HasDoubleCoped
        {
            get
            {
                return BeamTopCoped && BeamBottomCoped;
            }
        }
        /// <summary>
        /// Return true if only one beam coped
        /// </summary>
        public bool BeamOneFlangeCoped
        {
            get
            {
                return (BeamTopCoped ^ BeamBottomCoped);
            }
        }
        /// <summary>
        /// Gets true if the top flange of beam is coped
        /// </summary>
        public bool BeamTopCoped
        {
            get { return HasTopCoped; }
        }
        /// <summary>
        /// Gets true if the bottom flange of beam is coped
        /// </summary>
        public bool BeamBottomCoped
        {
            get { return HasBottomCoped; }
        }
        /// <summary>
        /// Gets if the beam side connection is bolted
        /// </summary>
        public bool IsBeamSideBolted
        {
            get {
                return BeamConnectionType == ConnectionTypes.Bolted; }
        }

        public Weld SinglePlateWeld
        {
            get { return m_shearPlateWeld; }
            set { m_shearPlateWeld = value; }
        }

        public int SinglePlateWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(SinglePlateWeldSize); }
            // Weld size in D units is converted to a length, so both properties share one stored
            // value.
            set { SinglePlateWeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public double SinglePlateWeldSize
        {
            get { return m_shearPlateWeldSize; }
            set { m_shearPlateWeldSize = value; }
        }

        public double TopFillet
        {
            get
            {
                return 0;
            }
        }
        public double BottomFillet
        {
            get
            {
                return 0;
            }
        }
        public double SideFillet
        {
            get
            {
                // Side fillet length follows the beam-side plate length whenever the plate is
                // treated as lying on the beam, otherwise the support-side length.
                return (this.IsStandardSinglePlate || (this.IsExtendedSinglePlate && IsBeamEndInsideSupport)) ? ShearPlateBeamLength : ShearPlateSupportLength;
            }
        }
        #region Weld AWS calculation

        

        public Int32 WoAWS
        {
            get
            {
                // Weld dimensions are reported in sixteenths of an inch. For example, 7.94 mm
                // (5/16 in) becomes 5.
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAWS(SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        public Int32 WaAWS
        {
            get
            {
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        public Int32 WoAISC
        {
            get
            {
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAISC(SkewAngle, SinglePlateTp, SinglePlateWeldSize, SinglePlateBeveledEdge) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        public Int32 WaAISC
        {
            get
            {
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAISC(SinglePlateWeldSize) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        public Int32 Wa
        {
            get
            {
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        public Int32 MaxWoWa
        {
            get
            {
                return Convert.ToInt32(Math.Round(SkewWeldDataReport.MaxWoWa(SinglePlateTp, SkewAngle, SinglePlateWeldSize, SinglePlateBeveledEdge) * 16.0 / GlobalUnitSystem.Length.In));
            }
        }
        #endregion // Weld AWS Calculation


        #region Single Plate holes properties
        /// <summary>
        /// Bolts for Shear Plate
        /// </summary>
        public Bolt BoltsPlate
        {
            get { return m_shearPlateBolt; }
            set { m_shearPlateBolt = value; }
        }

        public HoleTypes SinglePlateHoleType
        {
            get { return m_shearPlateHoleType; }
            set { m_shearPlateHoleType = value; }
        }

        public SlotDirection SinglePlateVertSlot
        {
            get { return m_shearPlateVertSlot; }
            set { m_shearPlateVertSlot = value; }
        }

        /// <summary>
        /// Return value of Number of rows in joint
        /// </summary>
        public int SinglePlateNrow
        {
            get
            {
                return m_shearPlateNrow;
            }
            set
            {
                m_shearPlateNrow = value;
            }
        }
        /// <summary>
        /// Return value of Number of columns in joint
        /// </summary>
        public int SinglePlateNcol
        {
            get { return m_shearPlateNcol; }
            // Any assigned column count is replaced by 1 unless the plate is Extended or the
            // eccentricity method is Manual. Set the plate type and EccentrictyCalcMethod before
            // the column count, or a value such as 2 collapses to 1.
            set
            {
                m_shearPlateNcol = 1;

                if (m_singlePlateType == SinglePlateTypes.Extended || EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    m_shearPlateNcol = value;
            }
        }

        /// <summary>
        /// Return value of End Distance between the first row of Holes and the top of single plate
        /// </summary>
        public double SinglePlateLeV
        {
            get { return m_shearPlateLeV; }
            set
            {
                m_shearPlateLeV = value;
            }

        }

        /// <summary>
        /// Gets or sets the border distance. Distance from the first line of bolts to the corner of the single plate
        /// </summary>
        public double SinglePlateLeH
        {
            get { return m_shearPlateLeH; }
            set
            {
                m_shearPlateLeH = value;
            }
        }

        /// <summary>
        /// Return value of Space between columns of holes of single plate
        /// </summary>
        public double SinglePlateSpaH
        {
            get { return m_shearPlateSpaH; }
            set { m_shearPlateSpaH = value; }
        }
        /// <summary>
        /// Gets or sets the vertical distance between the rows of holes
        /// </summary>
        public double SinglePlateSpaV
        {
            get { return m_shearPlateSpaV; }
            set
            {
                m_shearPlateSpaV = value;
            }
        }

        /// <summary>
        /// Gets or sets the Bolts for holes in beam of single plate
        /// </summary>
        public Bolt BoltsBeam
        {
            // This returns the same bolt as BoltsPlate. Setting either property replaces the bolt
            // for both plate and beam.
            get { return m_shearPlateBolt; }
            set { m_shearPlateBolt = value; }
        }
        
        public HoleTypes BeamHoleType
        {
            get { return m_beamHoleType; }
            set { m_beamHoleType = value; }
        }

        public SlotDirection BeamVertSlot
        {
            get { return m_beamVertSlot; }
            set { m_beamVertSlot = value; }
        }

        /// <summary>
        /// This shares its field with SinglePlateNrow, so plate and beam always have the same
        /// number of bolt rows.
        /// </summary>
        public int BeamNrow
        {
            get { return m_shearPlateNrow; }
            set { m_shearPlateNrow = value; }
        }
    
        public int BeamNcol
        {
            get { return m_shearPlateNcol; }
            // This follows the same rule as SinglePlateNcol and writes the same field, so the beam
            // and plate column counts can never differ.
            set { m_shearPlateNcol = 1;
            if (m_singlePlateType == SinglePlateTypes.Extended || EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                m_shearPlateNcol = value;}
        }

        public double BeamSpaH
        {
            get { return m_shearPlateSpaH; }
            set { m_shearPlateSpaH = value; }
        }

        public double BeamSpaV
        {
            get { return m_shearPlateSpaV; }
            set { m_shearPlateSpaV = value; }
        }

        public double BeamLeV
        {
            get {
                // The top cope depth is subtracted from the top edge distance when either cope
                // depth is not below tolerance.
                if (TopCopeDepth < MathExtensions.MathEx.ZERO && BottomCopeDepth < MathExtensions.MathEx.ZERO)
                    return GetDistTopEdge() + this.SinglePlateLeV;
                else
                    return this.SinglePlateLeV + (GetDistTopEdge() - TopCopeDepth);
            }
        }

        public double BeamLeH
        {

            // Edge distance to the beam end reduces by the skewed web-plus-half-plate offset and
            // the skew-corrected setback.
            get { return DistanceBoltLineWeldLine - 
                ( BeamSection.tw + SinglePlateTp/2.0) * MathExtensions.MathEx.SinDeg(SkewAngle) - Setback / MathExtensions.MathEx.CosDeg(SkewAngle);}
        }

        public double BoltsEccentricity
        {
            get 
            {
                // The eccentricity is 0 unless the Manual method is selected, and writes are
                // ignored in other modes, so set the method first.
                if (EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    return m_boltsEccentricity;
                return 0;
            }
            set
            {
                if (EccentrictyCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    m_boltsEccentricity = value;
            }
        }

        #endregion // SinglePlate
        #region Shear Plate


        public bool IsStandardSinglePlate
        {
            // The plate counts as standard if any one of these holds. An extended plate without
            // stiffening, or on a non-I support, is therefore also treated as standard.
            get { return SinglePlateType == SinglePlateTypes.Standard || IsExtendedPlateInsideSupport(SinglePlateType) || !StiffenPlate || SupportSection.Shape != SectionShapes.I; }
        }

        public bool IsExtendedSinglePlate
        {
            get { return SinglePlateType == SinglePlateTypes.Extended; }
        }

        public SinglePlateEccentricityCalcMethod EccentrictyCalcMethod
        {
            get
            {
                return m_eccentrictyCalcMethod;
            }
            set
            {
                m_eccentrictyCalcMethod = value;
            }
        }

        public bool SinglePlateBeveledEdge
        {
            get
            {
                return m_beveledEdge;
            }
            set
            {
                m_beveledEdge = value;
            }
        }
        
        
        /// <summary>
        /// The stored type is not always what is reported. An extended plate whose beam end sits
        /// inside the support with fewer than two bolt columns reads back as Standard. All
        /// geometry, weld and drawing code that branches on SinglePlateType sees that reduced type.
        /// </summary>
        public SinglePlateTypes SinglePlateType
        {
            get
            {
                switch (m_singlePlateType)
                {
                    case SinglePlateTypes.Standard:
                        return SinglePlateTypes.Standard;
                    case SinglePlateTypes.Extended:
                        if (m_isBeamEndInsideSupport && SinglePlateNcol < 2)
                        {
                            return SinglePlateTypes.Standard;
                        }
                        return SinglePlateTypes.Extended;
                    default:
                        throw new ArgumentException("Invalid single plate type");
                }
            }
            // Both cases force a welded support side and a bolted beam side. Standard clears the
            // stiffener flag and Extended sets it, so StiffenPlate must be assigned after
            // SinglePlateType, not before.
            set
            {
                switch (value)
                {
                    case SinglePlateTypes.Standard:
                        this.SupportConnectionType = ConnectionTypes.Welded;
                        this.BeamConnectionType = ConnectionTypes.Bolted;
                        this.m_stiffenPlate = false;
                        break;
                    case SinglePlateTypes.Extended:
                        this.SupportConnectionType = ConnectionTypes.Welded;
                        this.BeamConnectionType = ConnectionTypes.Bolted;
                        // DirectlyWeldedConnection only stores a value while the reported type is
                        // already Extended. At this point m_singlePlateType still holds the
                        // previous value, so this assignment takes effect only when the joint was
                        // Extended before.
                        this.DirectlyWeldedConnection = true;
                        this.m_stiffenPlate = true;
                        break;
                    default:
                        throw new ArgumentException("Invalid single plate type");
                }

                if (this.SupportSection != null)
                {
                    switch (this.SupportSection.Shape)
                    {
                        case SectionShapes.I:
                            this.m_singlePlateType = value;
                            break;
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                            this.m_singlePlateType = SinglePlateTypes.Standard;
                            break;
                        default:
                            // Any other support shape throws here. The connection types and
                            // stiffener flag have already been changed by then.
                            throw new ArgumentException("Invalid support position type");
                    }
                }
                else
                    this.m_singlePlateType = value;
            }
        }

        public Material Material
        {
            get { return m_material; }
            set { m_material = value; }
        }

        public ConnectionPosition PosOfConnection
        {
            get { return m_posOfConnection; }
            set { m_posOfConnection = value; }
        }

        /// <summary>
        /// Gets or sets the flag to indicate that there is a second single plate joint in the
        /// same member / span for the current beam
        /// </summary>
        public bool DoublePlate
        {
            get { return m_doublePlate; }
            set { m_doublePlate = value; }
        }

        public bool StiffenPlate
        {
            get { return m_stiffenPlate; }
            set { m_stiffenPlate = value; }
        }

        public double SinglePlateTp
        {
            get { return m_singlePlateTp; }
            set { m_singlePlateTp = value; }
        }

        public double ShearPlateBeamWidth
        {
            // The width is derived from bolt geometry, not from the stored field. For example, a
            // 75 mm weld-to-bolt distance, LeH 38 and 2 columns at 76 mm give 75 + 38 + 76 = 189
            // mm.
            get { return this.DistanceBoltLineWeldLine + SinglePlateLeH + (SinglePlateNcol - 1) * SinglePlateSpaH; }
            set { m_shearPlateBeamWidth = value; }
        }

        public double ShearPlateSupportWidth
        {
            get { return SupportSection.Shape != SectionShapes.I ? 0 : Math.Max(SupportSection.bfTop, SupportSection.bfBot) / 2.0 - SupportSection.tw / 2.0; }
        }

        public double SinglePlateLength
        {
            get { return ShearPlateBeamLength; }
        }

        public double ShearPlateBeamLength
        {
            get
            {
                if (m_useUserLength)
                    return m_userLength;
                // The default plate length is the row pitch span plus two end distances. For
                // example, 3 rows at 76 mm with LeV 38 gives 2×76 + 2×38 = 228 mm. A stored user
                // length replaces this only while m_useUserLength is set.
                return (SinglePlateNrow - 1.0) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV;
            }
            set
            {
                // On a bolted beam side the value goes into the user length field, which the
                // getter reads only while m_useUserLength is true.
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_userLength = value;
                else
                    m_shearPlateBeamLength = value;
            }
        }

        public double ShearPlateSupportLength
        {
            // The support-side length depends on the reported plate type. A standard plate, or an
            // extended one with the beam end inside, uses the bolt pattern length. Otherwise the
            // plate spans the clear web depth between flanges of the beam (for a column web) or of
            // the girder.
            get
            {
                switch (SinglePlateType)
                {
                    case SinglePlateTypes.Standard:
                        if (m_useUserLength)
                            return m_userLength;
                        return (this.SinglePlateNrow - 1.0) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV;
                    case SinglePlateTypes.Extended:
                        if (IsBeamEndInsideSupport)
                            return (this.SinglePlateNrow - 1.0) * this.SinglePlateSpaV + 2.0 * this.SinglePlateLeV;
                        else if (this.SupportPositionType == JointType.BeamToColumnWeb)
                        {
                            // A moment connection that is not directly welded takes the full beam
                            // depth, flanges included.
                            if (this.MomentConnection && !DirectlyWeldedConnection)
                                return BeamSection.d;
                            // if the beam end is outside column face, we must 
                            // grab the beam web length instead 
                            return BeamSection.d - GetBeamSectionTfTop() - GetBeamSectionTfBot();
                        }
                        else if (this.SupportPositionType == JointType.BeamToGirder)
                        {
                            return SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
                        }
                        else
                            throw new ArgumentException("Invalid support position type");
                    default:
                        throw new ArgumentException("Invalid single plate type");
                }
            }
            set
            {
                if (BeamConnectionType == ConnectionTypes.Bolted)
                    m_userLength = value;
                else
                    m_shearPlateSupportLength = value;
            }
        }

        public double UserLength
        {
            get { return m_userLength; }
            set { m_userLength = value; }
        }
        /// <summary>
        /// Gets or sets the flag to indicated if the user supplied the distance from the first row of bolts to the top of the beam
        /// </summary>
        public bool UseDistTopEdgeUser
        {
            get { return m_useDistTopEdgeUser; }
            set { m_useDistTopEdgeUser = value; }
        }

        public double DistanceBoltLineWeldLine
        {
            get { return m_distanceBoltLineWeldLine; }
            set { m_distanceBoltLineWeldLine = value; }
        }

        public bool IsSupportSideBolted
        {
            get { return SupportConnectionType == ConnectionTypes.Bolted; }
        }

        public bool IsSupportPlateBolted
        {
            get { return SupportConnectionType == ConnectionTypes.Bolted; }
        }

        public string Description
        {
            get
            {
                // This mirrors the length used in AddPlatesElement, so the description matches the
                // listed plate.
                double supportFreeLength = PlateWidth;

                if (!IsBeamEndInsideSupport)
                {
                    supportFreeLength += GetSupportFlangeFreeLength();
                }

                return PlateTools.BuildPlateDescription(SinglePlateLength,
                                                        supportFreeLength,
                                                        SinglePlateTp);
            }
        }
        
        public double PlateWidth
        {
            get { return ShearPlateBeamWidth; }
        }
        public double DistFromTopBoltToBeamTopEdge
        {
            get { return this.GetDistTopEdge() + this.SinglePlateLeV; }
        }        

        public PlateComponentType SinglePlateComponentType { get; set; }

        public bool MomentConnection
        {
            get { return m_momentConnection; }
            set { m_momentConnection = value; }
        }
        /// <summary>
        /// Gets or sets a flag to indicate the connection is a directly welded extended one
        /// containing vertical stiffeners
        /// </summary>
        public bool DirectlyWeldedConnection
        {
            // The flag always reads false unless the reported type is Extended, even if it was
            // stored while the joint was Extended.
            get { return this.SinglePlateType == SinglePlateTypes.Extended ? m_directlyWeldedConnection : false; }
            set
            {
                if (this.SinglePlateType == SinglePlateTypes.Extended)
                    m_directlyWeldedConnection = value;
            }
        }

        public bool IsBeamToColumnFlange
        {
            get
            {
                return this.SupportPositionType == JointType.BeamToColumnFlange;
            }
        }

        public bool IsBeamToGirder 
        {
            get
            {
                return this.SupportPositionType == JointType.BeamToGirder;
            }
        }

        public ConnectedElementType SupportElementType
        {
            get
            {
                switch (this.m_location)
                {
                    case 24:
                    case 23:
                        return ConnectedElementType.BasePlate;
                    case 21:
                    case 22:
                    case 17:
                    case 15:
                    case 13:
                    case 11:
                    case 2:
                    case 1:
                    case 0:
                        return ConnectedElementType.Beam;
                        
                    case 20:
                    case 19:
                    case 18:
                    case 16:
                    case 14:
                    case 12:
                    case 4:
                    case 3:
                        return ConnectedElementType.Column;

                    case 10:
                    case 9:
                    case 7:
                    case 5:
                        return ConnectedElementType.Gusset;

                    default:
                        return ConnectedElementType.None;
                }
            }
        }


        #endregion
        #region Auxiliary properties

        public double RotationAngle
        {
            get { return m_rotationAngle; }
            set { m_rotationAngle = value; }
        }

        public Int32 Location
        {
            get { return m_location; }
            set { m_location = value; }
        }
        #endregion // Auxiliary Properties

        #region Joint interface implementation

        /// <summary>
        /// Returns the limits for this joint used for interference checks
        /// with other joints and the support
        /// </summary>
        /// <returns>
        /// System location and geometrical informaiton of joint
        /// in order to evaluate interferences
        /// </returns>
        public void GetLimits(
            out double MinX,
            out double MinY,
            out double MinZ,
            out double MaxX,
            out double MaxY,
            out double MaxZ)
        {
            MinX = 0;
            // The Y limits run from the beam mid-depth down through the top edge distance and the
            // plate length. For example, d 500, a 136 mm top edge and a 228 mm plate give Y from
            // −22 to 114.
            MinY = BeamSection.d / 2.0 - GetDistTopEdge() - ShearPlateBeamLength;
            MinZ = HorizontalEccentricity - SinglePlateTp / 2.0;
            // Skew shortens the projected plate width by cos(skew).
            MaxX = ShearPlateBeamWidth * GetCosSkew();
            MaxY = BeamSection.d/2.0 - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + SinglePlateTp / 2.0;
        }


        #region IJoint Members



        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {

            // The support and beam drawing extents are combined with the joint extents so the box
            // covers both.
            Aminx = -GetSupportDrawingInPlaneLength() / 2.0 - SupportSection.Depth / 2.0;
            Aminy = -GetSupportBeamJointGeometry().SupportDrawingLength / 2.0
                - GetSupportDrawingMinYOffset() - GetSupportVerticalEccentricityForDrawing();
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2.0, -this.BeamSection.Width / 2.0 + HorizontalEccentricity);

            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = GetSupportBeamJointGeometry().SupportDrawingLength / 2.0 - GetSupportVerticalEccentricityForDrawing();
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2.0, this.BeamSection.Width / 2.0 + HorizontalEccentricity);

            // Joint extents
            double Bminx, Bminy, Bminz, Bmaxx, Bmaxy, Bmaxz;
            GetLimits(out Bminx, out Bminy, out Bminz, out Bmaxx, out Bmaxy, out Bmaxz);

            Aminx = Math.Min(Aminx, Bminx);
            Aminy = Math.Min(Aminy, Bminy);
            Aminz = Math.Min(Aminz, Bminz);
            Amaxx = Math.Max(Amaxx, Bmaxx);
            Amaxy = Math.Max(Amaxy, Bmaxy);
            Amaxz = Math.Max(Amaxz, Bmaxz);
            return true;
        }

        /// <summary>
        /// Returns true if the current section parameters are not compatible
        /// between each other and false otherwise
        /// </summary>
        /// <returns></returns>
        public bool CheckMembersCompatibility()
        {
            // A setback beyond the flange free length with the beam inside is reported as
            // incompatible without further checks.
            if (this.m_isBeamEndInsideSupport && (this.m_setback - this.GetSupportFlangeFreeLength())
                > DesignTolerances.SectionDimension)
                return true;
            // Check that beam is not within column's extended web if beam is coped and
            // truct is extruding
            // Check cope

            RCope cope;

            // A cope counts only when both its depth and length are positive. Otherwise NO_COPE is
            // passed.
            if ((MathExtensions.MathEx.IsGreaterThan(this.m_copeData.TopCopeLength, MathExtensions.MathEx.ZERO) && MathExtensions.MathEx.IsGreaterThan(this.m_copeData.TopCopeDepth, MathExtensions.MathEx.ZERO)) ||
                (MathExtensions.MathEx.IsGreaterThan(this.m_copeData.BottomCopeLength, MathExtensions.MathEx.ZERO) && MathExtensions.MathEx.IsGreaterThan(this.m_copeData.BottomCopeDepth, MathExtensions.MathEx.ZERO)))
            {
                cope = new RCope(this.m_copeData.TopCopeDepth,
                                 this.m_copeData.TopCopeLength,
                                 this.m_copeData.BottomCopeDepth,
                                 this.m_copeData.BottomCopeLength);
            }
            else
            {
                cope = RCope.NO_COPE;
            }

            return WarningsChecks.MembersCompatibility(this.SupportSection,
                                                        this.BeamSection, 
                                                        this.m_support.PositionType,
                                                        this.m_isBeamEndInsideSupport,
                                                        this.GetBeamVerticalEccentricityForDrawing(),
                                                        this.m_setback,
                                                        cope);
        }

        /// <summary>
        /// Returns true if the connector does not fit in the beam section
        /// and false otherwise
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectorFitInBeam()
        {

            if (this.BeamSection.Shape == SectionShapes.I)
            {
                return WarningsChecks.ConnectorFitInBeam(this.CreateGeometricLimits(),
                                                         this.BeamSection.T,
                                                         this.BeamSection.Depth,
                                                         m_copeData.TopCopeDepth,
                                                         m_copeData.BottomCopeDepth);
            }
            else if (this.BeamSection.Shape == SectionShapes.C)
            {
                return WarningsChecks.ConnectorFitInBeam(this.CreateGeometricLimits(),
                                                         this.BeamSection.d - 2.0 * this.BeamSection.k, // Get web thickness
                                                         this.BeamSection.Depth,
                                                         m_copeData.TopCopeDepth,
                                                         m_copeData.BottomCopeDepth);
            }
            else
            {
                throw new InvalidOperationException("Joint supports only I or C shaped beams");
            }
        }

        /// <summary>
        /// Returns truee if the connector does not fit in the support girder
        /// </summary>
        /// <returns></returns>
        public bool CheckConnectorFitInGirder()
        {
            if (this.SupportPositionType != JointType.BeamToGirder)
                return true;

            return WarningsChecks.ConnectorFitInGirder( this.CreateGeometricLimits(),
                                                        this.CenteredMembers,
                                                        this.SupportSection.Depth,
                                                        this.SupportSection.kTop,
                                                        this.SupportSection.kBot,
                                                        this.BeamSection.Depth,
                                                        this.DistTopGirder);
        }

        #endregion

        #endregion

        #region EngineeringStringProvider members

        /// <summary>
        /// Overwritten method to add an empty tag whenever there are no
        /// design results coming from the design method
        /// </summary>
        public override string DesignTag
        {
            get
            {
                // An empty tag is always returned, because this joint produces no design results.
                return string.Empty;
            }
        }

        #endregion // EngineeringStringProvider members


        #region SteelFrameJoint Interface Implementation

        public override void AdjustGeometry()
        {
            // Copes are adjusted before the shape check, so they are recalculated even for non-I
            // supports. AdjustBeamCoped itself returns early for those.
            AdjustBeamCoped();
            if ( this.SupportSection.Shape != SectionShapes.I )
                return;
            // This step only runs for an extended plate outside the support with no stiffeners. In
            // that case the bolt line must clear the support flange overhang, so the distance is
            // that free length plus the minimum edge distance, rounded. Every other case uses the
            // minimum edge distance alone.
            if (!this.m_isBeamEndInsideSupport &&
                !this.m_stiffenPlate &&
                this.IsStandardSinglePlate == false)
            {// If the single plate length is not sufficient,
                // adjust the distance to the column flange / girder according
                // to the flange's free length
                m_distanceBoltLineWeldLine = TGenericPlate.RoundPlateDistance(
                    GetSupportFlangeFreeLength()
                    + TGenericPlate.MinDistanceToEdge());
                return;
            }
            // In all other cases we can put the minimum distance
            m_distanceBoltLineWeldLine = TGenericPlate.MinDistanceToEdge();
        }

        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            base.AssignConnectionElementList(connectionElementList);

            AssignConnectionElements(connectionElementList);
        }

        #endregion // SteelFrameJoint Interface Implementation



        /// <summary>
        /// Get the beam rotation for TBeamType
        /// </summary>
        public SectionRotationAngle Rotation { get; set; }
    }
} // End of namespace
