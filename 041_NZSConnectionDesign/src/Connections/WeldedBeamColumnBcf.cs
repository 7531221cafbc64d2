/*
 * Holds the editable inputs of a welded beam-to-column-flange connection and moves them between
 * the user interface, storage, the analysis model and the design joint. Each input is keyed by an
 * integer ID no higher than 60, and IsActive, HasError, VariableName, EqualData, AcquireData and
 * ObtainEditionVariableData all use the same numbering, so one ID means one input in every switch.
 * The constructor stores the database first and then fills defaults whose section, material and
 * weld names are read from that database. AssingData pushes every input into a DWJoint and an NZS
 * design parameter object, and AcquireData reads back only the inputs IsActive reports as active.
 * Save and Load pair each input with a fixed string key, and CopyDataTo clones the whole set into
 * another object of the same interface.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using General.Core;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.Connections
{

    #region Attributes

    // The Model attribute names the two interfaces that AssignModelData and CanAssignModelJoint
    // cast their arguments to, and the Design attribute names the DWJoint and DesignParametersNZS
    // types that AssingData and AcquireData cast to. The two sides must stay in step, because
    // every one of those casts uses as, which yields null on a type mismatch rather than throwing
    // at the cast.
    [Connection("Bentley.NZS.WeldedBeamColumnBCF", "WBC", "WeldedBeamColumnNZSBCF.html", "{F0A6FADB-C49D-4982-8F10-E85F2BFAB088}")]
    [NZSConnection("Combined", "BeamToColumnFlange", "Welded beam to column")]
    [Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS))]
    [Design(typeof(ConnectionDesignFramework.Joint.DWJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersNZS))]

    #endregion

    public class WeldedBeamColumnBCF : SteelConnectionElements.SteelConnection, IWeldedBeamColumnBCF, ConnectionDesignFramework.Framework.IConnection
    {

        #region Private fields

        /// <summary>
        /// Set once in the constructor before any defaults are assigned, because
        /// AssignDefaultVariablesValue reads default section, material and weld names from it.
        /// HasError and AssingData also resolve the stored names through its Sections, Materials
        /// and Welds indexers, so every name-valued input is only meaningful against this database.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        #endregion

        #region Private methods

        /// <summary>
        /// Only the loads are handled here; every other input is assigned field by field in
        /// CopyDataTo, which calls this after all other fields have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IWeldedBeamColumnBCF Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every input except Loads to its starting value; the constructor calls it and
        /// the ResetToDefaults override calls it again later.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This must stay a base call: this class overrides ResetToDefaults to call back into
            // this method, so an unqualified ResetToDefaults call here would recurse until the
            // stack overflows.
            base.ResetToDefaults();
            this.WeldCategory = WeldingCategory.SP;
            this.SeismicProvisions = false;
            this.CategoryOfMembers = MemberCategory.Category_2;
            // Each default quantity is parsed from a text value that carries its own unit, so the
            // unit travels with the value when it is saved, compared or converted for display.
            this.CalculatedTotalLoadOnBeam = Quantity.ParsePersistenceString("0.00 kn");
            this.HasOppositeConnection = false;
            this.CenteredBeamMembers = false;
            // The default beam, support, stiffener and weld names are taken from the database's
            // own defaults rather than fixed strings, so a fresh connection refers to names this
            // database supplies and HasError does not report code 0 for them.
            this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.SlopeAngle = 0.0;
            this.ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // Enum defaults written as numeric casts keep the numeric value as given; Save and
            // Load store these enums as integers too, so the number is also what ends up in saved
            // data.
            this.BeamFlangePosition = (BuiltUpIFlangePosition)1;
            this.LeftBeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.LeftBeamMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.LeftBeamSkewAngle = 0.0;
            this.LeftBeamSlopeAngle = 0.0;
            this.LeftBeamConnectorType = (MomentConnectorTypes)3;
            this.SupportSection = this.mDatabase.Sections.DefaultI.Name;
            this.SupportPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // With ColumnEnd false, ID 21, the column end distance, starts inactive and is ignored
            // by EqualData and AcquireData until ColumnEnd is switched on.
            this.ColumnEnd = false;
            this.ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");
            this.ColumnFlangePosition = (BuiltUpIFlangePosition)1;
            // With Weld as the flange and web weld type, IDs 24, 25, 27 and 28 start inactive, so
            // the weld names and sizes set just below are carried but not validated, compared or
            // read back until a type other than Weld is chosen.
            this.BeamFlangeWeldType = WeldTypeDraw.Weld;
            this.FlangeWeld = this.mDatabase.Welds.Default.Name;
            this.BeamFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            this.BeamWebWeldType = WeldTypeDraw.Weld;
            this.WebShearWeld = this.mDatabase.Welds.Default.Name;
            this.BeamWebWeldSize = Quantity.ParsePersistenceString("6 mm");
            // None here makes every transverse stiffener input, IDs 30 to 42, inactive by default,
            // since each of those IsActive cases requires a location other than None.
            this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            this.IsFullDepth = false;
            this.IsSloped = false;
            this.IsCapPlate = false;
            this.Ls = Quantity.ParsePersistenceString("150 mm");
            this.Bs = Quantity.ParsePersistenceString("120 mm");
            this.CcLength = Quantity.ParsePersistenceString("25 mm");
            this.CcWidth = Quantity.ParsePersistenceString("25 mm");
            this.Ts = Quantity.ParsePersistenceString("10 mm");
            this.StiffenersMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.StiffenersPlateType = 0;
            // A fillet weld type is the default so that IDs 41 and 42, the stiffener weld name and
            // size, become active as soon as a stiffener location is chosen.
            this.StiffenerWeldType = WeldTypeDraw.FilletWeld;
            this.StiffenersWeld = this.mDatabase.Welds.Default.Name;
            this.StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // None leaves IDs 44 to 60 inactive; ID 43, this type itself, still depends only on
            // the support being I-shaped.
            this.WebPanelZoneStiffenersType = WebStiffenerType.None;
            this.DoublerLocation = 0;
            this.WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            this.WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            this.WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            this.WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            this.DoublersFlush = false;
            this.DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            this.WebStiffenerMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.WebStiffenerPlateType = 0;
            this.WebStiffenerWeldType = WeldTypeDraw.FilletWeld;
            this.WebStiffenerWeld = this.mDatabase.Welds.Default.Name;
            this.WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
            this.WebStiffenerWebWeldType = WeldTypeDraw.FilletWeld;
            this.WebStiffenerWebWeld = this.mDatabase.Welds.Default.Name;
            this.WebStiffenerWebWeldSize = Quantity.ParsePersistenceString("3 mm");
            // True keeps ID 60, the separate web stiffener weld length, inactive even after
            // diagonal stiffeners with fillet welds are chosen.
            this.WebShearStiffenerWeldedFullLength = true;
            this.WebStiffenerWeldLength = Quantity.ParsePersistenceString("100 mm");
        }

        #endregion

        #region Data description

        /// <summary>
        /// Returns 61, one more than 60, the highest ID that the switches in this class handle.
        /// </summary>
        protected override int GetDataCount()
        {
            return 61;
        }

        /// <summary>
        /// Maps an input ID to the label constant shown for it. IDs 1 to 60 each have a label, and
        /// any other ID, including 0 and negatives, gives an empty string. Several IDs share one
        /// constant, for example 14, 38 and 51, or 29 and 44, so a label alone does not identify an
        /// input; the ID does.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.NZSStrings.LABEL_CAR_00000001;
                case 2: return LanguageStrings.NZSStrings.LABEL_CAR_00000007;
                case 3: return LanguageStrings.NZSStrings.LABEL_CAR_000000CC;
                case 4: return LanguageStrings.NZSStrings.LABEL_CAR_000000CD;
                case 5: return LanguageStrings.NZSStrings.LABEL_CAR_000000CE;
                case 6: return LanguageStrings.NZSStrings.LABEL_CAR_00000045;
                case 7: return LanguageStrings.NZSStrings.LABEL_CAR_000000CF;
                case 8: return LanguageStrings.NZSStrings.LABEL_CAR_0000000A;
                case 9: return LanguageStrings.NZSStrings.LABEL_CAR_0000000B;
                case 10: return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
                case 11: return LanguageStrings.NZSStrings.LABEL_CAR_0000000E;
                case 12: return LanguageStrings.NZSStrings.LABEL_CAR_00000172;
                case 13: return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
                case 14: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
                case 15: return LanguageStrings.NZSStrings.LABEL_CAR_0000000C;
                case 16: return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
                case 17: return LanguageStrings.NZSStrings.LABEL_CAR_000000D1;
                case 18: return LanguageStrings.NZSStrings.LABEL_CAR_00000015;
                case 19: return LanguageStrings.NZSStrings.LABEL_CAR_00000016;
                case 20: return LanguageStrings.NZSStrings.LABEL_CAR_00000017;
                case 21: return LanguageStrings.NZSStrings.LABEL_CAR_000000D3;
                case 22: return LanguageStrings.NZSStrings.LABEL_CAR_00000018;
                case 23: return LanguageStrings.NZSStrings.LABEL_CAR_00000174;
                case 24: return LanguageStrings.NZSStrings.LABEL_CAR_00000175;
                case 25: return LanguageStrings.NZSStrings.LABEL_CAR_00000176;
                case 26: return LanguageStrings.NZSStrings.LABEL_CAR_00000177;
                case 27: return LanguageStrings.NZSStrings.LABEL_CAR_00000178;
                case 28: return LanguageStrings.NZSStrings.LABEL_CAR_00000179;
                case 29: return LanguageStrings.NZSStrings.LABEL_CAR_000000D8;
                case 30: return LanguageStrings.NZSStrings.LABEL_CAR_000000D9;
                case 31: return LanguageStrings.NZSStrings.LABEL_CAR_000000DA;
                case 32: return LanguageStrings.NZSStrings.LABEL_CAR_000000DB;
                case 33: return LanguageStrings.NZSStrings.LABEL_CAR_000000DC;
                case 34: return LanguageStrings.NZSStrings.LABEL_CAR_000000DD;
                case 35: return LanguageStrings.NZSStrings.LABEL_CAR_000000DE;
                case 36: return LanguageStrings.NZSStrings.LABEL_CAR_000000DF;
                case 37: return LanguageStrings.NZSStrings.LABEL_CAR_000000E0;
                case 38: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
                case 39: return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
                case 40: return LanguageStrings.NZSStrings.LABEL_CAR_00000075;
                case 41: return LanguageStrings.NZSStrings.LABEL_CAR_00000032;
                case 42: return LanguageStrings.NZSStrings.LABEL_CAR_000000E1;
                case 43: return LanguageStrings.NZSStrings.LABEL_CAR_000000E2;
                case 44: return LanguageStrings.NZSStrings.LABEL_CAR_000000D8;
                case 45: return LanguageStrings.NZSStrings.LABEL_CAR_000000E3;
                case 46: return LanguageStrings.NZSStrings.LABEL_CAR_000000E4;
                case 47: return LanguageStrings.NZSStrings.LABEL_CAR_000000DE;
                case 48: return LanguageStrings.NZSStrings.LABEL_CAR_000000DF;
                case 49: return LanguageStrings.NZSStrings.LABEL_CAR_000000E5;
                case 50: return LanguageStrings.NZSStrings.LABEL_CAR_000000E6;
                case 51: return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
                case 52: return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
                case 53: return LanguageStrings.NZSStrings.LABEL_CAR_000000E7;
                case 54: return LanguageStrings.NZSStrings.LABEL_CAR_00000032;
                case 55: return LanguageStrings.NZSStrings.LABEL_CAR_000000E1;
                case 56: return LanguageStrings.NZSStrings.LABEL_CAR_00000110;
                case 57: return LanguageStrings.NZSStrings.LABEL_CAR_000000E8;
                case 58: return LanguageStrings.NZSStrings.LABEL_CAR_000000E9;
                case 59: return LanguageStrings.NZSStrings.LABEL_CAR_000000EA;
                case 60: return LanguageStrings.NZSStrings.LABEL_CAR_000000EB;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Validates one input by ID and returns an error code, or null when the input passes or
        /// its ID has no case. Codes used here: 0 blank name, 1 name missing from the database, 12
        /// or 2 section not of the required shape, 4 material rejected by ValidMaterial, 9 weld
        /// rejected by ValidWelds, 5 quantity not above zero, 6 angle or support shape out of
        /// range. Within a case the checks run in order and the first failure is returned.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
                    if (string.IsNullOrWhiteSpace(this.BeamSection)) return 0;
                    if (this.mDatabase.Sections[this.BeamSection] == null) return 1;
                    if (!MatchesShape(this.BeamSection, SectionShapes.I)) return 12;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[this.BeamPlateMaterial] == null) return 1;
                    // Reached only after the name is known to exist, so 4 means the material was
                    // found but ValidMaterial rejected it.
                    if (!ValidMaterial(this.BeamPlateMaterial)) return 4;
                    break;
                case 10:
                    if (!MatchesShape(this.SupportSection, SectionShapes.I, (SectionShapes)1)) return 6;
                    if (!IsAngleLessThan(this.SlopeAngle, 45.0)) return 2;
                    break;
                case 12:
                    // ID 12, the beam flange position, checks the beam section shape and returns 2
                    // when it is not I; IsActive always reports ID 12 inactive.
                    if (!MatchesShape(this.BeamSection, SectionShapes.I)) return 2;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(this.LeftBeamSection)) return 0;
                    if (this.mDatabase.Sections[this.LeftBeamSection] == null) return 1;
                    if (!MatchesShape(this.LeftBeamSection, SectionShapes.I)) return 12;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(this.LeftBeamMaterial)) return 0;
                    if (this.mDatabase.Materials[this.LeftBeamMaterial] == null) return 1;
                    if (!ValidMaterial(this.LeftBeamMaterial)) return 4;
                    break;
                case 15:
                    // The sign is dropped and the limit is 60 widened by the MathEx.ZERO
                    // tolerance, so -59.5 and 59.5 pass while 61 or -61 return 6. Writing the test
                    // as a negated less-than also makes NaN return 6, since every comparison with
                    // NaN is false.
                    if (!(Math.Abs(this.LeftBeamSkewAngle) < 60.0 + MathExtensions.MathEx.ZERO)) return 6;
                    break;
                case 16:
                    if (!(Math.Abs(this.LeftBeamSlopeAngle) < 60.0 + MathExtensions.MathEx.ZERO)) return 6;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(this.SupportSection)) return 0;
                    if (this.mDatabase.Sections[this.SupportSection] == null) return 1;
                    if (!MatchesShape(this.SupportSection, SectionShapes.I)) return 12;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial)) return 0;
                    if (this.mDatabase.Materials[this.SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(this.SupportPlateMaterial)) return 4;
                    break;
                case 21:
                    // The negated greater-than form catches zero, negative values and NaN alike: 0
                    // mm or -10 mm return 5, while the 200 mm default passes. Every quantity check
                    // below follows the same pattern with the same code.
                    if (!(this.ColumnEndDistance.ToDouble() > 0.0)) return 5;
                    break;
                case 22:
                    // ID 22, the column flange position, checks the beam section rather than the
                    // support section, the same test as ID 12, and returns 2 when it is not
                    // I-shaped.
                    if (!MatchesShape(this.BeamSection, SectionShapes.I)) return 2;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(this.FlangeWeld)) return 0;
                    if (this.mDatabase.Welds[this.FlangeWeld] == null) return 1;
                    // Reached only when the weld name exists, so 9 means ValidWelds rejected a
                    // known weld entry; the stiffener weld cases below use the same three steps
                    // and codes.
                    if (!ValidWelds(this.FlangeWeld)) return 9;
                    break;
                case 25:
                    if (!(this.BeamFlangeWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(this.WebShearWeld)) return 0;
                    if (this.mDatabase.Welds[this.WebShearWeld] == null) return 1;
                    if (!ValidWelds(this.WebShearWeld)) return 9;
                    break;
                case 28:
                    if (!(this.BeamWebWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 33:
                    // Ls, the transverse stiffener length, is validated here even though IsActive
                    // only enables it when the stiffeners are not full depth.
                    if (!(this.Ls.ToDouble() > 0.0)) return 5;
                    break;
                case 34:
                    if (!(this.Bs.ToDouble() > 0.0)) return 5;
                    break;
                case 35:
                    if (!(this.CcLength.ToDouble() > 0.0)) return 5;
                    break;
                case 36:
                    if (!(this.CcWidth.ToDouble() > 0.0)) return 5;
                    break;
                case 37:
                    if (!(this.Ts.ToDouble() > 0.0)) return 5;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(this.StiffenersMaterial)) return 0;
                    if (this.mDatabase.Materials[this.StiffenersMaterial] == null) return 1;
                    if (!ValidMaterial(this.StiffenersMaterial)) return 4;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(this.StiffenersWeld)) return 0;
                    if (this.mDatabase.Welds[this.StiffenersWeld] == null) return 1;
                    if (!ValidWelds(this.StiffenersWeld)) return 9;
                    break;
                case 42:
                    if (!(this.StiffenersWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 45:
                    if (!(this.WebStiffenerWidth.ToDouble() > 0.0)) return 5;
                    break;
                case 46:
                    if (!(this.WebStiffenerTp.ToDouble() > 0.0)) return 5;
                    break;
                case 47:
                    if (!(this.WebStiffenerCcLength.ToDouble() > 0.0)) return 5;
                    break;
                case 48:
                    if (!(this.WebStiffenerCcWidth.ToDouble() > 0.0)) return 5;
                    break;
                case 50:
                    if (!(this.DoublersExtensionLength.ToDouble() > 0.0)) return 5;
                    break;
                case 51:
                    if (string.IsNullOrWhiteSpace(this.WebStiffenerMaterial)) return 0;
                    if (this.mDatabase.Materials[this.WebStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(this.WebStiffenerMaterial)) return 4;
                    break;
                case 54:
                    if (string.IsNullOrWhiteSpace(this.WebStiffenerWeld)) return 0;
                    if (this.mDatabase.Welds[this.WebStiffenerWeld] == null) return 1;
                    if (!ValidWelds(this.WebStiffenerWeld)) return 9;
                    break;
                case 55:
                    if (!(this.WebStiffenerWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 57:
                    if (string.IsNullOrWhiteSpace(this.WebStiffenerWebWeld)) return 0;
                    if (this.mDatabase.Welds[this.WebStiffenerWebWeld] == null) return 1;
                    if (!ValidWelds(this.WebStiffenerWebWeld)) return 9;
                    break;
                case 58:
                    if (!(this.WebStiffenerWebWeldSize.ToDouble() > 0.0)) return 5;
                    break;
                case 60:
                    if (!(this.WebStiffenerWeldLength.ToDouble() > 0.0)) return 5;
                    break;
            }
            // IDs with no case, and cases whose checks all pass, fall through to null, which
            // callers treat as no error.
            return null;
        }

        #endregion

        #region Attributes

        //ONLY ACTIVE, VISIBLE AND BROWSABLE ATTRIBUTES SHOULD BE ASIGNED IN THE AssignData AND AcquireData METHODS

        #region Attributes: Loads

        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }

        #endregion

        #region Attributes: Desing

        /// <summary>
        /// ID 2. Its activity is decided by the base class. AssingData copies it into the design
        /// parameters, but AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// ID 3. Turning it on activates ID 4 and deactivates ID 5. AssignModelData sets it from
        /// the model's ConsiderSeismicProvisions flag.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// ID 4, active only when SeismicProvisions is true; AssingData sends it to the design
        /// parameters under the name BeamCategoryType.
        /// </summary>
        [Descriptor]
        public MemberCategory CategoryOfMembers { get; set; }

        [Descriptor]
        public Quantity CalculatedTotalLoadOnBeam { get; set; }

        /// <summary>
        /// ID 6. It gates IDs 5, 7 and 13 to 16 and, with full-depth stiffeners, ID 31; AssingData
        /// sends it both to the design parameters and to joint.HasOppositeBeam.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }

        [Descriptor]
        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// ID 8. A section name, not a section object: AssingData resolves it through the database,
        /// AcquireData stores back the joint section's Name, and EqualData compares it ignoring
        /// case.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// ID 9. Material name resolved the same way as the beam section; HasError runs the blank,
        /// existence and ValidMaterial checks on it.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 10. A plain double angle compared with the MathEx.ZERO tolerance in EqualData and
        /// formatted as an angle in ObtainEditionVariableData.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 11, active only when the support section is I-shaped; AssingData sends it to the
        /// joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 12. IsActive always reports it inactive, so EqualData and AcquireData skip it, while
        /// AssingData, CopyDataTo, Save and AssignModelData still carry it.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 13. IDs 13 to 16 are active only with an opposite connection and an I-shaped support,
        /// and AssignModelData fills them from the model's OppositeBeam when one exists.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }

        [Descriptor]
        public string LeftBeamMaterial { get; set; }

        /// <summary>
        /// ID 15. HasError rejects an absolute value of 60 or more with code 6; the slope angle
        /// that follows, ID 16, is checked the same way.
        /// </summary>
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }

        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// ID 17. Always inactive, so AcquireData never changes it; AssingData still sends it to
        /// the joint.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 20, active with an I-shaped support. It activates ID 21 and, with full-depth
        /// stiffeners, ID 32; AssignModelData sets it from the model column's IsTop flag.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// ID 21, active only when ColumnEnd is true; HasError requires a value above zero.
        /// </summary>
        [Descriptor]
        public Quantity ColumnEndDistance { get; set; }

        /// <summary>
        /// ID 22, active only when the beam section is I-shaped and IsBuiltUpSectionSymmetric
        /// reports it as not symmetric; AssingData sends it to the joint as SupportFlangePosition.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }

        /// <summary>
        /// ID 23. When it is Weld, the flange weld name and size, IDs 24 and 25, are inactive; it
        /// also drives the two fully welded visibility methods.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamFlangeWeldType { get; set; }

        [Descriptor]
        public string FlangeWeld { get; set; }

        [Descriptor]
        public Quantity BeamFlangeWeldSize { get; set; }

        /// <summary>
        /// ID 26. Works like ID 23 for the web: when it is Weld, IDs 27 and 28 are inactive.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamWebWeldType { get; set; }

        [Descriptor]
        public string WebShearWeld { get; set; }

        [Descriptor]
        public Quantity BeamWebWeldSize { get; set; }

        /// <summary>
        /// ID 29, active with an I-shaped support. Any value other than None activates IDs 30 and
        /// 34 to 40, and the remaining stiffener IDs add further conditions.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// ID 30. True activates ID 31 with an opposite connection and ID 32 at a column end; false
        /// activates ID 33, the stiffener length.
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }

        [Descriptor]
        public bool IsSloped { get; set; }

        [Descriptor]
        public bool IsCapPlate { get; set; }

        /// <summary>
        /// ID 33, active only for stiffeners that are not full depth. IDs 34 to 37, width, corner
        /// clip length and width, and thickness, follow and are active whenever a stiffener
        /// location is set; all must be above zero.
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

        /// <summary>
        /// ID 38, with plate type and weld type as IDs 39 and 40; the weld name and size, IDs 41
        /// and 42, are additionally active only when the stiffener weld type is FilletWeld.
        /// </summary>
        [Descriptor]
        public string StiffenersMaterial { get; set; }

        [Descriptor]
        public PlateComponentType StiffenersPlateType { get; set; }

        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }

        [Descriptor]
        public string StiffenersWeld { get; set; }

        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// ID 43, active with an I-shaped support. Doubler activates IDs 44, 49, 50 and 56 to 58;
        /// Diagonal activates 45, 47, 48, 59 and 60; any value other than None activates 46 and 51
        /// to 55, each subject to the extra conditions in IsActive.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }

        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }

        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }

        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// ID 49. When true, the doubler extension length, ID 50, becomes inactive.
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }

        [Descriptor]
        public Quantity DoublersExtensionLength { get; set; }

        [Descriptor]
        public string WebStiffenerMaterial { get; set; }

        [Descriptor]
        public PlateComponentType WebStiffenerPlateType { get; set; }

        /// <summary>
        /// ID 53. The web stiffener weld name and size, IDs 54 and 55, and the diagonal weld length
        /// inputs require this to be FilletWeld.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        [Descriptor]
        public string WebStiffenerWeld { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }

        /// <summary>
        /// ID 56, active only for doublers; FilletWeld here activates IDs 57 and 58.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

        [Descriptor]
        public string WebStiffenerWebWeld { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWebWeldSize { get; set; }

        /// <summary>
        /// ID 59. False activates ID 60, the weld length, for diagonal stiffeners with fillet
        /// welds.
        /// </summary>
        [Descriptor]
        public bool WebShearStiffenerWeldedFullLength { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWeldLength { get; set; }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The database is stored before defaults are assigned because the defaults read names from
        /// it, and Loads is created afterwards, so AssignDefaultVariablesValue, and with it
        /// ResetToDefaults, never replaces the loads object.
        /// </summary>
        public WeldedBeamColumnBCF(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            this.Loads = new LoadsStiffenerE("Loads");
        }

        #endregion

        #region IConnection

        /// <summary>
        /// Copies every input to Target regardless of IsActive, after the base class copies its own
        /// data, and copies the loads last. Target must implement IWeldedBeamColumnBCF: the as-cast
        /// yields null otherwise, and the first assignment then throws a NullReferenceException.
        /// Quantity and string values are assigned, not rebuilt, so Target receives the same
        /// references this object holds.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);
            IWeldedBeamColumnBCF weldedBeamColumnBcf = Target as IWeldedBeamColumnBCF;
            weldedBeamColumnBcf.WeldCategory = this.WeldCategory;
            weldedBeamColumnBcf.SeismicProvisions = this.SeismicProvisions;
            weldedBeamColumnBcf.CategoryOfMembers = this.CategoryOfMembers;
            weldedBeamColumnBcf.CalculatedTotalLoadOnBeam = this.CalculatedTotalLoadOnBeam;
            weldedBeamColumnBcf.HasOppositeConnection = this.HasOppositeConnection;
            weldedBeamColumnBcf.CenteredBeamMembers = this.CenteredBeamMembers;
            weldedBeamColumnBcf.BeamSection = this.BeamSection;
            weldedBeamColumnBcf.BeamPlateMaterial = this.BeamPlateMaterial;
            weldedBeamColumnBcf.SlopeAngle = this.SlopeAngle;
            weldedBeamColumnBcf.ConnEccHrz = this.ConnEccHrz;
            weldedBeamColumnBcf.BeamFlangePosition = this.BeamFlangePosition;
            weldedBeamColumnBcf.LeftBeamSection = this.LeftBeamSection;
            weldedBeamColumnBcf.LeftBeamMaterial = this.LeftBeamMaterial;
            weldedBeamColumnBcf.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            weldedBeamColumnBcf.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            weldedBeamColumnBcf.LeftBeamConnectorType = this.LeftBeamConnectorType;
            weldedBeamColumnBcf.SupportSection = this.SupportSection;
            weldedBeamColumnBcf.SupportPlateMaterial = this.SupportPlateMaterial;
            weldedBeamColumnBcf.ColumnEnd = this.ColumnEnd;
            weldedBeamColumnBcf.ColumnEndDistance = this.ColumnEndDistance;
            weldedBeamColumnBcf.ColumnFlangePosition = this.ColumnFlangePosition;
            weldedBeamColumnBcf.BeamFlangeWeldType = this.BeamFlangeWeldType;
            weldedBeamColumnBcf.FlangeWeld = this.FlangeWeld;
            weldedBeamColumnBcf.BeamFlangeWeldSize = this.BeamFlangeWeldSize;
            weldedBeamColumnBcf.BeamWebWeldType = this.BeamWebWeldType;
            weldedBeamColumnBcf.WebShearWeld = this.WebShearWeld;
            weldedBeamColumnBcf.BeamWebWeldSize = this.BeamWebWeldSize;
            weldedBeamColumnBcf.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            weldedBeamColumnBcf.IsFullDepth = this.IsFullDepth;
            weldedBeamColumnBcf.IsSloped = this.IsSloped;
            weldedBeamColumnBcf.IsCapPlate = this.IsCapPlate;
            weldedBeamColumnBcf.Ls = this.Ls;
            weldedBeamColumnBcf.Bs = this.Bs;
            weldedBeamColumnBcf.CcLength = this.CcLength;
            weldedBeamColumnBcf.CcWidth = this.CcWidth;
            weldedBeamColumnBcf.Ts = this.Ts;
            weldedBeamColumnBcf.StiffenersMaterial = this.StiffenersMaterial;
            weldedBeamColumnBcf.StiffenersPlateType = this.StiffenersPlateType;
            weldedBeamColumnBcf.StiffenerWeldType = this.StiffenerWeldType;
            weldedBeamColumnBcf.StiffenersWeld = this.StiffenersWeld;
            weldedBeamColumnBcf.StiffenersWeldSize = this.StiffenersWeldSize;
            weldedBeamColumnBcf.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            weldedBeamColumnBcf.DoublerLocation = this.DoublerLocation;
            weldedBeamColumnBcf.WebStiffenerWidth = this.WebStiffenerWidth;
            weldedBeamColumnBcf.WebStiffenerTp = this.WebStiffenerTp;
            weldedBeamColumnBcf.WebStiffenerCcLength = this.WebStiffenerCcLength;
            weldedBeamColumnBcf.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
            weldedBeamColumnBcf.DoublersFlush = this.DoublersFlush;
            weldedBeamColumnBcf.DoublersExtensionLength = this.DoublersExtensionLength;
            weldedBeamColumnBcf.WebStiffenerMaterial = this.WebStiffenerMaterial;
            weldedBeamColumnBcf.WebStiffenerPlateType = this.WebStiffenerPlateType;
            weldedBeamColumnBcf.WebStiffenerWeldType = this.WebStiffenerWeldType;
            weldedBeamColumnBcf.WebStiffenerWeld = this.WebStiffenerWeld;
            weldedBeamColumnBcf.WebStiffenerWeldSize = this.WebStiffenerWeldSize;
            weldedBeamColumnBcf.WebStiffenerWebWeldType = this.WebStiffenerWebWeldType;
            weldedBeamColumnBcf.WebStiffenerWebWeld = this.WebStiffenerWebWeld;
            weldedBeamColumnBcf.WebStiffenerWebWeldSize = this.WebStiffenerWebWeldSize;
            weldedBeamColumnBcf.WebShearStiffenerWeldedFullLength = this.WebShearStiffenerWeldedFullLength;
            weldedBeamColumnBcf.WebStiffenerWeldLength = this.WebStiffenerWeldLength;
            CopySpreadsheetsTo(weldedBeamColumnBcf);
        }

        /// <summary>
        /// Reports whether an input ID currently takes part in the design, which decides whether
        /// EqualData compares it, AcquireData reads it back and ObtainEditionVariableData exposes
        /// it. The result depends on other inputs, so changing one input, such as the support
        /// section or a weld type, can switch many IDs on or off.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4:
                    return SeismicProvisions;
                case 5:
                    return !SeismicProvisions && HasOppositeConnection;
                case 7:
                    return HasOppositeConnection;
                case 11:
                    // MatchesShape on the support section is the common gate: with a non-I
                    // support, IDs 11, 13 to 16, 20 and 29 are inactive, and so is every panel
                    // zone input from 43 to 60.
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 12:
                    // IDs 12 and 17 are never active.
                    return false;
                case 13:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 14:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 15:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 16:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 17:
                    return false;
                case 20:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 21:
                    return ColumnEnd;
                case 22:
                    return MatchesShape(BeamSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(BeamSection);
                case 24:
                    return BeamFlangeWeldType != WeldTypeDraw.Weld;
                case 25:
                    return BeamFlangeWeldType != WeldTypeDraw.Weld;
                case 27:
                    return BeamWebWeldType != WeldTypeDraw.Weld;
                case 28:
                    return BeamWebWeldType != WeldTypeDraw.Weld;
                case 29:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 30:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 31:
                    // For example, with a stiffener location set, an opposite connection and
                    // full-depth stiffeners, ID 31 is active; ID 32 needs a column end in place of
                    // the opposite connection, and ID 33 needs full depth to be off.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                case 32:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
                case 33:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                case 34:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 35:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 36:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 37:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 38:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 39:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 40:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 41:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FilletWeld;
                case 42:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FilletWeld;
                case 43:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 44:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 45:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 46:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 47:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 48:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 49:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 50:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
                case 51:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 52:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 53:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 54:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FilletWeld;
                case 55:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FilletWeld;
                case 56:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 57:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.FilletWeld;
                case 58:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.FilletWeld;
                case 59:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.FilletWeld;
                case 60:
                    return MatchesShape(SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.FilletWeld && !WebShearStiffenerWeldedFullLength;
                default:
                    // Unlisted IDs, namely 1 to 3, 6, 8 to 10, 18, 19, 23 and 26, and anything
                    // above 60, are decided by the base class.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares this connection's inputs with another of the same class, skipping every input
        /// that is inactive on this instance. Because activity is judged on this object alone,
        /// a.EqualData(b) and b.EqualData(a) can give different results when the two objects
        /// activate different inputs. Loads are not compared.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            if (!(Other is WeldedBeamColumnBCF)) return false;
            WeldedBeamColumnBCF weldedBeamColumnBcf = Other as WeldedBeamColumnBCF;
            // Checks run from ID 2 upward and the first difference returns false.
            if (IsActive(2) && weldedBeamColumnBcf.WeldCategory != this.WeldCategory)
                return false;
            if (IsActive(3) && weldedBeamColumnBcf.SeismicProvisions != this.SeismicProvisions)
                return false;
            if (IsActive(4) && weldedBeamColumnBcf.CategoryOfMembers != this.CategoryOfMembers)
                return false;
            if (IsActive(5) && weldedBeamColumnBcf.CalculatedTotalLoadOnBeam != this.CalculatedTotalLoadOnBeam)
                return false;
            if (IsActive(6) && weldedBeamColumnBcf.HasOppositeConnection != this.HasOppositeConnection)
                return false;
            if (IsActive(7) && weldedBeamColumnBcf.CenteredBeamMembers != this.CenteredBeamMembers)
                return false;
            // Names are compared with ordinal case-insensitive rules, so "Abc" and "ABC" count as
            // equal, matching how names are looked up elsewhere.
            if (IsActive(8) && !weldedBeamColumnBcf.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !weldedBeamColumnBcf.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Angles differ only when the gap exceeds the MathEx.ZERO tolerance, so rounding noise
            // between two stored angles does not make them unequal.
            if (IsActive(10) && Math.Abs(weldedBeamColumnBcf.SlopeAngle - this.SlopeAngle) > MathExtensions.MathEx.ZERO)
                return false;
            // Quantities rely on the Quantity type's != operator rather than on a tolerance
            // comparison of their doubles.
            if (IsActive(11) && weldedBeamColumnBcf.ConnEccHrz != this.ConnEccHrz)
                return false;
            if (IsActive(12) && weldedBeamColumnBcf.BeamFlangePosition != this.BeamFlangePosition)
                return false;
            if (IsActive(13) && !weldedBeamColumnBcf.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && !weldedBeamColumnBcf.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && Math.Abs(weldedBeamColumnBcf.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(weldedBeamColumnBcf.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathExtensions.MathEx.ZERO)
                return false;
            if (IsActive(17) && weldedBeamColumnBcf.LeftBeamConnectorType != this.LeftBeamConnectorType)
                return false;
            if (IsActive(18) && !weldedBeamColumnBcf.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && !weldedBeamColumnBcf.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(20) && weldedBeamColumnBcf.ColumnEnd != this.ColumnEnd)
                return false;
            if (IsActive(21) && weldedBeamColumnBcf.ColumnEndDistance != this.ColumnEndDistance)
                return false;
            if (IsActive(22) && weldedBeamColumnBcf.ColumnFlangePosition != this.ColumnFlangePosition)
                return false;
            if (IsActive(23) && weldedBeamColumnBcf.BeamFlangeWeldType != this.BeamFlangeWeldType)
                return false;
            if (IsActive(24) && !weldedBeamColumnBcf.FlangeWeld.Equals(this.FlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && weldedBeamColumnBcf.BeamFlangeWeldSize != this.BeamFlangeWeldSize)
                return false;
            if (IsActive(26) && weldedBeamColumnBcf.BeamWebWeldType != this.BeamWebWeldType)
                return false;
            if (IsActive(27) && !weldedBeamColumnBcf.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(28) && weldedBeamColumnBcf.BeamWebWeldSize != this.BeamWebWeldSize)
                return false;
            if (IsActive(29) && weldedBeamColumnBcf.TransverseStiffenersLocation != this.TransverseStiffenersLocation)
                return false;
            if (IsActive(30) && weldedBeamColumnBcf.IsFullDepth != this.IsFullDepth)
                return false;
            if (IsActive(31) && weldedBeamColumnBcf.IsSloped != this.IsSloped)
                return false;
            if (IsActive(32) && weldedBeamColumnBcf.IsCapPlate != this.IsCapPlate)
                return false;
            if (IsActive(33) && weldedBeamColumnBcf.Ls != this.Ls)
                return false;
            if (IsActive(34) && weldedBeamColumnBcf.Bs != this.Bs)
                return false;
            if (IsActive(35) && weldedBeamColumnBcf.CcLength != this.CcLength)
                return false;
            if (IsActive(36) && weldedBeamColumnBcf.CcWidth != this.CcWidth)
                return false;
            if (IsActive(37) && weldedBeamColumnBcf.Ts != this.Ts)
                return false;
            if (IsActive(38) && !weldedBeamColumnBcf.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(39) && weldedBeamColumnBcf.StiffenersPlateType != this.StiffenersPlateType)
                return false;
            if (IsActive(40) && weldedBeamColumnBcf.StiffenerWeldType != this.StiffenerWeldType)
                return false;
            if (IsActive(41) && !weldedBeamColumnBcf.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(42) && weldedBeamColumnBcf.StiffenersWeldSize != this.StiffenersWeldSize)
                return false;
            if (IsActive(43) && weldedBeamColumnBcf.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType)
                return false;
            if (IsActive(44) && weldedBeamColumnBcf.DoublerLocation != this.DoublerLocation)
                return false;
            if (IsActive(45) && weldedBeamColumnBcf.WebStiffenerWidth != this.WebStiffenerWidth)
                return false;
            if (IsActive(46) && weldedBeamColumnBcf.WebStiffenerTp != this.WebStiffenerTp)
                return false;
            if (IsActive(47) && weldedBeamColumnBcf.WebStiffenerCcLength != this.WebStiffenerCcLength)
                return false;
            if (IsActive(48) && weldedBeamColumnBcf.WebStiffenerCcWidth != this.WebStiffenerCcWidth)
                return false;
            if (IsActive(49) && weldedBeamColumnBcf.DoublersFlush != this.DoublersFlush)
                return false;
            if (IsActive(50) && weldedBeamColumnBcf.DoublersExtensionLength != this.DoublersExtensionLength)
                return false;
            if (IsActive(51) && !weldedBeamColumnBcf.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(52) && weldedBeamColumnBcf.WebStiffenerPlateType != this.WebStiffenerPlateType)
                return false;
            if (IsActive(53) && weldedBeamColumnBcf.WebStiffenerWeldType != this.WebStiffenerWeldType)
                return false;
            if (IsActive(54) && !weldedBeamColumnBcf.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(55) && weldedBeamColumnBcf.WebStiffenerWeldSize != this.WebStiffenerWeldSize)
                return false;
            if (IsActive(56) && weldedBeamColumnBcf.WebStiffenerWebWeldType != this.WebStiffenerWebWeldType)
                return false;
            if (IsActive(57) && !weldedBeamColumnBcf.WebStiffenerWebWeld.Equals(this.WebStiffenerWebWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(58) && weldedBeamColumnBcf.WebStiffenerWebWeldSize != this.WebStiffenerWebWeldSize)
                return false;
            if (IsActive(59) && weldedBeamColumnBcf.WebShearStiffenerWeldedFullLength != this.WebShearStiffenerWeldedFullLength)
                return false;
            if (IsActive(60) && weldedBeamColumnBcf.WebStiffenerWeldLength != this.WebStiffenerWeldLength)
                return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and design parameters regardless of IsActive,
        /// then asks the joint to update. Joint must be a DWJoint, since the cast result is used
        /// without a check; DesignParameters may be null or another type, in which case only the
        /// joint is filled.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.DWJoint joint = (object)Joint as ConnectionDesignFramework.Joint.DWJoint;
            ConnectionDesignFramework.Joint.DesignParametersNZS parameters = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersNZS;

            // Each design parameter write repeats the null test, so a missing parameter object
            // only skips these five values.
            if (parameters != null)
                parameters.WeldCategory = this.WeldCategory;
            if (parameters != null)
                parameters.SeismicProvisions = this.SeismicProvisions;
            if (parameters != null)
                parameters.BeamCategoryType = this.CategoryOfMembers;
            if (parameters != null)
                parameters.CalculatedTotalLoadOnBeam = this.CalculatedTotalLoadOnBeam.ToDouble();
            if (parameters != null)
                parameters.HasOppositeConnection = this.HasOppositeConnection;
            // From here on the joint receives geometry, materials and welds; IDs 2 to 4 go only to
            // the parameters, while ID 6 goes to both.
            joint.HasOppositeBeam = this.HasOppositeConnection;
            joint.CenteredBeamMembers = this.CenteredBeamMembers;
            // Names are resolved to database objects here; HasError treats a null indexer result
            // as a missing name, so an unknown name reaches the joint as null.
            joint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
            joint.SlopeAngle = this.SlopeAngle;
            joint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            joint.BeamFlangePosition = this.BeamFlangePosition;
            joint.LeftBeamSection = this.mDatabase.Sections[this.LeftBeamSection];
            joint.LeftBeamMaterial = this.mDatabase.Materials[this.LeftBeamMaterial];
            joint.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            joint.LeftBeamConnectorType = this.LeftBeamConnectorType;
            joint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            joint.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
            joint.IsColumnEnd = this.ColumnEnd;
            joint.ColumnEndDistance = this.ColumnEndDistance.ToDouble();
            joint.SupportFlangePosition = this.ColumnFlangePosition;
            joint.BeamFlangeWeldType = this.BeamFlangeWeldType;
            joint.BeamFlangeWeld = this.mDatabase.Welds[this.FlangeWeld];
            joint.BeamFlangeWeldSize = this.BeamFlangeWeldSize.ToDouble();
            joint.BeamWebWeldType = this.BeamWebWeldType;
            joint.BeamWebWeld = this.mDatabase.Welds[this.WebShearWeld];
            joint.BeamWebWeldSize = this.BeamWebWeldSize.ToDouble();
            joint.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            joint.IsStiffenersFullDepth = this.IsFullDepth;
            joint.IsStiffenersSloped = this.IsSloped;
            joint.IsStiffenerCapPlate = this.IsCapPlate;
            joint.StiffenersLength = this.Ls.ToDouble();
            joint.StiffenersWidth = this.Bs.ToDouble();
            joint.StiffenersCornerClipLength = this.CcLength.ToDouble();
            joint.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
            joint.StiffenersTp = this.Ts.ToDouble();
            joint.StiffenersMaterial = this.mDatabase.Materials[this.StiffenersMaterial];
            joint.StiffenersPlateType = this.StiffenersPlateType;
            joint.StiffenerWeldType = this.StiffenerWeldType;
            joint.StiffenersWeld = this.mDatabase.Welds[this.StiffenersWeld];
            joint.StiffenersWeldSize = this.StiffenersWeldSize.ToDouble();
            joint.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            joint.DoublerLocation = this.DoublerLocation;
            joint.WebStiffenerWidth = this.WebStiffenerWidth.ToDouble();
            joint.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
            joint.WebStiffenerCornerClipLength = this.WebStiffenerCcLength.ToDouble();
            joint.WebStiffenerCornerClipWidth = this.WebStiffenerCcWidth.ToDouble();
            joint.DoublersFlush = this.DoublersFlush;
            joint.DoublersExtensionLength = this.DoublersExtensionLength.ToDouble();
            joint.WebStiffenerMaterial = this.mDatabase.Materials[this.WebStiffenerMaterial];
            joint.WebStiffenerPlateType = this.WebStiffenerPlateType;
            joint.WebStiffenerWeldType = this.WebStiffenerWeldType;
            joint.WebStiffenerWeld = this.mDatabase.Welds[this.WebStiffenerWeld];
            joint.WebStiffenerWeldSize = this.WebStiffenerWeldSize.ToDouble();
            joint.WebStiffenerWebWeldType = this.WebStiffenerWebWeldType;
            joint.WebStiffenerWebWeld = this.mDatabase.Welds[this.WebStiffenerWebWeld];
            joint.WebStiffenerWebWeldSize = this.WebStiffenerWebWeldSize.ToDouble();
            joint.WebShearStiffenerWeldedFullLength = this.WebShearStiffenerWeldedFullLength;
            joint.WebStiffenerWeldLength = this.WebStiffenerWeldLength.ToDouble();
            // Fixed settings written on every call; they are not stored inputs, and AcquireData
            // does not read them back.
            joint.SupportPositionType = (JointType)2;
            joint.ConsiderStandardWeldAccessHoles = true;
            joint.UseDoublerPlateExtendedLength = true;
            joint.ConsiderDoublerTopBottomWelds = true;
            // Runs after every input is in place, so the joint's update works on the complete
            // input set rather than a partly filled one.
            joint.UpdateData();

        }

        /// <summary>
        /// Reads the joint's values back into the inputs, one ID at a time from 7 to 60 and only
        /// for active IDs, so inactive inputs keep their current values. IDs 2 to 6 are not read.
        /// Joint must be a DWJoint, since the cast is not checked.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.DWJoint joint = (object)Joint as ConnectionDesignFramework.Joint.DWJoint;
            if (IsActive(7))
                this.CenteredBeamMembers = joint.CenteredBeamMembers;
            // A null joint object leaves the stored name unchanged rather than clearing it; the
            // other material, section and weld reads below follow the same rule.
            if (IsActive(8) && joint.BeamSection != null)
                this.BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && joint.BeamMaterial != null)
                this.BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(10))
                this.SlopeAngle = joint.SlopeAngle;
            // FromSample takes the current quantity as its sample when wrapping the joint's
            // double, so the value returns as a Quantity again.
            if (IsActive(11))
                this.ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, this.ConnEccHrz);
            if (IsActive(12))
                this.BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(13) && joint.LeftBeamSection != null)
                this.LeftBeamSection = joint.LeftBeamSection.Name;
            if (IsActive(14) && joint.LeftBeamMaterial != null)
                this.LeftBeamMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(15))
                this.LeftBeamSkewAngle = joint.LeftBeamSkewAngle;
            if (IsActive(16))
                this.LeftBeamSlopeAngle = joint.LeftBeamSlopeAngle;
            if (IsActive(17))
                this.LeftBeamConnectorType = joint.LeftBeamConnectorType;
            if (IsActive(18) && joint.SupportSection != null)
                this.SupportSection = joint.SupportSection.Name;
            if (IsActive(19) && joint.SupportMaterial != null)
                this.SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(20))
                this.ColumnEnd = joint.IsColumnEnd;
            // ColumnEnd, ID 20, is read before ColumnEndDistance, ID 21, so IsActive(21) already
            // sees the ColumnEnd value just taken from the joint.
            if (IsActive(21))
                this.ColumnEndDistance = Quantity.FromSample(joint.ColumnEndDistance, this.ColumnEndDistance);
            if (IsActive(22))
                this.ColumnFlangePosition = joint.SupportFlangePosition;
            if (IsActive(23))
                this.BeamFlangeWeldType = joint.BeamFlangeWeldType;
            if (IsActive(24) && joint.BeamFlangeWeld != null)
                this.FlangeWeld = joint.BeamFlangeWeld.Name;
            if (IsActive(25))
                this.BeamFlangeWeldSize = Quantity.FromSample(joint.BeamFlangeWeldSize, this.BeamFlangeWeldSize);
            if (IsActive(26))
                this.BeamWebWeldType = joint.BeamWebWeldType;
            if (IsActive(27) && joint.BeamWebWeld != null)
                this.WebShearWeld = joint.BeamWebWeld.Name;
            if (IsActive(28))
                this.BeamWebWeldSize = Quantity.FromSample(joint.BeamWebWeldSize, this.BeamWebWeldSize);
            // The stiffener location is read before the stiffener details, and the panel zone type
            // later before its details, so each later IsActive test sees the newly acquired value
            // that gates it.
            if (IsActive(29))
                this.TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
            if (IsActive(30))
                this.IsFullDepth = joint.IsStiffenersFullDepth;
            if (IsActive(31))
                this.IsSloped = joint.IsStiffenersSloped;
            if (IsActive(32))
                this.IsCapPlate = joint.IsStiffenerCapPlate;
            if (IsActive(33))
                this.Ls = Quantity.FromSample(joint.StiffenersLength, this.Ls);
            if (IsActive(34))
                this.Bs = Quantity.FromSample(joint.StiffenersWidth, this.Bs);
            if (IsActive(35))
                this.CcLength = Quantity.FromSample(joint.StiffenersCornerClipLength, this.CcLength);
            if (IsActive(36))
                this.CcWidth = Quantity.FromSample(joint.StiffenersCornerClipWidth, this.CcWidth);
            if (IsActive(37))
                this.Ts = Quantity.FromSample(joint.StiffenersTp, this.Ts);
            if (IsActive(38) && joint.StiffenersMaterial != null)
                this.StiffenersMaterial = joint.StiffenersMaterial.Name;
            if (IsActive(39))
                this.StiffenersPlateType = joint.StiffenersPlateType;
            if (IsActive(40))
                this.StiffenerWeldType = joint.StiffenerWeldType;
            if (IsActive(41) && joint.StiffenersWeld != null)
                this.StiffenersWeld = joint.StiffenersWeld.Name;
            if (IsActive(42))
                this.StiffenersWeldSize = Quantity.FromSample(joint.StiffenersWeldSize, this.StiffenersWeldSize);
            if (IsActive(43))
                this.WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
            if (IsActive(44))
                this.DoublerLocation = joint.DoublerLocation;
            if (IsActive(45))
                this.WebStiffenerWidth = Quantity.FromSample(joint.WebStiffenerWidth, this.WebStiffenerWidth);
            if (IsActive(46))
                this.WebStiffenerTp = Quantity.FromSample(joint.WebStiffenerTp, this.WebStiffenerTp);
            if (IsActive(47))
                this.WebStiffenerCcLength = Quantity.FromSample(joint.WebStiffenerCornerClipLength, this.WebStiffenerCcLength);
            if (IsActive(48))
                this.WebStiffenerCcWidth = Quantity.FromSample(joint.WebStiffenerCornerClipWidth, this.WebStiffenerCcWidth);
            if (IsActive(49))
                this.DoublersFlush = joint.DoublersFlush;
            if (IsActive(50))
                this.DoublersExtensionLength = Quantity.FromSample(joint.DoublersExtensionLength, this.DoublersExtensionLength);
            if (IsActive(51) && joint.WebStiffenerMaterial != null)
                this.WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
            if (IsActive(52))
                this.WebStiffenerPlateType = joint.WebStiffenerPlateType;
            if (IsActive(53))
                this.WebStiffenerWeldType = joint.WebStiffenerWeldType;
            if (IsActive(54) && joint.WebStiffenerWeld != null)
                this.WebStiffenerWeld = joint.WebStiffenerWeld.Name;
            if (IsActive(55))
                this.WebStiffenerWeldSize = Quantity.FromSample(joint.WebStiffenerWeldSize, this.WebStiffenerWeldSize);
            if (IsActive(56))
                this.WebStiffenerWebWeldType = joint.WebStiffenerWebWeldType;
            if (IsActive(57) && joint.WebStiffenerWebWeld != null)
                this.WebStiffenerWebWeld = joint.WebStiffenerWebWeld.Name;
            if (IsActive(58))
                this.WebStiffenerWebWeldSize = Quantity.FromSample(joint.WebStiffenerWebWeldSize, this.WebStiffenerWebWeldSize);
            if (IsActive(59))
                this.WebShearStiffenerWeldedFullLength = joint.WebShearStiffenerWeldedFullLength;
            if (IsActive(60))
                this.WebStiffenerWeldLength = Quantity.FromSample(joint.WebStiffenerWeldLength, this.WebStiffenerWeldLength);
        }

    /// <summary>
    /// Restores the starting inputs through AssignDefaultVariablesValue, which also runs the base
    /// reset; Loads is left as it is.
    /// </summary>
    public override void ResetToDefaults()
		{
		this.AssignDefaultVariablesValue();
		}

        #endregion

        #region General.DataRepository.ISerializable

        /// <summary>
        /// Writes the base data, then the loads, then each input under a fixed key. Enums are
        /// stored as integers and quantities through QuantityRepositoryTools; keys must match those
        /// in Load exactly, since renaming one would stop earlier saved data from reading back into
        /// that input.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            this.Loads.SaveToRepository("Loads", Data);
            Data.Write("WeldCategory", (int)this.WeldCategory);
            Data.Write("SeismicProvisions", this.SeismicProvisions);
            Data.Write("CategoryOfMembers", (int)this.CategoryOfMembers);
            QuantityRepositoryTools.Write(Data, "CalculatedTotalLoadOnBeam", this.CalculatedTotalLoadOnBeam);
            Data.Write("HasOppositeConnection", this.HasOppositeConnection);
            Data.Write("CenteredBeamMembers", this.CenteredBeamMembers);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("SlopeAngle", this.SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("LeftBeamSection", this.LeftBeamSection);
            Data.Write("LeftBeamMaterial", this.LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
            Data.Write("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("ColumnEnd", this.ColumnEnd);
            QuantityRepositoryTools.Write(Data, "ColumnEndDistance", this.ColumnEndDistance);
            Data.Write("ColumnFlangePosition", (int)this.ColumnFlangePosition);
            Data.Write("BeamFlangeWeldType", (int)this.BeamFlangeWeldType);
            Data.Write("FlangeWeld", this.FlangeWeld);
            QuantityRepositoryTools.Write(Data, "BeamFlangeWeldSize", this.BeamFlangeWeldSize);
            Data.Write("BeamWebWeldType", (int)this.BeamWebWeldType);
            Data.Write("WebShearWeld", this.WebShearWeld);
            QuantityRepositoryTools.Write(Data, "BeamWebWeldSize", this.BeamWebWeldSize);
            Data.Write("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
            Data.Write("IsFullDepth", this.IsFullDepth);
            Data.Write("IsSloped", this.IsSloped);
            Data.Write("IsCapPlate", this.IsCapPlate);
            QuantityRepositoryTools.Write(Data, "Ls", this.Ls);
            QuantityRepositoryTools.Write(Data, "Bs", this.Bs);
            QuantityRepositoryTools.Write(Data, "CcLength", this.CcLength);
            QuantityRepositoryTools.Write(Data, "CcWidth", this.CcWidth);
            QuantityRepositoryTools.Write(Data, "Ts", this.Ts);
            Data.Write("StiffenersMaterial", this.StiffenersMaterial);
            Data.Write("StiffenersPlateType", (int)this.StiffenersPlateType);
            Data.Write("StiffenerWeldType", (int)this.StiffenerWeldType);
            Data.Write("StiffenersWeld", this.StiffenersWeld);
            QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)this.DoublerLocation);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", this.WebStiffenerTp);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
            Data.Write("DoublersFlush", this.DoublersFlush);
            QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            Data.Write("WebStiffenerMaterial", this.WebStiffenerMaterial);
            Data.Write("WebStiffenerPlateType", (int)this.WebStiffenerPlateType);
            Data.Write("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", this.WebStiffenerWeld);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
            Data.Write("WebStiffenerWebWeldType", (int)this.WebStiffenerWebWeldType);
            Data.Write("WebStiffenerWebWeld", this.WebStiffenerWebWeld);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWebWeldSize", this.WebStiffenerWebWeldSize);
            Data.Write("WebShearStiffenerWeldedFullLength", this.WebShearStiffenerWeldedFullLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldLength", this.WebStiffenerWeldLength);
        }

        /// <summary>
        /// Reads in the same order as Save. Each read hands in the current value as the fallback,
        /// so a key absent from Data keeps whatever the constructor or an earlier step set. Enums
        /// come back through a plain integer cast, which in C# accepts any integer, so a stored
        /// number with no matching enum member is kept as that number.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)this.WeldCategory);
            this.SeismicProvisions = Data.Read("SeismicProvisions", this.SeismicProvisions);
            this.CategoryOfMembers = (MemberCategory)Data.Read("CategoryOfMembers", (int)this.CategoryOfMembers);
            this.CalculatedTotalLoadOnBeam = QuantityRepositoryTools.Read(Data, "CalculatedTotalLoadOnBeam", this.CalculatedTotalLoadOnBeam);
            this.HasOppositeConnection = Data.Read("HasOppositeConnection", this.HasOppositeConnection);
            this.CenteredBeamMembers = Data.Read("CenteredBeamMembers", this.CenteredBeamMembers);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
            this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.LeftBeamSection = Data.Read("LeftBeamSection", this.LeftBeamSection);
            this.LeftBeamMaterial = Data.Read("LeftBeamMaterial", this.LeftBeamMaterial);
            this.LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
            this.LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
            this.LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.ColumnEndDistance = QuantityRepositoryTools.Read(Data, "ColumnEndDistance", this.ColumnEndDistance);
            this.ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)this.ColumnFlangePosition);
            this.BeamFlangeWeldType = (WeldTypeDraw)Data.Read("BeamFlangeWeldType", (int)this.BeamFlangeWeldType);
            this.FlangeWeld = Data.Read("FlangeWeld", this.FlangeWeld);
            this.BeamFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamFlangeWeldSize", this.BeamFlangeWeldSize);
            this.BeamWebWeldType = (WeldTypeDraw)Data.Read("BeamWebWeldType", (int)this.BeamWebWeldType);
            this.WebShearWeld = Data.Read("WebShearWeld", this.WebShearWeld);
            this.BeamWebWeldSize = QuantityRepositoryTools.Read(Data, "BeamWebWeldSize", this.BeamWebWeldSize);
            this.TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
            this.IsFullDepth = Data.Read("IsFullDepth", this.IsFullDepth);
            this.IsSloped = Data.Read("IsSloped", this.IsSloped);
            this.IsCapPlate = Data.Read("IsCapPlate", this.IsCapPlate);
            this.Ls = QuantityRepositoryTools.Read(Data, "Ls", this.Ls);
            this.Bs = QuantityRepositoryTools.Read(Data, "Bs", this.Bs);
            this.CcLength = QuantityRepositoryTools.Read(Data, "CcLength", this.CcLength);
            this.CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", this.CcWidth);
            this.Ts = QuantityRepositoryTools.Read(Data, "Ts", this.Ts);
            this.StiffenersMaterial = Data.Read("StiffenersMaterial", this.StiffenersMaterial);
            this.StiffenersPlateType = (PlateComponentType)Data.Read("StiffenersPlateType", (int)this.StiffenersPlateType);
            this.StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)this.StiffenerWeldType);
            this.StiffenersWeld = Data.Read("StiffenersWeld", this.StiffenersWeld);
            this.StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
            this.WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
            this.DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)this.DoublerLocation);
            this.WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
            this.WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", this.WebStiffenerTp);
            this.WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
            this.WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
            this.DoublersFlush = Data.Read("DoublersFlush", this.DoublersFlush);
            this.DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            this.WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", this.WebStiffenerMaterial);
            this.WebStiffenerPlateType = (PlateComponentType)Data.Read("WebStiffenerPlateType", (int)this.WebStiffenerPlateType);
            this.WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
            this.WebStiffenerWeld = Data.Read("WebStiffenerWeld", this.WebStiffenerWeld);
            this.WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
            this.WebStiffenerWebWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (int)this.WebStiffenerWebWeldType);
            this.WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", this.WebStiffenerWebWeld);
            this.WebStiffenerWebWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWebWeldSize", this.WebStiffenerWebWeldSize);
            this.WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", this.WebShearStiffenerWeldedFullLength);
            this.WebStiffenerWeldLength = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldLength", this.WebStiffenerWeldLength);
        }
        #endregion

        #region ISteelConnection Members

        /// <summary>
        /// Exposes one input to the editor by an external variable number, mapped to an internal ID
        /// in the comments below. Only Location 0 is handled. A mapped input that is currently
        /// inactive returns an invalid marker instead of its value; quantities are converted to the
        /// unit system and formatted as text, and the slope angle is formatted as an angle.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {

            // Design parameters
            if (Location == 0)
                switch (VariableName)
                {
                    case 15: // Beam Section
                        if (IsActive(8))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(8, this.BeamSection);
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 16: // Beam Plate Material
                        if (IsActive(9))
                            return new ConnectionDesignFramework.Framework.EditionVariableData(9, this.BeamPlateMaterial);
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 13: // Curving Angle
                        if (IsActive(10)) // Slope Angle, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(10, this.SlopeAngle.ToSmartString(DataType.Angle));
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 86: // Horizontal Eccentricity
                        if (IsActive(11)) // Sloped Beam Eccentricity, Participant Joint Data
                            return new ConnectionDesignFramework.Framework.EditionVariableData(11, this.ConnEccHrz.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 35: // Section
                        if (IsActive(18)) // Support Section, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(18, this.SupportSection);
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 36: // Plate Material
                        if (IsActive(19)) // Support PLate Material, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(19, this.SupportPlateMaterial);
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    // Variable numbers 40, 70 and 73 all carry the label Weld Size but map to
                    // three different IDs: 25, 42 and 55.
                    case 40: // Weld Size
                        if (IsActive(25)) // Beam Flange Fillet Weld Size, Welds
                            return new ConnectionDesignFramework.Framework.EditionVariableData(25, this.BeamFlangeWeldSize.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 43: // Web Shear Weld 
                        if (IsActive(28)) // Beam Web Shear Weld Size, Welds
                            return new ConnectionDesignFramework.Framework.EditionVariableData(28, this.BeamWebWeldSize.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 67: // Ls
                        if (IsActive(33)) // Transverse Stiffeners Length, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(33, this.Ls.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 68: // Bs
                        if (IsActive(34)) // Transverse Stiffeners Width, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(34, this.Bs.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 69: // Corner Clip Length
                        if (IsActive(35)) // Stiffener Corner Clip Length, Transverse Stiffeners
                            return new ConnectionDesignFramework.Framework.EditionVariableData(35, this.CcLength.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    // For example, variable 66 with a stiffener location set returns ID 37 and the
                    // thickness as text; with no stiffener location it returns the invalid marker.
                    case 66: // Ts
                        if (IsActive(37)) // Stiffener tp, Geometrical Parameters
                            return new ConnectionDesignFramework.Framework.EditionVariableData(37, this.Ts.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 70: // Weld Size
                        if (IsActive(42)) // Transverse Stiffener Weld Size, Welds
                            return new ConnectionDesignFramework.Framework.EditionVariableData(42, this.StiffenersWeldSize.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 71: // WEB Stiffener tp
                        if (IsActive(46)) // Web Stiffener tp, Panel Zone Stiffeners
                            return new ConnectionDesignFramework.Framework.EditionVariableData(46, this.WebStiffenerTp.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 72: // Extension Length
                        if (IsActive(50)) // Doubler Extension Length, Panel Zone Stiffeners
                            return new ConnectionDesignFramework.Framework.EditionVariableData(50, this.DoublersExtensionLength.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                    case 73: // Weld Size
                        if (IsActive(55)) // Web Stiffener Weld Size, Panel Zone Stiffeners
                            return new ConnectionDesignFramework.Framework.EditionVariableData(55, this.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
                        return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
                }

            // Any Location other than 0, or a variable number with no case, throws
            // ArgumentException.
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills inputs from the analysis model: seismic provisions, opposite connection, beam,
        /// opposite beam and column data. The model joint and design parameters are used without
        /// null checks, so both must be of the interface types named in the Model attribute. When
        /// the beam, opposite beam or column is missing, its inputs keep their current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            var modelDesignParameters = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamNZS;

            this.SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;

            this.HasOppositeConnection = modelJoint.HasOppositeConnection;

            if (modelJoint.Beam != null)
                this.BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null)
                this.BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null)
                this.SlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null)
                this.BeamFlangePosition = modelJoint.Beam.FlangePosition;

            if (modelJoint.OppositeBeam != null)
                this.LeftBeamSection = modelJoint.OppositeBeam.Section;
            if (modelJoint.OppositeBeam != null)
                this.LeftBeamMaterial = modelJoint.OppositeBeam.Material;
            if (modelJoint.OppositeBeam != null)
                this.LeftBeamSkewAngle = modelJoint.OppositeBeam.SkewAngle;
            if (modelJoint.OppositeBeam != null)
                this.LeftBeamSlopeAngle = modelJoint.OppositeBeam.SlopeAngle;

            if (modelJoint.Column != null)
                this.SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null)
                this.SupportPlateMaterial = modelJoint.Column.Material;
            // The column's IsTop flag becomes ColumnEnd, which in turn activates ID 21, the column
            // end distance.
            if (modelJoint.Column != null)
                this.ColumnEnd = modelJoint.Column.IsTop;
            if (modelJoint.Column != null)
                this.ColumnFlangePosition = modelJoint.Column.FlangePosition;
        }

        /// <summary>
        /// True when either the flange or the web weld type is Weld.
        /// </summary>
        public bool ASFullyWeldedFlangesWebFull_Visible()
        {
            return this.BeamFlangeWeldType == WeldTypeDraw.Weld || this.BeamWebWeldType == WeldTypeDraw.Weld;
        }

        /// <summary>
        /// True when either weld type is FilletWeld; with one of each, both this and the fully
        /// welded check above are true.
        /// </summary>
        public bool ASFullyWeldedFlangesWebFillet_Visible()
        {
            return this.BeamFlangeWeldType == WeldTypeDraw.FilletWeld || this.BeamWebWeldType == WeldTypeDraw.FilletWeld;
        }

        public bool ASTransverseStiffeners_Visible()
        {
            return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        /// <summary>
        /// Uses the same condition as the length check that follows: an I-shaped support and any
        /// stiffener location.
        /// </summary>
        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        /// <summary>
        /// Unlike the IsActive panel zone cases, this and the doubler check do not test the support
        /// shape.
        /// </summary>
        public bool ASDiagonalStiffener_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool ASDoubler_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        /// <summary>
        /// Tests the Transverse member of WebStiffenerType, which none of the IsActive conditions
        /// use.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }
        #endregion

        #region ISupportingBeamColumn Members

        /// <summary>
        /// The model joint is expected to be an IModelJointBeamColumnFlange, because
        /// the joint is not checked for null. Code 13 means the members are not prismatic, and code 35
        /// means the beam skew is not zero. The joint can be assigned only when no codes are
        /// collected.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            var modelDesignParameters = ModelJoint.DesignParameters;

            var errors = new System.Collections.Generic.List<int>();

            // Codes are appended in a fixed order: a non-prismatic joint whose beam has a skew of
            // -5 gets Errors holding 13 then 35 and returns false.
            if (!modelJoint.AreMembersPrismatic)
                errors.Add(13);

            // A skew other than zero, positive or negative, is rejected.
            if (modelJoint.Beam != null && Math.Abs(modelJoint.Beam.SkewAngle) > 0)
                errors.Add(35);

            // Errors is always assigned, as an empty array when nothing failed.
            Errors = errors.ToArray();

            return errors.Count == 0;
        }

        #endregion

    }
}
