/*
 * Holds every input of a flange-plate moment connection between a beam and a column web, and moves
 * those inputs between the editor, saved data, the model and the design engine. Each input is
 * addressed by an integer ID from 1 to 46. The constructor fills defaults from the connection
 * database. IsActive then decides from the connection type, hole types, row count and weld types
 * which IDs currently apply. EqualData, AcquireData and ObtainEditionVariableData all use IsActive
 * and the same ID numbering, so a new input has to be added consistently to every ID-keyed method.
 * AssingData resolves stored names through the database into a FlangePlateSimpleJoint, and
 * AcquireData copies the joint's values back into the names and quantities held here.
 */
using ConnectionDesignFramework.Registry;
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using General.Core;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes name the types that the 'as' casts in AssignModelData,
    /// CanAssignModelJoint, AssingData and AcquireData expect. If one side changes without the
    /// other, those casts yield null and the methods throw on their first member access.
    /// </summary>
    [Connection("Bentley.NZS.FlangePlateBCW", "FP", "FPlateBCW.html", "{9E0CB8B3-85D3-494C-9DAA-53E02A1E3B11}")]
    [NZSConnection("Moment", "BeamToColumnWeb", "Flange-plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(FlangePlateSimpleJoint), typeof(DesignParametersNZS))]
    public class FlangePlateBCW : SteelConnection, IFlangePlateBCW
    {
        /// <summary>
        /// Database of sections, materials, bolts and welds, kept from the constructor. Default
        /// values take their names from it, and HasError and AssingData look up every stored name
        /// through its indexers. It must be set before AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Passes the target's own Loads object to Loads.CopyDataTo rather than assigning this
        /// instance's reference. CopyDataTo calls this last, after all scalar inputs.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Sets every input to its starting value. Database-backed inputs take the database's
        /// default section, steel, bolt or weld name. Lengths are parsed from persistence strings
        /// such as "15 mm", so each Quantity carries its unit. Loads is not touched here, so a
        /// reset keeps whatever loads were entered.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly. Calling the overridden ResetToDefaults
            // here would come back into this method through the override and recurse without end.
            base.ResetToDefaults();

            EdgeType = ElementEdgeType.Sheared;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            HasOppositeConnection = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Setback is the only default that HasError tests with >= 0 rather than > 0, so zero
            // would also be accepted for it.
            Setback = Quantity.ParsePersistenceString("15 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.Top;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Top;
            ColumnEnd = false;
            // Starts as a bolted connection. IsActive therefore enables the bolt, hole and
            // edge-distance inputs (IDs 17 to 23, 27 to 30 and 39 to 42) and disables the
            // welded-only IDs 24, 25, 32, 33, 36, 37 and 44.
            BeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            BoltsBeam = mDatabase.Bolts.Default.Name;
            FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
            // Standard holes keep the slot-direction inputs (IDs 20, 30 and 42) inactive. IsActive
            // enables those only for Oversize or ShortSlot holes.
            BeamHoleType = HoleTypes.Standard;
            BeamVertSlot = SlotDirection.Longitudinal;
            // Two rows make FlangePlateBeamSpaV (ID 23) active, because IsActive requires more
            // than one row for it. With one row the vertical spacing is skipped by EqualData,
            // AcquireData and ObtainEditionVariableData.
            FlangePlateBeamNrow = 2;
            FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
            FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");
            // The top plate defaults to 380 x 170 mm and the bottom plate to 380 x 210 mm, both 16
            // mm thick. Every numeric default is positive, so a freshly built connection passes
            // the numeric checks in HasError.
            TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
            TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamHoleType = HoleTypes.Standard;
            TopFlangePlateBeamVertSlot = SlotDirection.Longitudinal;
            TopFlangePlateWeld = mDatabase.Welds.Default.Name;
            // WeldsBeamArrangeF has no bottom-plate counterpart among the inputs. Its ID 32 is
            // active only for welded connections.
            WeldsBeamArrangeF = FilletArrangeType.BothSides;
            TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            TopFlangePlateWeldType = WeldTypeDraw.Fillet;
            // Support weld sizes (IDs 35 and 46) are active whenever the matching weld type is
            // Fillet, whether the beam side is bolted or welded.
            TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
            BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamHoleType = HoleTypes.Standard;
            BottomFlangePlateBeamVertSlot = SlotDirection.Longitudinal;
            BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
            BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            BottomFlangePlateWeldType = WeldTypeDraw.Fillet;
            BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");
        }
        /// <summary>
        /// 47 is one more than the highest input ID, 46. VariableName has no label for 0 and
        /// returns an empty string for it.
        /// </summary>
        protected override int GetDataCount()
        {
            return 47;
        }
        /// <summary>
        /// Maps an input ID to its localized label. Top and bottom plate inputs share labels: IDs
        /// 27 to 31 return the same strings as 39 to 43, and 33 to 35 the same as 44 to 46. The
        /// label alone therefore does not tell which plate an entry belongs to. Any ID outside 1 to
        /// 46 gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000001;
                case 2:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000002;
                case 3:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000004;
                case 4:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000007;
                case 5:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000045;
                case 6:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000000A;
                case 7:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000000B;
                case 8:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000000F;
                case 9:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000010;
                case 10:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000015;
                case 11:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000016;
                case 12:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000018;
                case 13:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000017;
                case 14:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000020;
                case 15:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000104;
                case 16:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
                case 17:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000021;
                case 18:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000105;
                case 19:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000028;
                case 20:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000029;
                case 21:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000106;
                case 22:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000107;
                case 23:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000108;
                case 24:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000109;
                case 25:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010A;
                case 26:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000068;
                case 27:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010B;
                case 28:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010C;
                case 29:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000FA;
                case 30:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000FB;
                case 31:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010D;
                case 32:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010E;
                case 33:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010F;
                case 34:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000110;
                case 35:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000111;
                case 36:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000112;
                case 37:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000113;
                case 38:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000114;
                // From here to case 46 the bottom-plate IDs reuse the top-plate label resources,
                // apart from 36 to 38, which have their own.
                case 39:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010B;
                case 40:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010C;
                case 41:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000FA;
                case 42:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_000000FB;
                case 43:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010D;
                case 44:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_0000010F;
                case 45:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000110;
                case 46:
                    return global::NZSConnectionDesign.LanguageStrings.NZSStrings.LABEL_CAR_00000111;
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns an error code for one input ID, or null when the value is acceptable or the ID
        /// has no check. Name-based inputs are tested in a fixed order. A blank name gives 0 and a
        /// name the database lacks gives 1. A type-specific code follows: 12 for a non-I section, 4
        /// for an unsuitable material, 10 for an unsuitable bolt, 9 for an unsuitable weld.
        /// IsActive is not consulted, so inactive inputs are still checked.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    // The blank test comes first, so the database indexer in this branch is never
                    // asked for a null or whitespace name. A null result from the indexer for an
                    // unknown name is what produces code 1.
                    if (string.IsNullOrWhiteSpace(this.BeamSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[this.BeamSection] == null)
                    {
                        return 1;
                    }
                    // Shape is tested last, so a blank or unknown name never reaches MatchesShape.
                    if (!MatchesShape(this.BeamSection, SectionShapes.I))
                    {
                        return 12;
                    }
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[this.BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    // Material suitability is decided by ValidMaterial only after the name is
                    // known to exist; an unsuitable but existing material gives 4.
                    if (!ValidMaterial(this.BeamPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 8:
                    // Written as !(x >= 0), so zero passes while negatives and NaN return 7. For
                    // example, a setback of -5 mm gives 7 and 0 mm gives null.
                    if (!(this.Setback.ToDouble() >= 0.0))
                    {
                        return 7;
                    }
                    break;
                case 9:
                    // ID 9 returns code 2, not 12, for a non-I beam section, although the beam
                    // section itself is checked under ID 6.
                    if (!MatchesShape(this.BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 10:
                    // The support section goes through the same three checks as the beam section
                    // and also returns 12 for a non-I shape.
                    if (string.IsNullOrWhiteSpace(this.SupportSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[this.SupportSection] == null)
                    {
                        return 1;
                    }
                    if (!MatchesShape(this.SupportSection, SectionShapes.I))
                    {
                        return 12;
                    }
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[this.SupportPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(this.SupportPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(this.FlangePlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[this.FlangePlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!ValidMaterial(this.FlangePlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 17:
                    // The bolt name is checked even when the connection is welded and IsActive
                    // reports ID 17 as off.
                    if (string.IsNullOrWhiteSpace(this.BoltsBeam))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[this.BoltsBeam] == null)
                    {
                        return 1;
                    }
                    if (!ValidBolt(this.BoltsBeam))
                    {
                        return 10;
                    }
                    break;
                case 18:
                    // Dimensions use !(x > 0), so zero, negatives and NaN all give code 5. For
                    // example, an edge distance of 0 mm is rejected while 50 mm passes.
                    if (!(this.FlangePlateDistToBeamEdge.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 21:
                    // The row count is an int, so the same rule is written as <= 0. A count of 0
                    // or -1 gives 5, and 1 or more gives null.
                    if (this.FlangePlateBeamNrow <= 0)
                    {
                        return 5;
                    }
                    break;
                case 22:
                    if (!(this.FlangePlateBeamSpaH.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 23:
                    if (!(this.FlangePlateBeamSpaV.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 24:
                    if (!(this.TopFlangePlateLength.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 25:
                    if (!(this.TopFlangePlateWidth.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 26:
                    if (!(this.TopFlangePlateThickness.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 27:
                    if (!(this.TopFlangePlateBeamLeV.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 28:
                    if (!(this.TopFlangePlateBeamLeH.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 31:
                    // Weld names follow the same blank, unknown and unsuitable sequence as
                    // sections and materials, with code 9 for the last case.
                    if (string.IsNullOrWhiteSpace(this.TopFlangePlateWeld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[this.TopFlangePlateWeld] == null)
                    {
                        return 1;
                    }
                    if (!ValidWelds(this.TopFlangePlateWeld))
                    {
                        return 9;
                    }
                    break;
                case 33:
                    if (!(this.TopFlangePlateBeamWeldSize.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 35:
                    if (!(this.TopFlangePlateSupportWeldSize.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 36:
                    if (!(this.BottomFlangePlateLength.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 37:
                    if (!(this.BottomFlangePlateWidth.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 38:
                    if (!(this.BottomFlangePlateThickness.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 39:
                    if (!(this.BottomFlangePlateBeamLeV.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 40:
                    if (!(this.BottomFlangePlateBeamLeH.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 43:
                    if (string.IsNullOrWhiteSpace(this.BottomFlangePlateWeld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[this.BottomFlangePlateWeld] == null)
                    {
                        return 1;
                    }
                    if (!ValidWelds(this.BottomFlangePlateWeld))
                    {
                        return 9;
                    }
                    break;
                case 44:
                    if (!(this.BottomFlangePlateBeamWeldSize.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
                case 46:
                    if (!(this.BottomFlangePlateSupportWeldSize.ToDouble() > 0.0))
                    {
                        return 5;
                    }
                    break;
            }
            // IDs without a case, such as the enum, flag and thickness-free selections, fall
            // through to null.
            return null;
        }
        /// <summary>
        /// Builds a connection with default inputs. The database is stored before
        /// AssignDefaultVariablesValue because the defaults read section, material, bolt and weld
        /// names from it; reversing these two lines would dereference a null field.
        /// </summary>
        public FlangePlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            // This is the only assignment of Loads in the class. ResetToDefaults leaves it alone,
            // while CopyDataTo and Load fill this same object instead of replacing it.
            this.Loads = new LoadsM3Ax("Loads");
        }
        /// <summary>
        /// Copies every input to the target, including those IsActive currently disables, so the
        /// target matches in full rather than only on active IDs. The order is the base copy, then
        /// the scalar inputs, then the load table.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // Target must implement IFlangePlateBCW. For any other type the 'as' cast gives null
            // and the next assignment throws a NullReferenceException.
            IFlangePlateBCW other = Target as IFlangePlateBCW;
            other.EdgeType = this.EdgeType;
            other.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            other.WeldCategory = this.WeldCategory;
            other.HasOppositeConnection = this.HasOppositeConnection;
            other.BeamSection = this.BeamSection;
            other.BeamPlateMaterial = this.BeamPlateMaterial;
            other.Setback = this.Setback;
            other.BeamFlangePosition = this.BeamFlangePosition;
            other.SupportSection = this.SupportSection;
            other.SupportPlateMaterial = this.SupportPlateMaterial;
            other.SupportFlangePosition = this.SupportFlangePosition;
            other.ColumnEnd = this.ColumnEnd;
            other.BeamConnectionType = this.BeamConnectionType;
            other.FlangePlateMaterial = this.FlangePlateMaterial;
            other.PlateType = this.PlateType;
            other.BoltsBeam = this.BoltsBeam;
            other.FlangePlateDistToBeamEdge = this.FlangePlateDistToBeamEdge;
            other.BeamHoleType = this.BeamHoleType;
            other.BeamVertSlot = this.BeamVertSlot;
            other.FlangePlateBeamNrow = this.FlangePlateBeamNrow;
            other.FlangePlateBeamSpaH = this.FlangePlateBeamSpaH;
            other.FlangePlateBeamSpaV = this.FlangePlateBeamSpaV;
            other.TopFlangePlateLength = this.TopFlangePlateLength;
            other.TopFlangePlateWidth = this.TopFlangePlateWidth;
            other.TopFlangePlateThickness = this.TopFlangePlateThickness;
            other.TopFlangePlateBeamLeV = this.TopFlangePlateBeamLeV;
            other.TopFlangePlateBeamLeH = this.TopFlangePlateBeamLeH;
            other.TopFlangePlateBeamHoleType = this.TopFlangePlateBeamHoleType;
            other.TopFlangePlateBeamVertSlot = this.TopFlangePlateBeamVertSlot;
            other.TopFlangePlateWeld = this.TopFlangePlateWeld;
            other.WeldsBeamArrangeF = this.WeldsBeamArrangeF;
            other.TopFlangePlateBeamWeldSize = this.TopFlangePlateBeamWeldSize;
            other.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
            other.TopFlangePlateSupportWeldSize = this.TopFlangePlateSupportWeldSize;
            other.BottomFlangePlateLength = this.BottomFlangePlateLength;
            other.BottomFlangePlateWidth = this.BottomFlangePlateWidth;
            other.BottomFlangePlateThickness = this.BottomFlangePlateThickness;
            other.BottomFlangePlateBeamLeV = this.BottomFlangePlateBeamLeV;
            other.BottomFlangePlateBeamLeH = this.BottomFlangePlateBeamLeH;
            other.BottomFlangePlateBeamHoleType = this.BottomFlangePlateBeamHoleType;
            other.BottomFlangePlateBeamVertSlot = this.BottomFlangePlateBeamVertSlot;
            other.BottomFlangePlateWeld = this.BottomFlangePlateWeld;
            other.BottomFlangePlateBeamWeldSize = this.BottomFlangePlateBeamWeldSize;
            other.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
            other.BottomFlangePlateSupportWeldSize = this.BottomFlangePlateSupportWeldSize;

            this.CopySpreadsheetsTo(other);
        }
        /// <summary>
        /// Decides whether an input ID applies to the current configuration. Most bolt-related IDs
        /// require a Bolted connection and welded-only IDs require Welded. Slot directions (20, 30,
        /// 42) also need an Oversize or ShortSlot hole, and vertical spacing (23) needs more than
        /// one row. Support weld sizes (35, 46) follow their own weld type only. IDs 9 and 12
        /// return false, and any other ID, such as 6, 14 or 26, goes to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 2:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 3:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 9:
                    return false;
                case 12:
                    return false;
                case 17:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 18:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 19:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 20:
                    // Example: a bolted connection with BeamHoleType Standard returns false here.
                    // Switching to ShortSlot makes it true. A welded connection gives false
                    // whatever the hole type.
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BeamHoleType == HoleTypes.Oversize || BeamHoleType == HoleTypes.ShortSlot);
                case 21:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 22:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 23:
                    // With the default of two rows this is true for a bolted connection. Setting
                    // FlangePlateBeamNrow to 1 turns it off, which also drops ID 23 from
                    // EqualData, AcquireData and the edit data.
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted && FlangePlateBeamNrow > 1;
                case 24:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 25:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 27:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 28:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 29:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 30:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted && (TopFlangePlateBeamHoleType == HoleTypes.Oversize || TopFlangePlateBeamHoleType == HoleTypes.ShortSlot);
                case 32:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 33:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 35:
                    // Depends only on the weld type, so a bolted connection with a Fillet support
                    // weld still reports this ID as active.
                    return TopFlangePlateWeldType == WeldTypeDraw.Fillet;
                case 36:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 37:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 39:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 40:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 41:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 42:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BottomFlangePlateBeamHoleType == HoleTypes.Oversize || BottomFlangePlateBeamHoleType == HoleTypes.ShortSlot);
                case 44:
                    return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 46:
                    return BottomFlangePlateWeldType == WeldTypeDraw.Fillet;
                // IDs not listed above keep whatever activity the base class assigns them.
                default:
                    return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Reports whether another connection has the same inputs, looking only at IDs active on
        /// this instance. IsActive is evaluated against this object's own state, not the other's.
        /// Names compare case-insensitively and other values with !=. Loads takes no part. Example:
        /// two welded connections that differ only in BoltsBeam compare equal, because ID 17 is
        /// inactive when Welded.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null or differently typed Other returns false here, which also guarantees the
            // following 'as' cast is not null.
            if (!(Other is FlangePlateBCW))
            {
                return false;
            }
            FlangePlateBCW other = Other as FlangePlateBCW;
            // The ID-to-property pairing in these tests is the same one AcquireData and
            // ObtainEditionVariableData use, so renumbering an input means changing all three.
            if (IsActive(2) && other.EdgeType != this.EdgeType)
            {
                return false;
            }
            if (IsActive(3) && other.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)
            {
                return false;
            }
            if (IsActive(4) && other.WeldCategory != this.WeldCategory)
            {
                return false;
            }
            if (IsActive(5) && other.HasOppositeConnection != this.HasOppositeConnection)
            {
                return false;
            }
            // Ordinal ignore-case comparison, so "W310" and "w310" count as the same section name.
            if (IsActive(6) && !other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(7) && !other.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(8) && other.Setback != this.Setback)
            {
                return false;
            }
            if (IsActive(9) && other.BeamFlangePosition != this.BeamFlangePosition)
            {
                return false;
            }
            if (IsActive(10) && !other.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(11) && !other.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(12) && other.SupportFlangePosition != this.SupportFlangePosition)
            {
                return false;
            }
            if (IsActive(13) && other.ColumnEnd != this.ColumnEnd)
            {
                return false;
            }
            // ID 14 governs the activity of most later IDs, but this comparison itself runs only
            // when the base class reports ID 14 active.
            if (IsActive(14) && other.BeamConnectionType != this.BeamConnectionType)
            {
                return false;
            }
            if (IsActive(15) && !other.FlangePlateMaterial.Equals(this.FlangePlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(16) && other.PlateType != this.PlateType)
            {
                return false;
            }
            if (IsActive(17) && !other.BoltsBeam.Equals(this.BoltsBeam, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(18) && other.FlangePlateDistToBeamEdge != this.FlangePlateDistToBeamEdge)
            {
                return false;
            }
            if (IsActive(19) && other.BeamHoleType != this.BeamHoleType)
            {
                return false;
            }
            if (IsActive(20) && other.BeamVertSlot != this.BeamVertSlot)
            {
                return false;
            }
            if (IsActive(21) && other.FlangePlateBeamNrow != this.FlangePlateBeamNrow)
            {
                return false;
            }
            if (IsActive(22) && other.FlangePlateBeamSpaH != this.FlangePlateBeamSpaH)
            {
                return false;
            }
            if (IsActive(23) && other.FlangePlateBeamSpaV != this.FlangePlateBeamSpaV)
            {
                return false;
            }
            if (IsActive(24) && other.TopFlangePlateLength != this.TopFlangePlateLength)
            {
                return false;
            }
            if (IsActive(25) && other.TopFlangePlateWidth != this.TopFlangePlateWidth)
            {
                return false;
            }
            if (IsActive(26) && other.TopFlangePlateThickness != this.TopFlangePlateThickness)
            {
                return false;
            }
            if (IsActive(27) && other.TopFlangePlateBeamLeV != this.TopFlangePlateBeamLeV)
            {
                return false;
            }
            if (IsActive(28) && other.TopFlangePlateBeamLeH != this.TopFlangePlateBeamLeH)
            {
                return false;
            }
            if (IsActive(29) && other.TopFlangePlateBeamHoleType != this.TopFlangePlateBeamHoleType)
            {
                return false;
            }
            if (IsActive(30) && other.TopFlangePlateBeamVertSlot != this.TopFlangePlateBeamVertSlot)
            {
                return false;
            }
            if (IsActive(31) && !other.TopFlangePlateWeld.Equals(this.TopFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(32) && other.WeldsBeamArrangeF != this.WeldsBeamArrangeF)
            {
                return false;
            }
            if (IsActive(33) && other.TopFlangePlateBeamWeldSize != this.TopFlangePlateBeamWeldSize)
            {
                return false;
            }
            if (IsActive(34) && other.TopFlangePlateWeldType != this.TopFlangePlateWeldType)
            {
                return false;
            }
            if (IsActive(35) && other.TopFlangePlateSupportWeldSize != this.TopFlangePlateSupportWeldSize)
            {
                return false;
            }
            if (IsActive(36) && other.BottomFlangePlateLength != this.BottomFlangePlateLength)
            {
                return false;
            }
            if (IsActive(37) && other.BottomFlangePlateWidth != this.BottomFlangePlateWidth)
            {
                return false;
            }
            if (IsActive(38) && other.BottomFlangePlateThickness != this.BottomFlangePlateThickness)
            {
                return false;
            }
            if (IsActive(39) && other.BottomFlangePlateBeamLeV != this.BottomFlangePlateBeamLeV)
            {
                return false;
            }
            if (IsActive(40) && other.BottomFlangePlateBeamLeH != this.BottomFlangePlateBeamLeH)
            {
                return false;
            }
            if (IsActive(41) && other.BottomFlangePlateBeamHoleType != this.BottomFlangePlateBeamHoleType)
            {
                return false;
            }
            if (IsActive(42) && other.BottomFlangePlateBeamVertSlot != this.BottomFlangePlateBeamVertSlot)
            {
                return false;
            }
            if (IsActive(43) && !other.BottomFlangePlateWeld.Equals(this.BottomFlangePlateWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(44) && other.BottomFlangePlateBeamWeldSize != this.BottomFlangePlateBeamWeldSize)
            {
                return false;
            }
            if (IsActive(45) && other.BottomFlangePlateWeldType != this.BottomFlangePlateWeldType)
            {
                return false;
            }
            if (IsActive(46) && other.BottomFlangePlateSupportWeldSize != this.BottomFlangePlateSupportWeldSize)
            {
                return false;
            }
            // Reached only when no active input differs.
            return true;
        }
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a FlangePlateSimpleJoint. Any other type makes this null, and the
            // first joint assignment throws.
            FlangePlateSimpleJoint joint = Joint as FlangePlateSimpleJoint;
            DesignParametersNZS design = DesignParameters as DesignParametersNZS;
            if (design != null)
            {
                design.EdgeType = this.EdgeType;
            }
            if (design != null)
            {
                design.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            }
            if (design != null)
            {
                design.WeldCategory = this.WeldCategory;
            }
            if (design != null)
            {
                design.HasOppositeConnection = this.HasOppositeConnection;
            }
            // HasOppositeConnection and, further down, ColumnEnd are written to both the design
            // parameters and the joint, so both see the same setting.
            joint.HasOppositeConnection = this.HasOppositeConnection;
            // The indexer receives the stored name as is. A name that HasError would report with
            // code 1 comes back null, and that null is what the joint receives.
            joint.BeamSection = mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            joint.Setback = this.Setback.ToDouble();
            joint.BeamFlangePosition = this.BeamFlangePosition;
            joint.SupportSection = mDatabase.Sections[this.SupportSection];
            joint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            joint.SupportFlangePosition = this.SupportFlangePosition;
            if (design != null)
            {
                design.IsColumnEnd = this.ColumnEnd;
            }
            joint.IsColumnEnd = this.ColumnEnd;
            joint.BeamConnectionType = this.BeamConnectionType;
            joint.FlangePlateMaterial = mDatabase.Materials[this.FlangePlateMaterial];
            joint.FlangePlateType = this.PlateType;
            // The bolt is resolved even for a welded connection, where ID 17 is inactive, so the
            // joint always carries the stored bolt object.
            joint.BoltsBeam = mDatabase.Bolts[this.BoltsBeam];
            joint.FlangePlateDistToBeamEdge = this.FlangePlateDistToBeamEdge.ToDouble();
            joint.BeamHoleType = this.BeamHoleType;
            joint.BeamVertSlot = this.BeamVertSlot;
            joint.FlangePlateBeamNrow = this.FlangePlateBeamNrow;
            joint.FlangePlateBeamSpaH = this.FlangePlateBeamSpaH.ToDouble();
            joint.FlangePlateBeamSpaV = this.FlangePlateBeamSpaV.ToDouble();
            joint.TopFlangePlateLength = this.TopFlangePlateLength.ToDouble();
            joint.TopFlangePlateWidth = this.TopFlangePlateWidth.ToDouble();
            joint.TopFlangePlateThickness = this.TopFlangePlateThickness.ToDouble();
            joint.TopFlangePlateBeamLeV = this.TopFlangePlateBeamLeV.ToDouble();
            joint.TopFlangePlateBeamLeH = this.TopFlangePlateBeamLeH.ToDouble();
            joint.TopFlangePlateBeamHoleType = this.TopFlangePlateBeamHoleType;
            joint.TopFlangePlateBeamVertSlot = this.TopFlangePlateBeamVertSlot;
            joint.TopFlangePlateWeld = mDatabase.Welds[this.TopFlangePlateWeld];
            joint.WeldsBeamArrangeF = this.WeldsBeamArrangeF;
            joint.TopFlangePlateBeamWeldSize = this.TopFlangePlateBeamWeldSize.ToDouble();
            joint.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
            joint.TopFlangePlateSupportWeldSize = this.TopFlangePlateSupportWeldSize.ToDouble();
            joint.BottomFlangePlateLength = this.BottomFlangePlateLength.ToDouble();
            joint.BottomFlangePlateWidth = this.BottomFlangePlateWidth.ToDouble();
            joint.BottomFlangePlateThickness = this.BottomFlangePlateThickness.ToDouble();
            joint.BottomFlangePlateBeamLeV = this.BottomFlangePlateBeamLeV.ToDouble();
            joint.BottomFlangePlateBeamLeH = this.BottomFlangePlateBeamLeH.ToDouble();
            joint.BottomFlangePlateBeamHoleType = this.BottomFlangePlateBeamHoleType;
            joint.BottomFlangePlateBeamVertSlot = this.BottomFlangePlateBeamVertSlot;
            joint.BottomFlangePlateWeld = mDatabase.Welds[this.BottomFlangePlateWeld];
            joint.BottomFlangePlateBeamWeldSize = this.BottomFlangePlateBeamWeldSize.ToDouble();
            joint.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
            joint.BottomFlangePlateSupportWeldSize = this.BottomFlangePlateSupportWeldSize.ToDouble();

            // These two joint fields have no input of their own. The support position is fixed to
            // BeamToColumnWeb and FlangePlateBeamNcol to 2, whatever the other inputs hold.
            joint.SupportPositionType = JointType.BeamToColumnWeb;
            joint.FlangePlateBeamNcol = 2;

            // Called last, after every joint field including the two fixed ones is set, so the
            // joint's update sees the complete set of inputs.
            joint.UpdateData();
        }
        /// <summary>
        /// Copies values back from the joint, touching only IDs that IsActive allows.
        /// Database-backed inputs are taken by the object's Name and skipped when the joint holds
        /// null, so a missing object leaves the current name in place. Numbers are rebuilt with
        /// Quantity.FromSample, passing the current Quantity as the sample argument.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Joint must be a FlangePlateSimpleJoint. Otherwise this is null, and the first
            // property read throws.
            FlangePlateSimpleJoint joint = Joint as FlangePlateSimpleJoint;
            if (IsActive(6) && joint.BeamSection != null)
            {
                BeamSection = joint.BeamSection.Name;
            }
            if (IsActive(7) && joint.BeamMaterial != null)
            {
                BeamPlateMaterial = joint.BeamMaterial.Name;
            }
            if (IsActive(8))
            {
                this.Setback = Quantity.FromSample(joint.Setback, this.Setback);
            }
            if (IsActive(9))
            {
                BeamFlangePosition = joint.BeamFlangePosition;
            }
            if (IsActive(10) && joint.SupportSection != null)
            {
                SupportSection = joint.SupportSection.Name;
            }
            if (IsActive(11) && joint.SupportMaterial != null)
            {
                SupportPlateMaterial = joint.SupportMaterial.Name;
            }
            if (IsActive(12))
            {
                SupportFlangePosition = joint.SupportFlangePosition;
            }

            // BeamConnectionType is copied partway through, so every later IsActive call, for IDs
            // 15 to 46, uses the joint's connection type. Example: if this object was Bolted and
            // the joint is Welded, IDs 17 to 23 are skipped and the plate lengths and widths (24,
            // 25, 36, 37) are copied instead.
            if (IsActive(14))
            {
                BeamConnectionType = joint.BeamConnectionType;
            }
            if (IsActive(15) && joint.FlangePlateMaterial != null)
            {
                FlangePlateMaterial = joint.FlangePlateMaterial.Name;
            }
            if (IsActive(16))
            {
                PlateType = joint.FlangePlateType;
            }
            if (IsActive(17) && joint.BoltsBeam != null)
            {
                BoltsBeam = joint.BoltsBeam.Name;
            }
            if (IsActive(18))
            {
                FlangePlateDistToBeamEdge = Quantity.FromSample(joint.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);
            }
            if (IsActive(19))
            {
                BeamHoleType = joint.BeamHoleType;
            }
            if (IsActive(20))
            {
                BeamVertSlot = joint.BeamVertSlot;
            }
            // The row count is copied before ID 23 is tested, so whether vertical spacing is read
            // back follows the joint's row count. For a bolted joint, 1 row skips it and 2 rows
            // copies it.
            if (IsActive(21))
            {
                FlangePlateBeamNrow = joint.FlangePlateBeamNrow;
            }
            if (IsActive(22))
            {
                FlangePlateBeamSpaH = Quantity.FromSample(joint.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
            }
            if (IsActive(23))
            {
                FlangePlateBeamSpaV = Quantity.FromSample(joint.FlangePlateBeamSpaV, FlangePlateBeamSpaV);
            }
            if (IsActive(24))
            {
                TopFlangePlateLength = Quantity.FromSample(joint.TopFlangePlateLength, TopFlangePlateLength);
            }
            if (IsActive(25))
            {
                TopFlangePlateWidth = Quantity.FromSample(joint.TopFlangePlateWidth, TopFlangePlateWidth);
            }
            if (IsActive(26))
            {
                TopFlangePlateThickness = Quantity.FromSample(joint.TopFlangePlateThickness, TopFlangePlateThickness);
            }
            if (IsActive(27))
            {
                TopFlangePlateBeamLeV = Quantity.FromSample(joint.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
            }
            if (IsActive(28))
            {
                TopFlangePlateBeamLeH = Quantity.FromSample(joint.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
            }
            // The hole type is copied before ID 30 is tested, so the top slot direction is read
            // back only when the joint's hole type is Oversize or ShortSlot.
            if (IsActive(29))
            {
                TopFlangePlateBeamHoleType = joint.TopFlangePlateBeamHoleType;
            }
            if (IsActive(30))
            {
                TopFlangePlateBeamVertSlot = joint.TopFlangePlateBeamVertSlot;
            }
            if (IsActive(31) && joint.TopFlangePlateWeld != null)
            {
                TopFlangePlateWeld = joint.TopFlangePlateWeld.Name;
            }
            if (IsActive(32))
            {
                WeldsBeamArrangeF = joint.WeldsBeamArrangeF;
            }
            if (IsActive(33))
            {
                TopFlangePlateBeamWeldSize = Quantity.FromSample(joint.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
            }
            // The weld type is copied before ID 35 is tested, so the support weld size is read
            // back only when the joint's top weld type is Fillet.
            if (IsActive(34))
            {
                TopFlangePlateWeldType = joint.TopFlangePlateWeldType;
            }
            if (IsActive(35))
            {
                TopFlangePlateSupportWeldSize = Quantity.FromSample(joint.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);
            }
            if (IsActive(36))
            {
                BottomFlangePlateLength = Quantity.FromSample(joint.BottomFlangePlateLength, BottomFlangePlateLength);
            }
            if (IsActive(37))
            {
                BottomFlangePlateWidth = Quantity.FromSample(joint.BottomFlangePlateWidth, BottomFlangePlateWidth);
            }
            if (IsActive(38))
            {
                BottomFlangePlateThickness = Quantity.FromSample(joint.BottomFlangePlateThickness, BottomFlangePlateThickness);
            }
            if (IsActive(39))
            {
                BottomFlangePlateBeamLeV = Quantity.FromSample(joint.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
            }
            if (IsActive(40))
            {
                BottomFlangePlateBeamLeH = Quantity.FromSample(joint.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
            }
            // As for the top plate, hole type and then weld type are copied before the IDs that
            // depend on them (42 and 46).
            if (IsActive(41))
            {
                BottomFlangePlateBeamHoleType = joint.BottomFlangePlateBeamHoleType;
            }
            if (IsActive(42))
            {
                BottomFlangePlateBeamVertSlot = joint.BottomFlangePlateBeamVertSlot;
            }
            if (IsActive(43) && joint.BottomFlangePlateWeld != null)
            {
                BottomFlangePlateWeld = joint.BottomFlangePlateWeld.Name;
            }
            if (IsActive(44))
            {
                BottomFlangePlateBeamWeldSize = Quantity.FromSample(joint.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
            }
            if (IsActive(45))
            {
                BottomFlangePlateWeldType = joint.BottomFlangePlateWeldType;
            }
            if (IsActive(46))
            {
                BottomFlangePlateSupportWeldSize = Quantity.FromSample(joint.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);
            }
        }
        /// <summary>
        /// Restores input defaults only. Loads keeps its entries, because
        /// AssignDefaultVariablesValue does not touch it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the load table under "Loads", then each input under a key
        /// equal to its property name. Enums are stored as int, so renumbering an enum changes how
        /// earlier saved data reads back. Section, material, bolt and weld inputs are stored as
        /// names, not as database objects.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // The base data goes first, and Load reads the base data first in the same way.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("BeamConnectionType", (int)BeamConnectionType);
            Data.Write("FlangePlateMaterial", FlangePlateMaterial);
            Data.Write("PlateType", (int)PlateType);
            Data.Write("BoltsBeam", BoltsBeam);
            Data.Write("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
            Data.Write("BeamHoleType", (int)BeamHoleType);
            Data.Write("BeamVertSlot", (int)BeamVertSlot);
            Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
            Data.Write("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
            Data.Write("FlangePlateBeamSpaV", FlangePlateBeamSpaV);
            Data.Write("TopFlangePlateLength", TopFlangePlateLength);
            Data.Write("TopFlangePlateWidth", TopFlangePlateWidth);
            Data.Write("TopFlangePlateThickness", TopFlangePlateThickness);
            Data.Write("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
            Data.Write("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
            Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
            Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
            Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
            Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
            Data.Write("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
            Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            Data.Write("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
            Data.Write("BottomFlangePlateLength", BottomFlangePlateLength);
            Data.Write("BottomFlangePlateWidth", BottomFlangePlateWidth);
            Data.Write("BottomFlangePlateThickness", BottomFlangePlateThickness);
            Data.Write("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
            Data.Write("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
            Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
            Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
            Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
            Data.Write("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
            Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            Data.Write("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
        }
        /// <summary>
        /// Reads back what Save wrote, using the same keys, which must stay identical to those in
        /// Save. Each Read is passed the current value as its default argument; after construction
        /// that is the value from AssignDefaultVariablesValue. The int results are cast back to
        /// their enum types.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            // The load table is read into the existing object created by the constructor.
            Loads.ReadFromRepository(Data, "Loads");
            // The cast accepts any int, so a stored number with no matching enum member still
            // becomes an enum value without an exception.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            // Names are read as plain strings and are not looked up in the database here; HasError
            // performs that lookup.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            BeamConnectionType = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
            FlangePlateMaterial = Data.Read("FlangePlateMaterial", FlangePlateMaterial);
            PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
            BoltsBeam = Data.Read("BoltsBeam", BoltsBeam);
            FlangePlateDistToBeamEdge = Data.Read("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
            BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
            BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
            FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
            FlangePlateBeamSpaH = Data.Read("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
            FlangePlateBeamSpaV = Data.Read("FlangePlateBeamSpaV", FlangePlateBeamSpaV);
            TopFlangePlateLength = Data.Read("TopFlangePlateLength", TopFlangePlateLength);
            TopFlangePlateWidth = Data.Read("TopFlangePlateWidth", TopFlangePlateWidth);
            TopFlangePlateThickness = Data.Read("TopFlangePlateThickness", TopFlangePlateThickness);
            TopFlangePlateBeamLeV = Data.Read("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
            TopFlangePlateBeamLeH = Data.Read("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
            TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
            TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
            TopFlangePlateWeld = Data.Read("TopFlangePlateWeld", TopFlangePlateWeld);
            WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
            TopFlangePlateBeamWeldSize = Data.Read("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
            TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            TopFlangePlateSupportWeldSize = Data.Read("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);
            BottomFlangePlateLength = Data.Read("BottomFlangePlateLength", BottomFlangePlateLength);
            BottomFlangePlateWidth = Data.Read("BottomFlangePlateWidth", BottomFlangePlateWidth);
            BottomFlangePlateThickness = Data.Read("BottomFlangePlateThickness", BottomFlangePlateThickness);
            BottomFlangePlateBeamLeV = Data.Read("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
            BottomFlangePlateBeamLeH = Data.Read("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
            BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
            BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
            BottomFlangePlateWeld = Data.Read("BottomFlangePlateWeld", BottomFlangePlateWeld);
            BottomFlangePlateBeamWeldSize = Data.Read("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
            BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            BottomFlangePlateSupportWeldSize = Data.Read("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);
        }
        /// <summary>
        /// Returns the value shown for an editable variable. Only Location 0 is handled; any other
        /// location throws ArgumentException. VariableName is a separate numbering that each case
        /// maps to an input ID, for example 15 to ID 6 and 6 to ID 17. A listed code whose input is
        /// inactive breaks out of the switch and returns CreateAsInvalid; an unlisted code throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Case order does not follow ID order. Each case names its ID twice, in the
                    // IsActive test and in the EditionVariableData constructor, and the two must
                    // agree.
                    case 15:
                        if (!IsActive(6))
                        {
                            break;
                        }
                        return new EditionVariableData(6, this.BeamSection);
                    case 16:
                        if (!IsActive(7))
                        {
                            break;
                        }
                        return new EditionVariableData(7, this.BeamPlateMaterial);
                    case 14:
                        if (!IsActive(8))
                        {
                            break;
                        }
                        // Quantities pass through ToUnitSystem and then ToSmartString to form the
                        // text, while section, material and bolt names are returned exactly as
                        // stored.
                        return new EditionVariableData(8, this.Setback.ToUnitSystem().ToSmartString());
                    case 35:
                        if (!IsActive(10))
                        {
                            break;
                        }
                        return new EditionVariableData(10, this.SupportSection);
                    case 36:
                        if (!IsActive(11))
                        {
                            break;
                        }
                        return new EditionVariableData(11, this.SupportPlateMaterial);
                    case 54:
                        if (!IsActive(15))
                        {
                            break;
                        }
                        return new EditionVariableData(15, this.FlangePlateMaterial);
                    case 6:
                        // Example: code 6 on a welded connection finds IsActive(17) false, breaks,
                        // and returns an invalid result instead of the bolt name.
                        if (!IsActive(17))
                        {
                            break;
                        }
                        return new EditionVariableData(17, this.BoltsBeam);
                    case 518:
                        if (!IsActive(18))
                        {
                            break;
                        }
                        return new EditionVariableData(18, this.FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
                    case 7:
                        if (!IsActive(19))
                        {
                            break;
                        }
                        // Enum inputs are shown through LanguageReport.Description rather than as
                        // member names.
                        return new EditionVariableData(19, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamHoleType));
                    case 8:
                        if (!IsActive(20))
                        {
                            break;
                        }
                        return new EditionVariableData(20, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BeamVertSlot));
                    case 2:
                        if (!IsActive(22))
                        {
                            break;
                        }
                        return new EditionVariableData(22, this.FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
                    case 1:
                        if (!IsActive(23))
                        {
                            break;
                        }
                        return new EditionVariableData(23, this.FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
                    case 515:
                        if (!IsActive(24))
                        {
                            break;
                        }
                        return new EditionVariableData(24, this.TopFlangePlateLength.ToUnitSystem().ToSmartString());
                    case 516:
                        if (!IsActive(25))
                        {
                            break;
                        }
                        return new EditionVariableData(25, this.TopFlangePlateWidth.ToUnitSystem().ToSmartString());
                    case 517:
                        if (!IsActive(26))
                        {
                            break;
                        }
                        return new EditionVariableData(26, this.TopFlangePlateThickness.ToUnitSystem().ToSmartString());
                    case 506:
                        if (!IsActive(27))
                        {
                            break;
                        }
                        return new EditionVariableData(27, this.TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
                    case 507:
                        if (!IsActive(28))
                        {
                            break;
                        }
                        return new EditionVariableData(28, this.TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
                    case 511:
                        if (!IsActive(29))
                        {
                            break;
                        }
                        return new EditionVariableData(29, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.TopFlangePlateBeamHoleType));
                    case 512:
                        if (!IsActive(30))
                        {
                            break;
                        }
                        return new EditionVariableData(30, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.TopFlangePlateBeamVertSlot));
                    case 514:
                        if (!IsActive(33))
                        {
                            break;
                        }
                        return new EditionVariableData(33, this.TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
                    case 560:
                        if (!IsActive(35))
                        {
                            break;
                        }
                        return new EditionVariableData(35, this.TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
                    case 544:
                        if (!IsActive(36))
                        {
                            break;
                        }
                        return new EditionVariableData(36, this.BottomFlangePlateLength.ToUnitSystem().ToSmartString());
                    case 545:
                        if (!IsActive(37))
                        {
                            break;
                        }
                        return new EditionVariableData(37, this.BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
                    case 546:
                        if (!IsActive(38))
                        {
                            break;
                        }
                        return new EditionVariableData(38, this.BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
                    case 535:
                        if (!IsActive(39))
                        {
                            break;
                        }
                        return new EditionVariableData(39, this.BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
                    case 536:
                        if (!IsActive(40))
                        {
                            break;
                        }
                        return new EditionVariableData(40, this.BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
                    case 540:
                        if (!IsActive(41))
                        {
                            break;
                        }
                        return new EditionVariableData(41, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BottomFlangePlateBeamHoleType));
                    case 541:
                        if (!IsActive(42))
                        {
                            break;
                        }
                        return new EditionVariableData(42, global::NZSConnectionDesign.LanguageStrings.LanguageReport.Description(this.BottomFlangePlateBeamVertSlot));
                    case 543:
                        if (!IsActive(44))
                        {
                            break;
                        }
                        return new EditionVariableData(44, this.BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
                    case 570:
                        if (!IsActive(46))
                        {
                            break;
                        }
                        return new EditionVariableData(46, this.BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
                    // Any code without a case, including those that would relate to inputs such as
                    // ID 21 or the weld names, ends here and throws.
                    default:
                        throw new ArgumentException();
                }
                // Reached only through a break, that is, a listed code whose input IsActive
                // disables.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Takes beam and column properties from a model joint. Beam and Column are checked
        /// separately, so a joint with only one member updates only that side's section, material,
        /// setback, flange position or column-end flag. HasOppositeConnection is read before either
        /// check. Plate, bolt and weld inputs are left as they are.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointBeamColumnWeb. Otherwise the cast is null, and
            // reading HasOppositeConnection throws.
            IModelJointBeamColumnWeb modelJoint = ModelJoint as IModelJointBeamColumnWeb;

            HasOppositeConnection = modelJoint.HasOppositeConnection;
            if (modelJoint.Beam != null)
            {
                BeamSection = modelJoint.Beam.Section;
            }
            if (modelJoint.Beam != null)
            {
                BeamPlateMaterial = modelJoint.Beam.Material;
            }
            if (modelJoint.Beam != null)
            {
                // The beam's setback comes in through FromSample with the current Setback as the
                // sample argument, the same way AcquireData rebuilds numeric inputs.
                Setback = Quantity.FromSample(modelJoint.Beam.SetBack, Setback);
            }
            if (modelJoint.Beam != null)
            {
                BeamFlangePosition = modelJoint.Beam.FlangePosition;
            }
            if (modelJoint.Column != null)
            {
                SupportSection = modelJoint.Column.Section;
            }
            if (modelJoint.Column != null)
            {
                SupportPlateMaterial = modelJoint.Column.Material;
            }
            if (modelJoint.Column != null)
            {
                SupportFlangePosition = modelJoint.Column.FlangePosition;
            }
            if (modelJoint.Column != null)
            {
                // ColumnEnd takes the column's IsTop flag, which AssingData later passes on as
                // IsColumnEnd to both joint and design parameters.
                ColumnEnd = modelJoint.Column.IsTop;
            }
        }
        public bool ASFlangePlateBoltedBCW_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I) && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        public bool ASFlangePlateWeldedBCW_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I) && BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        /// <summary>
        /// Follows the Bolted type. AssingData sends a fixed FlangePlateBeamNcol of 2 regardless of
        /// this result.
        /// </summary>
        public bool FlangePlateBeamNcol_Visible()
        {
            return BeamConnectionType == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Written as != Welded, so every connection type other than Welded, Bolted included,
        /// returns true.
        /// </summary>
        public bool TopFlangePlateLength_Visible()
        {
            return BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        public bool TopFlangePlateWidth_Visible()
        {
            return BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        /// <summary>
        /// Same rule as the top-plate pair: true for every type except Welded.
        /// </summary>
        public bool BottomFlangePlateLength_Visible()
        {
            return BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        public bool BottomFlangePlateWidth_Visible()
        {
            return BeamConnectionType != SteelFrameConnectionElements.ConnectionTypes.Welded;
        }
        /// <summary>
        /// Checks whether a model joint can take this connection and reports every failing
        /// condition rather than stopping at the first. It adds 13 when members are not prismatic,
        /// 14 when the joint is not fixed, and 15 when the beam has angles. It returns true only
        /// when the list is empty; for a non-prismatic joint that is not fixed, Errors is {13, 14}
        /// and the result is false.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The 'as' cast gives null for a joint that is not IModelJointBeamColumnWeb, and the
            // first property read then throws.
            IModelJointBeamColumnWeb modelJoint = ModelJoint as IModelJointBeamColumnWeb;
            List<int> errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic)
            {
                errors.Add(13);
            }
            if (!modelJoint.IsFixed)
            {
                errors.Add(14);
            }
            // A missing beam skips the angle test instead of adding code 15.
            if (modelJoint.Beam != null && modelJoint.Beam.HasAngles)
            {
                errors.Add(15);
            }
            // Errors is assigned on every path, as an empty array when all checks pass.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        /// <summary>
        /// Load table for the connection. The setter is private and the constructor is its only
        /// assignment here, so copying and loading fill this one instance.
        /// </summary>
        [Descriptor]
        public LoadsM3Ax Loads { get; private set; }
        /// <summary>
        /// ID 2; active only for bolted connections, and passed only to the design parameters by
        /// AssingData.
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        /// <summary>
        /// ID 3; also active only for bolted connections.
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// ID 4; AssingData writes it to the design parameters only, not to the joint.
        /// </summary>
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        [Descriptor]
        public String BeamSection { get; set; }
        [Descriptor]
        public String BeamPlateMaterial { get; set; }
        /// <summary>
        /// ID 8; may be zero but not negative, unlike the other lengths.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public String SupportSection { get; set; }
        [Descriptor]
        public String SupportPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// ID 14; drives most of IsActive, so changing it switches whole groups of inputs on or
        /// off.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes BeamConnectionType { get; set; }
        [Descriptor]
        public String FlangePlateMaterial { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType PlateType { get; set; }
        /// <summary>
        /// ID 17; a bolt name, active only for bolted connections but resolved by AssingData in
        /// every case.
        /// </summary>
        [Descriptor]
        public String BoltsBeam { get; set; }
        [Descriptor]
        public Quantity FlangePlateDistToBeamEdge { get; set; }
        [Descriptor]
        public HoleTypes BeamHoleType { get; set; }
        [Descriptor]
        public SlotDirection BeamVertSlot { get; set; }
        /// <summary>
        /// ID 21; a plain int that must be positive. Values above 1 activate the vertical spacing,
        /// ID 23.
        /// </summary>
        [Descriptor]
        public int FlangePlateBeamNrow { get; set; }
        [Descriptor]
        public Quantity FlangePlateBeamSpaH { get; set; }
        [Descriptor]
        public Quantity FlangePlateBeamSpaV { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateLength { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateWidth { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateThickness { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateBeamLeV { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateBeamLeH { get; set; }
        [Descriptor]
        public HoleTypes TopFlangePlateBeamHoleType { get; set; }
        [Descriptor]
        public SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        /// <summary>
        /// ID 31; a weld name resolved through mDatabase.Welds, checked for blank, unknown and
        /// unsuitable values.
        /// </summary>
        [Descriptor]
        public String TopFlangePlateWeld { get; set; }
        [Descriptor]
        public FilletArrangeType WeldsBeamArrangeF { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateBeamWeldSize { get; set; }
        /// <summary>
        /// ID 34; when Fillet, it activates the top support weld size, ID 35.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw TopFlangePlateWeldType { get; set; }
        [Descriptor]
        public Quantity TopFlangePlateSupportWeldSize { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateLength { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateWidth { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateThickness { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateBeamLeV { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateBeamLeH { get; set; }
        [Descriptor]
        public HoleTypes BottomFlangePlateBeamHoleType { get; set; }
        [Descriptor]
        public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }
        [Descriptor]
        public String BottomFlangePlateWeld { get; set; }
        [Descriptor]
        public Quantity BottomFlangePlateBeamWeldSize { get; set; }
        /// <summary>
        /// ID 45; when Fillet, it activates the bottom support weld size, ID 46.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        /// <summary>
        /// ID 46, the highest input ID. GetDataCount returns one more than this, so it has to grow
        /// if another input is added.
        /// </summary>
        [Descriptor]
        public Quantity BottomFlangePlateSupportWeldSize { get; set; }
    }
}
