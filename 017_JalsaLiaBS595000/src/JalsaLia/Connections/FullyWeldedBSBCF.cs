/*
 * Keeps the input for a beam-to-column-flange connection whose beam flanges and web are welded to
 * the column, with optional transverse stiffeners and panel-zone web stiffeners. It moves that
 * input between the analysis model, the design joint, the data repository and the editor. Each
 * setting is a property with a numeric ID. IsActive decides from the other settings which IDs
 * apply, and EqualData, AcquireData and ObtainEditionVariableData consult it, so inactive settings
 * are neither compared nor read back. HasError checks one ID at a time against the connection
 * database in mDatabase, which also supplies default names and turns stored names into objects in
 * AssingData. The constructor must store the database before filling defaults, and Save and Load
 * must use the same keys and the same enum casts.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using JalsaLia.LanguageStrings;

namespace JalsaLia.Connections
{
    // The registration attributes tie this class to a beam-to-column-flange model joint and its
    // design parameters. They also name the DWJoint and DesignParametersBS pair that AssingData
    // and AcquireData cast to, so those methods rely on receiving exactly these types.
    [Connection("Bentley.BS.FullyWeldedBSBCF", "FWW", "FullyWeldedBSBCF.html", "{1F5674E6-F3A1-4CA1-BEEA-FB9DFDC2F598}"), BSConnection("Combined", "BeamToColumnFlange", "Flanges welded")]
    #region Connection-Model
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamBS))]
    #endregion
    #region Connection-Design
    [ConnectionDesignFramework.Registry.Design(typeof(ConnectionDesignFramework.Joint.DWJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersBS))]
    #endregion
    public class FullyWeldedBSBCF : SteelConnection, IFullyWeldedBSBCF, IConnection
    {
        #region Fields
        /// <summary>
        /// Shared by the default values, the HasError lookups and AssingData. It is readonly and
        /// set once in the constructor, so all of them use the same section, material and weld
        /// tables.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
        #endregion


        #region Constructors

        /// <summary>
        /// Copies the Loads data into the target's own Loads object. CopyDataTo calls this last,
        /// after every scalar property has been assigned.
        /// </summary>
        private void CopySpreadsheetsTo(IFullyWeldedBSBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every property back to a fixed starting value. Section, material and weld names
        /// come from the database defaults, lengths are parsed from millimetre strings, and each
        /// option that adds parts (opposite beam, transverse stiffeners, panel-zone stiffeners)
        /// starts switched off. Both the constructor and ResetToDefaults use it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
			// This calls the base version directly rather than ResetToDefaults, because the
			// override of ResetToDefaults calls back into this method; going through the override
			// here would recurse without end.
			base.ResetToDefaults();
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // mDatabase must already be set when this runs, which is why the constructor assigns
            // it before calling this method.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SlopeAngle = 0;
            // Parsed from a persistence string so the value is a Quantity with millimetre units
            // rather than a bare number; every length default below is built the same way.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            // IsActive always reports ID 12 inactive, so this default is never compared in
            // EqualData and never overwritten in AcquireData.
            LeftBeamConnectorType = MomentConnectorTypes.CutrefinedFlange;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            // With full penetration as the default, IsActive leaves the flange weld name and size
            // (IDs 17 and 18) inactive until the type changes. The web weld defaults below do the
            // same for IDs 20 and 21.
            BeamFlangeWeldType = WeldTypeDraw.FullPenetration;
            FlangeWeld = mDatabase.Welds.Default.Name;
            BeamFlangeWeldSize = Quantity.ParsePersistenceString("6 mm");
            BeamWebWeldType = WeldTypeDraw.FullPenetration;
            WebShearWeld = mDatabase.Welds.Default.Name;
            BeamWebWeldSize = Quantity.ParsePersistenceString("6 mm");
            // None keeps the transverse stiffener settings, IDs 23 to 34, inactive by default.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth=false;
            IsSloped=false;
            IsCapPlate = false;
            Ls=Quantity.ParsePersistenceString("150 mm");
            Bs=Quantity.ParsePersistenceString("120 mm");
            CcLength=Quantity.ParsePersistenceString("25 mm");
            CcWidth=Quantity.ParsePersistenceString("25 mm");
            Ts=Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            // FilletDouble is the only stiffener weld type for which IsActive turns on the weld
            // name and size (IDs 33 and 34).
            StiffenerWeldType = WeldTypeDraw.FilletDouble;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // None keeps every panel-zone setting from ID 36 to ID 48 inactive, because each of
            // them depends on a stiffener type being chosen.
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            MorrisStiffenerLocation = StiffenerLocation.In;
            DoublerLocation = WebDoublerLocation.Adjacent;
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            MorrisStiffenerHorizontalLength = Quantity.ParsePersistenceString("100 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.FilletDouble;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

        /// <summary>
        /// The number of property slots the base class works with; the IDs handled in VariableName,
        /// HasError and IsActive run from 1 to 48.
        /// </summary>
        protected override int GetDataCount()
        {
            return 49;
        }

        /// <summary>
        /// Returns the display label for a property ID from the localized string table. Several IDs
        /// share one entry; for example 9, 31 and 45 return the same label. Any ID outside 1 to 48
        /// gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            string empty;

            switch (ID)
            {
                case 1:
                    empty = BSStrings.LABEL_SCR_0000000C;
                    break;
                case 2:
                    empty = BSStrings.LABEL_SCR_00000079;
                    break;
                case 3:
                    empty = BSStrings.LABEL_SCR_0000007D;
                    break;
                case 4:
                    empty = BSStrings.LABEL_SCR_00000011;
                    break;
                case 5:
                    empty = BSStrings.LABEL_SCR_00000012;
                    break;
                case 6:
                    empty = BSStrings.LABEL_SCR_0000000F;
                    break;
                case 7:
                    empty = BSStrings.LABEL_SCR_00000112;
                    break;
                case 8:
                    empty = BSStrings.LABEL_SCR_00000014;
                    break;
                case 9:
                    empty = BSStrings.LABEL_SCR_00000062;
                    break;
                case 10:
                    empty = BSStrings.LABEL_SCR_00000056;
                    break;
                case 11:
                    empty = BSStrings.LABEL_SCR_0000000F;
                    break;
                case 12:
                    empty = BSStrings.LABEL_SCR_0000007E;
                    break;
                case 13:
                    empty = BSStrings.LABEL_SCR_0000005D;
                    break;
                case 14:
                    empty = BSStrings.LABEL_SCR_0000005E;
                    break;
                case 15:
                    empty = BSStrings.LABEL_SCR_0000005F;
                    break;
                case 16:
                    empty = BSStrings.LABEL_SCR_0000007F;
                    break;
                case 17:
                    empty = BSStrings.LABEL_SCR_00000080;
                    break;
                case 18:
                    empty = BSStrings.LABEL_SCR_00000081;
                    break;
                case 19:
                    empty = BSStrings.LABEL_SCR_000000A7;
                    break;
                case 20:
                    empty = BSStrings.LABEL_SCR_00000022;
                    break;
                case 21:
                    empty = BSStrings.LABEL_SCR_000000A8;
                    break;
                case 22:
                    empty = BSStrings.LABEL_SCR_00000082;
                    break;
                case 23:
                    empty = BSStrings.LABEL_SCR_00000083;
                    break;
                case 24:
                    empty = BSStrings.LABEL_SCR_00000084;
                    break;
                case 25:
                    empty = BSStrings.LABEL_SCR_00000085;
                    break;
                case 26:
                    empty = BSStrings.LABEL_SCR_00000086;
                    break;
                case 27:
                    empty = BSStrings.LABEL_SCR_00000087;
                    break;
                case 28:
                    empty = BSStrings.LABEL_SCR_00000088;
                    break;
                case 29:
                    empty = BSStrings.LABEL_SCR_00000089;
                    break;
                case 30:
                    empty = BSStrings.LABEL_SCR_0000008A;
                    break;
                case 31:
                    empty = BSStrings.LABEL_SCR_00000062;
                    break;
                case 32:
                    empty = BSStrings.LABEL_SCR_0000008B;
                    break;
                case 33:
                    empty = BSStrings.LABEL_SCR_0000008C;
                    break;
                case 34:
                    empty = BSStrings.LABEL_SCR_0000008D;
                    break;
                case 35:
                    empty = BSStrings.LABEL_SCR_0000008E;
                    break;
                case 36:
                    empty = BSStrings.LABEL_SCR_0000008F;
                    break;
                case 37:
                    empty = BSStrings.LABEL_SCR_00000082;
                    break;
                case 38:
                    empty = BSStrings.LABEL_SCR_00000090;
                    break;
                case 39:
                    empty = BSStrings.LABEL_SCR_00000091;
                    break;
                case 40:
                    empty = BSStrings.LABEL_SCR_00000088;
                    break;
                case 41:
                    empty = BSStrings.LABEL_SCR_00000089;
                    break;
                case 42:
                    empty = BSStrings.LABEL_SCR_00000092;
                    break;
                case 43:
                    empty = BSStrings.LABEL_SCR_00000093;
                    break;
                case 44:
                    empty = BSStrings.LABEL_SCR_00000094;
                    break;
                case 45:
                    empty = BSStrings.LABEL_SCR_00000062;
                    break;
                case 46:
                    empty = BSStrings.LABEL_JOA_0000000C;
                    break;
                case 47:
                    empty = BSStrings.LABEL_SCR_0000008C;
                    break;
                case 48:
                    empty = BSStrings.LABEL_SCR_0000008D;
                    break;
                default:
                    empty = string.Empty;
                    break;
            }

            return empty;
        }

        /// <summary>
        /// Default validation
        /// </summary>
        protected override Int32? HasError(Int32 ID)
        {
            // Returns null when the property with this ID passes, otherwise a code for the rule
            // that failed. For name properties, 0 means blank, 1 means no database entry, 8 means
            // wrong section shape, 19 means the material is refused by ValidMaterial and 20 means
            // the weld is refused by ValidWelds. For lengths, 6 means zero or negative. IDs with
            // no case always pass.
            switch (ID)
            {
                case 4:
                    // Blank names are caught first, so the database indexer is never asked for an
                    // empty or whitespace key.
                    if (String.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    // Shape is checked only after the name is known to exist, so a section missing
                    // from the database reports 1 rather than 8.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 8;
                    break;

                case 5:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 19;
                    break;

                case 6:
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 4;
                    if (!IsAngleLessThan(SlopeAngle,45))
                        return 2;
                    break;

                case 8:
                    if (String.IsNullOrWhiteSpace(LeftBeamSection))
                        return 0;
                    if (mDatabase.Sections[LeftBeamSection] == null)
                        return 1;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 8;
                    break;

                case 9:
                    if (String.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 0;
                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 1;
                    if (!ValidMaterial(LeftBeamMaterial))
                        return 19;
                    break;

                case 10:
                    // The absolute value makes the limit symmetric: a skew of -70 gives 70 and is
                    // tested against the same bound as +70.
                    if (Math.Abs(LeftBeamSkewAngle) >= 60 + MathEx.ZERO)
                        return 4;
                    break;

                case 11:
                    if (Math.Abs(LeftBeamSlopeAngle) >= 60 + MathEx.ZERO)
                        return 4;
                    break;

                case 13:
                    if (String.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 8;
                    break;

                case 14:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 19;
                    break;

                case 17:
                    if (String.IsNullOrWhiteSpace(FlangeWeld))
                        return 0;
                    if (mDatabase.Welds[FlangeWeld] == null)
                        return 1;
                    if (!ValidWelds(FlangeWeld))
                        return 20;
                    break;

                case 18:
                    if (BeamFlangeWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 20:
                    if (String.IsNullOrWhiteSpace(WebShearWeld))
                        return 0;
                    if (mDatabase.Welds[WebShearWeld] == null)
                        return 1;
                    if (!ValidWelds(WebShearWeld))
                        return 20;
                    break;

                case 21:
                    if (BeamWebWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 26:
                    if (Ls.ToDouble() <= 0)
                        return 6;
                    break;
                case 27:
                    if (Bs.ToDouble() <= 0)
                        return 6;
                    break;
                case 28:
                    if (CcLength.ToDouble() <= 0)
                        return 6;
                    break;
                case 29:
                    if (CcWidth.ToDouble() <= 0)
                        return 6;
                    break;
                case 30:
                    if (Ts.ToDouble() <= 0)
                        return 6;
                    break;

                case 31:
                    if (String.IsNullOrWhiteSpace(StiffenersMaterial))
                        return 0;
                    if (mDatabase.Materials[StiffenersMaterial] == null)
                        return 1;
                    if (!ValidMaterial(StiffenersMaterial))
                        return 19;
                    break;

                case 33:
                    if (String.IsNullOrWhiteSpace(StiffenersWeld))
                        return 0;
                    if (mDatabase.Welds[StiffenersWeld] == null)
                        return 1;
                    if (!ValidWelds(StiffenersWeld))
                        return 20;
                    break;

                case 34:
                    if (StiffenersWeldSize.ToDouble() <= 0)
                        return 6;
                    break;

                case 38:
                    if (WebStiffenerWidth.ToDouble() <= 0)
                        return 6;
                    break;

                case 39:
                    if (WebStiffenerTp.ToDouble() <= 0)
                        return 6;
                    break;

                case 40:
                    if (WebStiffenerCcLength.ToDouble() <= 0)
                        return 6;
                    break;

                case 41:
                    if (WebStiffenerCcWidth.ToDouble() <= 0)
                        return 6;
                    break;

                case 43:
                    if (DoublersExtensionLength.ToDouble() <= 0)
                        return 6;
                    break;

                case 44:
                    // Unlike the other lengths, a non-positive Morris horizontal length reports
                    // code 2, not 6.
                    if (MorrisStiffenerHorizontalLength.ToDouble() <= 0)
                        return 2;
                    break;

                case 45:
                    if (String.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        return 0;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        return 1;
                    if (!ValidMaterial(WebStiffenerMaterial))
                        return 19;
                    break;

                case 47:
                    if (String.IsNullOrWhiteSpace(WebStiffenerWeld))
                        return 0;
                    if (mDatabase.Welds[WebStiffenerWeld] == null)
                        return 1;
                    if (!ValidWelds(WebStiffenerWeld))
                        return 20;
                    break;

                case 48:
                    if (WebStiffenerWeldSize.ToDouble() <= 0)
                        return 6;
                    break;
            }

            // Reached by every ID without a case and by every case whose checks all pass.
            return null;
        }


        /// <summary>
        /// Load data kept beside the connection settings. It is created in the constructor, written
        /// and read under the key "Loads", and copied through CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }

        /// <summary>
        /// ID 2. It decides whether CenteredBeamMembers and the left beam settings are active.
        /// AssignModelData sets it from the model, and AssingData passes it on, but AcquireData
        /// does not read it back.
        /// </summary>
        [Descriptor]
        public Boolean HasOppositeConnection { get; set; }

        /// <summary>
        /// ID 3. Active only when there is an opposite connection.
        /// </summary>
        [Descriptor]
        public Boolean CenteredBeamMembers { get; set; }

        [Descriptor]
        public String BeamSection { get; set; }

        /// <summary>
        /// ID 5. Must name a material that exists and passes ValidMaterial.
        /// </summary>
        [Descriptor]
        public String BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 6. A plain double that EqualData compares within MathEx.ZERO rather than exactly.
        /// </summary>
        [Descriptor]
        public Double SlopeAngle { get; set; }

        /// <summary>
        /// ID 7. Active only for an I-shaped support; it reaches the joint as
        /// HorizontalEccentricity in plain double form.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        [Descriptor]
        public String LeftBeamSection { get; set; }

        /// <summary>
        /// ID 9. Must exist in the database and pass ValidMaterial.
        /// </summary>
        [Descriptor]
        public String LeftBeamMaterial { get; set; }

        /// <summary>
        /// ID 10. Its absolute value is held to the 60 bound in HasError.
        /// </summary>
        [Descriptor]
        public Double LeftBeamSkewAngle { get; set; }

        /// <summary>
        /// ID 11. Held to the same 60 bound as the skew angle.
        /// </summary>
        [Descriptor]
        public Double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// ID 12. Never active, so its only values come from the defaults, Load and CopyDataTo.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// ID 13. Its shape drives most of the IsActive results, since many settings apply only to
        /// an I-shaped support.
        /// </summary>
        [Descriptor]
        public String SupportSection { get; set; }

        /// <summary>
        /// ID 14. Validated like the other material names.
        /// </summary>
        [Descriptor]
        public String SupportPlateMaterial { get; set; }

        [Descriptor]
        public Boolean IsColumnEnd { get; set; }

        /// <summary>
        /// ID 16. Any value other than full penetration activates FlangeWeld and
        /// BeamFlangeWeldSize.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamFlangeWeldType { get; set; }

        /// <summary>
        /// ID 17. A weld name that AssingData looks up in mDatabase.Welds.
        /// </summary>
        [Descriptor]
        public String FlangeWeld { get; set; }

        /// <summary>
        /// ID 18. Must be above zero when checked.
        /// </summary>
        [Descriptor]
        public Quantity BeamFlangeWeldSize { get; set; }

        /// <summary>
        /// ID 19. Controls IDs 20 and 21 the same way the flange weld type controls 17 and 18.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamWebWeldType { get; set; }

        /// <summary>
        /// ID 20. Validated like FlangeWeld.
        /// </summary>
        [Descriptor]
        public String WebShearWeld { get; set; }

        /// <summary>
        /// ID 21. Must be above zero when checked.
        /// </summary>
        [Descriptor]
        public Quantity BeamWebWeldSize { get; set; }

        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// ID 23. When true, Ls (ID 26) becomes inactive, and IsSloped and IsCapPlate can become
        /// active.
        /// </summary>
        [Descriptor]
        public Boolean IsFullDepth { get; set; }

        /// <summary>
        /// ID 24. Needs full-depth stiffeners and an opposite connection.
        /// </summary>
        [Descriptor]
        public Boolean IsSloped { get; set; }

        /// <summary>
        /// ID 25. Needs full-depth stiffeners at a column end.
        /// </summary>
        [Descriptor]
        public Boolean IsCapPlate { get; set; }

        /// <summary>
        /// ID 26. The stiffener length, active only for stiffeners that are not full depth.
        /// </summary>
        [Descriptor]
        public Quantity Ls { get; set; }

        /// <summary>
        /// ID 27. AssingData sends it to the joint as StiffenersWidth.
        /// </summary>
        [Descriptor]
        public Quantity Bs { get; set; }

        /// <summary>
        /// ID 28. Sent to the joint as StiffenersCornerClipLength.
        /// </summary>
        [Descriptor]
        public Quantity CcLength { get; set; }

        /// <summary>
        /// ID 29. Sent to the joint as StiffenersCornerClipWidth.
        /// </summary>
        [Descriptor]
        public Quantity CcWidth { get; set; }

        /// <summary>
        /// ID 30. Sent to the joint as StiffenersTp.
        /// </summary>
        [Descriptor]
        public Quantity Ts { get; set; }

        /// <summary>
        /// ID 31. Validated like the other material names.
        /// </summary>
        [Descriptor]
        public String StiffenersMaterial { get; set; }

        /// <summary>
        /// ID 32. FilletDouble activates IDs 33 and 34.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// ID 33. Active only with a double fillet stiffener weld.
        /// </summary>
        [Descriptor]
        public String StiffenersWeld { get; set; }

        /// <summary>
        /// ID 34. Must be above zero when checked.
        /// </summary>
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }

        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        /// <summary>
        /// ID 36. Applies to the Morris type only.
        /// </summary>
        [Descriptor]
        public StiffenerLocation MorrisStiffenerLocation { get; set; }

        /// <summary>
        /// ID 37. Applies to the Doubler type only.
        /// </summary>
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }

        /// <summary>
        /// ID 38. Applies to the Diagonal or Morris types.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }

        /// <summary>
        /// ID 39. Applies to any panel-zone type except None.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// ID 40. Applies to the Diagonal or Morris types.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }

        /// <summary>
        /// ID 41. Applies to the Diagonal or Morris types.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// ID 42. Applies to the Doubler type only; when true, DoublersExtensionLength becomes
        /// inactive.
        /// </summary>
        [Descriptor]
        public Boolean DoublersFlush { get; set; }

        /// <summary>
        /// ID 43. Needs doublers that are not flush.
        /// </summary>
        [Descriptor]
        public Quantity DoublersExtensionLength { get; set; }

        /// <summary>
        /// ID 44. Applies to the Morris type only.
        /// </summary>
        [Descriptor]
        public Quantity MorrisStiffenerHorizontalLength { get; set; }

        /// <summary>
        /// ID 45. Applies to any panel-zone type except None.
        /// </summary>
        [Descriptor]
        public String WebStiffenerMaterial { get; set; }

        /// <summary>
        /// ID 46. FilletDouble activates IDs 47 and 48.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        /// <summary>
        /// ID 47. Validated like the other weld names.
        /// </summary>
        [Descriptor]
        public String WebStiffenerWeld { get; set; }

        /// <summary>
        /// ID 48. Must be above zero when checked.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }

        #endregion


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FullyWeldedBSBCF(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Stored before defaults are assigned, because AssignDefaultVariablesValue reads its
            // default names from this database.
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            // Created after the defaults. AssignDefaultVariablesValue does not touch Loads, so the
            // defaults routine never replaces this object.
            this.Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Copy data to another connection
        /// </summary>
        /// <param name="Target">Connection</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own data first; the properties declared here follow one by
            // one.
            base.CopyDataTo(Target);
            // The cast uses as, so Target must implement IFullyWeldedBSBCF for the assignments
            // below to work.
            IFullyWeldedBSBCF typedT = Target as IFullyWeldedBSBCF;
			
			typedT.HasOppositeConnection = HasOppositeConnection;
            typedT.CenteredBeamMembers = CenteredBeamMembers;
            typedT.BeamSection = BeamSection;
            typedT.BeamPlateMaterial = BeamPlateMaterial;
            typedT.SlopeAngle = SlopeAngle;
            typedT.ConnEccHrz = ConnEccHrz;
            typedT.LeftBeamSection = LeftBeamSection;
            typedT.LeftBeamMaterial = LeftBeamMaterial;
            typedT.LeftBeamSkewAngle = LeftBeamSkewAngle;
            typedT.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            typedT.LeftBeamConnectorType = LeftBeamConnectorType;
            typedT.SupportSection = SupportSection;
            typedT.SupportPlateMaterial = SupportPlateMaterial;
            typedT.IsColumnEnd = IsColumnEnd;
            typedT.BeamFlangeWeldType = BeamFlangeWeldType;
            typedT.FlangeWeld = FlangeWeld;
            typedT.BeamFlangeWeldSize = BeamFlangeWeldSize;
            typedT.BeamWebWeldType = BeamWebWeldType;
            typedT.WebShearWeld = WebShearWeld;
            typedT.BeamWebWeldSize = BeamWebWeldSize;
            typedT.TransverseStiffenersLocation = TransverseStiffenersLocation;
            typedT.IsFullDepth = IsFullDepth;
            typedT.IsSloped = IsSloped;
            typedT.IsCapPlate = IsCapPlate;
            typedT.Ls = Ls;
            typedT.Bs = Bs;
            typedT.CcLength = CcLength;
            typedT.CcWidth = CcWidth;
            typedT.Ts = Ts;
            typedT.StiffenersMaterial = StiffenersMaterial;
            typedT.StiffenerWeldType = StiffenerWeldType;
            typedT.StiffenersWeld = StiffenersWeld;
            typedT.StiffenersWeldSize = StiffenersWeldSize;
            typedT.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            typedT.MorrisStiffenerLocation = MorrisStiffenerLocation;
            typedT.DoublerLocation = DoublerLocation;
            typedT.WebStiffenerWidth = WebStiffenerWidth;
            typedT.WebStiffenerTp = WebStiffenerTp;
            typedT.WebStiffenerCcLength = WebStiffenerCcLength;
            typedT.WebStiffenerCcWidth = WebStiffenerCcWidth;
            typedT.DoublersFlush = DoublersFlush;
            typedT.DoublersExtensionLength = DoublersExtensionLength;
            typedT.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength;
            typedT.WebStiffenerMaterial = WebStiffenerMaterial;
            typedT.WebStiffenerWeldType = WebStiffenerWeldType;
            typedT.WebStiffenerWeld = WebStiffenerWeld;
            typedT.WebStiffenerWeldSize = WebStiffenerWeldSize;

			// Loads goes last, through CopySpreadsheetsTo.
			CopySpreadsheetsTo(typedT);
        }

        /// <summary>
        /// Must be true for active properties
        /// </summary>
        public override Boolean IsActive(Int32 ID)
        {
            // An ID is active when the settings it depends on are present; IDs without a case here
            // are answered by the base class. For example, with TransverseStiffenersLocation not
            // None and IsFullDepth false, ID 26 (Ls) is active while 24 and 25 are not. Setting
            // IsFullDepth turns 26 off and, with an opposite connection, turns 24 on.
            switch (ID)
            {
                case 3:
                    // CenteredBeamMembers matters only when there is an opposite beam.
                    return HasOppositeConnection;
                case 7:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 8:
                    // The opposite beam settings, IDs 8 to 11, need both an opposite connection
                    // and an I-shaped support.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 9:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 10:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 11:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                case 12:
                    // Always inactive, so LeftBeamConnectorType is never compared in EqualData or
                    // read back in AcquireData.
                    return false;
                case 15:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 17:
                    // The weld name and size matter only for welds other than full penetration;
                    // IDs 20 and 21 follow the same rule for the web weld.
                    return BeamFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 18:
                    return BeamFlangeWeldType != WeldTypeDraw.FullPenetration;
                case 20:
                    return BeamWebWeldType != WeldTypeDraw.FullPenetration;
                case 21:
                    return BeamWebWeldType != WeldTypeDraw.FullPenetration;
                case 22:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 23:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 24:
                    // IsSloped applies only to full-depth stiffeners on a joint with an opposite
                    // connection, and IsCapPlate only to full-depth stiffeners at a column end.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                case 25:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && IsColumnEnd;
                case 26:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                case 27:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 28:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 29:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 30:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 31:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 32:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 33:
                    // The stiffener weld name and size apply only to a double fillet weld.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FilletDouble;
                case 34:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FilletDouble;
                case 35:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 36:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Morris;
                case 37:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
                case 38:
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType==WebStiffenerType.Diagonal || WebPanelZoneStiffenersType==WebStiffenerType.Morris);
                case 39:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None;
                case 40:
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType==WebStiffenerType.Diagonal || WebPanelZoneStiffenersType==WebStiffenerType.Morris);
                case 41:
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType==WebStiffenerType.Diagonal || WebPanelZoneStiffenersType==WebStiffenerType.Morris);
                case 42:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
                case 43:
                    // The extension length drops out once doublers are flush.
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Doubler && !DoublersFlush;
                case 44:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Morris;
                case 45:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None;
                case 46:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 47:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None && WebStiffenerWeldType==WeldTypeDraw.FilletDouble;
                case 48:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType!=WebStiffenerType.None && WebStiffenerWeldType==WeldTypeDraw.FilletDouble;

            }

            return base.IsActive(ID);
        }

        /// <summary>
        /// Compare if received object has same data
        /// </summary>
        public override Boolean EqualData(CDFConnection Other)
        {
            // A connection that is not a FullyWeldedBSBCF is never equal to this one.
            if (!(Other is FullyWeldedBSBCF))
                return false;

            FullyWeldedBSBCF typedO = Other as FullyWeldedBSBCF;

            // Each comparison is gated by this instance's IsActive, not the other's, so settings
            // inactive here are ignored. For example, with no opposite connection here, two
            // connections with different left beam sections still compare equal.
            if (IsActive(2) && typedO.HasOppositeConnection != HasOppositeConnection)
                return false;
            if (IsActive(3) && typedO.CenteredBeamMembers != CenteredBeamMembers)
                return false;
            // Names compare case-insensitively, so "ub1" and "UB1" count as the same section.
            if (IsActive(4) && !typedO.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && !typedO.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Angles compare within MathEx.ZERO, so tiny floating-point differences do not break
            // equality.
            if (IsActive(6) && Math.Abs(typedO.SlopeAngle - SlopeAngle)  > MathEx.ZERO)
                return false;
            // Quantities are compared with the Quantity != operator.
            if (IsActive(7) && typedO.ConnEccHrz != ConnEccHrz)
                return false;
            if (IsActive(8) && !typedO.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !typedO.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && Math.Abs(typedO.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(typedO.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(12) && typedO.LeftBeamConnectorType != LeftBeamConnectorType)
                return false;
            if (IsActive(13) && !typedO.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && !typedO.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && typedO.IsColumnEnd != IsColumnEnd)
                return false;
            if (IsActive(16) && typedO.BeamFlangeWeldType != BeamFlangeWeldType)
                return false;
            if (IsActive(17) && !typedO.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && typedO.BeamFlangeWeldSize != BeamFlangeWeldSize)
                return false;
            if (IsActive(19) && typedO.BeamWebWeldType != BeamWebWeldType)
                return false;
            if (IsActive(20) && !typedO.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && typedO.BeamWebWeldSize != BeamWebWeldSize)
                return false;
            if (IsActive(22) && typedO.TransverseStiffenersLocation != TransverseStiffenersLocation)
                return false;
            if (IsActive(23) && typedO.IsFullDepth != IsFullDepth)
                return false;
            if (IsActive(24) && typedO.IsSloped != IsSloped)
                return false;
            if (IsActive(25) && typedO.IsCapPlate != IsCapPlate)
                return false;
            if (IsActive(26) && typedO.Ls != Ls)
                return false;
            if (IsActive(27) && typedO.Bs != Bs)
                return false;
            if (IsActive(28) && typedO.CcLength != CcLength)
                return false;
            if (IsActive(29) && typedO.CcWidth != CcWidth)
                return false;
            if (IsActive(30) && typedO.Ts != Ts)
                return false;
            if (IsActive(31) && !typedO.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(32) && typedO.StiffenerWeldType != StiffenerWeldType)
                return false;
            if (IsActive(33) && !typedO.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(34) && typedO.StiffenersWeldSize != StiffenersWeldSize)
                return false;
            if (IsActive(35) && typedO.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
                return false;
            if (IsActive(36) && typedO.MorrisStiffenerLocation != MorrisStiffenerLocation)
                return false;
            if (IsActive(37) && typedO.DoublerLocation != DoublerLocation)
                return false;
            if (IsActive(38) && typedO.WebStiffenerWidth != WebStiffenerWidth)
                return false;
            if (IsActive(39) && typedO.WebStiffenerTp != WebStiffenerTp)
                return false;
            if (IsActive(40) && typedO.WebStiffenerCcLength != WebStiffenerCcLength)
                return false;
            if (IsActive(41) && typedO.WebStiffenerCcWidth != WebStiffenerCcWidth)
                return false;
            if (IsActive(42) && typedO.DoublersFlush != DoublersFlush)
                return false;
            if (IsActive(43) && typedO.DoublersExtensionLength != DoublersExtensionLength)
                return false;
            if (IsActive(44) && typedO.MorrisStiffenerHorizontalLength != MorrisStiffenerHorizontalLength)
                return false;
            if (IsActive(45) && !typedO.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(46) && typedO.WebStiffenerWeldType != WebStiffenerWeldType)
                return false;
            if (IsActive(47) && !typedO.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(48) && typedO.WebStiffenerWeldSize != WebStiffenerWeldSize)
                return false;

            return true;
        }

        /// <summary>
        /// Assign connection data to Joint
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var FlangeJoint = Joint as ConnectionDesignFramework.Joint.DWJoint;

			// The joint type is fixed to beam-to-column flange for this connection.
			FlangeJoint.SupportPositionType = JointType.BeamToColumnFlange;
            FlangeJoint.SupportSection = mDatabase.Sections[SupportSection];
            FlangeJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            FlangeJoint.BeamSection = mDatabase.Sections[BeamSection];
            FlangeJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            FlangeJoint.SlopeAngle = SlopeAngle;
            FlangeJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            // The opposite-connection and column-end flags go to the design parameters only when
            // those are of the BS type; the joint itself always receives them.
            if (DesignParameters is ConnectionDesignFramework.Joint.DesignParametersBS)
                (DesignParameters as ConnectionDesignFramework.Joint.DesignParametersBS).HasOppositeConnection = this.HasOppositeConnection;
            FlangeJoint.HasOppositeBeam = this.HasOppositeConnection;
            FlangeJoint.CenteredBeamMembers = this.CenteredBeamMembers;
            if (DesignParameters is ConnectionDesignFramework.Joint.DesignParametersBS)
                (DesignParameters as ConnectionDesignFramework.Joint.DesignParametersBS).IsColumnEnd = this.IsColumnEnd;
            FlangeJoint.IsColumnEnd = this.IsColumnEnd;
            FlangeJoint.BeamFlangeWeldType = this.BeamFlangeWeldType;
            FlangeJoint.BeamFlangeWeld = mDatabase.Welds[this.FlangeWeld];
            FlangeJoint.BeamFlangeWeldSize = BeamFlangeWeldSize.ToDouble();
            FlangeJoint.BeamWebWeldType = this.BeamWebWeldType;
            FlangeJoint.BeamWebWeld = mDatabase.Welds[this.WebShearWeld];
            FlangeJoint.BeamWebWeldSize = BeamWebWeldSize.ToDouble();
            FlangeJoint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            FlangeJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            FlangeJoint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            FlangeJoint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            FlangeJoint.LeftBeamConnectorType = this.LeftBeamConnectorType;
            FlangeJoint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            FlangeJoint.IsStiffenersFullDepth = IsFullDepth;
            FlangeJoint.IsStiffenersSloped = IsSloped;
            FlangeJoint.IsStiffenerCapPlate = IsCapPlate;
            FlangeJoint.StiffenersLength = Ls.ToDouble();
            FlangeJoint.StiffenersWidth = Bs.ToDouble();
            FlangeJoint.StiffenersCornerClipLength = CcLength.ToDouble();
            FlangeJoint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            FlangeJoint.StiffenersTp = Ts.ToDouble();
            FlangeJoint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            FlangeJoint.StiffenerWeldType = StiffenerWeldType;
            FlangeJoint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            FlangeJoint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            FlangeJoint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            FlangeJoint.MorrisStiffenerLocation = MorrisStiffenerLocation;
            FlangeJoint.DoublerLocation = DoublerLocation;
            FlangeJoint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            FlangeJoint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            FlangeJoint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            FlangeJoint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            FlangeJoint.DoublersFlush = DoublersFlush;
            FlangeJoint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            FlangeJoint.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength.ToDouble();
            FlangeJoint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            FlangeJoint.WebStiffenerWeldType = WebStiffenerWeldType;
            FlangeJoint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            FlangeJoint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            // Always set to true here; no property of this class controls it.
            FlangeJoint.ConsiderStandardWeldAccessHoles = true;
			
			// Called last, after every field above is set, so whatever the joint derives in it
			// uses the values from this call.
			FlangeJoint.UpdateData();

        }

        /// <summary>
        /// Acquire joint data
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Reads design results back from the joint, the reverse of AssingData, but only for
            // IDs that are active at the moment of each check. A setting hidden by its controlling
            // options therefore keeps its own value. Database objects that come back null are
            // skipped, so a stored name is never replaced by nothing.
            var dw = Joint as ConnectionDesignFramework.Joint.DWJoint;

            if (IsActive(3)) CenteredBeamMembers = dw.CenteredBeamMembers;
            if (IsActive(4) && dw.BeamSection != null) BeamSection = dw.BeamSection.Name;
            if (IsActive(5) && dw.BeamMaterial != null) BeamPlateMaterial = dw.BeamMaterial.Name;
            if (IsActive(6)) SlopeAngle = dw.SlopeAngle;
            if (IsActive(7)) ConnEccHrz = Quantity.FromSample(dw.HorizontalEccentricity,ConnEccHrz);
            if (IsActive(8) && dw.LeftBeamSection != null) LeftBeamSection = dw.LeftBeamSection.Name;
            if (IsActive(9) && dw.LeftBeamMaterial != null) LeftBeamMaterial = dw.LeftBeamMaterial.Name;
            if (IsActive(10)) LeftBeamSkewAngle = dw.LeftBeamSkewAngle;
            if (IsActive(11)) LeftBeamSlopeAngle = dw.LeftBeamSlopeAngle;
            if (IsActive(12)) LeftBeamConnectorType = dw.LeftBeamConnectorType;
            // The support section is read before the weld, stiffener and panel-zone settings, so
            // their IsActive checks below already use the shape taken from the joint.
            if (IsActive(13) && dw.SupportSection != null) SupportSection = dw.SupportSection.Name;
            if (IsActive(14) && dw.SupportMaterial != null) SupportPlateMaterial = dw.SupportMaterial.Name;
            if (IsActive(16)) BeamFlangeWeldType = dw.BeamFlangeWeldType;
            if (IsActive(17) && dw.BeamFlangeWeld != null) FlangeWeld = dw.BeamFlangeWeld.Name;
            if (IsActive(18)) BeamFlangeWeldSize = Quantity.FromSample(dw.BeamFlangeWeldSize,BeamFlangeWeldSize);
            if (IsActive(19)) BeamWebWeldType = dw.BeamWebWeldType;
            if (IsActive(20) && dw.BeamWebWeld != null) WebShearWeld = dw.BeamWebWeld.Name;
            if (IsActive(21)) BeamWebWeldSize = Quantity.FromSample(dw.BeamWebWeldSize,BeamWebWeldSize);
            // The stiffener location is read before IDs 23 to 34, so those checks see the value
            // just taken from the joint rather than the previous one.
            if (IsActive(22)) TransverseStiffenersLocation = dw.TransverseStiffenersLocation;
            if (IsActive(23)) IsFullDepth = dw.IsStiffenersFullDepth;
            if (IsActive(24)) IsSloped = dw.IsStiffenersSloped;
            if (IsActive(25)) IsCapPlate = dw.IsStiffenerCapPlate;
            if (IsActive(26)) Ls = Quantity.FromSample(dw.StiffenersLength,Ls);
            if (IsActive(27)) Bs = Quantity.FromSample(dw.StiffenersWidth,Bs);
            if (IsActive(28)) CcLength = Quantity.FromSample(dw.StiffenersCornerClipLength,CcLength);
            if (IsActive(29)) CcWidth = Quantity.FromSample(dw.StiffenersCornerClipWidth,CcWidth);
            if (IsActive(30)) Ts = Quantity.FromSample(dw.StiffenersTp,Ts);
            if (IsActive(31) && dw.StiffenersMaterial != null) StiffenersMaterial = dw.StiffenersMaterial.Name;
            if (IsActive(32)) StiffenerWeldType = dw.StiffenerWeldType;
            if (IsActive(33) && dw.StiffenersWeld != null) StiffenersWeld = dw.StiffenersWeld.Name;
            if (IsActive(34)) StiffenersWeldSize = Quantity.FromSample(dw.StiffenersWeldSize,StiffenersWeldSize);
            // The panel-zone type is read before IDs 36 to 48, so their activity follows the type
            // the joint now holds.
            if (IsActive(35)) WebPanelZoneStiffenersType = dw.WebPanelZoneStiffenersType;
            if (IsActive(36)) MorrisStiffenerLocation = dw.MorrisStiffenerLocation;
            if (IsActive(37)) DoublerLocation = dw.DoublerLocation;
            if (IsActive(38)) WebStiffenerWidth = Quantity.FromSample(dw.WebStiffenerWidth,WebStiffenerWidth);
            if (IsActive(39)) WebStiffenerTp = Quantity.FromSample(dw.WebStiffenerTp,WebStiffenerTp);
            if (IsActive(40)) WebStiffenerCcLength = Quantity.FromSample(dw.WebStiffenerCornerClipLength,WebStiffenerCcLength);
            if (IsActive(41)) WebStiffenerCcWidth = Quantity.FromSample(dw.WebStiffenerCornerClipWidth,WebStiffenerCcWidth);
            if (IsActive(42)) DoublersFlush = dw.DoublersFlush;
            if (IsActive(43)) DoublersExtensionLength = Quantity.FromSample(dw.DoublersExtensionLength,DoublersExtensionLength);
            if (IsActive(44)) MorrisStiffenerHorizontalLength = Quantity.FromSample(dw.MorrisStiffenerHorizontalLength,MorrisStiffenerHorizontalLength);
            if (IsActive(45) && dw.WebStiffenerMaterial != null) WebStiffenerMaterial = dw.WebStiffenerMaterial.Name;
            if (IsActive(46)) WebStiffenerWeldType = dw.WebStiffenerWeldType;
            if (IsActive(47) && dw.WebStiffenerWeld != null) WebStiffenerWeld = dw.WebStiffenerWeld.Name;
            if (IsActive(48)) WebStiffenerWeldSize = Quantity.FromSample(dw.WebStiffenerWeldSize,WebStiffenerWeldSize);


        }

        /// <summary>
        /// Restore all data to original values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Delegates to the shared default routine, which also calls the base reset.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save connection data to a repository
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first, then Loads under its own key, then each property
            // under its name. Load must use the same keys for values to round-trip.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("HasOppositeConnection",HasOppositeConnection);
            Data.Write("CenteredBeamMembers",CenteredBeamMembers);
            Data.Write("BeamSection",BeamSection);
            Data.Write("BeamPlateMaterial",BeamPlateMaterial);
            Data.Write("SlopeAngle",SlopeAngle);
            Data.Write("ConnEccHrz",ConnEccHrz);
            Data.Write("LeftBeamSection",LeftBeamSection);
            Data.Write("LeftBeamMaterial",LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle",LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle",LeftBeamSlopeAngle);
            // Enums are stored as their integer values, so changing the numbers behind these enums
            // changes how stored connections read back.
            Data.Write("LeftBeamConnectorType",(int) LeftBeamConnectorType);
            Data.Write("SupportSection",SupportSection);
            Data.Write("SupportPlateMaterial",SupportPlateMaterial);
            Data.Write("IsColumnEnd",IsColumnEnd);
            Data.Write("BeamFlangeWeldType",(int) BeamFlangeWeldType);
            Data.Write("FlangeWeld",FlangeWeld);
            Data.Write("BeamFlangeWeldSize",BeamFlangeWeldSize);
            Data.Write("BeamWebWeldType",(int) BeamWebWeldType);
            Data.Write("WebShearWeld",WebShearWeld);
            Data.Write("BeamWebWeldSize",BeamWebWeldSize);
            Data.Write("TransverseStiffenersLocation",(int) TransverseStiffenersLocation);
            Data.Write("IsFullDepth",IsFullDepth);
            Data.Write("IsSloped",IsSloped);
            Data.Write("IsCapPlate",IsCapPlate);
            Data.Write("Ls",Ls);
            Data.Write("Bs",Bs);
            Data.Write("CcLength",CcLength);
            Data.Write("CcWidth",CcWidth);
            Data.Write("Ts",Ts);
            Data.Write("StiffenersMaterial",StiffenersMaterial);
            Data.Write("StiffenerWeldType",(int) StiffenerWeldType);
            Data.Write("StiffenersWeld",StiffenersWeld);
            Data.Write("StiffenersWeldSize",StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType",(int) WebPanelZoneStiffenersType);
            Data.Write("MorrisStiffenerLocation",(int) MorrisStiffenerLocation);
            Data.Write("DoublerLocation",(int) DoublerLocation);
            Data.Write("WebStiffenerWidth",WebStiffenerWidth);
            Data.Write("WebStiffenerTp",WebStiffenerTp);
            Data.Write("WebStiffenerCcLength",WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth",WebStiffenerCcWidth);
            Data.Write("DoublersFlush",DoublersFlush);
            Data.Write("DoublersExtensionLength",DoublersExtensionLength);
            Data.Write("MorrisStiffenerHorizontalLength",MorrisStiffenerHorizontalLength);
            Data.Write("WebStiffenerMaterial",WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType",(int) WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld",WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize",WebStiffenerWeldSize);
        }

        /// <summary>
        /// Load connection data from a repository
        /// </summary>
        public override void Load(IData Data)
        {
            // Each Read receives the key written by Save and the property's current value as its
            // second argument; enum values come back as integers and are cast to their types.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            HasOppositeConnection = Data.Read("HasOppositeConnection",HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers",CenteredBeamMembers);
            BeamSection = Data.Read("BeamSection",BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial",BeamPlateMaterial);
            SlopeAngle = Data.Read("SlopeAngle",SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz",ConnEccHrz);
            LeftBeamSection = Data.Read("LeftBeamSection",LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial",LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle",LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle",LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes) Data.Read("LeftBeamConnectorType", (int) LeftBeamConnectorType);
            SupportSection = Data.Read("SupportSection",SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial",SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd",IsColumnEnd);
            BeamFlangeWeldType = (WeldTypeDraw) Data.Read("BeamFlangeWeldType", (int) BeamFlangeWeldType);
            FlangeWeld = Data.Read("FlangeWeld",FlangeWeld);
            BeamFlangeWeldSize = Data.Read("BeamFlangeWeldSize",BeamFlangeWeldSize);
            BeamWebWeldType = (WeldTypeDraw) Data.Read("BeamWebWeldType", (int) BeamWebWeldType);
            WebShearWeld = Data.Read("WebShearWeld",WebShearWeld);
            BeamWebWeldSize = Data.Read("BeamWebWeldSize",BeamWebWeldSize);
            TransverseStiffenersLocation = (TransverseStiffenerLocation) Data.Read("TransverseStiffenersLocation", (int) TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth",IsFullDepth);
            IsSloped = Data.Read("IsSloped",IsSloped);
            IsCapPlate = Data.Read("IsCapPlate",IsCapPlate);
            Ls = Data.Read("Ls",Ls);
            Bs = Data.Read("Bs",Bs);
            CcLength = Data.Read("CcLength",CcLength);
            CcWidth = Data.Read("CcWidth",CcWidth);
            Ts = Data.Read("Ts",Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial",StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw) Data.Read("StiffenerWeldType", (int) StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld",StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize",StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType) Data.Read("WebPanelZoneStiffenersType", (int) WebPanelZoneStiffenersType);
            MorrisStiffenerLocation = (StiffenerLocation) Data.Read("MorrisStiffenerLocation", (int) MorrisStiffenerLocation);
            DoublerLocation = (WebDoublerLocation) Data.Read("DoublerLocation", (int) DoublerLocation);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth",WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp",WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength",WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth",WebStiffenerCcWidth);
            DoublersFlush = Data.Read("DoublersFlush",DoublersFlush);
            DoublersExtensionLength = Data.Read("DoublersExtensionLength",DoublersExtensionLength);
            MorrisStiffenerHorizontalLength = Data.Read("MorrisStiffenerHorizontalLength",MorrisStiffenerHorizontalLength);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial",WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw) Data.Read("WebStiffenerWeldType", (int) WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld",WebStiffenerWeld);
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize",WebStiffenerWeldSize);

        }

        /// <summary>
        /// Supports location 0 only. For a known variable code, it returns the matching ID and the
        /// current value as text, with lengths converted by ToUnitSystem before formatting. If that
        /// ID is inactive, it returns an invalid marker instead. For example, code 40 maps to ID
        /// 18, so a full-penetration flange weld gives the invalid marker.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (!IsActive(4))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(4, BeamSection);
                    case 16:
                        if (!IsActive(5))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(5, BeamPlateMaterial);
                    case 13:
                        if (!IsActive(6))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(6, SlopeAngle.ToSmartString());
                    case 86:
                        if (!IsActive(7))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(7, ConnEccHrz.ToUnitSystem().ToSmartString());
                    case 35:
                        if (!IsActive(13))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(13, SupportSection);
                    case 36:
                        if (!IsActive(14))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(14, SupportPlateMaterial);
                    case 40:
                        if (!IsActive(18))
                            break;
                        // The weld sizes pass two extra arguments, "z" and null, that the other
                        // entries leave out.
                        return new ConnectionDesignFramework.Framework.EditionVariableData(18, BeamFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                    case 43:
                        if (!IsActive(21))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(21, BeamWebWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                    case 67:
                        if (!IsActive(26))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(26, Ls.ToUnitSystem().ToSmartString());
                    case 68:
                        if (!IsActive(27))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(27, Bs.ToUnitSystem().ToSmartString());
                    case 69:
                        if (!IsActive(28))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(28, CcLength.ToUnitSystem().ToSmartString());
                    case 66:
                        if (!IsActive(30))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(30, Ts.ToUnitSystem().ToSmartString());
                    case 70:
                        if (!IsActive(34))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(34, StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                    case 71:
                        if (!IsActive(39))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(39, WebStiffenerTp.ToUnitSystem().ToSmartString());
                    case 72:
                        if (!IsActive(43))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(43, DoublersExtensionLength.ToUnitSystem().ToSmartString());
                    case 73:
                        if (!IsActive(48))
                            break;
                        return new ConnectionDesignFramework.Framework.EditionVariableData(48, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                    default:
                        // An unknown code asserts in debug builds and then throws
                        // ArgumentException.
                        Debug.Assert(false);
                        throw new ArgumentException();
                }
                // Inactive cases break out of the switch and land here.
                return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
            }
            else
                Debug.Assert(false);
            // Any location other than 0 reaches this throw after a debug assert.
            throw new ArgumentException();
        }

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // ModelJoint is cast with as, so it must be the beam-column-flange model type named in
            // the registration attribute.
            var typedJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;

            // HasOppositeConnection is always copied. Each group of member properties below is
            // copied only when its member is present, so a missing beam, opposite beam or column
            // leaves those settings unchanged.
            HasOppositeConnection = typedJoint.HasOppositeConnection;
            if (typedJoint.Beam != null) BeamSection = typedJoint.Beam.Section;
            if (typedJoint.Beam != null) BeamPlateMaterial = typedJoint.Beam.Material;
            if (typedJoint.Beam != null) SlopeAngle = typedJoint.Beam.SlopeAngle;
            if (typedJoint.OppositeBeam != null) LeftBeamSection = typedJoint.OppositeBeam.Section;
            if (typedJoint.OppositeBeam != null) LeftBeamMaterial = typedJoint.OppositeBeam.Material;
            if (typedJoint.OppositeBeam != null) LeftBeamSkewAngle = typedJoint.OppositeBeam.SkewAngle;
            if (typedJoint.OppositeBeam != null) LeftBeamSlopeAngle = typedJoint.OppositeBeam.SlopeAngle;
            if (typedJoint.Column != null) SupportSection = typedJoint.Column.Section;
            if (typedJoint.Column != null) SupportPlateMaterial = typedJoint.Column.Material;
            // The column's IsTop flag becomes IsColumnEnd.
            if (typedJoint.Column != null) IsColumnEnd = typedJoint.Column.IsTop;

        }

        /// <summary>
        /// Like the other _Visible predicates below, this reads only current properties and changes
        /// nothing. It is true only for a rectangular HSS support.
        /// </summary>
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return this.MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public bool cnxTransverseStiffeners_Visible()
        {
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation!=TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && WebPanelZoneStiffenersType!=WebStiffenerType.Morris;
        }

        public bool cnxDiagonalStiffener_Visible()
        {
            return WebPanelZoneStiffenersType==WebStiffenerType.Diagonal;
        }

        public bool cnxDoubler_Visible()
        {
            return WebPanelZoneStiffenersType==WebStiffenerType.Doubler;
        }

        public bool cnxMorris_Visible()
        {
            return WebPanelZoneStiffenersType==WebStiffenerType.Morris;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Morris;
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType==WebStiffenerType.Diagonal;
        }

        public bool PanelZoneStiffenerWidth_Visible()
        {
            // Width and length both depend only on the Morris type; support shape plays no part.
            return WebPanelZoneStiffenersType==WebStiffenerType.Morris;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType==WebStiffenerType.Morris;
        }

        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects a code for each model condition that rules this connection out, and returns
            // true only when none applies. For example, non-prismatic members with a skewed beam
            // give Errors {22, 23} and false.
            var typedJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
            var parameters = ModelJoint.DesignParameters;


            List<Int32> res = new List<Int32>();
            if (!typedJoint.AreMembersPrismatic)
                res.Add(22);
            // Skew is checked only when a beam is present, so a joint without one can never add
            // 23.
            if (typedJoint.Beam != null && typedJoint.Beam.HasSkewAngle)
                res.Add(23);
            if (!typedJoint.AreSymmetricFlangesMembers)
                res.Add(29);


            // Errors is always assigned, and holds an empty array when the joint is accepted.
            Errors = res.ToArray();
            return res.Count == 0;
        }

        #endregion
    }
}
