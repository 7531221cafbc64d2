/*
 * Holds the inputs of a beam welded straight to a column flange, with an optional opposite beam,
 * transverse stiffeners and web panel zone plates, and moves them between the property editor, the
 * design joint, the model and storage. Each input has a fixed ID from 1 to 67. VariableName,
 * HasError, IsActive, EqualData and AcquireData all switch on these same IDs, so a change to an ID
 * must be made in each of them and in GetDataCount. AssingData pushes the inputs into a DWJoint
 * and a DesignParametersCSA, turning section, material and weld names into objects through the
 * database given to the constructor, and AcquireData copies joint values back for active inputs.
 * AssignModelData fills inputs from a model joint, CanAssignModelJoint rejects haunched or
 * built-up columns, and Save, Load and CopyDataTo carry the [Descriptor] properties plus the
 * loads.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Beam welded directly to the column flange (flanges and web), with the column's transverse
    /// stiffeners and web panel zone plates: the joint of WeldedBeamToColumnDesignerBuilder.
    /// </summary>
    [Connection("Bentley.CSA.WeldedBeamToColumnBCF", "DW", "WeldedBeamToColumnBCF.html", "{E1D6A384-2B97-4C5F-9A08-63F4B7C2D915}")]
    [CSAConnection("Moment", "BeamToColumnFlange", "Directly welded")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(DWJoint), typeof(DesignParametersCSA))]
    public class WeldedBeamToColumnBCF : SteelConnection, IWeldedBeamToColumnBCF
    {
        /// <summary>
        /// Database given to the constructor. HasError and AssingData resolve every section,
        /// material and weld name stored here against it, and its defaults seed
        /// AssignDefaultVariablesValue.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The setter is private, so the instance made in the constructor is kept. CopyDataTo
        /// copies into the target's own Loads instance instead of replacing it, and Save and Load
        /// handle it under the key Loads.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }
        /// <summary>
        /// ID 1. In IsActive it gates the frame type, the RBS switch, the RBS sizes and the hinge
        /// inputs (IDs 2 and 10 to 16), and with an opposite beam also IDs 26 to 32.
        /// AssignModelData sets it from the model's ConsiderSeismicProvisions.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// ID 2. It is active only with SeismicProvisions and is passed to the design parameters as
        /// FramingSystem.
        /// </summary>
        [Descriptor]
        public MomentFrameType SeismicLoadResistingSystem { get; set; }
        /// <summary>
        /// ID 3. It goes only to the design parameters, and AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public bool FrameStability { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// IDs 6 and 7 are plain doubles passed straight to the joint, with no unit conversion in
        /// this class.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// ID 9. It is passed to the joint, and AssignModelData takes it from the model beam's
        /// FlangePosition.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// ID 10. It is active only with SeismicProvisions and is passed both to the joint as
        /// EnableDogBone and to the design parameters. IDs 11 to 13 are active only when it and
        /// SeismicProvisions are both true.
        /// </summary>
        [Descriptor]
        public bool IsRBS { get; set; }
        /// <summary>
        /// HasError lets RBSa be zero but requires RBSb and RBSc to be above zero. The defaults are
        /// 100, 400 and 40 mm.
        /// </summary>
        [Descriptor]
        public Quantity RBSa { get; set; }
        [Descriptor]
        public Quantity RBSb { get; set; }
        [Descriptor]
        public Quantity RBSc { get; set; }
        /// <summary>
        /// IDs 14 to 16 go only to the design parameters, not to the joint, and AcquireData never
        /// reads them back. AssignModelData fills LengthBetweenSupports from the model beam's
        /// length and GravityPlasticHingeShear from the design parameters.
        /// </summary>
        [Descriptor]
        public Quantity HingeLocationDistance { get; set; }
        [Descriptor]
        public Quantity LengthBetweenSupports { get; set; }
        [Descriptor]
        public Quantity GravityPlasticHingeShear { get; set; }
        /// <summary>
        /// ID 17. In IsActive it gates every opposite-beam input, IDs 18 to 32. AssingData passes
        /// it to the design parameters and to the joint as HasOppositeBeam.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        /// <summary>
        /// IDs 19 to 32 describe the opposite beam. AssignModelData fills its section, material,
        /// angles and length from the model's OppositeBeam, and the joint receives the values under
        /// Left names.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// ID 23. While it stays DirectlyWelded, which is the default, LeftConnectorThickness (ID
        /// 24) is inactive.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor]
        public Quantity LeftConnectorThickness { get; set; }
        [Descriptor]
        public Quantity LeftBeamConnectorWeldSize { get; set; }
        [Descriptor]
        public bool LeftIsRBS { get; set; }
        [Descriptor]
        public Quantity LeftRBSa { get; set; }
        [Descriptor]
        public Quantity LeftRBSb { get; set; }
        [Descriptor]
        public Quantity LeftRBSc { get; set; }
        [Descriptor]
        public Quantity LeftHingeLocationDistance { get; set; }
        /// <summary>
        /// IDs 30 to 32 go to the design parameters under Opposite names and, like IDs 14 to 16,
        /// are never read back from the joint.
        /// </summary>
        [Descriptor]
        public Quantity LeftLengthBetweenSupports { get; set; }
        [Descriptor]
        public Quantity LeftGravityPlasticHingeShear { get; set; }
        /// <summary>
        /// IDs 33 and 34 describe the column the beam is welded to. AssignModelData fills them from
        /// the model's Column, and HasError requires an I-shaped section.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// ID 35. While it is false, ColumnEndDistance (ID 36) is inactive.
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        /// <summary>
        /// ID 36. HasError allows zero, the default.
        /// </summary>
        [Descriptor]
        public Quantity ColumnEndDistance { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// ID 38. While it is Groove, which is the default, the flange weld size (ID 40) is
        /// inactive. The web weld type gates ID 43 the same way, and the stiffener weld types gate
        /// IDs 55 and 67.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamFlangeWeldType { get; set; }
        /// <summary>
        /// ID 39. The weld name is resolved in the database and checked with ValidWelds.
        /// </summary>
        [Descriptor]
        public string FlangeWeld { get; set; }
        [Descriptor]
        public Quantity BeamFlangeWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw BeamWebWeldType { get; set; }
        [Descriptor]
        public string WebShearWeld { get; set; }
        [Descriptor]
        public Quantity BeamWebWeldSize { get; set; }
        /// <summary>
        /// ID 44. None, the default, turns off every transverse stiffener input, IDs 45 to 55.
        /// Within those, IsFullDepth (ID 45) hides the length Ls (ID 47) while it is true.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        /// <summary>
        /// IDs 47 to 51 reach the joint as the stiffener length, width, corner clip length, corner
        /// clip width and thickness.
        /// </summary>
        [Descriptor]
        public Quantity Ls { get; set; }
        [Descriptor]
        public Quantity Bs { get; set; }
        [Descriptor]
        public Quantity CcLength { get; set; }
        [Descriptor]
        public Quantity CcWidth { get; set; }
        [Descriptor]
        public Quantity Ts { get; set; }
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenersWeld { get; set; }
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// ID 56. None, the default, turns off IDs 60 to 67, and IDs 57 to 59 are active only when
        /// it is Doubler.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        /// <summary>
        /// IDs 57 to 59 apply only to Doubler. HasError lets the extension length (ID 59) be zero.
        /// </summary>
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public bool DoublersFlush { get; set; }
        [Descriptor]
        public Quantity DoublersExtensionLength { get; set; }
        /// <summary>
        /// IDs 60 to 67 give the web panel zone plates their width, thickness, corner clips,
        /// material and weld. They apply to any plate type other than None.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }

        /// <summary>
        /// The database is stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads the default section, material and weld names from it.
        /// The loads are created after the defaults, and those defaults never touch them.
        /// </summary>
        public WeldedBeamToColumnBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Sets every descriptor input except Loads to its starting value. It calls
        /// base.ResetToDefaults rather than the override, because the override calls back into this
        /// method. The constructor also calls this method directly instead of the virtual
        /// ResetToDefaults.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.None;
            FrameStability = false;
            // Section, material and weld defaults come from the database's own defaults, so they
            // depend on the database given to the constructor.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Quantities are parsed from persistence strings that carry their unit. The beam and
            // the opposite beam get the same RBS, hinge and length defaults.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            IsRBS = false;
            RBSa = Quantity.ParsePersistenceString("100 mm");
            RBSb = Quantity.ParsePersistenceString("400 mm");
            RBSc = Quantity.ParsePersistenceString("40 mm");
            HingeLocationDistance = Quantity.ParsePersistenceString("0 mm");
            LengthBetweenSupports = Quantity.ParsePersistenceString("3000 mm");
            GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kn");
            HasOppositeConnection = false;
            CenteredBeamMembers = true;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            // DirectlyWelded leaves LeftConnectorThickness (ID 24) inactive until the connector
            // type is changed.
            LeftBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
            LeftConnectorThickness = Quantity.ParsePersistenceString("20 mm");
            LeftBeamConnectorWeldSize = Quantity.ParsePersistenceString("8 mm");
            LeftIsRBS = false;
            LeftRBSa = Quantity.ParsePersistenceString("100 mm");
            LeftRBSb = Quantity.ParsePersistenceString("400 mm");
            LeftRBSc = Quantity.ParsePersistenceString("40 mm");
            LeftHingeLocationDistance = Quantity.ParsePersistenceString("0 mm");
            LeftLengthBetweenSupports = Quantity.ParsePersistenceString("3000 mm");
            LeftGravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kn");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            ColumnEndDistance = Quantity.ParsePersistenceString("0 mm");
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            // Groove leaves BeamFlangeWeldSize (ID 40) inactive. The Fillet web, stiffener and web
            // plate weld types leave their sizes active once their parts are switched on.
            BeamFlangeWeldType = WeldTypeDraw.Groove;
            FlangeWeld = mDatabase.Welds.Default.Name;
            BeamFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            BeamWebWeldType = WeldTypeDraw.Fillet;
            WebShearWeld = mDatabase.Welds.Default.Name;
            BeamWebWeldSize = Quantity.ParsePersistenceString("8 mm");
            // With no transverse stiffeners and no web panel zone plates, IDs 45 to 55 and 57 to
            // 67 all start inactive. Their defaults below only take effect once these parts are
            // chosen.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = true;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("200 mm");
            Bs = Quantity.ParsePersistenceString("100 mm");
            CcLength = Quantity.ParsePersistenceString("20 mm");
            CcWidth = Quantity.ParsePersistenceString("20 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("8 mm");
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.OneSide;
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("0 mm");
            WebStiffenerWidth = Quantity.ParsePersistenceString("100 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("20 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("20 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        /// <summary>
        /// Only the descriptor inputs return to their defaults; Loads keeps its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// One more than the highest input ID, 67. The ID switches in this class use 1 to 67, so
        /// adding an input means raising this too.
        /// </summary>
        protected override int GetDataCount()
        {
            return 68;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // The case numbers here define the input IDs that HasError, IsActive, EqualData and
            // AcquireData rely on. IDs outside 1 to 67, including 0, give an empty name.
            switch (ID)
            {
                case 1: return nameof(SeismicProvisions);
                case 2: return nameof(SeismicLoadResistingSystem);
                case 3: return nameof(FrameStability);
                case 4: return nameof(BeamSection);
                case 5: return nameof(BeamPlateMaterial);
                case 6: return nameof(SkewAngle);
                case 7: return nameof(SlopeAngle);
                case 8: return nameof(ConnEccHrz);
                case 9: return nameof(BeamFlangePosition);
                case 10: return nameof(IsRBS);
                case 11: return nameof(RBSa);
                case 12: return nameof(RBSb);
                case 13: return nameof(RBSc);
                case 14: return nameof(HingeLocationDistance);
                case 15: return nameof(LengthBetweenSupports);
                case 16: return nameof(GravityPlasticHingeShear);
                case 17: return nameof(HasOppositeConnection);
                case 18: return nameof(CenteredBeamMembers);
                case 19: return nameof(LeftBeamSection);
                case 20: return nameof(LeftBeamMaterial);
                case 21: return nameof(LeftBeamSkewAngle);
                case 22: return nameof(LeftBeamSlopeAngle);
                case 23: return nameof(LeftBeamConnectorType);
                case 24: return nameof(LeftConnectorThickness);
                case 25: return nameof(LeftBeamConnectorWeldSize);
                case 26: return nameof(LeftIsRBS);
                case 27: return nameof(LeftRBSa);
                case 28: return nameof(LeftRBSb);
                case 29: return nameof(LeftRBSc);
                case 30: return nameof(LeftHingeLocationDistance);
                case 31: return nameof(LeftLengthBetweenSupports);
                case 32: return nameof(LeftGravityPlasticHingeShear);
                case 33: return nameof(SupportSection);
                case 34: return nameof(SupportPlateMaterial);
                case 35: return nameof(IsColumnEnd);
                case 36: return nameof(ColumnEndDistance);
                case 37: return nameof(SupportFlangePosition);
                case 38: return nameof(BeamFlangeWeldType);
                case 39: return nameof(FlangeWeld);
                case 40: return nameof(BeamFlangeWeldSize);
                case 41: return nameof(BeamWebWeldType);
                case 42: return nameof(WebShearWeld);
                case 43: return nameof(BeamWebWeldSize);
                case 44: return nameof(TransverseStiffenersLocation);
                case 45: return nameof(IsFullDepth);
                case 46: return nameof(IsSloped);
                case 47: return nameof(Ls);
                case 48: return nameof(Bs);
                case 49: return nameof(CcLength);
                case 50: return nameof(CcWidth);
                case 51: return nameof(Ts);
                case 52: return nameof(StiffenersMaterial);
                case 53: return nameof(StiffenerWeldType);
                case 54: return nameof(StiffenersWeld);
                case 55: return nameof(StiffenersWeldSize);
                case 56: return nameof(WebPanelZoneStiffenersType);
                case 57: return nameof(DoublerLocation);
                case 58: return nameof(DoublersFlush);
                case 59: return nameof(DoublersExtensionLength);
                case 60: return nameof(WebStiffenerWidth);
                case 61: return nameof(WebStiffenerTp);
                case 62: return nameof(WebStiffenerCcLength);
                case 63: return nameof(WebStiffenerCcWidth);
                case 64: return nameof(WebStiffenerMaterial);
                case 65: return nameof(WebStiffenerWeldType);
                case 66: return nameof(WebStiffenerWeld);
                case 67: return nameof(WebStiffenerWeldSize);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the code of an input's first failed check, or null when the input passes or has
        /// no checks. This method does not consult IsActive, so hidden inputs are checked too.
        /// Quantity checks are written as !(x &gt; 0) or !(x &gt;= 0), so a NaN value also fails
        /// them.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Name checks run in order: a blank name returns 0, a name the database lacks
                // returns 1, and a non-I section returns 65. For example, an existing channel
                // section name passes the first two checks and returns 65.
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 65;
                    break;
                case 5:
                    // Material names follow the same order but end in code 4 when ValidMaterial
                    // rejects the material.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                // RBSa and the hinge distance may be zero; RBSb, RBSc and the length between
                // supports must be above zero. Every failure returns 5. For example, an RBSb of 0
                // mm gives 5, while an RBSa of 0 mm gives null.
                case 11:
                    if (!(RBSa.ToDouble() >= 0)) return 5;
                    break;
                case 12:
                    if (!(RBSb.ToDouble() > 0)) return 5;
                    break;
                case 13:
                    if (!(RBSc.ToDouble() > 0)) return 5;
                    break;
                case 14:
                    if (!(HingeLocationDistance.ToDouble() >= 0)) return 5;
                    break;
                case 15:
                    if (!(LengthBetweenSupports.ToDouble() > 0)) return 5;
                    break;
                case 16:
                    if (!(GravityPlasticHingeShear.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    // The opposite beam's section, material and RBS sizes get the same checks as
                    // the beam's own.
                    if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
                    if (mDatabase.Sections[LeftBeamSection] == null) return 1;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 65;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
                    if (mDatabase.Materials[LeftBeamMaterial] == null) return 1;
                    if (!ValidMaterial(LeftBeamMaterial)) return 4;
                    break;
                // The opposite connector thickness and its weld size must both exceed zero.
                case 24:
                    if (!(LeftConnectorThickness.ToDouble() > 0)) return 5;
                    break;
                case 25:
                    if (!(LeftBeamConnectorWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 27:
                    if (!(LeftRBSa.ToDouble() >= 0)) return 5;
                    break;
                case 28:
                    if (!(LeftRBSb.ToDouble() > 0)) return 5;
                    break;
                case 29:
                    if (!(LeftRBSc.ToDouble() > 0)) return 5;
                    break;
                case 30:
                    if (!(LeftHingeLocationDistance.ToDouble() >= 0)) return 5;
                    break;
                case 31:
                    if (!(LeftLengthBetweenSupports.ToDouble() > 0)) return 5;
                    break;
                case 32:
                    if (!(LeftGravityPlasticHingeShear.ToDouble() >= 0)) return 5;
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 65;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;
                case 36:
                    if (!(ColumnEndDistance.ToDouble() >= 0)) return 5;
                    break;
                // Weld names follow the same order but end in code 9 when ValidWelds rejects the
                // weld.
                case 39:
                    if (string.IsNullOrWhiteSpace(FlangeWeld)) return 0;
                    if (mDatabase.Welds[FlangeWeld] == null) return 1;
                    if (!ValidWelds(FlangeWeld)) return 9;
                    break;
                case 40:
                    if (!(BeamFlangeWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(WebShearWeld)) return 0;
                    if (mDatabase.Welds[WebShearWeld] == null) return 1;
                    if (!ValidWelds(WebShearWeld)) return 9;
                    break;
                case 43:
                    if (!(BeamWebWeldSize.ToDouble() > 0)) return 5;
                    break;
                // Stiffener length, width and thickness must exceed zero, while the corner clips
                // may be zero.
                case 47:
                    if (!(Ls.ToDouble() > 0)) return 5;
                    break;
                case 48:
                    if (!(Bs.ToDouble() > 0)) return 5;
                    break;
                case 49:
                    if (!(CcLength.ToDouble() >= 0)) return 5;
                    break;
                case 50:
                    if (!(CcWidth.ToDouble() >= 0)) return 5;
                    break;
                case 51:
                    if (!(Ts.ToDouble() > 0)) return 5;
                    break;
                case 52:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
                    if (mDatabase.Materials[StiffenersMaterial] == null) return 1;
                    if (!ValidMaterial(StiffenersMaterial)) return 4;
                    break;
                case 54:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
                    if (mDatabase.Welds[StiffenersWeld] == null) return 1;
                    if (!ValidWelds(StiffenersWeld)) return 9;
                    break;
                case 55:
                    if (!(StiffenersWeldSize.ToDouble() > 0)) return 5;
                    break;
                // The doubler extension may be zero, its default. The web plate width and
                // thickness must exceed zero, while its corner clips may be zero.
                case 59:
                    if (!(DoublersExtensionLength.ToDouble() >= 0)) return 5;
                    break;
                case 60:
                    if (!(WebStiffenerWidth.ToDouble() > 0)) return 5;
                    break;
                case 61:
                    if (!(WebStiffenerTp.ToDouble() > 0)) return 5;
                    break;
                case 62:
                    if (!(WebStiffenerCcLength.ToDouble() >= 0)) return 5;
                    break;
                case 63:
                    if (!(WebStiffenerCcWidth.ToDouble() >= 0)) return 5;
                    break;
                case 64:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(WebStiffenerMaterial)) return 4;
                    break;
                case 66:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
                    if (mDatabase.Welds[WebStiffenerWeld] == null) return 1;
                    if (!ValidWelds(WebStiffenerWeld)) return 9;
                    break;
                case 67:
                    if (!(WebStiffenerWeldSize.ToDouble() > 0)) return 5;
                    break;
            }
            // IDs with no case, such as the enum and boolean inputs and the angles, always pass.
            return null;
        }

        /// <summary>
        /// Decides which inputs apply under the current switches. EqualData and AcquireData call
        /// it, so an inactive input neither makes two connections differ nor takes a value from the
        /// joint. IDs with no case here, among them 1, 3 to 9, 17 and 33 to 35, fall through to
        /// base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 2: return SeismicProvisions;
                case 10: return SeismicProvisions;
                case 11: return SeismicProvisions && IsRBS;
                case 12: return SeismicProvisions && IsRBS;
                case 13: return SeismicProvisions && IsRBS;
                case 14: return SeismicProvisions;
                case 15: return SeismicProvisions;
                case 16: return SeismicProvisions;
                case 18: return HasOppositeConnection;
                case 19: return HasOppositeConnection;
                case 20: return HasOppositeConnection;
                case 21: return HasOppositeConnection;
                case 22: return HasOppositeConnection;
                case 23: return HasOppositeConnection;
                // For example, with an opposite beam and LeftBeamConnectorType DirectlyWelded, ID
                // 24 is inactive; any other connector type activates it.
                case 24: return HasOppositeConnection && LeftBeamConnectorType != MomentConnectorTypes.DirectlyWelded;
                case 25: return HasOppositeConnection;
                // The opposite beam's RBS switch and hinge inputs need both an opposite beam and
                // seismic provisions, and IDs 27 to 29 also need LeftIsRBS.
                case 26: return HasOppositeConnection && SeismicProvisions;
                case 27: return HasOppositeConnection && SeismicProvisions && LeftIsRBS;
                case 28: return HasOppositeConnection && SeismicProvisions && LeftIsRBS;
                case 29: return HasOppositeConnection && SeismicProvisions && LeftIsRBS;
                case 30: return HasOppositeConnection && SeismicProvisions;
                case 31: return HasOppositeConnection && SeismicProvisions;
                case 32: return HasOppositeConnection && SeismicProvisions;
                case 36: return IsColumnEnd;
                // A weld size applies only to a non-groove weld. For example, with
                // BeamFlangeWeldType Groove, ID 40 is inactive.
                case 40: return BeamFlangeWeldType != WeldTypeDraw.Groove;
                case 43: return BeamWebWeldType != WeldTypeDraw.Groove;
                case 45: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 46: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 47: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                case 48: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 49: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 50: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 51: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 52: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 53: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 54: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // The stiffener weld size needs both stiffeners present and a weld type other than
                // Groove.
                case 55: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType != WeldTypeDraw.Groove;
                // These three apply only to Doubler. The size, material and weld inputs below
                // apply to any type other than None.
                case 57: return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 58: return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 59: return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 60: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 61: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 62: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 63: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 64: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 65: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 66: return WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 67: return WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType != WeldTypeDraw.Groove;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Copies the base data first, then every descriptor, then the loads into the target's own
        /// Loads object. Target must implement IWeldedBeamToColumnBCF: otherwise the as cast gives
        /// null and reading its Loads throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = Target as IWeldedBeamToColumnBCF;
            DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Returns false for any other type; otherwise it compares only inputs that are active on
        /// this connection, so inactive ones may differ. Names compare case-insensitively and
        /// quantities with !=, and Loads are not compared. For example, two connections that differ
        /// only in RBSa count as equal while IsRBS is false here, because ID 11 is then inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is WeldedBeamToColumnBCF)) return false;
            var other = Other as WeldedBeamToColumnBCF;
            if (IsActive(1) && other.SeismicProvisions != SeismicProvisions) return false;
            if (IsActive(2) && other.SeismicLoadResistingSystem != SeismicLoadResistingSystem) return false;
            if (IsActive(3) && other.FrameStability != FrameStability) return false;
            if (IsActive(4) && !string.Equals(other.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5) && !string.Equals(other.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6) && other.SkewAngle != SkewAngle) return false;
            if (IsActive(7) && other.SlopeAngle != SlopeAngle) return false;
            if (IsActive(8) && other.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(9) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(10) && other.IsRBS != IsRBS) return false;
            if (IsActive(11) && other.RBSa != RBSa) return false;
            if (IsActive(12) && other.RBSb != RBSb) return false;
            if (IsActive(13) && other.RBSc != RBSc) return false;
            if (IsActive(14) && other.HingeLocationDistance != HingeLocationDistance) return false;
            if (IsActive(15) && other.LengthBetweenSupports != LengthBetweenSupports) return false;
            if (IsActive(16) && other.GravityPlasticHingeShear != GravityPlasticHingeShear) return false;
            if (IsActive(17) && other.HasOppositeConnection != HasOppositeConnection) return false;
            if (IsActive(18) && other.CenteredBeamMembers != CenteredBeamMembers) return false;
            if (IsActive(19) && !string.Equals(other.LeftBeamSection, LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && !string.Equals(other.LeftBeamMaterial, LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && other.LeftBeamSkewAngle != LeftBeamSkewAngle) return false;
            if (IsActive(22) && other.LeftBeamSlopeAngle != LeftBeamSlopeAngle) return false;
            if (IsActive(23) && other.LeftBeamConnectorType != LeftBeamConnectorType) return false;
            if (IsActive(24) && other.LeftConnectorThickness != LeftConnectorThickness) return false;
            if (IsActive(25) && other.LeftBeamConnectorWeldSize != LeftBeamConnectorWeldSize) return false;
            if (IsActive(26) && other.LeftIsRBS != LeftIsRBS) return false;
            if (IsActive(27) && other.LeftRBSa != LeftRBSa) return false;
            if (IsActive(28) && other.LeftRBSb != LeftRBSb) return false;
            if (IsActive(29) && other.LeftRBSc != LeftRBSc) return false;
            if (IsActive(30) && other.LeftHingeLocationDistance != LeftHingeLocationDistance) return false;
            if (IsActive(31) && other.LeftLengthBetweenSupports != LeftLengthBetweenSupports) return false;
            if (IsActive(32) && other.LeftGravityPlasticHingeShear != LeftGravityPlasticHingeShear) return false;
            if (IsActive(33) && !string.Equals(other.SupportSection, SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && !string.Equals(other.SupportPlateMaterial, SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && other.IsColumnEnd != IsColumnEnd) return false;
            if (IsActive(36) && other.ColumnEndDistance != ColumnEndDistance) return false;
            if (IsActive(37) && other.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(38) && other.BeamFlangeWeldType != BeamFlangeWeldType) return false;
            if (IsActive(39) && !string.Equals(other.FlangeWeld, FlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(40) && other.BeamFlangeWeldSize != BeamFlangeWeldSize) return false;
            if (IsActive(41) && other.BeamWebWeldType != BeamWebWeldType) return false;
            if (IsActive(42) && !string.Equals(other.WebShearWeld, WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && other.BeamWebWeldSize != BeamWebWeldSize) return false;
            if (IsActive(44) && other.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
            if (IsActive(45) && other.IsFullDepth != IsFullDepth) return false;
            if (IsActive(46) && other.IsSloped != IsSloped) return false;
            if (IsActive(47) && other.Ls != Ls) return false;
            if (IsActive(48) && other.Bs != Bs) return false;
            if (IsActive(49) && other.CcLength != CcLength) return false;
            if (IsActive(50) && other.CcWidth != CcWidth) return false;
            if (IsActive(51) && other.Ts != Ts) return false;
            if (IsActive(52) && !string.Equals(other.StiffenersMaterial, StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(53) && other.StiffenerWeldType != StiffenerWeldType) return false;
            if (IsActive(54) && !string.Equals(other.StiffenersWeld, StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(55) && other.StiffenersWeldSize != StiffenersWeldSize) return false;
            if (IsActive(56) && other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
            if (IsActive(57) && other.DoublerLocation != DoublerLocation) return false;
            if (IsActive(58) && other.DoublersFlush != DoublersFlush) return false;
            if (IsActive(59) && other.DoublersExtensionLength != DoublersExtensionLength) return false;
            if (IsActive(60) && other.WebStiffenerWidth != WebStiffenerWidth) return false;
            if (IsActive(61) && other.WebStiffenerTp != WebStiffenerTp) return false;
            if (IsActive(62) && other.WebStiffenerCcLength != WebStiffenerCcLength) return false;
            if (IsActive(63) && other.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
            if (IsActive(64) && !string.Equals(other.WebStiffenerMaterial, WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(65) && other.WebStiffenerWeldType != WebStiffenerWeldType) return false;
            if (IsActive(66) && !string.Equals(other.WebStiffenerWeld, WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(67) && other.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
            return true;
        }

        /// <summary>
        /// Writes every input into the DWJoint, whether active or not. The seismic and hinge
        /// settings go into DesignParametersCSA when one is given, and a null parameters object
        /// skips only those lines. Each name becomes an object through the database indexers, so a
        /// name the database lacks gives the joint a null, as HasError's null checks show.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as DWJoint;
            var parameters = DesignParameters as DesignParametersCSA;
            // The support position is always BeamToColumnFlange for this connection.
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            if (parameters != null) parameters.HasOppositeConnection = HasOppositeConnection;
            if (parameters != null) parameters.IsRBS = IsRBS;
            if (parameters != null) parameters.IsColumnEnd = IsColumnEnd;
            if (parameters != null) parameters.SeismicProvisions = SeismicProvisions;
            if (parameters != null) parameters.FramingSystem = SeismicLoadResistingSystem;
            if (parameters != null) parameters.FrameStability = FrameStability;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.BeamFlangePosition = BeamFlangePosition;
            // IsRBS maps to EnableDogBone, and the RBS sizes are passed even when it is false.
            joint.EnableDogBone = IsRBS;
            joint.RBSa = RBSa.ToDouble();
            joint.RBSb = RBSb.ToDouble();
            joint.RBSc = RBSc.ToDouble();
            if (parameters != null) parameters.HingeLocationDistance = HingeLocationDistance.ToDouble();
            if (parameters != null) parameters.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
            if (parameters != null) parameters.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();
            joint.HasOppositeBeam = HasOppositeConnection;
            joint.CenteredBeamMembers = CenteredBeamMembers;
            joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            joint.LeftBeamConnectorType = LeftBeamConnectorType;
            joint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            joint.LeftBeamConnectorWeldSize = LeftBeamConnectorWeldSize.ToDouble();
            joint.LeftIsRBS = LeftIsRBS;
            joint.LeftRBSa = LeftRBSa.ToDouble();
            joint.LeftRBSb = LeftRBSb.ToDouble();
            joint.LeftRBSc = LeftRBSc.ToDouble();
            // The opposite beam's hinge inputs go to the design parameters under Opposite names.
            if (parameters != null) parameters.OppositeHingeLocationDistance = LeftHingeLocationDistance.ToDouble();
            if (parameters != null) parameters.OppositeLengthBetweenSupports = LeftLengthBetweenSupports.ToDouble();
            if (parameters != null) parameters.OppositeGravityPlasticHingeShear = LeftGravityPlasticHingeShear.ToDouble();
            // The column section and material are resolved the same way as the beam's.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.IsColumnEnd = IsColumnEnd;
            joint.ColumnEndDistance = ColumnEndDistance.ToDouble();
            joint.SupportFlangePosition = SupportFlangePosition;
            joint.BeamFlangeWeldType = BeamFlangeWeldType;
            joint.BeamFlangeWeld = mDatabase.Welds[FlangeWeld];
            joint.BeamFlangeWeldSize = BeamFlangeWeldSize.ToDouble();
            joint.BeamWebWeldType = BeamWebWeldType;
            joint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            joint.BeamWebWeldSize = BeamWebWeldSize.ToDouble();
            joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            joint.IsStiffenersFullDepth = IsFullDepth;
            joint.IsStiffenersSloped = IsSloped;
            joint.StiffenersLength = Ls.ToDouble();
            joint.StiffenersWidth = Bs.ToDouble();
            joint.StiffenersCornerClipLength = CcLength.ToDouble();
            joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            joint.StiffenersTp = Ts.ToDouble();
            joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            joint.StiffenerWeldType = StiffenerWeldType;
            joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            joint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            joint.DoublerLocation = DoublerLocation;
            joint.DoublersFlush = DoublersFlush;
            joint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            joint.WebStiffenerWeldType = WebStiffenerWeldType;
            joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            // These three joint options are set true on every call and have no input of their own.
            joint.ConsiderStandardWeldAccessHoles = true;
            joint.UseDoublerPlateExtendedLength = true;
            joint.ConsiderDoublerTopBottomWelds = true;
            // Called once, after every joint value above has been set.
            joint.UpdateData();
        }

        /// <summary>
        /// Copies joint values back into active inputs only. DesignParameters is never read, so IDs
        /// 1 to 3, 14 to 16 and 30 to 32 keep their values. Object inputs change only when the
        /// joint holds a non-null object, whose Name they take. Quantities are rebuilt with
        /// Quantity.FromSample, passing the current value as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as DWJoint;
            if (IsActive(4) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(5) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(6)) SkewAngle = joint.SkewAngle;
            if (IsActive(7)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(8)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(9)) BeamFlangePosition = joint.BeamFlangePosition;
            // Order matters here: each switch is read before the inputs it gates, so their
            // IsActive checks see the joint's value. For example, if the joint turns EnableDogBone
            // on while SeismicProvisions is true, IsRBS becomes true here and IDs 11 to 13 then
            // take the RBS sizes.
            if (IsActive(10)) IsRBS = joint.EnableDogBone;
            if (IsActive(11)) RBSa = Quantity.FromSample(joint.RBSa, RBSa);
            if (IsActive(12)) RBSb = Quantity.FromSample(joint.RBSb, RBSb);
            if (IsActive(13)) RBSc = Quantity.FromSample(joint.RBSc, RBSc);
            // HasOppositeConnection is set before IDs 18 to 29 are tested, so an opposite beam
            // just turned on in the joint has its data read in the same call.
            // LeftBeamConnectorType and LeftIsRBS likewise come before the inputs they gate.
            if (IsActive(17)) HasOppositeConnection = joint.HasOppositeBeam;
            if (IsActive(18)) CenteredBeamMembers = joint.CenteredBeamMembers;
            if (IsActive(19) && joint.LeftBeamSection != null) LeftBeamSection = joint.LeftBeamSection.Name;
            if (IsActive(20) && joint.LeftBeamMaterial != null) LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(21)) LeftBeamSkewAngle = joint.LeftBeamSkewAngle;
            if (IsActive(22)) LeftBeamSlopeAngle = joint.LeftBeamSlopeAngle;
            if (IsActive(23)) LeftBeamConnectorType = joint.LeftBeamConnectorType;
            if (IsActive(24)) LeftConnectorThickness = Quantity.FromSample(joint.LeftConnectorThickness, LeftConnectorThickness);
            if (IsActive(25)) LeftBeamConnectorWeldSize = Quantity.FromSample(joint.LeftBeamConnectorWeldSize, LeftBeamConnectorWeldSize);
            if (IsActive(26)) LeftIsRBS = joint.LeftIsRBS;
            if (IsActive(27)) LeftRBSa = Quantity.FromSample(joint.LeftRBSa, LeftRBSa);
            if (IsActive(28)) LeftRBSb = Quantity.FromSample(joint.LeftRBSb, LeftRBSb);
            if (IsActive(29)) LeftRBSc = Quantity.FromSample(joint.LeftRBSc, LeftRBSc);
            if (IsActive(33) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(34) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            // IsColumnEnd is read before ColumnEndDistance, and each weld type before its weld
            // size, so the sizes follow the joint's choice.
            if (IsActive(35)) IsColumnEnd = joint.IsColumnEnd;
            if (IsActive(36)) ColumnEndDistance = Quantity.FromSample(joint.ColumnEndDistance, ColumnEndDistance);
            if (IsActive(37)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(38)) BeamFlangeWeldType = joint.BeamFlangeWeldType;
            if (IsActive(39) && joint.BeamFlangeWeld != null) FlangeWeld = joint.BeamFlangeWeld.Name;
            if (IsActive(40)) BeamFlangeWeldSize = Quantity.FromSample(joint.BeamFlangeWeldSize, BeamFlangeWeldSize);
            if (IsActive(41)) BeamWebWeldType = joint.BeamWebWeldType;
            if (IsActive(42) && joint.BeamWebWeld != null) WebShearWeld = joint.BeamWebWeld.Name;
            if (IsActive(43)) BeamWebWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, BeamWebWeldSize);
            // The stiffener location and IsFullDepth are set before IDs 45 to 55 are tested, and
            // StiffenerWeldType before ID 55, for the same reason.
            if (IsActive(44)) TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
            if (IsActive(45)) IsFullDepth = joint.IsStiffenersFullDepth;
            if (IsActive(46)) IsSloped = joint.IsStiffenersSloped;
            if (IsActive(47)) Ls = Quantity.FromSample(joint.StiffenersLength, Ls);
            if (IsActive(48)) Bs = Quantity.FromSample(joint.StiffenersWidth, Bs);
            if (IsActive(49)) CcLength = Quantity.FromSample(joint.StiffenersCornerClipLength, CcLength);
            if (IsActive(50)) CcWidth = Quantity.FromSample(joint.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(51)) Ts = Quantity.FromSample(joint.StiffenersTp, Ts);
            if (IsActive(52) && joint.StiffenersMaterial != null) StiffenersMaterial = joint.StiffenersMaterial.Name;
            if (IsActive(53)) StiffenerWeldType = joint.StiffenerWeldType;
            if (IsActive(54) && joint.StiffenersWeld != null) StiffenersWeld = joint.StiffenersWeld.Name;
            if (IsActive(55)) StiffenersWeldSize = Quantity.FromSample(joint.StiffenersWeldSize, StiffenersWeldSize);
            // The panel zone type is likewise set before IDs 57 to 67 are tested, and
            // WebStiffenerWeldType before ID 67.
            if (IsActive(56)) WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
            if (IsActive(57)) DoublerLocation = joint.DoublerLocation;
            if (IsActive(58)) DoublersFlush = joint.DoublersFlush;
            if (IsActive(59)) DoublersExtensionLength = Quantity.FromSample(joint.DoublersExtensionLength, DoublersExtensionLength);
            if (IsActive(60)) WebStiffenerWidth = Quantity.FromSample(joint.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(61)) WebStiffenerTp = Quantity.FromSample(joint.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(62)) WebStiffenerCcLength = Quantity.FromSample(joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(63)) WebStiffenerCcWidth = Quantity.FromSample(joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(64) && joint.WebStiffenerMaterial != null) WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
            if (IsActive(65)) WebStiffenerWeldType = joint.WebStiffenerWeldType;
            if (IsActive(66) && joint.WebStiffenerWeld != null) WebStiffenerWeld = joint.WebStiffenerWeld.Name;
            if (IsActive(67)) WebStiffenerWeldSize = Quantity.FromSample(joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
        }

        /// <summary>
        /// Writes the base data, then the loads under the key Loads, then every descriptor. Load
        /// reads in the same order, so the key must match.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Mirrors Save step for step, with the same Loads key.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Fills inputs from a model joint. The seismic settings and both plastic hinge shears come
        /// from the design parameters, which are cast with as and read without a check, so they
        /// must be an IModelJointDesignSupportBeamCSA. The beam, opposite beam and column each
        /// update their inputs only when present, and a missing member leaves its inputs as they
        /// were.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamCSA;
            SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;
            SeismicLoadResistingSystem = modelDesignParameters.MomentFrameType;
            GravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);
            LeftGravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtOppositeBeam, LeftGravityPlasticHingeShear);
            // HasOppositeConnection follows the model even when OppositeBeam is null, which leaves
            // the Left inputs unchanged.
            HasOppositeConnection = modelJoint.HasOppositeConnection;
            if (modelJoint.Beam != null)
            {
                BeamSection = modelJoint.Beam.Section;
                BeamPlateMaterial = modelJoint.Beam.Material;
                SkewAngle = modelJoint.Beam.SkewAngle;
                SlopeAngle = modelJoint.Beam.SlopeAngle;
                BeamFlangePosition = modelJoint.Beam.FlangePosition;
                // The model beam's length becomes the length between supports, with the current
                // quantity as the sample; the opposite beam's length is handled the same way
                // below.
                LengthBetweenSupports = Quantity.FromSample(modelJoint.Beam.Length, LengthBetweenSupports);
            }
            if (modelJoint.OppositeBeam != null)
            {
                LeftBeamSection = modelJoint.OppositeBeam.Section;
                LeftBeamMaterial = modelJoint.OppositeBeam.Material;
                LeftBeamSkewAngle = modelJoint.OppositeBeam.SkewAngle;
                LeftBeamSlopeAngle = modelJoint.OppositeBeam.SlopeAngle;
                LeftLengthBetweenSupports = Quantity.FromSample(modelJoint.OppositeBeam.Length, LeftLengthBetweenSupports);
            }
            if (modelJoint.Column != null)
            {
                SupportSection = modelJoint.Column.Section;
                SupportPlateMaterial = modelJoint.Column.Material;
                SupportFlangePosition = modelJoint.Column.FlangePosition;
            }
        }

        /// <summary>
        /// Accepts the joint only if its column is neither haunched nor built up. ModelJoint must
        /// be an IModelJointBeamColumnFlange, because the result of the as cast is used without a
        /// check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var errors = new List<int>();
            // 022 and 017 are plain decimal literals, 22 and 17, since C# has no octal form. A
            // column has only one MemberType, so at most one code is added, and with no column the
            // list stays empty.
            if (modelJoint.Column != null && modelJoint.Column.MemberType == MemberSectionType.Haunched) errors.Add(022);
            if (modelJoint.Column != null && modelJoint.Column.MemberType == MemberSectionType.BUILT_UP) errors.Add(017);
            // The same codes go out through Errors, and the result is true only when none were
            // added.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
