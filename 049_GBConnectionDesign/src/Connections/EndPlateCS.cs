using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB EndPlateCS connection (ColumnSplice, end plate): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.EndPlateCS", "EP", "EndPlateCS.html", "")]
    [GBConnection("Combined", "ColumnSplice", "End plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(EndPlateCSJoint), typeof(DesignParametersGB))]
    public class EndPlateCS : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor. The defaults and AssingData read it to turn stored names
        /// into section, material, weld and bolt objects through its indexers.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        public EndPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Has to come before AssignDefaultVariablesValue. That method reads mDatabase.Sections
            // and the other tables, and it would throw a NullReferenceException while the field is
            // still null.
            mDatabase = Database;
            // Loads is created here and nowhere else, so Save, Load and CopyDataTo can always
            // reach it. The defaults below leave it untouched.
            Loads = new LoadsAxV2M3("Loads");
            AssignDefaultVariablesValue();
        }

        public LoadsAxV2M3 Loads { get; private set; }

        [Descriptor]
        public string ColumnSection { get; set; }
        [Descriptor]
        public string ColumnMaterial { get; set; }
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public int Nbolts { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        [Descriptor]
        public Quantity DistanceToColumn { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }
        [Descriptor]
        public bool BoltsOnFourSides { get; set; }

        public bool GBEndPlateColumnSplice_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.I) && !BoltsOnFourSides;
        }

        public bool GBEndPlateColumnSpliceCirc_Visible()
        {
            // Depends on the T shape alone. Unlike the I-shape check above, BoltsOnFourSides plays
            // no part here.
            return MatchesShape(ColumnSection, SectionShapes.T);
        }

        public bool EndPlateLength_Visible()
        {
            // Unconditionally true, and the width check below is the same, whatever the section or
            // bolt layout.
            return true;
        }

        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version by name, not the virtual ResetToDefaults. This class's
            // override calls this method, so a virtual call here would recurse without end.
            base.ResetToDefaults();
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            tp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            Ncol = 2;
            Nbolts = 2;
            SpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            Leh = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            DistanceToColumn = Quantity.ParsePersistenceString(@"40 mm");
            EndPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            EndPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Perpendicular;
            BoltsOnFourSides = false;
        }

        /// <summary>
        /// The constructor calls the private method directly, so construction never runs a derived
        /// class's override of this virtual member.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // Equals the highest ID that VariableName maps. It maps 3 through 17 and returns an
            // empty string for every other ID, including 0, 1 and 2; IDs 4 and 6 share one label.
            return 17;
        }

        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_000000BF;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000175;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000176;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_000000BD;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000177;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000178;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000179;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000017A;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000017B;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The pattern rejects null and any other connection type before any property is read.
            // Loads and base-class data take no part in the result.
            if (!(Other is EndPlateCS other))
                return false;
            // The static object.Equals returns true when both values are null and otherwise calls
            // the first value's Equals, so a null name on either side does not throw.
            if (!Equals(other.ColumnSection, ColumnSection)) return false;
            if (!Equals(other.ColumnMaterial, ColumnMaterial)) return false;
            if (!Equals(other.tp, tp)) return false;
            if (!Equals(other.EndPlateMaterial, EndPlateMaterial)) return false;
            if (!Equals(other.EndPlateWeldsWeld, EndPlateWeldsWeld)) return false;
            if (!Equals(other.EndPlateWeldsWeldSize, EndPlateWeldsWeldSize)) return false;
            if (!Equals(other.Bolt, Bolt)) return false;
            if (!Equals(other.Ncol, Ncol)) return false;
            if (!Equals(other.Nbolts, Nbolts)) return false;
            if (!Equals(other.SpaH, SpaH)) return false;
            if (!Equals(other.Lev, Lev)) return false;
            if (!Equals(other.Leh, Leh)) return false;
            if (!Equals(other.DistanceToColumn, DistanceToColumn)) return false;
            if (!Equals(other.EndPlateBoltHT, EndPlateBoltHT)) return false;
            if (!Equals(other.EndPlateBoltVertSlot, EndPlateBoltVertSlot)) return false;
            if (!Equals(other.BoltsOnFourSides, BoltsOnFourSides)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // The cast throws InvalidCastException when Target is another connection type. By that
            // point base.CopyDataTo has already run.
            EndPlateCS t = (EndPlateCS)Target;
            t.ColumnSection = ColumnSection;
            t.ColumnMaterial = ColumnMaterial;
            t.tp = tp;
            t.EndPlateMaterial = EndPlateMaterial;
            t.EndPlateWeldsWeld = EndPlateWeldsWeld;
            t.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            t.Bolt = Bolt;
            t.Ncol = Ncol;
            t.Nbolts = Nbolts;
            t.SpaH = SpaH;
            t.Lev = Lev;
            t.Leh = Leh;
            t.DistanceToColumn = DistanceToColumn;
            t.EndPlateBoltHT = EndPlateBoltHT;
            t.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            t.BoltsOnFourSides = BoltsOnFourSides;
            // Copies into the target's own Loads instance, which its constructor created, so the
            // two loads objects stay separate.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Needs the EndPlateCSJoint that the Design attribute names; any other Joint makes
            // this cast throw InvalidCastException.
            EndPlateCSJoint joint = (EndPlateCSJoint)Joint;
            joint.ColumnSection = mDatabase.Sections[ColumnSection];
            joint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            joint.EndPlateThickness = tp.ToDouble();
            joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            joint.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            joint.BoltsOnFourSides = BoltsOnFourSides;
            joint.Bolts = mDatabase.Bolts[Bolt];
            joint.EndPlateNcol = Ncol;
            joint.EndPlateNbolts = Nbolts;
            joint.EndPlateSpaH = SpaH.ToDouble();
            joint.EndPlateLeV = Lev.ToDouble();
            joint.EndPlateLeH = Leh.ToDouble();
            joint.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            joint.EndPlateHoleType = EndPlateBoltHT;
            joint.EndPlateVertSlot = EndPlateBoltVertSlot;
            joint.EqualValuesForBothDirectionsBoltSpacing = true;
            // Comes after every assignment, so the joint updates from the complete set of inputs,
            // including the spacing flag that is always set to true just above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointColumnSplice. With any other type the as-cast
            // yields null, and the next line throws NullReferenceException.
            var j = ModelJoint as IModelJointColumnSplice;
            ColumnSection = j.BottomColumn.Section;
            // Only the bottom column is read, and every other property keeps its current value.
            ColumnMaterial = j.BottomColumn.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Base data goes first, then Loads under the key "Loads", then one key per property.
            // Load reads the same keys in the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nbolts", Nbolts);
            Data.Write("SpaH", SpaH);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("DistanceToColumn", DistanceToColumn);
            // Enums are stored as their int values, so renumbering HoleTypes or SlotDirection
            // would change what existing saved data means.
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Key strings here must stay spelled exactly as in Save, and the property's current
            // value goes in as the second argument of each read.
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = Data.Read("tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = Data.Read("SpaH", SpaH);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            DistanceToColumn = Data.Read("DistanceToColumn", DistanceToColumn);
            // The int that is read back is cast without a range check, and a C# enum cast accepts
            // an int that matches no declared member.
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
        }
    }
}
