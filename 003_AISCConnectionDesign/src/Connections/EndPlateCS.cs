/*
 * Holds the inputs for an end plate splice between two HSS columns: section, materials, plate
 * thickness, weld, bolt layout and edge distances, plus a Loads table. Each input has a numeric
 * item ID from 1 to 23, and VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData must all use the same ID for the same property. IsActive switches
 * items on or off from the column shape (rectangular or round HSS), BoltsOnFourSides and the hole
 * type, and most other methods skip items that are off. AssingData resolves names through the
 * connection database and pushes the values onto an EndPlateCSJoint; AcquireData reads them back.
 * Save and Load use string keys that must match one for one.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute's two interfaces are the types that AssignModelData and
    /// CanAssignModelJoint cast to, and the Design attribute's two types are the ones that
    /// AssingData and AcquireData cast to.
    /// </summary>
    [Connection("Bentley.AISC.EndPlateCS", "EP", "EndPlateCS.html", "{6A759EA6-08C9-4D8E-A8C7-D38D1BD291C9}")]
    [AISCConnection("Combined", "ColumnSplice", "End plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(EndPlateCSJoint), typeof(DesignParametersAISC))]
    public class EndPlateCS : SteelConnection, IEndPlateCS

    {
        /// <summary>
        /// The database is used to turn section, material, weld and bolt names into objects for the
        /// defaults, for validation and for AssingData, so it must be set before any of them runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the Loads table into the target's own Loads object; the target keeps its existing
        /// instance.
        /// </summary>
        void CopySpreadsheetsTo(IEndPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Calls base.ResetToDefaults explicitly rather than the virtual ResetToDefaults. This
        /// class overrides ResetToDefaults to call this method, so the virtual call would recurse
        /// without end.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = false;
            ShearedEdges = false;
            // The default section is a rectangular HSS, so the rectangular-only items (13, 15, 18,
            // 19) start active and the round-only item 17 starts inactive.
            ColumnSection = mDatabase.Sections.DefaultHssRect.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            tp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateLimitingCase = EndPlateLimitingCase.Rigid;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The weld size is a whole number; HasError item 12 requires it to be at least 1.
            EndPlateWeldsWeldD = 2;
            BoltsOnFourSides = false;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two columns and two rows, the minimum that HasError items 15 and 16 accept.
            Ncol = 2;
            Nrow = 2;
            Nbolts = 2;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            DistanceToColumn = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.NONE;
        }

        /// <summary>
        /// Reports the size of the item table to the base class; the IDs handled below run from 1
        /// to 23.
        /// </summary>
        protected override int GetDataCount()
        {
            return 24;
        }

        /// <summary>
        /// Maps an item ID to its label string. Any ID without a case, including 0 and 24, gets an
        /// empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_0000006A;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 5:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 6:
                    return AISCStrings.LABEL_SCR_00000028;
                case 7:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 8:
                    return AISCStrings.LABEL_SCR_00000163;
                case 9:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 10:
                    return AISCStrings.LABEL_SCR_00000224;
                case 11:
                    return AISCStrings.LABEL_JOA_00000014;
                case 12:
                    return AISCStrings.LABEL_JOA_00000015;
                case 13:
                    return AISCStrings.LABEL_JOA_00000013;
                case 14:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 15:
                    return AISCStrings.LABEL_SCR_00000080;
                case 16:
                    return AISCStrings.LABEL_JOA_0000001B;
                case 17:
                    return AISCStrings.LABEL_JOA_00000016;
                case 18:
                    return AISCStrings.LABEL_SCR_00000083;
                case 19:
                    return AISCStrings.LABEL_JOA_00000017;
                case 20:
                    return AISCStrings.LABEL_SER_0000001E;
                case 21:
                    return AISCStrings.LABEL_JOA_00000019;
                case 22:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 23:
                    return AISCStrings.LABEL_SCR_000000D1;
            }

            return string.Empty;
        }

        /// <summary>
        /// A null result means no error for that item, and IDs with no case never fail. Name checks
        /// run in a fixed order: a blank name returns first, so the database indexer is only
        /// consulted for non-blank names, and the shape or validity test runs only for names that
        /// exist.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(ColumnSection)) return 56;
                    if (mDatabase.Sections[ColumnSection] == null) return 55;
                    // Either HSS shape passes here; IsActive then decides which bolt layout items
                    // apply to the chosen shape.
                    if (!MatchesShape(ColumnSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 68;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(ColumnMaterial)) return 56;
                    if (mDatabase.Materials[ColumnMaterial] == null) return 55;
                    if (!ValidMaterial(ColumnMaterial)) return 45;
                    break;
                case 8:
                    // The negated comparison also rejects NaN. For example, NaN > 0.0 is false, so
                    // !(false) returns 27, the same as for 0 or a negative thickness.
                    if (!(tp.ToDouble() > 0.0)) return 27;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 56;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 55;
                    if (!ValidMaterial(EndPlateMaterial)) return 45;
                    break;
                case 11:
                    {
                        if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 56;
                        if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 55;
                        if (!ValidWelds(EndPlateWeldsWeld)) return 47;
                    }
                    break;
                case 12:
                    // The integer weld size must be at least 1, so 0 and negatives return 27.
                    if (EndPlateWeldsWeldD <= 0) return 27;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 56;
                    if (mDatabase.Bolts[Bolt] == null) return 55;
                    if (!ValidBolt(Bolt)) return 37;
                    break;
                case 15:
                    // Columns and rows must each be at least 2. For example, Ncol = 1 returns 31.
                    if (Ncol < 2) return 31;
                    break;
                case 16:
                    if (Nrow < 2) return 31;
                    break;

                case 17:
                    // Only checked as an error while the section is a round HSS, because
                    // IsActive(17) is false otherwise and inactive items are not validated by the
                    // base class flow that calls this.
                    if (Nbolts < 4) return 69;
                    break;
                case 18:
                    if (!(SpaH.ToDouble() > 0.0)) return 27;
                    break;
                case 19:
                    if (!(Lev.ToDouble() > 0.0)) return 27;
                    break;
                case 20:
                    if (!(Leh.ToDouble() > 0.0)) return 27;
                    break;
                case 21:
                    if (!(DistanceToColumn.ToDouble() > 0.0)) return 27;
                    break;
            }

            return null;
        }

        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue, because the defaults read
        /// default names from it. Loads is created after the defaults and is not touched by them.
        /// </summary>
        public EndPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)

        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsCAx("Loads");
        }

        /// <summary>
        /// Calls the base copy first, then copies every input and finally the Loads table. The
        /// target is cast to IEndPlateCS without a check, so it must implement that interface.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var t = Target as IEndPlateCS;
            t.DesignCode = DesignCode;
            t.IsCorrosionExposed = IsCorrosionExposed;
            t.HoleDef = HoleDef;
            t.ShearedEdges = ShearedEdges;
            t.ColumnSection = ColumnSection;
            t.ColumnMaterial = ColumnMaterial;
            t.tp = tp;
            t.EndPlateMaterial = EndPlateMaterial;
            t.PlateLimitingCase = PlateLimitingCase;
            t.EndPlateWeldsWeld = EndPlateWeldsWeld;
            t.EndPlateWeldsWeldD = EndPlateWeldsWeldD;
            t.BoltsOnFourSides = BoltsOnFourSides;
            t.Bolt = Bolt;
            t.Ncol = Ncol;
            t.Nrow = Nrow;
            t.Nbolts = Nbolts;
            t.SpaH = SpaH;
            t.Lev = Lev;
            t.Leh = Leh;
            t.DistanceToColumn = DistanceToColumn;
            t.EndPlateBoltHT = EndPlateBoltHT;
            t.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Items 13, 15, 18 and 19 apply only to rectangular HSS, and item 17 only to round HSS.
        /// Item 16 needs both a rectangular section and BoltsOnFourSides. Item 23 applies only to
        /// short or long slotted holes. Every other ID defers to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 10:
                    return BoltsOnFourSides;
                case 13:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                case 15:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                case 16:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
                case 17:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
                case 18:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                case 19:
                    return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);

                case 23:
                    return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when the other one is also an EndPlateCS and every item that
        /// is active on this instance matches. Items hidden by the current shape or hole type are
        /// ignored, so different stored values in them do not break equality. Names compare without
        /// regard to case, and Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EndPlateCS)) return false;
            var t = Other as EndPlateCS;
            // Activity is always read from this instance, never from Other, so the result can
            // depend on which side the call is made on when the two have different shapes.
            if (IsActive(2) && t.DesignCode != DesignCode) return false;
            if (IsActive(3) && t.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && t.HoleDef != HoleDef) return false;
            if (IsActive(5) && t.ShearedEdges != ShearedEdges) return false;
            if (IsActive(6) && !t.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !t.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && t.tp != tp) return false;
            if (IsActive(9) && !t.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && t.PlateLimitingCase != PlateLimitingCase) return false;
            if (IsActive(11) && !t.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && t.EndPlateWeldsWeldD != EndPlateWeldsWeldD) return false;
            if (IsActive(13) && t.BoltsOnFourSides != BoltsOnFourSides) return false;
            if (IsActive(14) && !t.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && t.Ncol != Ncol) return false;
            if (IsActive(16) && t.Nrow != Nrow) return false;
            if (IsActive(17) && t.Nbolts != Nbolts) return false;
            if (IsActive(18) && t.SpaH != SpaH) return false;
            if (IsActive(19) && t.Lev != Lev) return false;
            if (IsActive(20) && t.Leh != Leh) return false;
            if (IsActive(21) && t.DistanceToColumn != DistanceToColumn) return false;
            if (IsActive(22) && t.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(23) && t.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;

            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint and the design parameters. The joint is cast
        /// without a check. Design parameter values are written only when the parameter object
        /// really is DesignParametersAISC; the joint fields are always written.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)

        {
            var j = Joint as EndPlateCSJoint;
            var d = DesignParameters as DesignParametersAISC;

            if (d != null)
                d.DesignCode = DesignCode;

            if (d != null)
                d.IsCorrosionExposed = IsCorrosionExposed;

            if (d != null)
                d.HoleDeformation = HoleDef;

            if (d != null)
                d.ShearedEdges = ShearedEdges;

            // The name is resolved to a database object here, so the joint receives whatever the
            // indexer returns for that name.
            j.ColumnSection = mDatabase.Sections[ColumnSection];
            j.ColumnMaterial = mDatabase.Materials[ColumnMaterial];

            j.EndPlateThickness = tp.ToDouble();
            j.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];

            if (d != null)
                d.PlateLimitingCase = PlateLimitingCase;
            j.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            j.ColumnWeldD = EndPlateWeldsWeldD;
            j.BoltsOnFourSides = BoltsOnFourSides;
            j.Bolts = mDatabase.Bolts[Bolt];
            j.EndPlateNcol = Ncol;
            j.EndPlateNrow = Nrow;
            j.EndPlateNbolts = Nbolts;
            j.EndPlateSpaH = SpaH.ToDouble();
            j.EndPlateLeV = Lev.ToDouble();
            j.EndPlateLeH = Leh.ToDouble();
            j.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            j.EndPlateHoleType = EndPlateBoltHT;
            j.EndPlateVertSlot = EndPlateBoltVertSlot;
            // Always forced to true; no input in this class controls it.
            j.EqualValuesForBothDirectionsBoltSpacing = true;

            // Called last, after every joint field has been assigned.
            j.UpdateData();
        }

        /// <summary>
        /// Reads joint values back only for active items, so inputs hidden by the current shape
        /// keep their stored values. Object-valued fields are copied only when non-null, so a
        /// missing joint object never blanks a name. The design parameters are not read back, so
        /// DesignCode and the other three flags stay unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        
        {
            var j = Joint as EndPlateCSJoint;

            if (IsActive(6) && j.ColumnSection != null)
                ColumnSection = j.ColumnSection.Name;
            if (IsActive(7) && j.ColumnMaterial != null)
                ColumnMaterial = j.ColumnMaterial.Name;
            if (IsActive(8))
                tp = Bentley.Structural.Units.Quantity.FromSample(j.EndPlateThickness, tp);
            if (IsActive(9) && j.EndPlateMaterial != null)
                EndPlateMaterial = j.EndPlateMaterial.Name;
            if (IsActive(11) && j.ColumnWeld != null)
                EndPlateWeldsWeld = j.ColumnWeld.Name;
            if (IsActive(12))
                EndPlateWeldsWeldD = j.ColumnWeldD;
            if (IsActive(13))
                BoltsOnFourSides = j.BoltsOnFourSides;
            if (IsActive(14) && j.Bolts != null)
                Bolt = j.Bolts.Name;
            if (IsActive(15))
                Ncol = j.EndPlateNcol;
            if (IsActive(16))
                Nrow = j.EndPlateNrow;
            if (IsActive(17))
                Nbolts = j.EndPlateNbolts;
            if (IsActive(18))
                SpaH = Bentley.Structural.Units.Quantity.FromSample(j.EndPlateSpaH, SpaH);
            if (IsActive(19))
                Lev = Bentley.Structural.Units.Quantity.FromSample(j.EndPlateLeV, Lev);
            if (IsActive(20))
                Leh = Bentley.Structural.Units.Quantity.FromSample(j.EndPlateLeH, Leh);
            if (IsActive(21))
                DistanceToColumn = Bentley.Structural.Units.Quantity.FromSample(j.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive(22))
                EndPlateBoltHT = j.EndPlateHoleType;
            if (IsActive(23))
                EndPlateBoltVertSlot = j.EndPlateVertSlot;
        }

        /// <summary>
        /// Also resets base state, because AssignDefaultVariablesValue calls base.ResetToDefaults
        /// first.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The base data is written first, then the Loads table under "Loads", then each input
        /// under its property name. Enums are stored as their integer values, so renumbering an
        /// enum member changes how older saved data reads back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);


            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PlateLimitingCase", (int)PlateLimitingCase);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);

        }

        /// <summary>
        /// Reads in the same order and under the same keys as Save. Each read passes the current
        /// value as its second argument, so the defaults set in the constructor are what the reader
        /// is given when a key is missing.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");


            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PlateLimitingCase = (EndPlateLimitingCase)Data.Read("PlateLimitingCase", (int)PlateLimitingCase);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldD = Data.Read("EndPlateWeldsWeldD", EndPlateWeldsWeldD);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);


        }

        /// <summary>
        /// Only location 0 is supported, and any other location throws. Within it, only the listed
        /// items are editable this way; any other item throws ArgumentException, including weld,
        /// PlateLimitingCase, BoltsOnFourSides, Ncol, Nrow and Nbolts. A listed item that is
        /// currently inactive returns an invalid entry instead of throwing.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)

        {
            if (Location == 0)
            {
                switch ((AISCStrings.ItemList)VariableName)
                {
                    case AISCStrings.ItemList.ColumnSection:
                        if (IsActive(6)) return new EditionVariableData(6, ColumnSection, null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.ColumnMaterial:
                        if (IsActive(7)) return new EditionVariableData(7, ColumnMaterial, null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.tp:
                        // Quantities are converted with ToUnitSystem before being formatted by
                        // ToSmartString for editing.
                        if (IsActive(8)) return new EditionVariableData(8, tp.ToUnitSystem().ToSmartString(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.EndPlateMaterial:
                        if (IsActive(9)) return new EditionVariableData(9, EndPlateMaterial, null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.EndPlateWeldsWeldD:
                        // The integer weld size is passed with the "/16" suffix argument, so the
                        // default of 2 goes with 2/16.
                        if (IsActive(12)) return new EditionVariableData(12, EndPlateWeldsWeldD.ToString(), null, "/16");
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.Bolt:
                        if (IsActive(14)) return new EditionVariableData(14, Bolt, null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.SpaH:
                        if (IsActive(18)) return new EditionVariableData(18, SpaH.ToUnitSystem().ToSmartString(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.Lev:
                        if (IsActive(19)) return new EditionVariableData(19, Lev.ToUnitSystem().ToSmartString(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.Leh:
                        if (IsActive(20)) return new EditionVariableData(20, Leh.ToUnitSystem().ToSmartString(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.DistanceToColumn:
                        if (IsActive(21)) return new EditionVariableData(21, DistanceToColumn.ToUnitSystem().ToSmartString(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.EndPlateBoltHT:
                        // Enums are shown by their Description text, not their numeric value.
                        if (IsActive(22)) return new EditionVariableData(22, EndPlateBoltHT.Description(), null, null);
                        return EditionVariableData.CreateAsInvalid();
                    case AISCStrings.ItemList.EndPlateBoltVertSlot:
                        if (IsActive(23)) return new EditionVariableData(23, EndPlateBoltVertSlot.Description(), null, null);
                        return EditionVariableData.CreateAsInvalid();

                    default:
                        throw new ArgumentException();
                }
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Takes only the design code and the bottom column's section and material from the model;
        /// every other input keeps its current value. Section and material change only when
        /// BottomColumn is non-null.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var j = ModelJoint as IModelJointColumnSplice;
            var d = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = d.DesignCode;
            if (j.BottomColumn != null)
                ColumnSection = j.BottomColumn.Section;
            if (j.BottomColumn != null)
                ColumnMaterial = j.BottomColumn.Material;
        }

        /// <summary>
        /// Created once in the constructor; CopySpreadsheetsTo, Save and Load work on this instance
        /// in place.
        /// </summary>
        [Descriptor]
        public LoadsCAx Loads { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnMaterial { get; set; }

        /// <summary>
        /// End plate thickness as a unit-bearing Quantity. HasError item 8 requires it to be above
        /// zero, and AssingData passes it to the joint as a double.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }

        [Descriptor]
        public string EndPlateMaterial { get; set; }

        [Descriptor]
        public EndPlateLimitingCase PlateLimitingCase { get; set; }

        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Integer weld size, item 12, shown with the "/16" suffix when edited.
        /// </summary>
        [Descriptor]
        public int EndPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Turns on item 16 (Nrow) for rectangular sections and picks between the two rectangular
        /// splice pictures.
        /// </summary>
        [Descriptor]
        public bool BoltsOnFourSides { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Item 15, used only for rectangular HSS and required to be at least 2.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Item 17, used only for round HSS and required to be at least 4 there.
        /// </summary>
        [Descriptor]
        public int Nbolts { get; set; }

        /// <summary>
        /// SpaH, Lev and Leh (items 18 to 20) and DistanceToColumn (item 21) must each be above
        /// zero when active. SpaH and Lev apply only to rectangular sections.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        [Descriptor]
        public Quantity DistanceToColumn { get; set; }

        /// <summary>
        /// A short or long slotted hole type turns on the slot direction, item 23.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Exactly one of the three splice pictures applies: two-sided rectangular HSS, four-sided
        /// rectangular HSS, or round HSS.
        /// </summary>
        public bool AISCEndPlateColumnSplice_Visible()
        {
            // Shown for a rectangular HSS bolted on two sides only.
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && !BoltsOnFourSides;
        }

        public bool AISCEndPlateColumnSpliceFourSides_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT) && BoltsOnFourSides;
        }

        /// <summary>
        /// Depends on the shape alone; BoltsOnFourSides has no effect for round sections.
        /// </summary>
        public bool AISCEndPlateColumnSpliceCirc_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Both plate dimension views are shown for every shape.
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
        /// Checks all conditions rather than stopping at the first failure, so Errors can hold 16,
        /// 70 or both. It returns true only when the list is empty. ModelJoint is cast to
        /// IModelJointColumnSplice without a check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var j = ModelJoint as IModelJointColumnSplice;
            var d = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            var errorsList = new List<int>();

            if (!j.AreMembersPrismatic)
                errorsList.Add(16);
            if (!j.AreMembersEqual)
                errorsList.Add(70);

            Errors = errorsList.ToArray();
            return errorsList.Count == 0;
        }
    }
}
