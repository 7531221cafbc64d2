/*
 * Computes the extended end plate and column flange strength checks of a bolted beam-to-column
 * moment end plate connection for the AISC_DG4 behavior by overriding the strength hooks of its
 * base design class. Most nominal methods build a set of five bolt lever arms from the bolt
 * groups, beam depth, flange thicknesses and slope angle. They then pass those arms, with plate,
 * column and bolt data, to the AISC design code object. Each matching non-nominal method sends
 * that nominal value back through the design code's companion method. The design code, plate,
 * bolt, beam and support objects are set once in the constructor and read by the checks.
 * Top-flange checks use the top bolt groups with the top flange thickness listed first,
 * bottom-flange checks use the bottom groups with that order swapped, and the required column
 * flange thickness keeps the larger of the two sides.
 */
using System;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Adds no public members besides the constructor; all of its behavior lives in protected
    /// overrides of the base class's strength hooks.
    /// </summary>
    public class MomentEndPlateAISCDesignGuide4 : MomentEndPlateAISCDesignGuide
    {
        /// <summary>
        /// Same object that is handed to the base constructor, kept here with its concrete AISC
        /// type so the overrides can call the end plate and column flange formulas directly.
        /// </summary>
        private readonly DesignCode.TDesignCodeAISC mDesignCode;
        /// <summary>
        /// This and the next two fields are the same references given to the base constructor, held
        /// under their own names so the overrides can read plate, bolt and beam data.
        /// </summary>
        private REndPlateInfo FMomentEndPlate;
        private RBoltsISectionInfo FBoltsDesignInfo;
        private RBeamIInfo FBeamDesignInfo;
        /// <summary>
        /// The only input not forwarded to the base constructor, so every column-side value
        /// (material Fy, connected width and thickness, bolt Lev) comes from this field alone.
        /// </summary>
        private RSupportBoltedDesignInfo FSupportDesignInfo;

        /// <summary>
        /// Identifies this instance as the AISC_DG4 variant to any code that reads the connection
        /// behavior.
        /// </summary>
        protected override MEPConnectionDesignType GetConnectionDesignBehavior()
        {
            return MEPConnectionDesignType.AISC_DG4;
        }
        /// <summary>
        /// Nominal no-prying bolt tension rupture moment for the top flange, returned before
        /// conversion; GetNoPryngBoltTensionRuptureStrengthTopFlange turns it into the value the
        /// other checks use.
        /// </summary>
        protected override double GetNominalNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            // Rebuilt on every call rather than cached, so each check reads the bolt and beam
            // objects as they are at that moment; tftop comes before tfbot so the arms are
            // measured for the top flange.
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterTopBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerTopBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tftop, FBeamDesignInfo.tfbot,
                                                          FBeamDesignInfo.SlopeAngle);
            // The bolt tensile stress from GetBoltFt and the single-bolt area are combined with
            // the five arms, passed by position from BoltArm0 to BoltArm4. HasFourColumnsOfBolts
            // switches the formula between bolt layouts.
            return mDesignCode.ExtendedEndPlateNoPryingMomentStrengthNominal(mDesignCode.GetBoltFt(FBoltsDesignInfo.Bolt),
                                                                             FBoltsDesignInfo.Bolt.Area, bInfo.BoltArm0,
                                                                             bInfo.BoltArm1, bInfo.BoltArm2, bInfo.BoltArm3,
                                                                             bInfo.BoltArm4, HasFourColumnsOfBolts);
        }
        /// <summary>
        /// Nominal end plate flexural yielding on the top flange, from the plate's Fy and thickness
        /// and the width returned by GetModifiedPlateWidth rather than a raw plate width.
        /// </summary>
        protected override double GetNominalEndPlateYieldingStrengthTopFlange()
        {
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterTopBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerTopBoltGroupInfo, 
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tftop, FBeamDesignInfo.tfbot, 
                                                          FBeamDesignInfo.SlopeAngle);
            // The outer group's vertical spacing and the outer and inner distances to the beam
            // flange are positional, outer before inner. The plate's own Lev is used here, not the
            // support's. The bolt configuration and stiffener flag come from inherited members.
            return mDesignCode.GetEEPlateFlexuralYieldingNominal(FMomentEndPlate.MaterialFy,
                                                                 GetModifiedPlateWidth(), FMomentEndPlate.Thickness,
                                                                 FBoltsDesignInfo.HorizontalSpacing,
                                                                 FBoltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing,
                                                                 FBoltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange,
                                                                 FBoltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange,
                                                                 FMomentEndPlate.BoltHoleInfo.Lev, bInfo.BoltArm0, bInfo.BoltArm1,
                                                                 bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                 ExtendedPlateBoltConfiguration(), 
                                                                 GetIncludeBothBeamStiffeners());
        }
        protected override double GetNominalPryingBoltFractureMomentStrengthTopFlange()
        {
            return 0;
        }
        protected override double GetNominalPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            return 0;
        }
        protected override double GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange()
        {
            return 0;
        }
        /// <summary>
        /// Nominal column flange flexural yielding for the top flange. It uses the support's Fy,
        /// connected width and thickness and the support's bolt Lev, and it includes a transverse
        /// stiffener.
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthTopFlange()
        {
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterTopBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerTopBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tftop, FBeamDesignInfo.tfbot,
                                                          FBeamDesignInfo.SlopeAngle);
            // The beam's tftop is passed alongside the column's own thickness.
            // GetTransverseStiffenerThickness supplies the stiffener, and IsColumnEnd lets the
            // formula treat a connection at the column end differently.
            return mDesignCode.GetEEPColumnFlexuralYieldingNominal(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedThickness,
                                                                   FBeamDesignInfo.tftop,
                                                                   FBoltsDesignInfo.HorizontalSpacing,
                                                                   FBoltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing,
                                                                   FBoltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange,
                                                                   FBoltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange,
                                                                   bInfo.BoltArm0, bInfo.BoltArm1,
                                                                   bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                   FSupportDesignInfo.BoltInfo.Lev,
                                                                   GetTransverseStiffenerThickness(),
                                                                   IsColumnEnd(),
                                                                   ExtendedPlateBoltConfiguration());
        }
        /// <summary>
        /// Same column flange yielding calculation as the stiffened top-flange version, but for a
        /// column flange with no transverse stiffener.
        /// </summary>
        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterTopBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerTopBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tftop, FBeamDesignInfo.tfbot,
                                                          FBeamDesignInfo.SlopeAngle);
            // The literal 0 in place of GetTransverseStiffenerThickness() is the only argument
            // that differs from GetNominalColumnFlangeYieldingStrengthTopFlange, so both methods
            // must be changed together when this call's signature changes.
            return mDesignCode.GetEEPColumnFlexuralYieldingNominal(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedThickness,
                                                                   FBeamDesignInfo.tftop,
                                                                   FBoltsDesignInfo.HorizontalSpacing,
                                                                   FBoltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing,
                                                                   FBoltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange,
                                                                   FBoltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange,
                                                                   bInfo.BoltArm0, bInfo.BoltArm1,
                                                                   bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                   FSupportDesignInfo.BoltInfo.Lev,
                                                                   0, 
                                                                   IsColumnEnd(),
                                                                   ExtendedPlateBoltConfiguration());
        }
        /// <summary>
        /// Converts the nominal no-prying bolt strength; this converted value, not the nominal one,
        /// also feeds both passes of GetColumnFlangeMinimumRequiredThickness.
        /// </summary>
        protected override double GetNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            return mDesignCode.ExtendedEndPlateNoPryingMomentStrength(GetNominalNoPryngBoltTensionRuptureStrengthTopFlange());
        }
        /// <summary>
        /// Converts the nominal top-flange plate yielding value through the design code's plate
        /// yielding method.
        /// </summary>
        protected override double GetEndPlateYieldingStrengthTopFlange()
        {
            return mDesignCode.GetEEPlateFlexuralYielding(GetNominalEndPlateYieldingStrengthTopFlange());
        }
        protected override double GetPryingBoltFractureMomentStrengthTopFlange()
        {
            return 0;
        }
        protected override double GetPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            return 0;
        }
        /// <summary>
        /// All four column flange wrappers, stiffened and unreinforced on both flanges, use the
        /// same GetEEPColumnFlexuralYielding conversion, so changing it affects every column flange
        /// result.
        /// </summary>
        protected override double GetColumnFlangeYieldingStrengthTopFlange()
        {
            return mDesignCode.GetEEPColumnFlexuralYielding(GetNominalColumnFlangeYieldingStrengthTopFlange());
        }
        /// <summary>
        /// Converts the unstiffened top-flange column yielding value with the same method as the
        /// stiffened one.
        /// </summary>
        protected override double GetRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            return mDesignCode.GetEEPColumnFlexuralYielding(GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange());
        }
        /// <summary>
        /// Returns the thicker of two required column flange thicknesses. The bolt strength
        /// argument is recomputed in each pass by calling
        /// GetNoPryngBoltTensionRuptureStrengthTopFlange, which rebuilds its own lever arms.
        /// </summary>
        protected override double GetColumnFlangeMinimumRequiredThickness(double RequiredMoment)
        {
            // The required thickness is checked once per beam flange and the larger governs; each
            // pass uses that flange's bolt groups, flange thickness order and flange thickness,
            // and both use the top-flange no-prying bolt strength.
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterTopBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerTopBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tftop, FBeamDesignInfo.tfbot,
                                                          FBeamDesignInfo.SlopeAngle);
            // Top pass, with tftop as the beam flange thickness and the top groups' spacing and
            // flange distances, including the transverse stiffener thickness and the column-end
            // flag.
            double thickTop = mDesignCode.GetEEPColumnFlangeThickness(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                      FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                      FBeamDesignInfo.tftop,
                                                                      FBoltsDesignInfo.HorizontalSpacing,
                                                                      FBoltsDesignInfo.OuterTopBoltGroupInfo.VerticalSpacing,
                                                                      FBoltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange,
                                                                      FBoltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange,
                                                                      bInfo.BoltArm0, bInfo.BoltArm1,
                                                                      bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                      GetNoPryngBoltTensionRuptureStrengthTopFlange(),
                                                                      FSupportDesignInfo.BoltInfo.Lev,
                                                                      IsColumnEnd(),
                                                                      ExtendedPlateBoltConfiguration(),
                                                                      GetTransverseStiffenerThickness());
            // The flange thicknesses are swapped here (tfbot first, tftop second) so the lever
            // arms are measured from the bottom flange; the bottom bolt groups are used, so the
            // bottom result follows the bottom layout.
            bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterBottomBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerBottomBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tfbot, FBeamDesignInfo.tftop, 
                                                          FBeamDesignInfo.SlopeAngle);
            // Bottom pass, with tfbot and the bottom groups' spacing and distances. Every other
            // argument matches the top pass.
            double thickBottom = mDesignCode.GetEEPColumnFlangeThickness(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                      FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                      FBeamDesignInfo.tfbot,
                                                                      FBoltsDesignInfo.HorizontalSpacing,
                                                                      FBoltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing,
                                                                      FBoltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                      FBoltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                      bInfo.BoltArm0, bInfo.BoltArm1,
                                                                      bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                      GetNoPryngBoltTensionRuptureStrengthTopFlange(),
                                                                      FSupportDesignInfo.BoltInfo.Lev,
                                                                      IsColumnEnd(),
                                                                      ExtendedPlateBoltConfiguration(),
                                                                      GetTransverseStiffenerThickness());
            // For example, a top result of 0.75 and a bottom result of 0.81 return 0.81, so the
            // thicker demand on either side governs.
            return Math.Max(thickTop, thickBottom);
        }
        /// <summary>
        /// Bottom-flange counterpart of the stiffened column flange yielding check. It uses the
        /// bottom bolt groups and tfbot and passes false for the column-end flag, where the
        /// top-flange version passes IsColumnEnd().
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthBottomFlange()
        {
            // tfbot is listed before tftop, the same swapped order used in the bottom pass of the
            // thickness check, so these arms belong to the bottom flange.
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterBottomBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerBottomBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tfbot, FBeamDesignInfo.tftop,
                                                          FBeamDesignInfo.SlopeAngle);
            // The stiffener thickness is still taken from GetTransverseStiffenerThickness, the
            // same value used on the top flange.
            return mDesignCode.GetEEPColumnFlexuralYieldingNominal(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedThickness, 
                                                                   FBeamDesignInfo.tfbot,
                                                                   FBoltsDesignInfo.HorizontalSpacing,
                                                                   FBoltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing,
                                                                   FBoltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                   FBoltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                   bInfo.BoltArm0, bInfo.BoltArm1,
                                                                   bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                   FSupportDesignInfo.BoltInfo.Lev,
                                                                   GetTransverseStiffenerThickness(),
                                                                   false,
                                                                   ExtendedPlateBoltConfiguration()); ;
        }
        /// <summary>
        /// Unstiffened bottom-flange column yielding. The stiffener thickness is 0 and the
        /// column-end flag is false, so neither a stiffener nor a column-end condition enters this
        /// result.
        /// </summary>
        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            REEPBoltsLeverArmsInfo bInfo = new REEPBoltsLeverArmsInfo(FBoltsDesignInfo.OuterBottomBoltGroupInfo,
                                                          FBoltsDesignInfo.InnerBottomBoltGroupInfo,
                                                          FBeamDesignInfo.d,
                                                          FBeamDesignInfo.tfbot, FBeamDesignInfo.tftop,
                                                          FBeamDesignInfo.SlopeAngle);
            // Differs from GetNominalColumnFlangeYieldingStrengthBottomFlange only in the literal
            // 0 for the stiffener thickness.
            return mDesignCode.GetEEPColumnFlexuralYieldingNominal(FSupportDesignInfo.BasicInfo.MaterialFy,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedWidth,
                                                                   FSupportDesignInfo.BasicInfo.ConnectedThickness,
                                                                   FBeamDesignInfo.tfbot,
                                                                   FBoltsDesignInfo.HorizontalSpacing,
                                                                   FBoltsDesignInfo.OuterBottomBoltGroupInfo.VerticalSpacing,
                                                                   FBoltsDesignInfo.OuterBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                   FBoltsDesignInfo.InnerBottomBoltGroupInfo.DistanceToBeamFlange,
                                                                   bInfo.BoltArm0, bInfo.BoltArm1,
                                                                   bInfo.BoltArm2, bInfo.BoltArm3, bInfo.BoltArm4,
                                                                   FSupportDesignInfo.BoltInfo.Lev,
                                                                   0,
                                                                   false,
                                                                   ExtendedPlateBoltConfiguration()); ;
        }
        /// <summary>
        /// Converts the stiffened bottom-flange nominal column yielding value.
        /// </summary>
        protected override double GetColumnFlangeYieldingStrengthBottomFlange()
        {
            return mDesignCode.GetEEPColumnFlexuralYielding(GetNominalColumnFlangeYieldingStrengthBottomFlange());
        }
        /// <summary>
        /// Converts the unstiffened bottom-flange nominal column yielding value.
        /// </summary>
        protected override double GetRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            return mDesignCode.GetEEPColumnFlexuralYielding(GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange());
        }
        /// <summary>
        /// Forwards every input except SupportDesignInfo to the base constructor. The base
        /// constructor runs before the field assignments below, so no override here may be reached
        /// from it; until these lines run, the fields are still null.
        /// </summary>
        public MomentEndPlateAISCDesignGuide4(DesignCode.TDesignCodeAISC DesignCodeAISC,
                                              DesignParametersAISC DesignParameters,
                                              RSupportBoltedDesignInfo SupportDesignInfo,
                                              RBeamIInfo BeamDesignInfo,
                                              REndPlateInfo MomentEndPlate,
                                              ExtendedPlateConfiguration EndPlateType,
                                              RBoltsISectionInfo BoltsDesignInfo,
                                              bool ConsiderEffectiveWidth) : base(DesignCodeAISC, DesignParameters, 
                                                                                  BeamDesignInfo, MomentEndPlate,
                                                                                  EndPlateType, BoltsDesignInfo,
                                                                                  ConsiderEffectiveWidth)
        {
            // Each assignment stores a reference to the caller's object, so the checks read those
            // objects' values at the time each check runs.
            mDesignCode = DesignCodeAISC;
            FMomentEndPlate = MomentEndPlate;
            FBoltsDesignInfo = BoltsDesignInfo;
            FBeamDesignInfo = BeamDesignInfo;
            // Stored only here, since the base class is never given the support data.
            FSupportDesignInfo = SupportDesignInfo;
        }
    }
}
