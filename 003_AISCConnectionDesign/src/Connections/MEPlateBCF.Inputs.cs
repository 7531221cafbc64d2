using MathExtensions;
using System;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class MEPlateBCF : SteelConnection, IMEPlateBCF, IConnection
    {
        public MEPlateBCF(System.Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            // set default values for connection variables
            AssignDefaultVariablesValue();
            // Load variables
            Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Maps an input field ID to an error code, or null when that field passes. The codes are
        /// message indices, as the inline notes show. IDs not listed here always pass. Within a
        /// case the checks run in order and only the first failure is reported.
        /// </summary>
        protected override int? HasError(int ID) //-V3109
        {
            // Each case returns at most one code, so a later check in a case only runs when the
            // earlier ones for that field have passed.
            switch (ID)
            {
                case 3:
                    // Fails with 17 unless the plate is unstiffened with a prismatic beam, or
                    // stiffened without seismic provisions. A stiffened plate with seismic
                    // provisions on is therefore rejected for this field.
                    if ((PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || BeamType != MemberSectionType.Prismatic)
                        && (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP || SeismicProvisions))
                        return 17;
                    break;
                case 12:
                    // Fails with 17 unless the plate is stiffened, or unstiffened with a prismatic
                    // beam.
                    if (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP
                        && (PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || BeamType != MemberSectionType.Prismatic))
                        return 17;
                    break;
                case 13:
                    // Blank check first, then database lookup, then shape. The shape test must
                    // come after the lookup so that it only runs on a section the database
                    // returned.
                    if (string.IsNullOrWhiteSpace(BeamSectionTapered))
                        return 56;//Select a section.
                    else if (mDatabase.Sections[BeamSectionTapered] == null)
                        return 55;//Failed to retrieve article. Review database.
                    else if (!MatchesShape(BeamSectionTapered, SectionShapes.I))
                        return 25;//Beam section should be W section.
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    else if (mDatabase.Sections[BeamSection] == null)
                        return 55;
                    else if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 33;//Beam section should be W section.
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    else if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(BeamPlateMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 16:
                    // Written as !(x > ZERO) rather than x <= ZERO so that NaN also fails, and
                    // values within the MathEx tolerance of zero count as zero.
                    if (!(BeamInitialDepth.ToDouble() > MathEx.ZERO))
                        return 27;//Value must be greater than zero.
                    break;
                case 17:
                    if (!(BeamFinalDepth.ToDouble() > MathEx.ZERO))
                        return 27;
                    break;
                case 18:
                    if (!(BeamLength.ToDouble() > MathEx.ZERO))
                        return 27;
                    break;
                case 19:
                    // A non-prismatic beam fails this field before any angle rule is tested.
                    if (BeamType != MemberSectionType.Prismatic)
                        return 57;//Selected beam type cannot be used with existing cover plated connections.
                    else if (!(HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)))
                        return 0;//Only one of "Beam Skew Angle" or "Beam Slope Angle" can be greater or equal than zero. No nonzero permitted simultaneously.
                    else if (!IsAngleLessThan(SkewAngle, 60))
                        return 34;//Beam skew angle must be 0<= angle < 60.
                    else if (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP
                            && (PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || FourBoltsEndPlate != MEPBoltConfiguration.Four))
                        if (!HasNoneAngle(SkewAngle, SlopeAngle))
                            return 51;//Beam slope angle must be 0.
                    // Returns 52 only when the plate is stiffened or the stiffener flag is set,
                    // some angle is nonzero, and the skew angle is nonzero. A nonzero slope alone
                    // never triggers 52 for this field.
                    if (PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || IncludeStiffener)
                        if (!HasNoneAngle(SkewAngle, SlopeAngle))
                            if (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP || IncludeStiffener)
                                if (!HasNoneAngle(SkewAngle, 0))
                                    return 52;//Top or bottom flange stiffeners rotation angles have no effect when beam is not skewed or slopped.
                    break;
                case 20:
                    // The same exclusivity rule is repeated for the slope field so that each angle
                    // field reports it on its own.
                    if (!(HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)))
                        return 0;//Only one of "Beam Skew Angle" or "Beam Slope Angle" can be greater or equal than zero. No nonzero permitted simultaneously.
                    else if (!IsAngleLessThan(SlopeAngle, 45))
                        return 34;//Beam slope angle must be 0<= angle < 45.
                    else if (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP
                           && (PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || FourBoltsEndPlate != MEPBoltConfiguration.Four))
                        if (!HasNoneAngle(SkewAngle, SlopeAngle))
                            return 51;//Beam skew angle must be 0.
                    // Unlike the skew case, 52 here needs a non-stiffened plate: either a plate
                    // that is not unstiffened, or an unstiffened plate with the stiffener flag
                    // set.
                    if (PlateBehaviour != MEPConnectionDesignType.Stiffened_MEP
                        && (PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP || IncludeStiffener))
                        if (!HasNoneAngle(SkewAngle, SlopeAngle))
                            return 52;//Top or bottom flange stiffeners rotation angles have no effect when beam is not skewed or slopped.
                    // The inner !SeismicProvisions test is always false inside this block. The
                    // effective rule is that seismic provisions require a slope angle for which
                    // HasAngle holds.
                    if (SeismicProvisions)
                        if (!SeismicProvisions || !HasAngle(SlopeAngle))
                            return 83;//Beam slope angle must be positive for seismic provision check.
                    break;

                case 23:
                    // Validates BeamSection, not HaunchSection, under the haunch message.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 22;//Haunch section should be W section.

                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(HaunchSection))
                        return 56;
                    else if (mDatabase.Sections[HaunchSection] == null)
                        return 55;
                    else if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.HSS))
                        return 44;//Haunch section should be W section or rectangular box tube.
                    break;
                case 25:
                    if (!(HaunchInitialDepth.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 26:
                    if (!(HaunchFinalDepth.ToDouble() > 0))
                        return 27;
                    break;
                case 27:
                    if (!(HaunchLength.ToDouble() > 0))
                        return 27;
                    break;
                case 29:
                    // Zero is allowed here. The !(x >= 0) form also rejects NaN.
                    if (!(GravityPlasticHingeShear.ToDouble() >= 0))
                        return 26;//Value must be greater or equal to zero.
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        return 56;//Select a beam section.
                    else if (mDatabase.Sections[LeftBeamSection] == null)
                        return 55;//Failed to retrieve article. Review Database user input and Database file.
                    else if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 33;//Beam section should be W section.
                    break;
                case 32:
                    if (string.IsNullOrWhiteSpace(LeftBeamSectionTapered))
                        return 56;
                    else if (mDatabase.Sections[LeftBeamSectionTapered] == null)
                        return 55;
                    else if (!MatchesShape(LeftBeamSectionTapered, SectionShapes.I))
                        return 25;//Beam section should be W section.
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 56;//Select a beam material.
                    else if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(LeftBeamMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 34:
                    if (!(LeftBeamInitialDepth.ToDouble() > MathEx.ZERO))
                        return 27;//Value must be greater than zero.
                    break;
                case 35:
                    if (!(LeftBeamFinalDepth.ToDouble() > MathEx.ZERO))
                        return 27;
                    break;
                case 36:
                    if (!(LeftBeamLength.ToDouble() > MathEx.ZERO))
                        return 27;
                    break;
                case 37:
                    // The bound is symmetric: negative angles are accepted, and the limit is
                    // widened by the MathEx tolerance, so a value just over 60 within ZERO still
                    // passes.
                    if (!(Math.Abs(LeftBeamSkewAngle) < 60 + MathEx.ZERO))
                        return 34;//Beam skew angle must be -60 < angle < 60.
                    break;
                case 38:
                    if (!(Math.Abs(LeftBeamSlopeAngle) < 60 + MathEx.ZERO))
                        return 34;//Beam slope angle must be -60 < angle < 60.
                    break;
                case 39:
                    if (string.IsNullOrWhiteSpace(LeftHaunchSection))
                        return 56;//Select a haunch section.
                    else if (mDatabase.Sections[LeftHaunchSection] == null)
                        return 55;//Failed to retrieve article. Review Database user input and Database file.
                    else if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.HSS))
                        return 44;//Haunch section should be I section or Box.
                    break;
                case 40:
                    if (!(LeftHaunchInitialDepth.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 41:
                    if (!(LeftHaunchFinalDepth.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 42:
                    if (!(LeftHaunchLength.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 45:
                    if (!(LeftConnectorThickness.ToDouble() > 0))
                        return 27;
                    break;
                case 46:
                    if (LeftConnectorWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 48:
                    // The RBS dimensions may be zero; only negative values and NaN fail.
                    if (!(LeftRBSa.ToDouble() >= 0))
                        return 26;//Value must be greater or equal to zero.
                    break;                
                case 49:
                    if (!(LeftRBSb.ToDouble() >= 0))
                        return 26;//Value must be greater or equal to zero.
                    break;
                case 50:
                    if (!(LeftRBSc.ToDouble() >= 0))
                        return 26;//Value must be greater or equal to zero.
                    break;
                case 51:
                    if (!(LeftHingeLocationDistance.ToDouble() >= 0))
                        return 26;//Value must be greater or equal to zero.
                    break;
                case 53:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;//Select a section.
                    else if (mDatabase.Sections[SupportSection] == null)
                        return 55;
                    else if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.Cruciform))
                        return 32;//Passed section shape is not valid.
                    else if (!MatchesShape(SupportSection, SectionShapes.I))
                        if (!MatchesShape(SupportSection, SectionShapes.Cruciform) || (SeismicProvisions && SeismicProvisions && SeismicLoadResistingSystem != MomentFrameType.SMF))
                            return 21;//Only Column type W sections (W+, HSS+) can be used for seismic provision - "Seismic Load Resisting System" must be "SMF".
                    
                    // This check is separate from the chain above, so it runs after it: a
                    // cruciform column is accepted only with an unstiffened plate and otherwise
                    // gets 20.
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        if (!MatchesShape(SupportSection, SectionShapes.Cruciform) || PlateBehaviour != MEPConnectionDesignType.Unstiffened_MEP)
                            return 20;//Column section should be W+ section.
                    break;
                case 54:
                    if (string.IsNullOrWhiteSpace(SupportMaterial))
                        return 56;//Select a column material.
                    else if (mDatabase.Materials[SupportMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(SupportMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 59:
                    // This check and the other plain > 0 checks below use an exact zero, not
                    // MathEx.ZERO, so very small positive values pass them.
                    if (!(Tp.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 60:
                    if (string.IsNullOrWhiteSpace(EndplateMaterial))
                        return 56;//Select a material.
                    else if (mDatabase.Materials[EndplateMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(EndplateMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 63:
                    if (!(FlushExtensionDistance.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 65:
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                        return 55;
                    else if (!ValidWelds(BeamTopFlangeWeld))
                        return 47;
                    break;
                case 66:
                    if (BeamTopFlangeWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 68:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                        return 56;
                    else if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                        return 55;
                    else if (!ValidWelds(BeamBottomFlangeWeld))
                        return 47;
                    break;
                case 69:
                    if (BeamBottomFlangeWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 70:
                    if (string.IsNullOrWhiteSpace(WebShearWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[WebShearWeld] == null)
                        return 55;
                    else if (!ValidWelds(WebShearWeld))
                        return 47;
                    break;
                case 71:
                    if (WebShearWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 73:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[HaunchFlangeWeld] == null)
                        return 55;
                    else if (!ValidWelds(HaunchFlangeWeld))
                        return 47;
                    break;
                case 74:
                    if (HaunchFlangeWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 75:
                    if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[HaunchToBeamWeld] == null)
                        return 55;
                    else if (!ValidWelds(HaunchToBeamWeld))
                        return 22;
                    break;
                case 76:
                    if (HaunchToBeamWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 77:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 56;//Select a bolt material.
                    else if (mDatabase.Bolts[Bolt] == null)
                        return 55;
                    else if (!ValidBolt(Bolt))
                        return 37;//Bolt must be higher than A325 and A307.
                    break;
                case 79:
                    if (!(SpaH2.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;                
                case 82:
                    if (!(Lev.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;                
                case 83:
                    if (!(Leh.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;                
                case 88:
                    if (!(ColEndPlateTp.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 89:
                    if (string.IsNullOrWhiteSpace(ColumnWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[ColumnWeld] == null)
                        return 55;
                    else if (!ValidWelds(ColumnWeld))
                        return 47;
                    break;
                case 102:
                    if (!(InnerHaunchBoltBeamFlangeDistance.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 103:
                    if (!(InnerHaunchBoltSpaV.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 116:
                    if (!(Ls.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 117:
                    if (!(Bs.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 118:
                    if (!(CcLength.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 119:
                    if (!(CcWidth.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 120:
                    if (!(Ts.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 121:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                        return 56;//Select a material.
                    else if (mDatabase.Materials[StiffenersMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(StiffenersMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 123:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[StiffenersWeld] == null)
                        return 55;
                    else if (!ValidWelds(StiffenersWeld))
                        return 47;
                    break;
                case 124:
                    if (StiffenersWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
                case 128:
                    // A non-positive width returns 22, where the other positive-size fields return
                    // 27.
                    if (!(WebStiffenerWidth.ToDouble() > 0))
                        return 22;
                    break;
                case 129:
                    if (!(WebStiffenerTp.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 130:
                    if (!(WebStiffenerCcLength.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 131:
                    if (!(WebStiffenerCcWidth.ToDouble() > 0))
                        return 27;//Value must be greater than zero.
                    break;
                case 132:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        return 56;//Select a material.
                    else if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        return 55;
                    else if (!ValidMaterial(WebStiffenerMaterial))
                        return 45;//Material grade must be higher than 36ksi.
                    break;
                case 134:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                        return 56;//Select a weld.
                    else if (mDatabase.Welds[WebStiffenerWeld] == null)
                        return 55;
                    else if (!ValidWelds(WebStiffenerWeld))
                        return 47;
                    break;
                case 135:
                    if (WebStiffenerWeldD <= 0)
                        return 27;//Value must be greater than zero.
                    break;
            }

            // A null result means no error for this ID.
            return null;
        }
    }
}
