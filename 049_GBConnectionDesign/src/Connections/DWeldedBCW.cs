/*
 * Holds the inputs of a beam-to-column-web connection with directly welded flanges, fills them
 * from defaults, a model joint or a stored repository, and hands them to a joint object for
 * reporting. The constructor keeps the database and fills every property from it, and
 * ResetToDefaults repeats that fill later. AssignModelData copies the members' geometry from the
 * model, and AssingData resolves the stored names through the database into a DWJoint before
 * calling its UpdateData. Save and Load use the same keys, and EqualData and CopyDataTo walk the
 * same set of properties. The support section picks which views are visible.
 */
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
    /// The GB DWeldedBCW connection (BeamToColumnWeb, directly welded flanges): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.DWeldedBCW", "DW", "DWFlangesBCW.html", "")]
    [GBConnection("Moment", "BeamToColumnWeb", "Directly welded flanges")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(DWJoint), typeof(DesignParametersGB))]
    public class DWeldedBCW : SteelConnection
    {
        /// <summary>
        /// Kept because every default and every AssingData lookup resolves a section, material or
        /// weld by name through this database.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// mDatabase is set before AssignDefaultVariablesValue runs because the defaults read it.
        /// Loads is created here and is not touched by the defaults routine.
        /// </summary>
        public DWeldedBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsM3Ax("Loads");
            AssignDefaultVariablesValue();
        }

        public LoadsM3Ax Loads { get; private set; }

        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        [Descriptor]
        public Quantity ExtensionPlateTp { get; set; }
        [Descriptor]
        public string ExtensionPlateMaterial { get; set; }
        [Descriptor]
        public string ExtensionPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity ExtensionPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string WeldColumnWeb { get; set; }
        [Descriptor]
        public Quantity WeldColumnWebSize { get; set; }
        [Descriptor]
        public string StiffenerVerticalWeld { get; set; }
        [Descriptor]
        public Quantity StiffenerVerticalWeldSize { get; set; }

        /// <summary>
        /// True only when the support section matches the HSS shape. The default support is the
        /// rectangular HSS from the database, so this view is the one shown for a new connection.
        /// </summary>
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS);
        }

        /// <summary>
        /// This is the I-shape counterpart of the HSS check above, so for any support section at
        /// most one of the two flange views is visible.
        /// </summary>
        public bool cnxDWeldedFlangesWeb_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// Uses the same I-shape test as the web view, so the description shows and hides together
        /// with that view.
        /// </summary>
        public bool Description_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base method directly, because the override of ResetToDefaults calls
            // this routine and would otherwise recurse without end.
            base.ResetToDefaults();
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.00;
            SlopeAngle = 0.00;
            // Lengths come from persistence strings that mix units: the setback of 0.5 in and
            // plate thickness of 0.75 in sit beside the 6 mm weld sizes.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            ExtensionPlateTp = Quantity.ParsePersistenceString("0.75 in");
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            ExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            StiffenerVerticalWeld = mDatabase.Welds.Default.Name;
            StiffenerVerticalWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        public override void ResetToDefaults()
        {
            // Loads keeps whatever values it held, because only the descriptor properties are
            // reassigned.
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // The count runs to 18 so that it matches the highest ID handled by VariableName
            // below.
            return 18;
        }

        protected override string VariableName(int ID)
        {
            // Only IDs 3 through 18 get a label, one for each of the sixteen descriptors. Any
            // other ID, including 0 to 2, falls to the default and returns an empty string.
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000056;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000095;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000096;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000097;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000098;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000099;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000009A;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_0000009B;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_0000009C;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // A null or differently typed Other fails the pattern, so the method returns false
            // rather than throwing.
            if (!(Other is DWeldedBCW other))
                return false;
            // The static Equals copes with null strings on either side, and it compares the boxed
            // doubles and bools by value. The method returns at the first property that differs.
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportPlateMaterial, SupportPlateMaterial)) return false;
            if (!Equals(other.IsColumnEnd, IsColumnEnd)) return false;
            if (!Equals(other.ExtensionPlateTp, ExtensionPlateTp)) return false;
            if (!Equals(other.ExtensionPlateMaterial, ExtensionPlateMaterial)) return false;
            if (!Equals(other.ExtensionPlateWeldsWeld, ExtensionPlateWeldsWeld)) return false;
            if (!Equals(other.ExtensionPlateWeldsWeldSize, ExtensionPlateWeldsWeldSize)) return false;
            if (!Equals(other.WeldColumnWeb, WeldColumnWeb)) return false;
            if (!Equals(other.WeldColumnWebSize, WeldColumnWebSize)) return false;
            if (!Equals(other.StiffenerVerticalWeld, StiffenerVerticalWeld)) return false;
            if (!Equals(other.StiffenerVerticalWeldSize, StiffenerVerticalWeldSize)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first. The cast then throws if Target is not a DWeldedBCW.
            base.CopyDataTo(Target);
            DWeldedBCW t = (DWeldedBCW)Target;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.Setback = Setback;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.IsColumnEnd = IsColumnEnd;
            t.ExtensionPlateTp = ExtensionPlateTp;
            t.ExtensionPlateMaterial = ExtensionPlateMaterial;
            t.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            t.ExtensionPlateWeldsWeldSize = ExtensionPlateWeldsWeldSize;
            t.WeldColumnWeb = WeldColumnWeb;
            t.WeldColumnWebSize = WeldColumnWebSize;
            t.StiffenerVerticalWeld = StiffenerVerticalWeld;
            t.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize;
            // Loads copies into the target's own Loads object rather than replacing it, so the
            // target keeps its instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The cast throws if the framework hands over any joint other than the DWJoint named
            // in the Design attribute.
            DWJoint joint = (DWJoint)Joint;
            joint.SupportPositionType = JointType.Column;
            // Each name is resolved by the database indexer at this point, so a section, material
            // or weld name that was loaded or typed in has to exist in the current database.
            joint.SupportSection      = mDatabase.Sections[SupportSection];
            joint.SupportMaterial     = mDatabase.Materials[SupportPlateMaterial];
            joint.BeamSection             = mDatabase.Sections[BeamSection];
            joint.BeamMaterial            = mDatabase.Materials[BeamPlateMaterial];
            // The flange weld type is fixed as Fillet and the web weld type as Bolted, whatever
            // the descriptors hold.
            joint.BeamFlangeWeldType      = WeldTypeDraw.Fillet;
            joint.BeamWebWeldType         = WeldTypeDraw.Bolted;
            joint.SkewAngle               = SkewAngle;
            joint.SlopeAngle              = SlopeAngle;
            joint.IsColumnEnd = IsColumnEnd;
            joint.Setback = Setback.ToDouble();
            joint.ExtentionPlateThickness  = ExtensionPlateTp.ToDouble();
            joint.Material                 = mDatabase.Materials[ExtensionPlateMaterial];
            joint.ExtentionWeld            = mDatabase.Welds[ExtensionPlateWeldsWeld];
            joint.ExtentionWeldColumnWeb   = mDatabase.Welds[WeldColumnWeb];
            joint.ConsiderStandardWeldAccessHoles = true;
            // UpdateData comes last so that it sees every value assigned above.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // With the as cast, a model joint of the wrong type becomes null, and the next line
            // then throws NullReferenceException.
            var aJoint             = ModelJoint as IModelJointBeamColumnWeb;
            BeamSection = aJoint.Beam.Section;
            BeamPlateMaterial = aJoint.Beam.Material;
            SkewAngle = aJoint.Beam.SkewAngle;
            SlopeAngle = aJoint.Beam.SlopeAngle;
            // The current Setback is passed as the sample that the model's SetBack value is turned
            // into a Quantity from.
            Setback = Quantity.FromSample(aJoint.Beam.SetBack, Setback);
            SupportSection = aJoint.Column.Section;
            SupportPlateMaterial = aJoint.Column.Material;
            // Only beam and column data comes from the model. The extension plate, weld and
            // stiffener properties keep their current values.
            IsColumnEnd = aJoint.Column.IsTop;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Loads is stored under the key Loads. Each property then goes under a key spelled
            // exactly like its name, and Load relies on those same spellings.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("Setback", Setback);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
            Data.Write("ExtensionPlateTp", ExtensionPlateTp);
            Data.Write("ExtensionPlateMaterial", ExtensionPlateMaterial);
            Data.Write("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            Data.Write("ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            Data.Write("WeldColumnWeb", WeldColumnWeb);
            Data.Write("WeldColumnWebSize", WeldColumnWebSize);
            Data.Write("StiffenerVerticalWeld", StiffenerVerticalWeld);
            Data.Write("StiffenerVerticalWeldSize", StiffenerVerticalWeldSize);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            // Note the argument order here is repository first and key second, the reverse of
            // SaveToRepository.
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the key together with the property's current value, which is the
            // default from the constructor unless something has assigned it since. The keys must
            // stay identical to those written in Save.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = Data.Read("Setback", Setback);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            ExtensionPlateTp = Data.Read("ExtensionPlateTp", ExtensionPlateTp);
            ExtensionPlateMaterial = Data.Read("ExtensionPlateMaterial", ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read("ExtensionPlateWeldsWeld", ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldSize = Data.Read("ExtensionPlateWeldsWeldSize", ExtensionPlateWeldsWeldSize);
            WeldColumnWeb = Data.Read("WeldColumnWeb", WeldColumnWeb);
            WeldColumnWebSize = Data.Read("WeldColumnWebSize", WeldColumnWebSize);
            StiffenerVerticalWeld = Data.Read("StiffenerVerticalWeld", StiffenerVerticalWeld);
            StiffenerVerticalWeldSize = Data.Read("StiffenerVerticalWeldSize", StiffenerVerticalWeldSize);
        }
    }
}
