using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Elements;
using static SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Defines a connector of <see cref="TGenericPlate"/>'s
    /// </summary>
    public class TConnector : TConnectorBase
    {
        #region Private

        /// <summary>
        /// References to the support plate.
        /// </summary>
        private readonly TGenericPlate FSupportPlate;

        /// <summary>
        /// References to the beam plate.
        /// </summary>
        private readonly TGenericPlate FBeamPlate;

        /// <summary>
        /// Connector's location.
        /// </summary>
        private int FLocation;

        /// <summary>
        /// Helping data to rotate connector.
        /// </summary>
        private MathExtensions.XYZ.SlantAnglesTransformer FTransformer = MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES;

        /// <summary>
        /// Joint type of connector.
        /// </summary>
        private JointType FSupportPositionType = JointType.BeamToColumnFlange;

        private ConnectionPosition FPosOfConn;
        private GirderBeamAlignment FGirderBeamAlignment;
        private double FDistTopGirder;
        private Material FMaterial;
        private bool FShortSideOnBeam;
        private double FHorizontalEccentricity;
        private double FVerticalEccentricity;
        private double FSlopeAngle;
        private double FSkewAngle;
        private double FRotationAngle;
        private int FID;
        private bool FDoubleConnector;
        private double FDistTopEdgeUser;
        private bool FUseDistTopEdgeUser;
        private BuiltUpIFlangePosition m_supportFlangePosition;

        /// <summary>
        /// Assigns a new connector's location
        /// </summary>
        private void SetLocation(int Value)
        {
            // Assigning the same location leaves the field unchanged.
            if (Value != FLocation)
                FLocation = Value;
        }

        private double GetBeamSectionD()
        {
            return GetBeamSection() != null ? GetBeamSection().d : BeamPlate.L;
        }

        private double GetBeamSectionBf()
        {
            if (BeamPlate.Section != null)
            {
                if (GetBeamSection().Shape==SectionShapes.I)
                    return GetBeamSection().bfTop; 
                return GetBeamSection().bf;    
            }
            return BeamPlate.tp;

        }

        private double GetBeamSectionBfTop()
        {
            if (BeamPlate.Section != null)
            {
                if (GetBeamSection().Shape==SectionShapes.I)
                    return GetBeamSection().bfTop;
                return GetBeamSection().bf;
            }
            return BeamPlate.tp;
        }

        private double GetBeamSectionBfBot()
        {
            if (BeamPlate.Section != null)
            {
                if (GetBeamSection().Shape == SectionShapes.I)
                    return GetBeamSection().bfBot;
                return GetBeamSection().bf;
            }
            return BeamPlate.tp;
        }

        private double GetBeamSectionT()
        {
            if (BeamPlate.Section != null)
            {
                switch (GetBeamSection().Shape)
                {
                    case SectionShapes.I:
                        return GetBeamSection().T;
                    case SectionShapes.C:
                        // For a Tee, the web's flat depth is taken as its depth less twice k.
                        return GetBeamSection().Depth - 2 * GetBeamSection().k;
                    default:
                        return GetBeamSection().T;
                }
            }

            return BeamPlate.L;
        }

        private double GetBeamSectionTw()
        {
            return BeamPlate.Section != null ? GetBeamSection().tw : BeamPlate.tp;
        }

        private double GetBeamSectionTf()
        {
            // Unlike the width getters, the flange and k getters never check for a null section;
            // they read it directly.
            return GetBeamSection().Shape == SectionShapes.I ? GetBeamSection().tfTop : GetBeamSection().tf;
        }

        private double GetBeamSectionK()
        {
            return GetBeamSection().Shape == SectionShapes.I ? GetBeamSection().kTop : GetBeamSection().k;
        }

        private double GetBeamSectionKTop()
        {
            return GetBeamSection().Shape == SectionShapes.I ? GetBeamSection().kTop : GetBeamSection().k;
        }

        private double GetBeamSectionKBot()
        {
            return GetBeamSection().Shape == SectionShapes.I ? GetBeamSection().kBot : GetBeamSection().k;
        }

        private double GetBeamSectionK1()
        {
            return GetBeamSection().k1;
        }

        private double GetBeamMaterialFy()
        {
            return BeamPlate.Material.Fy;
        }

        private double GetBeamMaterialFu()
        {
            return BeamPlate.Material.Fu;
        }

        private bool GetBeamBottomCoped()
        {
            return BeamPlate.Coped.HasBottomCoped();
        }

        private bool GetBeamTopCoped()
        {
            return BeamPlate.Coped.HasTopCoped();
        }

        /// <summary>
        /// Returns the web thickness of support member depending on shape.
        /// </summary>
        /// <returns></returns>
        private double GetSupportSectionTw()
        {
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:    
                    return SupportPlate.Section.tw;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return SupportPlate.Section.T;
            }

            return 0;
        }

        private double GetSupportSectionTf()
        {
            return SupportPlate.Section.tf;
        }

        private double GetSupportSectionK()
        {
            return SupportPlate.Section.k;
        }

        private double GetSupportSectionK1()
        {
            return SupportPlate.Section.k1;
        }

        private double GetSupportSectionR()
        {
            return SupportPlate.Section.r;
        }

        private double GetSupportMaterialFy()                                         
        {                                                                            
            return SupportPlate.Material.Fy;                                         
        }                                                                            
                                                                                     
        private double GetSupportMaterialFu()                                        
        {                                                                            
            return SupportPlate.Material.Fu;                                         
        }                                                                            

        private double GetSupportMaterialE()
        {
            return SupportPlate.Material.E;
        }

        /// <summary>
        /// Returns the highest thickness among the flange, web, and fillet radius of the support member.
        /// </summary>
        private double GetSupportSectionThickestElement()
        {
            return SupportPlate.Section.ThickestElement;
        }

        /// <summary>
        /// Returns free length of the support flange even if beam is welded to the web.
        /// </summary>
        private double GetSupportFlangeFreeLength()
        {
            // Non-I supports report an infinite free arm, so a setback can never reach it in the
            // compatibility check.
            double LongestFlangeArm = MathEx.INFINITE;
            if (FSupportPlate.Section.Shape != SectionShapes.I)
                return LongestFlangeArm;

            switch (FSupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // The free arm is the larger of the two flange overhangs measured from the web
                    // face. Example: bfTop 10, bfBot 8, tw 0.5 gives max(4.75, 3.75) = 4.75.
                    LongestFlangeArm = Math.Max(FSupportPlate.Section.bfTop / 2 - FSupportPlate.Section.tw / 2,
                        FSupportPlate.Section.bfBot / 2 - FSupportPlate.Section.tw / 2);
                    break;
                case JointType.BeamToColumnFlange:
                    // A beam on a column flange bears on the flange face, so no flange arm
                    // overhangs it.
                    LongestFlangeArm = 0;
                    break;
            }

            return LongestFlangeArm;
        }

        /// <summary>
        /// Returns free length of the support web.
        /// </summary>
        private double GetSupportFreeDepthBetweenFlanges()
        {
            const int d1 = 1;

            // Clear web depth between the flanges. Example: d 12, tfTop 0.5, tfBot 0.75 gives
            // 10.75.
            double result = FSupportPlate.Section.d - d1 * FSupportPlate.Section.tfTop - d1 * FSupportPlate.Section.tfBot;
            return result;
        }

        /// <summary>
        /// Returns vertical difference between centroidal axis of two members.
        /// </summary>
        private double GetVerticalDifference()
        {
            double answer = 0;

            if (FSupportPositionType == JointType.BeamToGirder)
                switch (FGirderBeamAlignment)
                {
                    case GirderBeamAlignment.Centered:
                        answer = 0;
                        break;
                    case GirderBeamAlignment.Top:
                        // Top alignment offsets the beam centroid by half the depth difference.
                        // Example: girder 24 and beam 18 give 3.
                        answer = (FSupportPlate.Section.Depth - FBeamPlate.Section.Depth) / 2;
                        break;
                    case GirderBeamAlignment.Custom:
                        // Custom alignment starts from top alignment and lowers the beam by the
                        // user distance from the girder top.
                        answer = (FSupportPlate.Section.Depth - FBeamPlate.Section.Depth) / 2 - FDistTopGirder;
                        break;
                }


            return (answer);
        }

        /// <summary>
        /// Returns the horizontal distance between the beam's centroidal axis and the end of the support member's flange.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            double BeamEndToFlange = 0;
            // When the beam sits inside the support, the flange-end distance is zero. That makes
            // the cope length equal the full free arm minus the setback.
            if (IsBeamInsideSupport)
                return BeamEndToFlange;

            BeamEndToFlange = SupportFlangeFreeLength;

            return (BeamEndToFlange);
        }

        /// <summary>
        /// Returns the minimum coping dimensions of the beam's flanges depending on the joint type.
        /// </summary>
        private void GetMinimumCoped(out double Dc1, out double Ct, out double Dc2, out double Cb)
        {
            Dc1 = 0;
            Ct = 0;
            Dc2 = 0;
            Cb = 0;

            // Only beam-to-girder and beam-to-column-web joints produce copes;
            // beam-to-column-flange and any other joint type return all zeros.
            switch (FSupportPositionType)
            {
                case JointType.BeamToGirder:
                    GetMinimumCopedBGCoped(out Dc1, out Ct, out Dc2, out Cb);
                    break;
                case JointType.BeamToColumnWeb:
                    GetMinimumCopedBCWCoped(out Dc1, out Ct, out Dc2, out Cb);
                    break;
            }
        }

        /// <summary>
        /// Adjusts beam flanges coped to fit between the support flanges.
        /// </summary>
        private void AdjustBeamCoped()
        {
            // Copes are cleared first, so any earlier or user-set copes are dropped on every call,
            // even when the method returns early.
            FBeamPlate.Coped.Clear();
            // Minimum copes are derived only for an I-section beam sitting inside an I-section
            // support; every other case ends with no copes.
            if (!IsBeamInsideSupport) return;
            if (FSupportPlate.Section == null || 
                FBeamPlate.Section == null ||
                FSupportPlate.Section.Shape != SectionShapes.I ||
                FBeamPlate.Section.Shape != SectionShapes.I) return;

            double Dc1;
            double Ct;
            double Dc2;
            double Cb;
            GetMinimumCoped(out Dc1, out Ct, out Dc2, out Cb);

            if (Dc1 > MathEx.ZERO)
            {
                FBeamPlate.Coped.dc1 = Dc1;
                // Adds half an inch of clearance to the minimum top cope length, converted through
                // the global length unit.
                FBeamPlate.Coped.ct = Ct + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }

            if (Dc2 > MathEx.ZERO)
            {
                FBeamPlate.Coped.dc2 = Dc2;
                // Adds the same half-inch clearance to the bottom cope length.
                FBeamPlate.Coped.cb = Cb + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
        }

        private bool GetIsRectangularSectionSupport()
        {
            return GetSupportSection().Shape == SectionShapes.HSS_RECT;
        }

        private bool GetIsISectionSupport()
        {
            return GetSupportSection().Shape == SectionShapes.I;
        }

        private bool GetIsISectionBeam()
        {
            return GetBeamSection().Shape == SectionShapes.I;
        }

        /// <summary>
        /// Returns True if beam has top and/or bottom coped.
        /// </summary>
        private bool GetBeamHasCoped()
        {
            return BeamTopCoped || BeamBottomCoped;
        }

        /// <summary>
        /// Returns True if beam has one of the flanges coped.
        /// </summary>
        private bool GetBeamOneFlangeCoped()
        {
            return (BeamTopCoped && !BeamBottomCoped) || (!BeamTopCoped && BeamBottomCoped);
        }

        /// <summary>
        /// Returns True if beam has double flange coped.
        /// </summary>
        private bool GetBeamHasDoubleCoped()
        {
            return BeamTopCoped && BeamBottomCoped;
        }

        /// <summary>
        /// Returns the horizontal length of the bottom cope.
        /// </summary>
        private double GetBeamCopedCb()
        {
            return FBeamPlate.CopedCb;
        }

        /// <summary>
        /// Returns the horizontal length of the top cope.
        /// </summary>
        private double GetBeamCopedCt()
        {
            return FBeamPlate.CopedCt;
        }

        private double GetBeamCopedDc1()
        {
            return FBeamPlate.CopedDc1;
        }

        private double GetBeamCopedDc2()
        {
            return FBeamPlate.CopedDc2;
        }

        /// <summary>
        /// Returns the horizontal length of cope. 
        /// </summary>
        private double GetBeamSingleCopeLength()
        {
            double result = 0;
            // Only a single-coped beam has a length; with no cope or copes on both flanges the
            // result is zero.
            if (!BeamOneFlangeCoped)
                return result;

            if (BeamTopCoped)
                result = BeamCopedCt;

            if (BeamBottomCoped)
                result = BeamCopedCb;

            return result;
        }

        /// <summary>
        /// Returns the flange vertical depth of cope.
        /// </summary>
        private double GetBeamSingleCopeDepth()
        {
            // Depth follows the same rule as the single cope length: zero unless exactly one
            // flange is coped.
            double result = 0;

            if (!BeamOneFlangeCoped)
                return result;

            if (BeamTopCoped)
                result = BeamCopedDc1;

            if (BeamBottomCoped)
                result = BeamCopedDc2;

            return result;
        }

        /// <summary>
        /// Returns the effective length of the web ignoring coped sections.
        /// </summary>
        private double GetBeamWebEffectiveLength()
        {
            return BeamPlate.EffectiveLength;
        }

        /// <summary>
        /// Returns the vertical distance from support member top flange to beam's top flange.
        /// </summary>
        private double GetDistTopGirder()
        {
            double r = 0;
            // Non-girder joints always report zero, whatever value was stored through the setter.
            if (!IsBeamToGirder())
                return r;

            switch (FGirderBeamAlignment)
            {
                case GirderBeamAlignment.Top:
                    r = 0;
                    break;
                case GirderBeamAlignment.Centered:
                    // Centered alignment puts the beam top half the depth difference below the
                    // girder top. Example: girder d 24, beam d 18 gives 3.
                    r = (FSupportPlate.Section.d - FBeamPlate.Section.d) / 2;
                    break;
                case GirderBeamAlignment.Custom:
                    r = FDistTopGirder;
                    break;
            }

            return r;
        }

        private double GetBeamSectionArea()
        {
            return GetBeamSection().Area;
        }

        private double GetBeamSectionFlangeArea()
        {
            return BeamSectionBf * BeamSectionTf;
        }

        private RGeometricLimits GetConnectorLimits()
        {
            double AL, EL, GL, RL, FL, GeomL;
            // Gathers the six limit values into a single RGeometricLimits.
            GetLimits(out AL, out EL, out GL, out RL, out FL, out GeomL);
            return new RGeometricLimits(AL, EL, GL, RL, FL, GeomL);
        }

        private string GetBeamMaterialName()
        {
            return BeamPlate.Material.Name;
        }

        private string GetSupportMaterialName()
        {
            return SupportPlate.Material.Name;
        }

        private void SetSkewAngle(double Value)
        {
            FSkewAngle = Value;
            // Every slope or skew change rebuilds the transformer, so Transformer always matches
            // both angles.
            UpdateSlatAngles();
        }

        private void SetSlopeAngle(double Value)
        {
            FSlopeAngle = Value;
            UpdateSlatAngles();
        }

        private void UpdateSlatAngles()
        {
            // Builds the transformer with the slope first and the skew second.
            FTransformer = new MathExtensions.XYZ.SlantAnglesTransformer(FSlopeAngle, FSkewAngle);
        }

        /// <summary>
        /// Returns the minimum coping dimensions of the beam's flanges when the beam is connected to the support's web.
        /// </summary>
        private void GetMinimumCopedBCWCoped(out double Dc1, out double Ct, out double Dc2, out double Cb)
        {
            Dc1 = 0;
            Ct = 0;
            Dc2 = 0;
            Cb = 0;

            // When the wider beam flange fits within the support's T (within MathEx.ZERO), no
            // flange cope is needed and all four values stay zero.
            if (Math.Max(GetBeamSectionBfTop(), GetBeamSectionBfBot()) <= FSupportPlate.Section.T + MathEx.ZERO)
                return;

            // Cope length is the free flange arm minus the beam-end-to-flange distance minus the
            // setback, never below zero. Both flanges get the same value because the support arm
            // is shared.
            Ct = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
            Cb = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);

            // Cope depth uses the beam's k distance of the matching flange, so the cope clears the
            // flange and its fillet.
            if (Ct > MathEx.ZERO)
                Dc1 = GetBeamSectionKTop();

            if (Cb > MathEx.ZERO)
                Dc2 = GetBeamSectionKBot();
        }

        /// <summary>
        /// Returns the minimum coping dimensions of the beam's flanges when the beam is connected to a girder.
        /// </summary>
        private void GetMinimumCopedBGCoped(out double Dc1, out double Ct, out double Dc2, out double Cb)
        {
            // Top cope depth is how far the beam's top edge rises above half the girder's T,
            // measured from the girder centroid. Example: VerticalDifference 2, beam d 18, girder
            // T 20 gives 2 + 9 - 10 = 1; a negative result is clamped to zero.
            Dc1 = Math.Max(0, VerticalDifference + FBeamPlate.Section.d / 2 - FSupportPlate.Section.T / 2);
            // Bottom cope depth mirrors the top one with VerticalDifference negated, so raising
            // the beam deepens the top cope and shrinks the bottom one.
            Dc2 = Math.Max(0, -VerticalDifference + FBeamPlate.Section.d / 2 - FSupportPlate.Section.T / 2);

            Ct = 0;
            Cb = 0;

            // A cope length is set only when that flange needs a cope depth, so a zero depth
            // always leaves a zero length.
            if (Dc1 > MathEx.ZERO)
                Ct = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);

            if (Dc2 > MathEx.ZERO)
                Cb = Math.Max(0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - FBeamPlate.Setback);
        }

        private double GetCopedD()
        {

            // Locations 11 and 13 use the support's top cope length and 15 and 17 its bottom cope
            // length; every other location adds none.
            switch (FLocation)
            {
                case 11:
                case 13:
                    return FSupportPlate.CopedCt;
                case 15:
                case 17:
                    return FSupportPlate.CopedCb;
                default:
                    return 0;
            }           
        }

        #endregion

        protected TGenericPlate GetBeamPlate()
        {
            return FBeamPlate;
        }

        protected TGenericPlate GetSupportPlate()
        {
            return FSupportPlate;
        }

        protected ConnectionTypes GetBeamConnectionType()
        {
            return FBeamPlate.PlateType;
        }

        protected virtual void SetSupportConnectionType(ConnectionTypes Value)
        {
            FSupportPlate.PlateType = Value;
        }

        protected ConnectionTypes GetSupportConnectionType()
        {
            return FSupportPlate.PlateType;
        }
                                                                                     
        protected virtual void SetBeamConnectionType(ConnectionTypes Value)
        {
            FBeamPlate.PlateType = Value;
        }                                                                           
                                                                                     
        protected virtual Section GetBeamSection()
        {
            return FBeamPlate.Section;
        }

        protected virtual Section GetSupportSection()
        {
            return FSupportPlate.Section;
        }

        protected double GetBeamLength()
        {
            double result = 0;
            if (FBeamPlate.Section != null)
                result = FBeamPlate.Section.d;
            return result;
        }

        /// <summary>
        /// Returns the vertical distance between flanges of a beam section.
        /// </summary>
        protected double GetDistanceBetweenFlanges()
        {
            
            double result = 0;

            if (FBeamPlate == null) return result;
            if (FBeamPlate.Section == null) return result;

            if (FBeamPlate.Section.Shape == SectionShapes.I)
            {
                Section section = FBeamPlate.Section;
                // Distance between flange centerlines, stretched by the slope. Example: d 18, both
                // flanges 0.5, slope 0 gives 17.5; a 60° slope doubles it to 35.
                result = (section.d - section.tfTop / 2 - section.tfBot / 2 ) / CosSlope();
            }

            return result;
        }

        protected void SetBeamSection(Section Value)
        {
            FBeamPlate.Section=Value;
        }

        protected void SetSupportSection(Section Value)
        {
            FSupportPlate.Section=Value;
        }

        protected virtual void SetMaterial(Material Value)
        {
            FMaterial = Value;
        }

        protected virtual void FillBeamPlate()
        {                                                                            
            // Only I-section beams refresh the plate; other shapes keep their current tp, L and h.
            if (FBeamPlate.Section == null) return;
            if (!GetIsISectionBeam()) return;

            FBeamPlate.tp = BeamSectionTw;
            // Plate length is the beam depth less both cope depths, capped at the full depth in
            // case a cope depth is negative.
            BeamPlate.L = Math.Min(BeamSectionD - BeamCopedDc1 - BeamCopedDc2, BeamSectionD);
            BeamPlate.h = BeamSectionT;
        }
                                                                                    
        protected virtual void FillSupportPlate()
        {
            if (FSupportPlate.Section == null) return;

            switch (FSupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    Section sectionIB = FSupportPlate.Section;
                    FSupportPlate.h = sectionIB.d; //h
                    
                    if (IsBeamToColumnFlange()) //tp
                    {
                        // For a beam on a column flange, the plate takes the thickness and width
                        // of the chosen flange; None uses the bottom flange.
                        switch (m_supportFlangePosition)
                        {
                            case BuiltUpIFlangePosition.None:
                            case BuiltUpIFlangePosition.BottomFlange:
                                FSupportPlate.tp = sectionIB.tfBot;
                                FSupportPlate.b = sectionIB.bfBot;
                                break;
                            case BuiltUpIFlangePosition.TopFlange:
                                FSupportPlate.tp = sectionIB.tfTop;
                                FSupportPlate.b = sectionIB.bfTop;
                                break;
                            default:
                                // Any flange position outside the listed values is rejected, so a
                                // new enum member must be handled here.
                                throw new ArgumentException("Unknown flange position");
                        }
                    }
                    else
                    {
                        // Web and girder joints use the web thickness and the full depth as width,
                        // with T as the bearing height.
                        FSupportPlate.tp = sectionIB.tw;
                        FSupportPlate.b = sectionIB.d;
                        FSupportPlate.h = sectionIB.T; // This is penalizing the bearing length
                    }

                    break;

                case SectionShapes.HSS_RECT:
                    Section sectionPlate = FSupportPlate.Section;

                    FSupportPlate.tp = sectionPlate.T;

                    // A plate support swaps a and b depending on whether the beam meets its flange
                    // face or the other side.
                    if (IsBeamToColumnFlange())
                    {
                        FSupportPlate.b = sectionPlate.b;
                        FSupportPlate.h = sectionPlate.a;
                    }

                    else
                    {
                        FSupportPlate.b = sectionPlate.a;
                        FSupportPlate.h = sectionPlate.b;
                    }

                    break;

                case SectionShapes.HSS_CIRC:
                    Section sectionTube = FSupportPlate.Section;
                    FSupportPlate.tp = sectionTube.T;
                    FSupportPlate.b = sectionTube.d;
                    FSupportPlate.h = FSupportPlate.b;
                    break;

                 case SectionShapes.T2L:
                    Section sectionBox = FSupportPlate.Section;
                    FSupportPlate.tp = sectionBox.T;
                    FSupportPlate.b = sectionBox.a;
                    // A box support uses its a side unless ShortSideOnBeam selects side b; the
                    // height always equals that width.
                    if (FShortSideOnBeam) FSupportPlate.b = sectionBox.b;
                    FSupportPlate.h = FSupportPlate.b;
                    break;

                case SectionShapes.I2C:
                    Section sectionWT = FSupportPlate.Section;
                    FSupportPlate.tp = sectionWT.tf;
                    FSupportPlate.b = sectionWT.bf;
                    FSupportPlate.h = sectionWT.d;
                    break;

                case SectionShapes.C:
                // Tee and L supports leave the plate dimensions unchanged.
                case SectionShapes.L:
                 
                    break;
            }
        }

        /// <summary>
        /// Returns the distance from the top of support to the bottom edge of the connection
        /// </summary>
        /// <returns></returns>
        protected virtual double GetDistTopEdge()
        {
            return 0;
        }

        /// <summary>
        /// Returns the length of the beam member on top of the support.
        /// </summary>
        protected double GetBeamLengthOverSupport()
        {
            // Without a section, the plate length stands in for the depth.
            if (FBeamPlate.Section == null)
                return FBeamPlate.L;

            // Depth along the support grows as 1/cos(slope). Example: d 12 at a 60° slope gives
            // 24.
            return FBeamPlate.Section.d / MathEx.CosDeg(FSlopeAngle);
        }

        private void AssignDefaultValues()
        {
            FSupportPositionType = JointType.BeamToColumnFlange;
            FPosOfConn = ConnectionPosition.CenterLocated;
            FLocation = 0;
            FDoubleConnector = false;
            FDistTopEdgeUser = 0;
            FHorizontalEccentricity = 0;
            FVerticalEccentricity = 0;
            FSlopeAngle = 0;
            FSkewAngle = 0;
            FTransformer = MathExtensions.XYZ.SlantAnglesTransformer.NO_SLANT_ANGLES;
            FID = -1;
        }

        protected virtual double GetLengthOnBeamSide()
        {
            return 0;
        }

        protected virtual string GetTag()
        {
            return string.Empty;
        }

        protected virtual bool GetIsBeamInsideSupport()
        {
            return true;
        }

        protected double GetVerticalEccentricity()
        {
            return FVerticalEccentricity;
        }

        #region Public

        public TConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            FBeamPlate      = BeamPlate;
            FSupportPlate   = SupportPlate;
            // Defaults are applied after the plates are stored; ID -1 marks a connector that has
            // no ID yet.
            AssignDefaultValues();
        }

        public double GetSupportDepth()
        {
            double Result;
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                    Result = GetSupportSection().d;
                    break;
                case SectionShapes.HSS_RECT:
                    // A plate support reports side a as its depth; unlisted shapes give zero.
                    Result = GetSupportSection().a;
                    break;
                case SectionShapes.HSS_CIRC:
                    Result = GetSupportSection().d;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        public double GetSupportWidth()
        {
            double Result;
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    Result = Math.Max(GetSupportSection().bfTop, GetSupportSection().bfBot);
                    break;
                case SectionShapes.I2C:
                    Result = 2 * GetSupportSection().bf;
                    break;
                case SectionShapes.HSS_RECT:
                    Result = GetSupportSection().b;
                    break;
                case SectionShapes.HSS_CIRC:
                    Result = GetSupportSection().d;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        public double GetSupportLength()
        {
            double Result;
            switch (this.FSupportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    var sectionIB = this.FSupportPlate.Section;
                    // The support length is the beam plate length plus the support's depth; for a
                    // plate support it uses the larger side.
                    Result = this.FBeamPlate.L + sectionIB.d;
                    break;

                case SectionShapes.HSS_RECT:
                    var sectionPL = this.FSupportPlate.Section;
                    Result = this.FBeamPlate.L + Math.Max(sectionPL.a, sectionPL.b);
                    break;
                case SectionShapes.HSS_CIRC:
                    var sectionTube = this.FSupportPlate.Section;
                    Result = this.FBeamPlate.L + sectionTube.d;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Returns the current connector's location.
        /// </summary>
        public virtual int GetConnectorLocation()
        {
            return FLocation;
        }

        public double DistanceBetweenFlanges => GetDistanceBetweenFlanges();

        /// <summary>
        /// Beam attached to...
        /// </summary>
        public ConnectionTypes BeamConnectionType
        {
            get => GetBeamConnectionType();
            set => SetBeamConnectionType(value);
        }

        /// <summary>
        /// Support attached to...    
        /// </summary>
        public ConnectionTypes SupportConnectionType
        {
            get => GetSupportConnectionType();
            set => SetSupportConnectionType(value);
        }

        /// <summary>
        /// Bolt material.
        /// </summary>
        public Material Material
        {
            get => FMaterial;
            set => SetMaterial(value);
        }

        /// <summary>
        /// Shear tab connector configuration: single or double tab connector.
        /// </summary>
        public bool DoubleConnector
        {
            get => FDoubleConnector;
            set => FDoubleConnector = value;
        }

        /// <summary>
        /// Angle between strong axis of beam and XY Plane
        /// </summary>
        public double SlopeAngle
        {
            get => FSlopeAngle;
            set => SetSlopeAngle(value);
        }

        /// <summary>
        /// Angle between weak axis of beam and YZ Plane
        /// </summary>
        public double SkewAngle
        {
            get => FSkewAngle;
            set => SetSkewAngle(value);
        }

        /// <summary>
        /// Slant angle transpose data    
        /// </summary>
        public MathExtensions.XYZ.SlantAnglesTransformer Transformer => FTransformer;

        /// <summary>
        /// Position of connection, Centerline, Top or Bottom
        /// </summary>
        public ConnectionPosition PosOfConnection
        {
            get => FPosOfConn;
            set => FPosOfConn = value;
        }

        /// <summary>
        /// Assigns a distance from reference edge to near edge of connection
        /// </summary>
        public double DistTopEdgeUser
        {
            get => FDistTopEdgeUser;
            set => FDistTopEdgeUser = value;
        }

        /// <summary>
        /// Returns the distance from reference edge to near edge of connection
        /// </summary>
        public double DistTopEdge => GetDistTopEdge();

        /// <summary>
        /// Uses user defined distance from reference edge to bottom edge of connection
        /// </summary>
        public bool UseDistTopEdgeUser
        {
            get => FUseDistTopEdgeUser;
            set => FUseDistTopEdgeUser = value;
        }

        /// <summary>
        /// Horizontal eccentricity from support outerface to centerline of connector
        /// </summary>
        public double HorizontalEccentricity
        {
            get => FHorizontalEccentricity;
            set => FHorizontalEccentricity = value;
        }

        /// <summary>
        /// Vertical eccentricity from support topface to centerline of connector
        /// </summary>
        public double VerticalEccentricity
        {
            get => FVerticalEccentricity;
            set => FVerticalEccentricity = value;
        }

        /// <summary>
        /// Angle by which the connector is rotated.
        /// </summary>
        public double RotationAngle
        {
            get => FRotationAngle;
            set => FRotationAngle = value;
        }

        /// <summary>
        /// TRUE = Short side shear plate is on beam side,
        /// FALSE = Short side shear plate is on support side 
        /// </summary>
        public bool ShortSideOnBeam
        {
            get => FShortSideOnBeam;
            set => FShortSideOnBeam = value;
        }

        /// <summary>
        /// Where beam will be connected to
        /// </summary>
        public JointType SupportPositionType
        {
            get => FSupportPositionType;
            set => FSupportPositionType = value;
        }

        /// <summary>
        /// Reference to support plate in connector
        /// </summary>
        public TGenericPlate SupportPlate => GetSupportPlate();

        /// <summary>
        /// Reference to beam plate in connector
        /// </summary>
        public TGenericPlate BeamPlate => GetBeamPlate();

        /// <summary>
        /// Returns or assigns a connector's location.
        /// </summary>
        public int Location
        {
            get => GetConnectorLocation();
            set => SetLocation(value);
        }

        public double LengthOnBeamSide => GetLengthOnBeamSide();

        public virtual double Length
        {
            // The base connector has no length; assignments are ignored unless a derived class
            // overrides this.
            get => 0;
            set { }
        }

        public int ID
        {
            get => FID;
            set => FID = value;
        }

        /// <summary>
        /// Vertical difference between centroids involved in connection
        /// </summary>
        public double VerticalDifference => GetVerticalDifference();

        public double DistTopGirder
        {
            // The getter derives the value from the alignment, while the setter stores the user
            // value used only for Custom alignment.
            get => GetDistTopGirder();
            set => FDistTopGirder = value;
        }

        public GirderBeamAlignment GirderBeamAlignment
        {
            get => FGirderBeamAlignment;
            set => FGirderBeamAlignment = value;
        }

        /// <summary>
        /// Free length of the support flange even if beam is welded to the web.
        /// </summary>
        public double SupportFlangeFreeLength => GetSupportFlangeFreeLength();

        public bool IsBeamInsideSupport => GetIsBeamInsideSupport();

        /// <summary>
        /// Returns true if is a rectangular support.
        /// </summary>
        public bool IsRectangularSectionSupport => GetIsRectangularSectionSupport();

        public bool IsISectionSupport => GetIsISectionSupport();

        public bool IsISectionBeam => GetIsISectionBeam();

        public string Tag => GetTag();

        public double BeamSectionD => GetBeamSectionD();

        public double BeamSectionT => GetBeamSectionT();

        public double BeamSectionBf => GetBeamSectionBf();

        public double BeamSectionBfTop => GetBeamSectionBfTop();

        public double BeamSectionBfBot => GetBeamSectionBfBot();

        public double BeamSectionTw => GetBeamSectionTw();

        public double BeamSectionTf => GetBeamSectionTf();

        public double BeamSectionFlangeArea => GetBeamSectionFlangeArea();

        public double BeamSectionK => GetBeamSectionK();

        public double BeamSectionK1 => GetBeamSectionK1();

        public bool BeamOneFlangeCoped => GetBeamOneFlangeCoped();

        /// <summary>
        /// Returns true if beam has flange coped.
        /// </summary>
        public bool BeamHasCoped => GetBeamHasCoped();

        public bool BeamHasDoubleCoped => GetBeamHasDoubleCoped();

        /// <summary>
        /// Returns the vertical depth of the top cope.
        /// </summary>
        public double BeamCopedDc1 => GetBeamCopedDc1();

        /// <summary>
        /// Returns the vertical depth of the bottom cope.
        /// </summary>
        public double BeamCopedDc2 => GetBeamCopedDc2();
        
        /// <summary>
        /// Returns the horizontal length of the bottom cope.
        /// </summary>
        public double BeamCopedCb => GetBeamCopedCb();

        /// <summary>
        /// Returns the horizontal length of the top cope.
        /// </summary>
        public double BeamCopedCt => GetBeamCopedCt();

        /// <summary>
        /// Returns the horizontal length of the coped section at top or bottom flange.
        /// </summary>
        public double BeamSingleCopeLength => GetBeamSingleCopeLength();

        /// <summary>
        /// Returns the vertical depth of the coped section at top or bottom flange.
        /// </summary>
        public double BeamSingleCopeDepth => GetBeamSingleCopeDepth();

        public double BeamWebEffectiveLength => GetBeamWebEffectiveLength();

        public double BeamSectionArea => GetBeamSectionArea();

        public bool BeamTopCoped => GetBeamTopCoped();

        public bool BeamBottomCoped => GetBeamBottomCoped();

        public double SupportSectionD => GetSupportDepth();

        public double SupportSectionBf => GetSupportWidth();

        public double SupportSectionTf => GetSupportSectionTf();

        public double SupportSectionTw => GetSupportSectionTw();

        public double SupportSectionK => GetSupportSectionK();

        /// <summary>
        /// Returns the distance from the outer face of the flange of a hot rolled support member to the start of the web fillet.
        /// </summary>
        public double SupportSectionK1 => GetSupportSectionK1();

        public double SupportSectionR => GetSupportSectionR();

        public double SupportSectionThickestElement => GetSupportSectionThickestElement();

        public double SupportFreeDepthBetweenFlanges => GetSupportFreeDepthBetweenFlanges();

        /// <summary>
        /// Returns the support member's material yield stress.
        /// </summary>
        public double SupportMaterialFy => GetSupportMaterialFy();

        /// <summary>
        /// Returns the support member's material ultimate stress.
        /// </summary>
        public double SupportMaterialFu => GetSupportMaterialFu();

        /// <summary>
        /// Returns the support member's modulus of elasticity.
        /// </summary>
        public double SupportMaterialE => GetSupportMaterialE();

        /// <summary>
        /// Returns the material name of the support member.
        /// </summary>
        public string SupportMaterialName => GetSupportMaterialName();

        public double BeamMaterialFy => GetBeamMaterialFy();

        public double BeamMaterialFu => GetBeamMaterialFu();

        public string BeamMaterialName => GetBeamMaterialName();

        #endregion

        #region Methods

        /// <summary>
        /// Returns True if the connector fits in the beam.
        /// </summary>
        public virtual bool CheckConnectorFitInBeam()
        {
            // Fit in beam uses the geometric limits with the beam plate height, section depth and
            // both cope depths.
            return WarningsChecks.ConnectorFitInBeam(GetConnectorLimits(), FBeamPlate.h, BeamSectionD, FBeamPlate.CopedDc1, FBeamPlate.CopedDc2);
        }

        /// <summary>
        /// Returns True if the connector fits in the support.
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            // Fit in support compares the limits against the support plate width for this joint
            // type.
            return WarningsChecks.ConnectorFitInSupport(GetConnectorLimits(), FSupportPositionType, FSupportPlate.b);
        }

        /// <summary>
        /// Adjust beams coped to fit in a beam to support connection.
        /// </summary>
        public virtual void AdjustGeometry()
        {
            AdjustBeamCoped();
        }

        /// <summary>
        /// Returns True if is a beam to column flange connection.
        /// </summary>
        public bool IsBeamToColumnFlange()
        {
            return FSupportPositionType == JointType.BeamToColumnFlange;
        }

        /// <summary>
        /// Returns True if is a beam to girder connection.
        /// </summary>
        public bool IsBeamToGirder()
        {
            return FSupportPositionType == JointType.BeamToGirder;
        }

        /// <summary>
        /// Returns True if is a beam to column web connection.
        /// </summary>
        public bool IsBeamToColumnWeb()
        {
            return FSupportPositionType == JointType.BeamToColumnWeb;
        }

        /// <summary>
        /// Returns True if the plates geometry changes.
        /// </summary>
        /// <param Name="Direction">Direction by which the geometry should change</param>
        public virtual bool ChangeResistance(int Direction)
        {
            return false;
        }

        /// <summary>
        /// Draws the connector from support point of view.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d,IncludeSupportSide,IncludeBeamSide);
        }

        /// <summary>
        /// Updates plates data.
        /// </summary>
        public override void UpdateData()
        {
            // The beam plate is filled before the support plate, and the eccentricity adjustment
            // comes last so it acts on freshly filled values.
            FillBeamPlate();
            FillSupportPlate();
            // A bolted support shifts its horizontal edge distance by the horizontal eccentricity.
            // Calling this repeatedly subtracts it again each time unless LeH is reset in between.
            if (FSupportPlate.PlateType == ConnectionTypes.Bolted) FSupportPlate.LeH = FSupportPlate.LeH - FHorizontalEccentricity;
        }

        /// <summary>
        /// Returns the cosine of the support member's angle.
        /// </summary>
        public double CosSlope()
        {
            return MathEx.CosDeg(FSlopeAngle);
        }

        /// <summary>
        /// Returns the sine of the support member's slope angle.
        /// </summary>
        public double SinSlope()
        {
            return MathEx.SinDeg(FSlopeAngle);
        }

        /// <summary>
        /// Returns the cosine of the support member's skew angle.
        /// </summary>
        public double CosSkew()
        {
            return MathEx.CosDeg(FSkewAngle);
        }

        /// <summary>
        /// Returns the sine of the support member's skew angle.
        /// </summary>
        public double SinSkew()
        {
            return MathEx.SinDeg(FSkewAngle);
        }

        /// <summary>
        /// Returns True if the connection violates one of the conditions.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            RCope beamCopes;
            if (FBeamPlate.HasCoped)
            {
                var copedData = FBeamPlate.Coped;
                // Current cope values are passed in only when the beam has copes; otherwise
                // NO_COPE is used.
                beamCopes = new RCope(copedData.dc1,copedData.ct,copedData.dc2,copedData.cb);
            }
            else
            {
                beamCopes = RCope.NO_COPE;    
            }

            // Flags a positional conflict only when the beam sits inside the support and its
            // setback is shorter than the free flange arm; a setback equal to or longer than the
            // arm clears the flanges.
            var positionalByPassConditionFailed = !MathEx.IsGreaterOrEqualThan(FBeamPlate.Setback, SupportFlangeFreeLength) && IsBeamInsideSupport;

            return (WarningsChecks.MembersCompatibility(FSupportPlate.Section, FBeamPlate.Section, FSupportPositionType,positionalByPassConditionFailed,VerticalDifference,FBeamPlate.Setback,beamCopes));
        }

        /// <summary>
        /// Returns True if the plate is bolted on beam side.
        /// </summary>
        public virtual bool IsBeamSideBolted()
        {
            return FBeamPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Returns True if the plate is welded on beam side.
        /// </summary>
        public bool IsBeamSideWelded()
        {
            return FBeamPlate.PlateType == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Returns True if the plate is bolted on support side.
        /// </summary>
        public bool IsSupportSideBolted()
        {
            return FSupportPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Returns True if the plate is welded on support side.
        /// </summary>
        public bool IsSupportSideWelded()
        {
            return FSupportPlate.PlateType == ConnectionTypes.Welded;
        }

        /// <summary>
        /// The member-end distance is half the support plate length plus the vertical eccentricity
        /// plus any cope length for the location.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance => FSupportPlate.L / 2 + FVerticalEccentricity + GetCopedD();

        public ConnectedElementType SupportElementType
        {
            get
            {
                // Maps each numeric location code to the element type it attaches to; unlisted
                // codes give None.
                switch (FLocation)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 11:
                    case 13:
                    case 15:
                    case 17:
                    case 21:
                    case 22: return ConnectedElementType.Beam;
                    case 3:
                    case 4:
                    case 12:
                    case 14:
                    case 16:
                    case 18:
                    case 19:
                    case 20: return ConnectedElementType.Column;
                    case 5:
                    case 7:
                    case 9:
                    case 10: return ConnectedElementType.Gusset;
                    case 23:
                    case 24: return ConnectedElementType.BasePlate;
                    default: return ConnectedElementType.None;
                }
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get => m_supportFlangePosition;
            set => m_supportFlangePosition = value;
        }

        #endregion
    }
}
