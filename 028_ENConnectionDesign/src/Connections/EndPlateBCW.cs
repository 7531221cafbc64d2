/*
 * Holds the inputs of a shear end plate connection between a beam and a column web, and moves them
 * between the editor, storage, the structural model and the design joint. Inputs are numbered 1 to
 * 75, and IDs 2 to 75 each map to one property. That numbering links the labels, error checks,
 * activity rules, equality, read-back and drawing lookups. The connection database given to the
 * constructor supplies default names and later turns stored names back into objects.
 * AssignModelData fills inputs from a model, AssingData pushes them into the joint, and
 * AcquireData reads the joint back.
 */
namespace ENConnectionDesign.Connections
{
	using ConnectionDesignFramework.Registry;
	using General.Core;
	using General.DataRepository;
	using ENConnectionDesign.LanguageStrings;
	using SteelFrameConnectionElements;
    using MathExtensions;
    using SteelConnectionElements;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bentley.GeometryNET;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;

    /// <summary>
    /// These attributes register the connection with the framework and name the types it works
    /// with. The Model attribute lists the two interfaces that AssignModelData and
    /// CanAssignModelJoint cast to. The Design attribute lists the joint and parameter types that
    /// AssingData and AcquireData cast to, so these attributes and those casts must change
    /// together.
    /// </summary>
    [Connection("Bentley.EN.EndPlateBCW", "EP", "ENEndPlateBCW.html", "{21915C1E-A4A5-49C8-80F1-7B87F1FCAF5C}")]
    [ENConnection("Shear", "BeamToColumnWeb", "End plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersEN))]
    public class EndPlateBCW : SteelConnection, IEndPlateBCW, IConnection
    {
        /// <summary>
        /// Set once in the constructor, before any default is assigned. Every name-to-object step
        /// reads from it: default names in AssignDefaultVariablesValue, existence checks in
        /// HasError, and the lookups in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the load table separately because CopyDataTo only assigns plain properties. It
        /// runs last there, after the cast to IEndPlateBCW has succeeded.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every input back to its starting value; it is used by the constructor and by
        /// ResetToDefaults. Several defaults leave dependent inputs inactive. HasCLTRestraint true
        /// hides IDs 2 and 7, FullDepthEndPlate false hides IDs 60 and 68, and Standard hole types
        /// hide the slot directions. Those hidden inputs still get values here, so they are ready
        /// once the controlling choice changes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This has to call the base method and not this.ResetToDefaults. The override at the
            // end of the class calls straight back into this method, so a virtual call here would
            // recurse without end.
            base.ResetToDefaults();
            // The value 1.0 is the upper bound of the range (0, 1] that HasError enforces for ID
            // 2. It is only edited and compared while HasCLTRestraint is false.
            this.BendingCorrectionFactorKc = 1.0;
            this.ShearPlanePassesThroughBoltThreads = true;
            this.IsCorrosionExposed = false;
            this.ConsiderStructuralIntegrity = false;
            // Because this default is true, ID 2 (BendingCorrectionFactorKc) and ID 7
            // (McrCalculationMethod) start inactive in IsActive. EqualData therefore ignores them
            // until the flag is cleared.
            this.HasCLTRestraint = true;
            this.McrCalculationMethod = ElasticBucklingMomentMethod.Simplified;
            this.OppositeConnection = false;
            this.NationalAnnexDescription = "General national annex";
            // The grade list is one semicolon-separated string. HasError checks it for ID 10
            // through AreValidBoltGrades, and AssingData passes it unparsed into
            // AllowedBoltGradesStr.
            this.AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            this.TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            this.BoltPreloadReductionFactor = 1.0;
            // This is also stored as one semicolon-separated string. AreValidBucklingCurveLimits
            // validates it for ID 13, and AssingData hands it over as BucklingCurveLimitsStr.
            this.BucklingCurveLimits = "2.0;2.0";
            this.AlphaCCFactor = 0.85;
            this.PartialSafetyFactorsGammaM0 = 1.0;
            this.PartialSafetyFactorsGammaM1 = 1.0;
            this.PartialSafetyFactorsGammaM2 = 1.25;
            this.PartialSafetyFactorsGammaM3 = 1.25;
            this.PartialSafetyFactorsGammaM3Ser = 1.1;
            this.PartialSafetyFactorsGammaM4 = 1.0;
            this.PartialSafetyFactorsGammaM5 = 1.0;
            this.PartialSafetyFactorsGammaM6Ser = 1.0;
            this.PartialSafetyFactorsGammaM7 = 1.10;
            this.PartialSafetyFactorsGammaM2Section = 1.10;
            this.PartialSafetyFactorsGammaMc = 1.5;
            this.PartialSafetyFactorsGammaMu = 1.1;
            this.PartialSafetyFactorsGammaMsre = 1.15;
            this.PartialSafetyFactorsGammaMp = 1.5;
            // With both fastener factor types set to Equation, IsActive hides the constant factors
            // IDs 30 and 32. The 1.0 values below them only matter after a type is switched to
            // Constant.
            this.FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            this.FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            this.FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            this.LateralTorsionBucklingLambdaLT_x1 = 0.4;
            this.LateralTorsionBucklingLambdaLT_x2 = 0;
            // Table is the default here, so the alpha LT values IDs 36 and 37 start inactive.
            // IsActive enables them only for Equation.
            this.LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            this.LateralTorsionBucklingAlphaLT_x1 = 0.4;
            this.LateralTorsionBucklingAlphaLT_x2 = 0.2;
            // Equation keeps ID 39 inactive, because IsActive shows the modification factor value
            // only when this type is Constant.
            this.LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            this.LateralTorsionBucklingModificationFactor = 1;
            this.LateralTorsionBucklingBetaFactor = 0.75;
			// These names come from the database's defaults, so a fresh connection starts with
			// names that HasError can find. Switching databases changes these defaults.
			this.BeamSection = mDatabase.Sections.DefaultI.Name;
			this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Lengths are built with Quantity.ParsePersistenceString, the same kind of Quantity
			// that Save writes through QuantityRepositoryTools and Load reads back.
			this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");
			this.SkewAngle = 0.0;
			this.SlopeAngle = 0.0;
			this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			this.Rotation = SectionRotationAngle.Angle_0;
			// All four cope values start at zero. The three notch visibility methods at the end of
			// the class all return false until both a depth and a length on one side are positive.
			this.Dc1 = Quantity.ParsePersistenceString("0 mm");
			this.Ct = Quantity.ParsePersistenceString("0 mm");
			this.Dc2 = Quantity.ParsePersistenceString("0 mm");
			this.Cb = Quantity.ParsePersistenceString("0 mm");
			this.SupportSection = mDatabase.Sections.DefaultI.Name;
			this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.ColumnEnd = false;
			this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
			// False makes the copes (49 to 52), PosC (61) and Lev (70) active, and the flush
			// extension (60) and inner top bolt distance (68) inactive.
			this.FullDepthEndPlate = false;
			this.tp = Quantity.ParsePersistenceString("6 mm");
			this.EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// This 15 mm value is inactive until FullDepthEndPlate becomes true. It is still set
			// so that HasError case 60, which requires a positive value, passes once the input
			// appears.
			this.FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
			// CenterLocated keeps DistTopEdge (ID 62) hidden; IsActive shows it only for
			// TopLocated when the plate is not full depth.
			this.PosC = ConnectionPosition.CenterLocated;
			this.DistTopEdge = Quantity.ParsePersistenceString("70 mm");
			this.EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
			this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
			this.Bolt = mDatabase.Bolts.Default.Name;
			// Two rows is the smallest count that HasError case 66 accepts.
			this.Nrow = 2;
			this.SpaH = Quantity.ParsePersistenceString("90 mm");
			this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
			this.SpaV = Quantity.ParsePersistenceString("70 mm");
			this.Lev = Quantity.ParsePersistenceString("40 mm");
			this.Leh = Quantity.ParsePersistenceString("40 mm");
			// Standard holes on both plates keep the slot directions (IDs 73 and 75) inactive.
			// IsActive enables them only for Oversize or LS holes.
			this.SupportPlateBoltHT = HoleTypes.Standard;
			this.SupportPlateBoltVertSlot = SlotDirection.INNER;
			this.EndPlateBoltHT = HoleTypes.Standard;
			this.EndPlateBoltVertSlot = SlotDirection.INNER;
        }

        /// <summary>
        /// Reports 76 entries, which covers IDs 0 to 75. VariableName gives ID 0 an empty label
        /// through its default branch.
        /// </summary>
        protected override int GetDataCount() 			{ return 76; }
        /// <summary>
        /// Maps each input ID to its label from the ENStrings resources. Labels can repeat: ID 53
        /// reuses ID 41's label, IDs 54 and 59 reuse ID 42's, and ID 56 reuses ID 47's. A label
        /// therefore cannot identify an ID on its own.
        /// </summary>
        protected override string VariableName(int ID) { switch(ID) {
			case 1 : return ENStrings.LABEL_SCR_00000016;
			case 2 : return ENStrings.LABEL_SCR_00000105;
			case 3 : return ENStrings.LABEL_SCR_0000009D;
			case 4 : return ENStrings.LABEL_SCR_0000009E;
			case 5 : return ENStrings.LABEL_SCR_00000106;
			case 6 : return ENStrings.LABEL_SCR_00000107;
			case 7 : return ENStrings.LABEL_SCR_00000108;
			case 8 : return ENStrings.LABEL_SCR_000000DA;
			case 9 : return ENStrings.LABEL_SCR_00000028;
			case 10 : return ENStrings.LABEL_SCR_00000029;
			case 11 : return ENStrings.LABEL_SCR_0000002A;
			case 12 : return ENStrings.LABEL_SCR_0000002B;
			case 13 : return ENStrings.LABEL_SCR_0000002C;
			case 14 : return ENStrings.LABEL_SCR_0000002D;
			case 15 : return ENStrings.LABEL_SCR_0000002E;
			case 16 : return ENStrings.LABEL_SCR_0000002F;
			case 17 : return ENStrings.LABEL_SCR_00000030;
			case 18 : return ENStrings.LABEL_SCR_00000031;
			case 19 : return ENStrings.LABEL_SCR_00000032;
			case 20 : return ENStrings.LABEL_SCR_00000033;
			case 21 : return ENStrings.LABEL_SCR_00000034;
			case 22 : return ENStrings.LABEL_SCR_00000035;
			case 23 : return ENStrings.LABEL_SCR_00000036;
			case 24 : return ENStrings.LABEL_SCR_00000037;
			case 25 : return ENStrings.LABEL_SCR_00000038;
			case 26 : return ENStrings.LABEL_SCR_00000039;
			case 27 : return ENStrings.LABEL_SCR_0000003A;
			case 28 : return ENStrings.LABEL_SCR_0000003B;
			case 29 : return ENStrings.LABEL_SCR_0000003C;
			case 30 : return ENStrings.LABEL_SCR_0000003D;
			case 31 : return ENStrings.LABEL_SCR_0000003E;
			case 32 : return ENStrings.LABEL_SCR_0000003F;
			case 33 : return ENStrings.LABEL_SCR_00000040;
			case 34 : return ENStrings.LABEL_SCR_00000041;
			case 35 : return ENStrings.LABEL_SCR_00000042;
			case 36 : return ENStrings.LABEL_SCR_00000043;
			case 37 : return ENStrings.LABEL_SCR_00000044;
			case 38 : return ENStrings.LABEL_SCR_00000045;
			case 39 : return ENStrings.LABEL_SCR_00000046;
			case 40 : return ENStrings.LABEL_SCR_00000047;
			case 41 : return ENStrings.LABEL_SCR_00000048;
			case 42 : return ENStrings.LABEL_SCR_00000049;
			case 43 : return ENStrings.LABEL_SCR_000000A7;
			case 44 : return ENStrings.LABEL_SCR_000000DD;
			case 45 : return ENStrings.LABEL_SCR_000000A1;
			case 46 : return ENStrings.LABEL_SCR_00000109;
			case 47 : return ENStrings.LABEL_SCR_000001EA;
			case 48 : return ENStrings.LABEL_SER_00000005;
			case 49 : return ENStrings.LABEL_SCR_0000010B;
			case 50 : return ENStrings.LABEL_SCR_0000010C;
			case 51 : return ENStrings.LABEL_SCR_0000010D;
			case 52 : return ENStrings.LABEL_SCR_0000010E;
			// The same label as ID 41, used here for the support side.
			case 53 : return ENStrings.LABEL_SCR_00000048;
			case 54 : return ENStrings.LABEL_SCR_00000049;
			case 55 : return ENStrings.LABEL_SCR_0000010F;
			case 56 : return ENStrings.LABEL_SCR_000001EA;
			case 57 : return ENStrings.LABEL_SCR_0000014C;
			case 58 : return ENStrings.LABEL_SCR_000000AA;
			case 59 : return ENStrings.LABEL_SCR_00000049;
			case 60 : return ENStrings.LABEL_SCR_000000AC;
			case 61 : return ENStrings.LABEL_SCR_0000014D;
			case 62 : return ENStrings.LABEL_SCR_00000112;
			case 63 : return ENStrings.LABEL_SCR_0000014E;
			case 64 : return ENStrings.LABEL_SCR_0000014F;
			case 65 : return ENStrings.LABEL_SCR_000000BA;
			case 66 : return ENStrings.LABEL_SCR_00000114;
			case 67 : return ENStrings.LABEL_SCR_00000150;
			case 68 : return ENStrings.LABEL_SCR_000000C2;
			case 69 : return ENStrings.LABEL_SCR_00000116;
			case 70 : return ENStrings.LABEL_SCR_00000117;
			case 71 : return ENStrings.LABEL_SCR_00000118;
			case 72 : return ENStrings.LABEL_SCR_000000E0;
			case 73 : return ENStrings.LABEL_SCR_000000E1;
			case 74 : return ENStrings.LABEL_SCR_000000BB;
			case 75 : return ENStrings.LABEL_SCR_000000BC;
			// Any ID outside 1 to 75, including 0, gets an empty label rather than an exception.
			default : return string.Empty;}}
        /// <summary>
        /// Returns null when the input with the given ID passes, or an error code number otherwise.
        /// Each non-negative-only distance returns 5, and each value that must be strictly positive
        /// returns 6. For names, a blank value returns 0, a name missing from the database returns
        /// 1, and a failed shape or material check returns a larger code. IDs without a case always
        /// pass.
        /// </summary>
        protected override int? HasError(int ID) { switch(ID) {
			// Accepts values in (0, 1]. For example, 1.0 passes, 0.0 returns 30 and 1.2 returns
			// 30.
			case 2 : if(!((BendingCorrectionFactorKc > 0.0) && (BendingCorrectionFactorKc <= 1.0))) { return 30; } break;
			// AreValidBoltGrades parses the whole semicolon-separated string, so one bad entry
			// fails all of ID 10 with code 36.
			case 10 : if(!this.AreValidBoltGrades( AllowedBoltGrades)) { return 36; } break;
			// A factor of 0 or less returns 6. The same code and test repeat for each partial
			// safety factor and lateral torsional buckling value below.
			case 12 : if(!(BoltPreloadReductionFactor > 0.0)) { return 6; } break;
			case 13 : if(!this.AreValidBucklingCurveLimits( BucklingCurveLimits)) { return 35; } break;
			case 14 : if(!(AlphaCCFactor > 0.0)) { return 6; } break;
			case 15 : if(!(PartialSafetyFactorsGammaM0 > 0.0)) { return 6; } break;
			case 16 : if(!(PartialSafetyFactorsGammaM1 > 0.0)) { return 6; } break;
			case 17 : if(!(PartialSafetyFactorsGammaM2 > 0.0)) { return 6; } break;
			case 18 : if(!(PartialSafetyFactorsGammaM3 > 0.0)) { return 6; } break;
			case 19 : if(!(PartialSafetyFactorsGammaM3Ser > 0.0)) { return 6; } break;
			case 20 : if(!(PartialSafetyFactorsGammaM4 > 0.0)) { return 6; } break;
			case 21 : if(!(PartialSafetyFactorsGammaM5 > 0.0)) { return 6; } break;
			case 22 : if(!(PartialSafetyFactorsGammaM6Ser > 0.0)) { return 6; } break;
			case 23 : if(!(PartialSafetyFactorsGammaM7 > 0.0)) { return 6; } break;
			case 24 : if(!(PartialSafetyFactorsGammaM2Section > 0.0)) { return 6; } break;
			case 25 : if(!(PartialSafetyFactorsGammaMc > 0.0)) { return 6; } break;
			case 26 : if(!(PartialSafetyFactorsGammaMu > 0.0)) { return 6; } break;
			case 27 : if(!(PartialSafetyFactorsGammaMsre > 0.0)) { return 6; } break;
			case 28 : if(!(PartialSafetyFactorsGammaMp > 0.0)) { return 6; } break;
			case 30 : if(!(FastenersPartialSafetyFactorsGammaMsTension > 0.0)) { return 6; } break;
			case 32 : if(!(FastenersPartialSafetyFactorsGammaMsShear > 0.0)) { return 6; } break;
			case 33 : if(!(LateralTorsionBucklingLambdaLT_x1 > 0.0)) { return 6; } break;
			case 36 : if(!(LateralTorsionBucklingAlphaLT_x1 > 0.0)) { return 6; } break;
			case 39 : if(!(LateralTorsionBucklingModificationFactor > 0.0)) { return 6; } break;
			case 40 : if(!(LateralTorsionBucklingBetaFactor > 0.0)) { return 6; } break;

			case 41 : 
				// The checks run in order: blank name, then database lookup, then shape, then
				// angles. A blank name is therefore never looked up, and a missing section never
				// reaches MatchesShape.
				if(string.IsNullOrWhiteSpace(BeamSection)) {return 0;}
				if(mDatabase.Sections[BeamSection] == null) {return 1;}
				if(!this.MatchesShape(BeamSection,SectionShapes.Builtup,SectionShapes.I)) { return 45; }
				if(!((Math.Abs(this.SkewAngle) > MathEx.ZERO) && this.MatchesShape(BeamSection,SectionShapes.Builtup))&& !(Math.Abs(this.SkewAngle) < 1.0) || !((Math.Abs(this.SlopeAngle) > MathEx.ZERO) && this.MatchesShape(BeamSection,SectionShapes.Builtup))&& !(Math.Abs(this.SlopeAngle) < 1.0)) { return 46; }
				
				break;
			case 42 : 
				if(string.IsNullOrWhiteSpace(BeamPlateMaterial)) {return 0;}
				if(mDatabase.Materials[BeamPlateMaterial] == null) {return 1;}
				if(!this.ValidMaterial(BeamPlateMaterial)) { return 14; }
				
				break;
			// The member length must be strictly positive when expressed as a double.
			case 43 : if(!(MemberLength1.ToDouble() > 0.0)) {return 6;} break;
			// The bound is widened by the MathEx.ZERO tolerance. A skew of 59.9 passes, while 60.5
			// or −60.5 returns 4. Slope in case 45 works the same way with a 45 limit.
			case 44 : if(!(Math.Abs(this.SkewAngle) < 60.0 + MathEx.ZERO)) {return 4;} break;
			case 45 : if(!(Math.Abs(this.SlopeAngle) < 45.0 + MathEx.ZERO)) {return 4;} break;
			// Requires a built-up beam for the flange position. IsActive always reports ID 47 as
			// inactive.
			case 47 : if(!this.MatchesShape(BeamSection,SectionShapes.Builtup)) { return 2; } break;
			// The cope depths and lengths may be zero, which means no cope, but not negative. A
			// negative value returns 5.
			case 49 : if(!(Dc1.ToDouble() >= 0.0)) {return 5;} break;
			case 50 : if(!(Ct.ToDouble() >= 0.0)) {return 5;} break;
			case 51 : if(!(Dc2.ToDouble() >= 0.0)) {return 5;} break;
			case 52 : if(!(Cb.ToDouble() >= 0.0)) {return 5;} break;
			case 53 : 
				// The support section has the same blank, lookup and shape order as the beam
				// section, but a shape failure returns 7.
				if(string.IsNullOrWhiteSpace(SupportSection)) {return 0;}
				if(mDatabase.Sections[SupportSection] == null) {return 1;}
				if(!this.MatchesShape(SupportSection,SectionShapes.Builtup,SectionShapes.I)) { return 7; }
				
				break;
			case 54 : 
				if(string.IsNullOrWhiteSpace(SupportPlateMaterial)) {return 0;}
				if(mDatabase.Materials[SupportPlateMaterial] == null) {return 1;}
				if(!this.ValidMaterial(SupportPlateMaterial)) { return 14; }
				
				break;
			case 57 : 
				// Only an I-section beam is restricted: asking for a full-depth plate on one
				// returns 48. A built-up beam may use either plate type.
				if(this.MatchesShape(BeamSection,SectionShapes.I)) {if(FullDepthEndPlate) {return 48;} }
				
				break;
			case 58 : if(!(tp.ToDouble() > 0.0)) {return 6;} break;
			case 59 : 
				// Plate material goes through the same blank, lookup and ValidMaterial steps as
				// the beam and support materials, and returns 14 when the material check fails.
				if(string.IsNullOrWhiteSpace(EndPlateMaterial)) {return 0;}
				if(mDatabase.Materials[EndPlateMaterial] == null) {return 1;}
				if(!this.ValidMaterial(EndPlateMaterial)) { return 14; }
				
				break;
			case 60 : if(!(FlushExtensionDistance.ToDouble() > 0.0)) {return 6;} break;
			case 62 : if(!(DistTopEdge.ToDouble() > 0.0)) {return 6;} break;
			case 63 : 
				// A weld name passes only if it is non-blank, found in the database's weld list
				// and accepted by ValidWelds. Otherwise the codes are 0, 1 or 15.
				if(string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) {return 0;}
				if(mDatabase.Welds[EndPlateWeldsWeld] == null) {return 1;}
				if(!this.ValidWelds(EndPlateWeldsWeld)) { return 15; }
				
				break;
			case 64 : if(!(EndPlateWeldsWeldSize.ToDouble() > 0.0)) {return 6;} break;
			case 65 : 
				// The bolt name follows the same pattern against the bolt list, with 16 when
				// ValidBolt rejects it.
				if(string.IsNullOrWhiteSpace(Bolt)) {return 0;}
				if(mDatabase.Bolts[Bolt] == null) {return 1;}
				if(!this.ValidBolt(Bolt)) { return 16; }
				
				break;
			// Fewer than two rows returns 11. For example, Nrow 1 fails and Nrow 2, the default,
			// passes.
			case 66 : if(!(Nrow >= 2)) {return 11;} break;
			case 67 : if(!(SpaH.ToDouble() > 0.0)) {return 6;} break;
			case 68 : if(!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0.0)) {return 6;} break;
			case 69 : if(!(SpaV.ToDouble() > 0.0)) {return 6;} break;
			case 70 : if(!(Lev.ToDouble() > 0.0)) {return 6;} break;
			case 71 : if(!(Leh.ToDouble() > 0.0)) {return 6;} break;
			 }
            // Reached after a passing check or for any ID without a case. Null here means no
            // error.
            return null;}

        /// <summary>
        /// The database must be stored before defaults are assigned, because
        /// AssignDefaultVariablesValue reads default names from it.
        /// </summary>
        public EndPlateBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
			this.AssignDefaultVariablesValue();
			// Loads is created after the defaults, and ResetToDefaults does not recreate it. A
			// reset keeps the current load table.
			Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }
        /// <summary>
        /// Copies every input property after the base copy, then the load table. The target is cast
        /// to IEndPlateBCW, so it must implement that interface for the assignments to work. Unlike
        /// EqualData, this copies inactive inputs too, so hidden values move with the connection.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
			base.CopyDataTo(Target);
			IEndPlateBCW tTarget = Target as IEndPlateBCW;
			tTarget.BendingCorrectionFactorKc = this.BendingCorrectionFactorKc;
			tTarget.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
			tTarget.IsCorrosionExposed = this.IsCorrosionExposed;
			tTarget.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;
			tTarget.HasCLTRestraint = this.HasCLTRestraint;
			tTarget.McrCalculationMethod = this.McrCalculationMethod;
			tTarget.OppositeConnection = this.OppositeConnection;
			tTarget.NationalAnnexDescription = this.NationalAnnexDescription;
			tTarget.AllowedBoltGrades = this.AllowedBoltGrades;
			tTarget.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
			tTarget.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
			tTarget.BucklingCurveLimits = this.BucklingCurveLimits;
			tTarget.AlphaCCFactor = this.AlphaCCFactor;
			tTarget.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
			tTarget.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
			tTarget.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
			tTarget.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
			tTarget.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
			tTarget.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
			tTarget.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
			tTarget.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
			tTarget.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
			tTarget.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
			tTarget.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
			tTarget.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
			tTarget.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
			tTarget.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
			tTarget.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
			tTarget.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
			tTarget.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
			tTarget.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
			tTarget.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
			tTarget.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2;
			tTarget.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
			tTarget.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
			tTarget.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
			tTarget.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
			tTarget.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
			tTarget.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;
			tTarget.BeamSection = this.BeamSection;
			tTarget.BeamPlateMaterial = this.BeamPlateMaterial;
			tTarget.MemberLength1 = this.MemberLength1;
			tTarget.SkewAngle = this.SkewAngle;
			tTarget.SlopeAngle = this.SlopeAngle;
			tTarget.ConnEccHrz = this.ConnEccHrz;
			tTarget.BeamFlangePosition = this.BeamFlangePosition;
			tTarget.Rotation = this.Rotation;
			tTarget.Dc1 = this.Dc1;
			tTarget.Ct = this.Ct;
			tTarget.Dc2 = this.Dc2;
			tTarget.Cb = this.Cb;
			tTarget.SupportSection = this.SupportSection;
			tTarget.SupportPlateMaterial = this.SupportPlateMaterial;
			tTarget.ColumnEnd = this.ColumnEnd;
			tTarget.SupportFlangePosition = this.SupportFlangePosition;
			tTarget.FullDepthEndPlate = this.FullDepthEndPlate;
			tTarget.tp = this.tp;
			tTarget.EndPlateMaterial = this.EndPlateMaterial;
			tTarget.FlushExtensionDistance = this.FlushExtensionDistance;
			tTarget.PosC = this.PosC;
			tTarget.DistTopEdge = this.DistTopEdge;
			tTarget.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
			tTarget.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
			tTarget.Bolt = this.Bolt;
			tTarget.Nrow = this.Nrow;
			tTarget.SpaH = this.SpaH;
			tTarget.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
			tTarget.SpaV = this.SpaV;
			tTarget.Lev = this.Lev;
			tTarget.Leh = this.Leh;
			tTarget.SupportPlateBoltHT = this.SupportPlateBoltHT;
			tTarget.SupportPlateBoltVertSlot = this.SupportPlateBoltVertSlot;
			tTarget.EndPlateBoltHT = this.EndPlateBoltHT;
			tTarget.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;
			// Runs after all the plain properties, using the same cast target.
			this.CopySpreadsheetsTo(tTarget);
        }

        /// <summary>
        /// Decides whether an input is shown and used, based on the current values of other inputs.
        /// EqualData, AcquireData and ObtainEditionVariableData all consult it. IDs without a case
        /// here fall back to the base rule.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The bending correction factor and the Mcr method (ID 7) both apply only when
                // there is no CLT restraint.
                case 2 : return !this.HasCLTRestraint;
                case 7 : return !this.HasCLTRestraint;
                // The constant fastener factors apply only when their type is Constant. With
                // Equation or Table, the values are kept but skipped.
                case 30 : return this.FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 32 : return this.FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                // The alpha LT pair applies only when its type is Equation. This is the opposite
                // of the fastener factors and the modification factor, which need Constant.
                case 36 : return this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 37 : return this.LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 39 : return this.LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // Skew and slope inputs apply only to built-up beams, which matches case 41's ban
                // on angles of 1 or more for other beams.
                case 44 : return this.MatchesShape(this.BeamSection,SectionShapes.Builtup);
                case 45 : return this.MatchesShape(this.BeamSection,SectionShapes.Builtup);
                // IDs 47 and 56, the two flange positions, are never active. Their values are
                // still copied, saved, loaded and sent to the joint, but never compared or read
                // back.
                case 47 : return false;
                case 48 : return this.MatchesShape(this.BeamSection,SectionShapes.I);
                // The four cope values disappear when the plate covers the full beam depth.
                case 49 : return !this.FullDepthEndPlate;
                case 50 : return !this.FullDepthEndPlate;
                case 51 : return !this.FullDepthEndPlate;
                case 52 : return !this.FullDepthEndPlate;
				case 56 : return false;
                // The flush extension (60) and inner top bolt distance (68) exist only for a
                // full-depth plate. PosC (61) and Lev (70) exist only for a partial one.
                case 60 : return this.FullDepthEndPlate;
                case 61 : return !this.FullDepthEndPlate;
                // Needs both conditions. For example, PosC TopLocated with a partial plate shows
                // DistTopEdge, while TopLocated with a full-depth plate hides it.
                case 62 : return this.PosC == ConnectionPosition.TopLocated && !this.FullDepthEndPlate;
                case 68 : return this.FullDepthEndPlate;
                case 70 : return !this.FullDepthEndPlate;
                // A slot direction matters only for Oversize or LS holes. Standard holes hide it.
                case 73 : return this.SupportPlateBoltHT == HoleTypes.Oversize || this.SupportPlateBoltHT == HoleTypes.LS;
                case 75 : return this.EndPlateBoltHT == HoleTypes.Oversize || this.EndPlateBoltHT == HoleTypes.LS;
            }
            // Every ID not listed above, for example ID 3 or ID 41, gets the base rule.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Compares input by input for IDs 2 to 75, skipping any ID that is inactive in this
        /// instance. Two connections that differ only in FlushExtensionDistance count as equal
        /// while FullDepthEndPlate is false. Doubles match within MathEx.ZERO, strings ignore case,
        /// and quantities and enums use !=. The load table is not compared here.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is unequal straight away, before any cast or field access.
            if (!(Other is EndPlateBCW)) { return false; }
            EndPlateBCW tOther = Other as EndPlateBCW;
            // The difference must exceed MathEx.ZERO to count. Values that differ only by rounding
            // noise compare as equal.
            if(IsActive(2))   {if(Math.Abs(tOther.BendingCorrectionFactorKc - this.BendingCorrectionFactorKc) > MathEx.ZERO) {return false;}}
            if(IsActive(3))   {if(tOther.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads) {return false;}}
            if(IsActive(4))   {if(tOther.IsCorrosionExposed != this.IsCorrosionExposed) {return false;}}
            if(IsActive(5))   {if(tOther.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity) {return false;}}
            if(IsActive(6))   {if(tOther.HasCLTRestraint != this.HasCLTRestraint) {return false;}}
            if(IsActive(7))   {if(tOther.McrCalculationMethod != this.McrCalculationMethod) {return false;}}
            if(IsActive(8))   {if(tOther.OppositeConnection != this.OppositeConnection) {return false;}}
            // Names and text settings compare ordinally and ignore case, so "class 8.8" and "Class
            // 8.8" match.
            if(IsActive(9))   {if(!tOther.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(10))  {if(!tOther.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(11))  {if(tOther.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod) {return false;}}
            if(IsActive(12))  {if(Math.Abs(tOther.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO) {return false;}}
            if(IsActive(13))  {if(!tOther.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(14))  {if(Math.Abs(tOther.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO) {return false;}}
            if(IsActive(15))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO) {return false;}}
            if(IsActive(16))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO) {return false;}}
            if(IsActive(17))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO) {return false;}}
            if(IsActive(18))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO) {return false;}}
            if(IsActive(19))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) {return false;}}
            if(IsActive(20))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO) {return false;}}
            if(IsActive(21))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO) {return false;}}
            if(IsActive(22))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) {return false;}}
            if(IsActive(23))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO) {return false;}}
            if(IsActive(24))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) {return false;}}
            if(IsActive(25))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO) {return false;}}
            if(IsActive(26))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO) {return false;}}
            if(IsActive(27))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO) {return false;}}
            if(IsActive(28))  {if(Math.Abs(tOther.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO) {return false;}}
            if(IsActive(29))  {if(tOther.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType) {return false;}}
            if(IsActive(30))  {if(Math.Abs(tOther.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) {return false;}}
            if(IsActive(31))  {if(tOther.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType) {return false;}}
            if(IsActive(32))  {if(Math.Abs(tOther.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) {return false;}}
            if(IsActive(33))  {if(Math.Abs(tOther.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) {return false;}}
            if(IsActive(34))  {if(Math.Abs(tOther.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) {return false;}}
            if(IsActive(35))  {if(tOther.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType) {return false;}}
            if(IsActive(36))  {if(Math.Abs(tOther.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) {return false;}}
            if(IsActive(37))  {if(Math.Abs(tOther.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) {return false;}}
            if(IsActive(38))  {if(tOther.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType) {return false;}}
            if(IsActive(39))  {if(Math.Abs(tOther.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO) {return false;}}
            if(IsActive(40))  {if(Math.Abs(tOther.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO) {return false;}}
            if(IsActive(41))  {if(!tOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(42))  {if(!tOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) {return false;}}
            // Quantities are compared with the Quantity type's own != operator, not with the
            // double tolerance used for plain numbers.
            if(IsActive(43))  {if(tOther.MemberLength1 != this.MemberLength1) {return false;}}
            if(IsActive(44))  {if(Math.Abs(tOther.SkewAngle - this.SkewAngle) > MathEx.ZERO) {return false;}}
            if(IsActive(45))  {if(Math.Abs(tOther.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) {return false;}}
            if(IsActive(46))  {if(tOther.ConnEccHrz != this.ConnEccHrz) {return false;}}
            if(IsActive(47))  {if(tOther.BeamFlangePosition != this.BeamFlangePosition) {return false;}}
            if(IsActive(48))  {if(tOther.Rotation != this.Rotation) {return false;}}
            if(IsActive(49))  {if(tOther.Dc1 != this.Dc1) {return false;}}
            if(IsActive(50))  {if(tOther.Ct != this.Ct) {return false;}}
            if(IsActive(51))  {if(tOther.Dc2 != this.Dc2) {return false;}}
            if(IsActive(52))  {if(tOther.Cb != this.Cb) {return false;}}
            if(IsActive(53))  {if(!tOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(54))  {if(!tOther.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(55))  {if(tOther.ColumnEnd != this.ColumnEnd) {return false;}}
            if(IsActive(56))  {if(tOther.SupportFlangePosition != this.SupportFlangePosition) {return false;}}
            if(IsActive(57))  {if(tOther.FullDepthEndPlate != this.FullDepthEndPlate) {return false;}}
            if(IsActive(58))  {if(tOther.tp != this.tp) {return false;}}
            if(IsActive(59))  {if(!tOther.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(60))  {if(tOther.FlushExtensionDistance != this.FlushExtensionDistance) {return false;}}
            if(IsActive(61))  {if(tOther.PosC != this.PosC) {return false;}}
            if(IsActive(62))  {if(tOther.DistTopEdge != this.DistTopEdge) {return false;}}
            if(IsActive(63))  {if(!tOther.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(64))  {if(tOther.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize) {return false;}}
            if(IsActive(65))  {if(!tOther.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) {return false;}}
            if(IsActive(66))  {if(tOther.Nrow != this.Nrow) {return false;}}
            if(IsActive(67))  {if(tOther.SpaH != this.SpaH) {return false;}}
            if(IsActive(68))  {if(tOther.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance) {return false;}}
            if(IsActive(69))  {if(tOther.SpaV != this.SpaV) {return false;}}
            if(IsActive(70))  {if(tOther.Lev != this.Lev) {return false;}}
            if(IsActive(71))  {if(tOther.Leh != this.Leh) {return false;}}
            if(IsActive(72))  {if(tOther.SupportPlateBoltHT != this.SupportPlateBoltHT) {return false;}}
            if(IsActive(73))  {if(tOther.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot) {return false;}}
            if(IsActive(74))  {if(tOther.EndPlateBoltHT != this.EndPlateBoltHT) {return false;}}
            if(IsActive(75))  {if(tOther.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot) {return false;}}
            // Reached only when every active input matched.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design objects: the joint gets geometry and named parts, and
        /// the design parameters get the factors. Parameter lines are each guarded against a failed
        /// DesignParametersEN cast, but the joint cast is used unguarded. It ends with fixed
        /// connection settings and a call to UpdateData.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint tJoint = Joint as SimpleEndPlateJoint;
            DesignParametersEN tDesignParameters = DesignParameters as DesignParametersEN;
			// This and every guarded line below are skipped when DesignParameters is not
			// DesignParametersEN. In that case only the joint is filled.
			if(tDesignParameters != null) {tDesignParameters.BendingCorrectionFactorKc = this.BendingCorrectionFactorKc;}
			if(tDesignParameters != null) {tDesignParameters.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;}
			if(tDesignParameters != null) {tDesignParameters.IsCorrosionExposed = this.IsCorrosionExposed;}
			if(tDesignParameters != null) {tDesignParameters.ConsiderStructuralIntegrity = this.ConsiderStructuralIntegrity;}
			if(tDesignParameters != null) {tDesignParameters.HasCLTRestraint = this.HasCLTRestraint;}
			if(tDesignParameters != null) {tDesignParameters.McrCalculationMethod = this.McrCalculationMethod;}
			if(tDesignParameters != null) {tDesignParameters.HasOppositeConnectionOnWeb = this.OppositeConnection;}
			// The opposite-connection flag goes to both targets: HasOppositeConnectionOnWeb on the
			// parameters and HasOppositeBeam on the joint.
			tJoint.HasOppositeBeam = this.OppositeConnection;
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.Description = this.NationalAnnexDescription;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr = this.AllowedBoltGrades;}
			// The triangular limit setting is stored under the name EffectiveResistancesOfBoltRows
			// on the parameter side.
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows = this.TriangularLimitCalculationMethod;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr = this.BucklingCurveLimits;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.AlphaCCFactor = this.AlphaCCFactor;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = this.PartialSafetyFactorsGammaM0;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = this.PartialSafetyFactorsGammaM1;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = this.PartialSafetyFactorsGammaM2;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = this.PartialSafetyFactorsGammaM3;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = this.PartialSafetyFactorsGammaM4;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = this.PartialSafetyFactorsGammaM5;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = this.PartialSafetyFactorsGammaM7;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = this.PartialSafetyFactorsGammaM2Section;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = this.PartialSafetyFactorsGammaMc;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = this.PartialSafetyFactorsGammaMu;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = this.PartialSafetyFactorsGammaMsre;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = this.PartialSafetyFactorsGammaMp;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = this.FastenersTensionPartialSafetyFactorsType;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = this.FastenersPartialSafetyFactorsGammaMsTension;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = this.FastenersShearPartialSafetyFactorsType;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = this.FastenersPartialSafetyFactorsGammaMsShear;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = this.LateralTorsionBucklingLambdaLT_x1;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = this.LateralTorsionBucklingLambdaLT_x2;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = this.LateralTorsionBucklingAlphaLT_x1;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = this.LateralTorsionBucklingAlphaLT_x2;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = this.LateralTorsionBucklingModificationFactorType;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = this.LateralTorsionBucklingModificationFactor;}
			if(tDesignParameters != null) {tDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = this.LateralTorsionBucklingBetaFactor;}
			// Section and material names are turned into objects through the database indexers.
			// HasError codes 1 report the names that this lookup would fail to find.
			tJoint.BeamSection = mDatabase.Sections[this.BeamSection];
			tJoint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
			// The member length reaches only the design parameters, as a double, and is never set
			// on the joint.
			if(tDesignParameters != null) {tDesignParameters.MemberLength1 = this.MemberLength1.ToDouble();}
			tJoint.SkewAngle = this.SkewAngle;
			tJoint.SlopeAngle = this.SlopeAngle;
			tJoint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
			tJoint.BeamFlangePosition = this.BeamFlangePosition;
			tJoint.Rotation = this.Rotation;
			// Dc1 and Ct become the top cope depth and length, and Dc2 and Cb become the bottom
			// pair.
			tJoint.TopCopeDepth = this.Dc1.ToDouble();
			tJoint.TopCopeLength = this.Ct.ToDouble();
			tJoint.BottomCopeDepth = this.Dc2.ToDouble();
			tJoint.BottomCopeLength = this.Cb.ToDouble();
			tJoint.SupportSection = mDatabase.Sections[this.SupportSection];
			tJoint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
			// The column end flag goes to both the design parameters and the joint.
			if(tDesignParameters != null) {tDesignParameters.IsColumnEnd = this.ColumnEnd;}
			tJoint.IsColumnEnd = this.ColumnEnd;
			tJoint.SupportFlangePosition = this.SupportFlangePosition;
			tJoint.FullDepthEndPlate = this.FullDepthEndPlate;
			tJoint.EndPlateThickness = this.tp.ToDouble();
			tJoint.Material = mDatabase.Materials[this.EndPlateMaterial];
			tJoint.FlushExtensionDistance = this.FlushExtensionDistance.ToDouble();
			tJoint.PosOfConnection = this.PosC;
			tJoint.DistTopEdge = this.DistTopEdge.ToDouble();
			tJoint.WeldBeam = mDatabase.Welds[this.EndPlateWeldsWeld];
			tJoint.BeamWeldSize = this.EndPlateWeldsWeldSize.ToDouble();
			// The single bolt name supplies the bolts for the support connection.
			tJoint.BoltsSupport = mDatabase.Bolts[this.Bolt];
			tJoint.EndPlateSupportNrow = this.Nrow;
			tJoint.EndPlateSupportSpaH = this.SpaH.ToDouble();
			tJoint.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance.ToDouble();
			tJoint.EndPlateSupportSpaV = this.SpaV.ToDouble();
			tJoint.EndPlateSupportLeV = this.Lev.ToDouble();
			tJoint.EndPlateSupportLeH = this.Leh.ToDouble();
			tJoint.SupportHoleType = this.SupportPlateBoltHT;
			tJoint.SupportVertSlot = this.SupportPlateBoltVertSlot;
			tJoint.EndPlateSupportHoleType = this.EndPlateBoltHT;
			tJoint.EndPlateSupportVertSlot = this.EndPlateBoltVertSlot;
			// These three settings are fixed for this connection type rather than taken from
			// inputs: web support position, two bolt columns, and a hole-type support connection.
			tJoint.SupportPositionType = JointType.BeamToColumnWeb;
			tJoint.EndPlateSupportNcol = 2;
			tJoint.SupportConnectionType = ConnectionTypes.Hole;
			// Called only after every field is assigned, so the joint recomputes from a complete
			// set of inputs.
			tJoint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's current values back into the inputs, one active ID at a time. The
        /// design parameters are not read back. Each IsActive call uses values that may have just
        /// been overwritten above it, so the order of these lines matters.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SimpleEndPlateJoint tJoint = Joint as SimpleEndPlateJoint;
            
			// A null section on the joint keeps the current name rather than clearing it.
			// Materials, welds and bolts below are handled the same way.
			if(IsActive(41))  {if(tJoint.BeamSection != null) {this.BeamSection = tJoint.BeamSection.Name;}}
			if(IsActive(42))  {if(tJoint.BeamMaterial != null) {this.BeamPlateMaterial = tJoint.BeamMaterial.Name;}}
			// IsActive(44) tests the beam section just acquired above, so skew and slope are read
			// only if the new section is built-up.
			if(IsActive(44))  {this.SkewAngle = tJoint.SkewAngle;}
			if(IsActive(45))  {this.SlopeAngle = tJoint.SlopeAngle;}
			// The joint holds a plain double. Quantity.FromSample rebuilds a Quantity from it,
			// passing the current property as the sample.
			if(IsActive(46))  {this.ConnEccHrz = Quantity.FromSample(tJoint.HorizontalEccentricity, this.ConnEccHrz);}
			if(IsActive(47))  {this.BeamFlangePosition = tJoint.BeamFlangePosition;}
			if(IsActive(48))  {this.Rotation = tJoint.Rotation;}
			if(IsActive(49))  {this.Dc1 = Quantity.FromSample(tJoint.TopCopeDepth, this.Dc1);}
			if(IsActive(50))  {this.Ct = Quantity.FromSample(tJoint.TopCopeLength, this.Ct);}
			if(IsActive(51))  {this.Dc2 = Quantity.FromSample(tJoint.BottomCopeDepth, this.Dc2);}
			if(IsActive(52))  {this.Cb = Quantity.FromSample(tJoint.BottomCopeLength, this.Cb);}
			if(IsActive(53))  {if(tJoint.SupportSection != null) {this.SupportSection = tJoint.SupportSection.Name;}}
			if(IsActive(54))  {if(tJoint.SupportMaterial != null) {this.SupportPlateMaterial = tJoint.SupportMaterial.Name;}}
			if(IsActive(56))  {this.SupportFlangePosition = tJoint.SupportFlangePosition;}
			// The full-depth flag is acquired before IDs 60, 61, 62, 68 and 70, whose activity
			// depends on it. Those later checks see the joint's flag, not the old one. PosC (61)
			// is likewise acquired before DistTopEdge (62).
			if(IsActive(57))  {this.FullDepthEndPlate = tJoint.FullDepthEndPlate;}
			if(IsActive(58))  {this.tp = Quantity.FromSample(tJoint.EndPlateThickness, this.tp);}
			if(IsActive(59))  {if(tJoint.Material != null) {this.EndPlateMaterial = tJoint.Material.Name;}}
			if(IsActive(60))  {this.FlushExtensionDistance = Quantity.FromSample(tJoint.FlushExtensionDistance, this.FlushExtensionDistance);}
			if(IsActive(61))  {this.PosC = tJoint.PosOfConnection;}
			if(IsActive(62))  {this.DistTopEdge = Quantity.FromSample(tJoint.DistTopEdge, this.DistTopEdge);}
			if(IsActive(63))  {if(tJoint.WeldBeam != null) {this.EndPlateWeldsWeld = tJoint.WeldBeam.Name;}}
			if(IsActive(64))  {this.EndPlateWeldsWeldSize = Quantity.FromSample(tJoint.BeamWeldSize, this.EndPlateWeldsWeldSize);}
			if(IsActive(65))  {if(tJoint.BoltsSupport != null) {this.Bolt = tJoint.BoltsSupport.Name;}}
			// The row count is copied as is; HasError case 66 later reports any count below 2.
			if(IsActive(66))  {this.Nrow = tJoint.EndPlateSupportNrow;}
			if(IsActive(67))  {this.SpaH = Quantity.FromSample(tJoint.EndPlateSupportSpaH, this.SpaH);}
			if(IsActive(68))  {this.InnerTopBoltBeamFlangeDistance = Quantity.FromSample(tJoint.InnerTopBoltBeamFlangeDistance, this.InnerTopBoltBeamFlangeDistance);}
			if(IsActive(69))  {this.SpaV = Quantity.FromSample(tJoint.EndPlateSupportSpaV, this.SpaV);}
			if(IsActive(70))  {this.Lev = Quantity.FromSample(tJoint.EndPlateSupportLeV, this.Lev);}
			if(IsActive(71))  {this.Leh = Quantity.FromSample(tJoint.EndPlateSupportLeH, this.Leh);}
			// Hole types are acquired before the slot directions. The following IsActive(73) and
			// IsActive(75) checks use the new hole types.
			if(IsActive(72))  {this.SupportPlateBoltHT = tJoint.SupportHoleType;}
			if(IsActive(73))  {this.SupportPlateBoltVertSlot = tJoint.SupportVertSlot;}
			if(IsActive(74))  {this.EndPlateBoltHT = tJoint.EndPlateSupportHoleType;}
			if(IsActive(75))  {this.EndPlateBoltVertSlot = tJoint.EndPlateSupportVertSlot;}
        }

        /// <summary>
        /// Delegates to the defaults routine, which runs the base reset itself. The load table is
        /// kept, because only the constructor creates it.
        /// </summary>
        public override void ResetToDefaults() { this.AssignDefaultVariablesValue(); }
        /// <summary>
        /// Writes the base data, then the load table, then one repository key per property, named
        /// after the property. Inactive inputs are written too, so hidden values survive a save and
        /// load. Renaming a key here without the matching change in Load would lose that value on
        /// reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            // The load table is stored under the "Loads" key, which Load uses to read it back.
            Loads.SaveToRepository("Loads", Data);
			Data.Write("BendingCorrectionFactorKc", this.BendingCorrectionFactorKc);
			Data.Write("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
			Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
			Data.Write("ConsiderStructuralIntegrity", this.ConsiderStructuralIntegrity);
			Data.Write("HasCLTRestraint", this.HasCLTRestraint);
			// Enum values are stored as ints and cast back in Load. Reordering or renumbering an
			// enum changes what older saved data means.
			Data.Write("McrCalculationMethod", (int)this.McrCalculationMethod);
			Data.Write("OppositeConnection", this.OppositeConnection);
			Data.Write("NationalAnnexDescription", this.NationalAnnexDescription);
			Data.Write("AllowedBoltGrades", this.AllowedBoltGrades);
			Data.Write("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
			Data.Write("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
			Data.Write("BucklingCurveLimits", this.BucklingCurveLimits);
			Data.Write("AlphaCCFactor", this.AlphaCCFactor);
			Data.Write("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
			Data.Write("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
			Data.Write("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
			Data.Write("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
			Data.Write("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
			Data.Write("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
			Data.Write("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
			Data.Write("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
			Data.Write("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
			Data.Write("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
			Data.Write("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
			Data.Write("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
			Data.Write("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
			Data.Write("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
			Data.Write("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
			Data.Write("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
			Data.Write("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
			Data.Write("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
			Data.Write("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
			Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
			Data.Write("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
			Data.Write("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
			Data.Write("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
			Data.Write("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
			Data.Write("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
			Data.Write("BeamSection", this.BeamSection);
			Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
			// Quantities go through QuantityRepositoryTools, not Data.Write. Load must use the
			// matching QuantityRepositoryTools.Read for each of these keys.
			QuantityRepositoryTools.Write(Data, "MemberLength1", this.MemberLength1);
			Data.Write("SkewAngle", this.SkewAngle);
			Data.Write("SlopeAngle", this.SlopeAngle);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
			Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
			Data.Write("Rotation", (int)this.Rotation);
			QuantityRepositoryTools.Write(Data, "Dc1", this.Dc1);
			QuantityRepositoryTools.Write(Data, "Ct", this.Ct);
			QuantityRepositoryTools.Write(Data, "Dc2", this.Dc2);
			QuantityRepositoryTools.Write(Data, "Cb", this.Cb);
			Data.Write("SupportSection", this.SupportSection);
			Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
			Data.Write("ColumnEnd", this.ColumnEnd);
			Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
			Data.Write("FullDepthEndPlate", this.FullDepthEndPlate);
			QuantityRepositoryTools.Write(Data, "tp", this.tp);
			Data.Write("EndPlateMaterial", this.EndPlateMaterial);
			QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
			Data.Write("PosC", (int)this.PosC);
			QuantityRepositoryTools.Write(Data, "DistTopEdge", this.DistTopEdge);
			Data.Write("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
			QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
			Data.Write("Bolt", this.Bolt);
			Data.Write("Nrow", this.Nrow);
			QuantityRepositoryTools.Write(Data, "SpaH", this.SpaH);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "SpaV", this.SpaV);
			QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
			QuantityRepositoryTools.Write(Data, "Leh", this.Leh);
			Data.Write("SupportPlateBoltHT", (int)this.SupportPlateBoltHT);
			Data.Write("SupportPlateBoltVertSlot", (int)this.SupportPlateBoltVertSlot);
			Data.Write("EndPlateBoltHT", (int)this.EndPlateBoltHT);
			Data.Write("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Reads the same keys that Save writes. Each read passes the current value, which on a
        /// fresh instance is the constructor default. Base data and the load table are read first,
        /// as in Save.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
			this.BendingCorrectionFactorKc = Data.Read("BendingCorrectionFactorKc", this.BendingCorrectionFactorKc);
			this.ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
			this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
			this.ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", this.ConsiderStructuralIntegrity);
			this.HasCLTRestraint = Data.Read("HasCLTRestraint", this.HasCLTRestraint);
			// The stored int is cast back to the enum without a range check. Any int read becomes
			// the enum value, named or not.
			this.McrCalculationMethod = (ElasticBucklingMomentMethod)Data.Read("McrCalculationMethod", (int)this.McrCalculationMethod);
			this.OppositeConnection = Data.Read("OppositeConnection", this.OppositeConnection);
			this.NationalAnnexDescription = Data.Read("NationalAnnexDescription", this.NationalAnnexDescription);
			this.AllowedBoltGrades = Data.Read("AllowedBoltGrades", this.AllowedBoltGrades);
			this.TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)this.TriangularLimitCalculationMethod);
			this.BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", this.BoltPreloadReductionFactor);
			this.BucklingCurveLimits = Data.Read("BucklingCurveLimits", this.BucklingCurveLimits);
			this.AlphaCCFactor = Data.Read("AlphaCCFactor", this.AlphaCCFactor);
			this.PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", this.PartialSafetyFactorsGammaM0);
			this.PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", this.PartialSafetyFactorsGammaM1);
			this.PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", this.PartialSafetyFactorsGammaM2);
			this.PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", this.PartialSafetyFactorsGammaM3);
			this.PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", this.PartialSafetyFactorsGammaM3Ser);
			this.PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", this.PartialSafetyFactorsGammaM4);
			this.PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", this.PartialSafetyFactorsGammaM5);
			this.PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", this.PartialSafetyFactorsGammaM6Ser);
			this.PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", this.PartialSafetyFactorsGammaM7);
			this.PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", this.PartialSafetyFactorsGammaM2Section);
			this.PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", this.PartialSafetyFactorsGammaMc);
			this.PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", this.PartialSafetyFactorsGammaMu);
			this.PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", this.PartialSafetyFactorsGammaMsre);
			this.PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", this.PartialSafetyFactorsGammaMp);
			this.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)this.FastenersTensionPartialSafetyFactorsType);
			this.FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", this.FastenersPartialSafetyFactorsGammaMsTension);
			this.FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)this.FastenersShearPartialSafetyFactorsType);
			this.FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", this.FastenersPartialSafetyFactorsGammaMsShear);
			this.LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", this.LateralTorsionBucklingLambdaLT_x1);
			this.LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", this.LateralTorsionBucklingLambdaLT_x2);
			this.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)this.LateralTorsionBucklingAlphaLTFactorType);
			this.LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", this.LateralTorsionBucklingAlphaLT_x1);
			this.LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", this.LateralTorsionBucklingAlphaLT_x2);
			this.LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)this.LateralTorsionBucklingModificationFactorType);
			this.LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", this.LateralTorsionBucklingModificationFactor);
			this.LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", this.LateralTorsionBucklingBetaFactor);
			this.BeamSection = Data.Read("BeamSection", this.BeamSection);
			this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
			this.MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", this.MemberLength1);
			this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
			this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
			this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
			this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
			this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
			this.Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", this.Dc1);
			this.Ct = QuantityRepositoryTools.Read(Data, "Ct", this.Ct);
			this.Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", this.Dc2);
			this.Cb = QuantityRepositoryTools.Read(Data, "Cb", this.Cb);
			this.SupportSection = Data.Read("SupportSection", this.SupportSection);
			this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
			this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
			this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
			this.FullDepthEndPlate = Data.Read("FullDepthEndPlate", this.FullDepthEndPlate);
			this.tp = QuantityRepositoryTools.Read(Data, "tp", this.tp);
			this.EndPlateMaterial = Data.Read("EndPlateMaterial", this.EndPlateMaterial);
			this.FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", this.FlushExtensionDistance);
			this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
			this.DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", this.DistTopEdge);
			this.EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", this.EndPlateWeldsWeld);
			this.EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", this.EndPlateWeldsWeldSize);
			this.Bolt = Data.Read("Bolt", this.Bolt);
			this.Nrow = Data.Read("Nrow", this.Nrow);
			this.SpaH = QuantityRepositoryTools.Read(Data, "SpaH", this.SpaH);
			this.InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", this.InnerTopBoltBeamFlangeDistance);
			this.SpaV = QuantityRepositoryTools.Read(Data, "SpaV", this.SpaV);
			this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
			this.Leh = QuantityRepositoryTools.Read(Data, "Leh", this.Leh);
			this.SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)this.SupportPlateBoltHT);
			this.SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)this.SupportPlateBoltVertSlot);
			this.EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)this.EndPlateBoltHT);
			this.EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)this.EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Supplies the value to display for a drawing variable number, paired with the input ID it
        /// belongs to. Only Location 0 is supported. A known variable whose input is inactive
        /// returns an invalid marker, while an unknown variable number throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if(Location == 0)
            {
                switch (VariableName)
                {
                    // For example, variable 15 maps to ID 41 and returns the beam section name
                    // while that input is active.
                    case 15 : if(IsActive(41)) {return new EditionVariableData(41, this.BeamSection);}	break;
                    case 16 : if(IsActive(42)) {return new EditionVariableData(42, this.BeamPlateMaterial);}	break;
                    case 12 : if(IsActive(44)) {return new EditionVariableData(44, this.SkewAngle.ToSmartString());}	break;
                    case 13 : if(IsActive(45)) {return new EditionVariableData(45, this.SlopeAngle.ToSmartString());}	break;
                    // Quantities are converted with ToUnitSystem before ToSmartString, so the text
                    // follows the current unit system. Plain doubles such as the angles skip that
                    // step.
                    case 86 : if(IsActive(46)) {return new EditionVariableData(46, this.ConnEccHrz.ToUnitSystem().ToSmartString());}	break;
                    case 18 : if(IsActive(49)) {return new EditionVariableData(49, this.Dc1.ToUnitSystem().ToSmartString());}	break;
                    case 17 : if(IsActive(50)) {return new EditionVariableData(50, this.Ct.ToUnitSystem().ToSmartString());}	break;
                    case 20 : if(IsActive(51)) {return new EditionVariableData(51, this.Dc2.ToUnitSystem().ToSmartString());}	break;
                    case 19 : if(IsActive(52)) {return new EditionVariableData(52, this.Cb.ToUnitSystem().ToSmartString());}	break;
                    case 35 : if(IsActive(53)) {return new EditionVariableData(53, this.SupportSection);}	break;
                    case 36 : if(IsActive(54)) {return new EditionVariableData(54, this.SupportPlateMaterial);}	break;
                    case 50 : if(IsActive(58)) {return new EditionVariableData(58, this.tp.ToUnitSystem().ToSmartString());}	break;
                    case 54 : if(IsActive(59)) {return new EditionVariableData(59, this.EndPlateMaterial);}	break;
                    case 95 : if(IsActive(60)) {return new EditionVariableData(60, this.FlushExtensionDistance.ToUnitSystem().ToSmartString());}	break;
                    // Variable 11 maps to the weld size (ID 64) and is the only entry that passes
                    // a third argument, "z".
                    case 11 : if(IsActive(64)) {return new EditionVariableData(64, this.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z");}	break;
                    case 30 : if(IsActive(65)) {return new EditionVariableData(65, this.Bolt);}	break;
                    case 26 : if(IsActive(67)) {return new EditionVariableData(67, this.SpaH.ToUnitSystem().ToSmartString());}	break;
                    case 88 : if(IsActive(68)) {return new EditionVariableData(68, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());}	break;
                    case 25 : if(IsActive(69)) {return new EditionVariableData(69, this.SpaV.ToUnitSystem().ToSmartString());}	break;
                    case 28 : if(IsActive(70)) {return new EditionVariableData(70, this.Lev.ToUnitSystem().ToSmartString());}	break;
                    case 29 : if(IsActive(71)) {return new EditionVariableData(71, this.Leh.ToUnitSystem().ToSmartString());}	break;
                    // Enum inputs are shown through their Description text rather than their
                    // numeric value.
                    case 31 : if(IsActive(72)) {return new EditionVariableData(72, this.SupportPlateBoltHT.Description());}	break;
                    case 32 : if(IsActive(73)) {return new EditionVariableData(73, this.SupportPlateBoltVertSlot.Description());}	break;
                    case 33 : if(IsActive(74)) {return new EditionVariableData(74, this.EndPlateBoltHT.Description());}	break;
                    case 34 : if(IsActive(75)) {return new EditionVariableData(75, this.EndPlateBoltVertSlot.Description());}	break;
                    // Any variable number not listed is treated as an error, not as inactive.
                    default : throw new ArgumentException();
                }
                // Reached when a listed variable's input is inactive, for example the flush
                // extension while the plate is not full depth.
                return EditionVariableData.CreateAsInvalid();
            }
            // Every location other than 0 is rejected.
            throw new ArgumentException();
        }
        /// <summary>
        /// Copies the design parameters and member data from a structural model joint into the
        /// inputs. Each nested part is null-checked before it is read, and a null part keeps its
        /// inputs unchanged. The two top-level casts are used directly, so the arguments must
        /// implement the interfaces named in the Model attribute.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb tModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeam tModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeam;
			// The CLT restraint comes from the beam's design data and decides whether IDs 2 and 7
			// are active afterwards.
			if(tModelDesignParameters.Beam != null) { this.HasCLTRestraint = tModelDesignParameters.Beam.HasCLTRestraint; }
			// Read without a null check on Beam or Column, unlike the member values below.
			this.OppositeConnection = tModelJoint.HasOppositeConnection;
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.NationalAnnexDescription = tModelDesignParameters.NationalAnnexParameters.Description; }
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.AllowedBoltGrades = tModelDesignParameters.NationalAnnexParameters.AllowedBoltGradesStr; }
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.TriangularLimitCalculationMethod = tModelDesignParameters.NationalAnnexParameters.EffectiveResistancesOfBoltRows; }
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.BoltPreloadReductionFactor = tModelDesignParameters.NationalAnnexParameters.BoltPreloadReductionFactor; }
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.BucklingCurveLimits = tModelDesignParameters.NationalAnnexParameters.BucklingCurveLimitsStr; }
			if(tModelDesignParameters.NationalAnnexParameters != null) { this.AlphaCCFactor = tModelDesignParameters.NationalAnnexParameters.AlphaCCFactor; }
			// Each safety factor needs both NationalAnnexParameters and PartialSafetyFactorsData
			// present. If either is null, every factor here keeps its current value.
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM0 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM1 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM2 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM3 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM3Ser = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM4 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM5 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM6Ser = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM7 = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaM2Section = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaMc = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaMu = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaMsre = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData != null))) { this.PartialSafetyFactorsGammaMp = tModelDesignParameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))) { this.FastenersTensionPartialSafetyFactorsType = tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))) { this.FastenersPartialSafetyFactorsGammaMsTension = tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))) { this.FastenersShearPartialSafetyFactorsType = tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData != null))) { this.FastenersPartialSafetyFactorsGammaMsShear = tModelDesignParameters.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue; }
			// The lambda and alpha LT pairs also need their own sub-objects present. The factor
			// types and the beta factor only need LateralTorsionBucklingData.
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null))) { this.LateralTorsionBucklingLambdaLT_x1 = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null))) { this.LateralTorsionBucklingLambdaLT_x2 = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))) { this.LateralTorsionBucklingAlphaLTFactorType = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null))) { this.LateralTorsionBucklingAlphaLT_x1 = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null)) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null))) { this.LateralTorsionBucklingAlphaLT_x2 = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))) { this.LateralTorsionBucklingModificationFactorType = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))) { this.LateralTorsionBucklingModificationFactor = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue; }
			if((tModelDesignParameters.NationalAnnexParameters != null) && ((tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData != null))) { this.LateralTorsionBucklingBetaFactor = tModelDesignParameters.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor; }
			// All beam values come from the model beam. Note that the member length is copied here
			// but never acquired back from the joint.
			if(tModelJoint.Beam != null) { this.BeamSection = tModelJoint.Beam.Section; }
			if(tModelJoint.Beam != null) { this.BeamPlateMaterial = tModelJoint.Beam.Material; }
			if(tModelJoint.Beam != null) { this.MemberLength1 = Quantity.FromSample(tModelJoint.Beam.Length, this.MemberLength1); }
			if(tModelJoint.Beam != null) { this.SkewAngle = tModelJoint.Beam.SkewAngle; }
			if(tModelJoint.Beam != null) { this.SlopeAngle = tModelJoint.Beam.SlopeAngle; }
			if(tModelJoint.Beam != null) { this.BeamFlangePosition = tModelJoint.Beam.FlangePosition; }
			// The beam's rotation angle is converted to the SectionRotationAngle enum by
			// Func_SectionRotationAngle before it is stored.
			if(tModelJoint.Beam != null) { this.Rotation = Func_SectionRotationAngle(tModelJoint.Beam.RotationAngle); }
			if(tModelJoint.Column != null) { this.SupportSection = tModelJoint.Column.Section; }
			if(tModelJoint.Column != null) { this.SupportPlateMaterial = tModelJoint.Column.Material; }
			// The column's IsTop flag becomes ColumnEnd. AssingData then passes it to the
			// parameters and the joint.
			if(tModelJoint.Column != null) { this.ColumnEnd = tModelJoint.Column.IsTop; }
			if(tModelJoint.Column != null) { this.SupportFlangePosition = tModelJoint.Column.FlangePosition; }
        }

        /// <summary>
        /// True only for a partial-depth plate with a top cope whose depth and length are both
        /// positive, and no full bottom cope. For example, Dc1 50, Ct 100 and Dc2 0 returns true.
        /// Adding Dc2 30 and Cb 80 makes this false and the double-notch method true.
        /// </summary>
        public bool ENSingleNotchedSup_Visible()
        {
            if(Dc1.ToDouble() > 0)
            {
                if(Ct.ToDouble() > 0)
                {
                    if(!((Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0)))
                    {
                        return !FullDepthEndPlate;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The bottom-only counterpart: Dc2 and Cb positive, the top pair not both positive, and no
        /// full-depth plate. A top cope with only a depth and no length still counts as no top
        /// cope.
        /// </summary>
        public bool ENSingleNotchedInf_Visible()
        {
            if(Dc2.ToDouble() > 0)
            {
                if(Cb.ToDouble() > 0)
                {
                    if(!((Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0)))
                    {
                        return !FullDepthEndPlate;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True only when all four cope values are positive and the plate is not full depth. At
        /// most one of the three notch methods can be true for any set of values.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            if(Dc1.ToDouble() > 0)
            {
                if(Ct.ToDouble() > 0)
                {
                    if(Dc2.ToDouble() > 0)
                    {
                        if(Cb.ToDouble() > 0)
                        {
                            return !FullDepthEndPlate;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Always true for this connection, as is EndPlateWidth_Visible below.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        public bool EndPlateWidth_Visible()
        {
            return true;
        }

		/// <summary>
		/// Accepts a model joint only if its members are prismatic; otherwise it lists error 17.
		/// Errors is always assigned, empty on success, and the return value is true exactly when
		/// that list is empty.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnWeb tModelJoint = ModelJoint as IModelJointBeamColumnWeb;
			IModelJointDesignSupportBeam tModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeam;
			List<int> tLRresult = new List<int>();
			// Non-prismatic members add error 17 and make the method return false.
			if(tModelJoint.AreMembersPrismatic == false) { tLRresult.Add(17);}
			Errors = tLRresult.ToArray();
			return tLRresult.Count == 0;
		}
        /// <summary>
        /// Created once in the constructor and replaced by neither reset nor Load. Load and
        /// CopyDataTo fill the existing table in place.
        /// </summary>
        [Descriptor]
		public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }
		/// <summary>
		/// Valid range (0, 1] per HasError case 2. It is active only without CLT restraint.
		/// </summary>
		[Descriptor]
		public double BendingCorrectionFactorKc { get; set; }
		[Descriptor]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }
		[Descriptor]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor]
		public bool ConsiderStructuralIntegrity { get; set; }
		/// <summary>
		/// Controls whether IDs 2 and 7 are active. AssignModelData overwrites it from the model
		/// beam when one is present.
		/// </summary>
		[Descriptor]
		public bool HasCLTRestraint { get; set; }
		[Descriptor]
		public ElasticBucklingMomentMethod McrCalculationMethod { get; set; }
		[Descriptor]
		public bool OppositeConnection { get; set; }
		[Descriptor]
		public string NationalAnnexDescription { get; set; }
		/// <summary>
		/// Semicolon-separated grade list, validated as a whole by AreValidBoltGrades.
		/// </summary>
		[Descriptor]
		public string AllowedBoltGrades { get; set; }
		[Descriptor]
		public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }
		[Descriptor]
		public double BoltPreloadReductionFactor { get; set; }
		[Descriptor]
		public string BucklingCurveLimits { get; set; }
		[Descriptor]
		public double AlphaCCFactor { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM0 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM1 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM2 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM3 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM3Ser { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM4 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM5 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM6Ser { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM7 { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaM2Section { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMc { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMu { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMsre { get; set; }
		[Descriptor]
		public double PartialSafetyFactorsGammaMp { get; set; }
		/// <summary>
		/// Choosing Constant activates the matching factor value, ID 30 for tension and ID 32 for
		/// shear.
		/// </summary>
		[Descriptor]
		public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
		[Descriptor]
		public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
		[Descriptor]
		public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
		[Descriptor]
		public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingModificationFactor { get; set; }
		[Descriptor]
		public double LateralTorsionBucklingBetaFactor { get; set; }
		/// <summary>
		/// Stored as a name and resolved through the database only in AssingData. Its shape also
		/// controls whether IDs 44, 45 and 48 are active.
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }
		[Descriptor]
		public string BeamPlateMaterial { get; set; }
		[Descriptor]
		public Quantity MemberLength1 { get; set; }
		/// <summary>
		/// Range-checked against ±60 with tolerance, and limited to below 1 in magnitude unless the
		/// beam is built-up.
		/// </summary>
		[Descriptor]
		public double SkewAngle { get; set; }
		[Descriptor]
		public double SlopeAngle { get; set; }
		[Descriptor]
		public Quantity ConnEccHrz { get; set; }
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor]
		public SectionRotationAngle Rotation { get; set; }
		/// <summary>
		/// Zero means no cope on that side. Negative values fail HasError with code 5.
		/// </summary>
		[Descriptor]
		public Quantity Dc1 { get; set; }
		[Descriptor]
		public Quantity Ct { get; set; }
		[Descriptor]
		public Quantity Dc2 { get; set; }
		[Descriptor]
		public Quantity Cb { get; set; }
		[Descriptor]
		public string SupportSection { get; set; }
		[Descriptor]
		public string SupportPlateMaterial { get; set; }
		[Descriptor]
		public bool ColumnEnd { get; set; }
		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		/// <summary>
		/// Switches which plate inputs are active: copes, PosC and Lev for a partial plate, and
		/// flush extension and inner top bolt distance for a full-depth one. It must stay false for
		/// I-section beams (HasError case 57).
		/// </summary>
		[Descriptor]
		public bool FullDepthEndPlate { get; set; }
		[Descriptor]
		public Quantity tp { get; set; }
		[Descriptor]
		public string EndPlateMaterial { get; set; }
		[Descriptor]
		public Quantity FlushExtensionDistance { get; set; }
		/// <summary>
		/// Only TopLocated, together with a partial plate, activates DistTopEdge.
		/// </summary>
		[Descriptor]
		public ConnectionPosition PosC { get; set; }
		[Descriptor]
		public Quantity DistTopEdge { get; set; }
		[Descriptor]
		public string EndPlateWeldsWeld { get; set; }
		[Descriptor]
		public Quantity EndPlateWeldsWeldSize { get; set; }
		[Descriptor]
		public string Bolt { get; set; }
		/// <summary>
		/// Must be at least 2. The number of bolt columns is fixed at 2 in AssingData rather than
		/// stored here.
		/// </summary>
		[Descriptor]
		public int Nrow { get; set; }
		[Descriptor]
		public Quantity SpaH { get; set; }
		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		[Descriptor]
		public Quantity SpaV { get; set; }
		[Descriptor]
		public Quantity Lev { get; set; }
		[Descriptor]
		public Quantity Leh { get; set; }
		/// <summary>
		/// Oversize or LS activates the matching slot direction below. Standard hides it.
		/// </summary>
		[Descriptor]
		public HoleTypes SupportPlateBoltHT { get; set; }
		[Descriptor]
		public SlotDirection SupportPlateBoltVertSlot { get; set; }
		[Descriptor]
		public HoleTypes EndPlateBoltHT { get; set; }
		/// <summary>
		/// Used only while EndPlateBoltHT is Oversize or LS.
		/// </summary>
		[Descriptor]
		public SlotDirection EndPlateBoltVertSlot { get; set; }
    } // class
}
