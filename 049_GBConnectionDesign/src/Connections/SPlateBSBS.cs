/*
 * Holds the input data of a GB beam splice whose left and right members are joined by shear web
 * plates, and moves that data between the places that use it. The constructor fills every value
 * with a default, taking section, material, bolt and weld names from the connection database.
 * AssignModelData overwrites the member sections, materials and setback from a model joint.
 * AssingData pushes every value into a BSShearPlateJoint, resolving names through the database.
 * EqualData and CopyDataTo compare and copy the values field by field, and Save and Load write and
 * read each one under a string key.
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
    /// The GB SPlateBSBS connection (BeamSplice, shear web plate(s)): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.SPlateBSBS", "SP", "SPlateBSBS.html", "")]
    [GBConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersGB))]
    public class SPlateBSBS : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor. The defaults take the database's default section, material,
        /// bolt and weld names from it, and AssingData turns the stored names back into objects
        /// through its indexers, so each stored name has to be one this database knows.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue runs, because the defaults
        /// read names from it. Loads is created here. Because its setter is private and only this
        /// constructor assigns it, the instance stays the same for the object's whole life.
        /// </summary>
        public SPlateBSBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsV2("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saved, loaded and copied under the key "Loads" through its own methods, beside the
        /// descriptor values.
        /// </summary>
        public LoadsV2 Loads { get; private set; }

        /// <summary>
        /// Each [Descriptor] property below is one input value. A property that is added or renamed
        /// must also be handled in AssignDefaultVariablesValue, EqualData, CopyDataTo, Save and
        /// Load, and in AssingData where it reaches the joint. Otherwise it is left out of the
        /// reset, the comparison, the copy or the stored data.
        /// </summary>
        [Descriptor]
        public bool CenteredMembers { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string LMemberSection { get; set; }
        [Descriptor]
        public string LMemberPlateMaterial { get; set; }
        [Descriptor]
        public string RMemberSection { get; set; }
        [Descriptor]
        public string RMemberPlateMaterial { get; set; }
        [Descriptor]
        public Quantity PlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Stored as its int value by Save and cast back by Load. AssingData hands it to the joint
        /// as PosOfConnection.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// False by default. AssingData passes it to the joint as DoublePlate.
        /// </summary>
        [Descriptor]
        public bool PlateNp { get; set; }
        [Descriptor]
        public Quantity WeldSetBack { get; set; }
        /// <summary>
        /// The left side's Bolted or Welded choice. Both visibility methods read it, and AssingData
        /// gives it to the joint as LeftBeamConnectionType.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity LPlateLev { get; set; }
        [Descriptor]
        public Quantity LPlateLeh { get; set; }
        [Descriptor]
        public string LMemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public int LMemberPlateWeldsWeldD { get; set; }
        /// <summary>
        /// Given to the joint as LeftLongDistToEdge, 1.75 in by default.
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }
        [Descriptor]
        public Quantity LPlateB { get; set; }
        [Descriptor]
        public ConnectionTypes RMemberPlateBoltsBolted { get; set; }
        [Descriptor]
        public string RMemberPlateBoltsBolt { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity RPlateLev { get; set; }
        [Descriptor]
        public Quantity RPlateLeh { get; set; }
        [Descriptor]
        public string RMemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public int RMemberPlateWeldsWeldD { get; set; }
        [Descriptor]
        public Quantity efR { get; set; }
        [Descriptor]
        public Quantity RPlateB { get; set; }

        /// <summary>
        /// True when the connection is symmetrical and the left side is bolted, whatever the right
        /// side holds. Also true when it is not symmetrical and both sides are bolted. With the
        /// defaults, symmetrical and both sides bolted, the result is true. With
        /// SymmetricalConnection false, left Bolted and right Welded, the result is false and
        /// CnxBSPlateW_Visible is true instead.
        /// </summary>
        public bool CnxBSPlateB_Visible()
        {
            return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True only for a non-symmetrical connection whose two sides differ, one Bolted and one
        /// Welded. Neither this method nor CnxBSPlateB_Visible is true for a symmetrical connection
        /// with a welded left side, or when both sides are welded.
        /// </summary>
        public bool CnxBSPlateW_Visible()
        {
            return (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The call goes to base.ResetToDefaults, not ResetToDefaults, because this class's
            // override calls back into this method, and that call would recurse without end. The
            // base reset runs first, so the assignments below have the last word.
            base.ResetToDefaults();
            CenteredMembers = false;
            // Quantities come from persistence strings that carry an inch unit, such as "0.5 in"
            // here. PlateTp, DistTopEdge, the spacings, the edge distances, efL, efR and the plate
            // widths get their defaults the same way.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // Sections, materials, bolts and welds start as the names of the database's defaults,
            // not as fixed strings, so they follow whichever entries that database marks as
            // default.
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateTp = Quantity.ParsePersistenceString("0.25 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Together with both sides Bolted below, this makes CnxBSPlateB_Visible true and
            // CnxBSPlateW_Visible false for a new connection.
            SymmetricalConnection = true;
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("2.5 in");
            PlateNp = false;
            WeldSetBack = Quantity.ParsePersistenceString("0 in");
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Each side defaults to one column and two rows of bolts, spaced 5.5 in horizontally
            // and 3 in vertically, with 1.25 in edge distances. The right side below repeats every
            // left value, so a new connection starts with matching sides.
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 2;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            LMemberPlateWeldsWeldD = 3;
            efL = Quantity.ParsePersistenceString("1.75 in");
            LPlateB = Quantity.ParsePersistenceString("4 in");
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 2;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            RMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            RMemberPlateWeldsWeldD = 3;
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateB = Quantity.ParsePersistenceString("4 in");
        }

        /// <summary>
        /// Returns every descriptor to its default by running AssignDefaultVariablesValue, which
        /// also performs the base reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The same 40 is the highest ID that VariableName answers.
        /// </summary>
        protected override int GetDataCount()
        {
            return 40;
        }

        protected override string VariableName(int ID)
        {
            // Maps a variable ID to its GB label string. Only IDs 4 to 40 have a case. Any other
            // ID, 1 to 3, zero and negatives included, falls to the default branch and gets
            // string.Empty. Cases 17 to 27 and 29 to 39 return the same labels in the same order,
            // so the left and right rows share captions, and only 28 and 40 differ.
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000073;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_00000129;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_0000012A;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_0000012B;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000012C;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_0000012D;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000012E;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000005C;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_00000130;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000131;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000132;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000133;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000B6;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000131;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_00000132;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_00000134;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern fails both when Other is null and when it is another connection
            // class, so either case returns false before any property is read.
            if (!(Other is SPlateBSBS other))
                return false;
            // Each check uses the static object.Equals. Two nulls count as equal and a single null
            // as unequal; otherwise Equals of the first argument decides, with the bool, int and
            // enum values boxed. The first differing property ends the scan with false.
            if (!Equals(other.CenteredMembers, CenteredMembers)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.LMemberSection, LMemberSection)) return false;
            if (!Equals(other.LMemberPlateMaterial, LMemberPlateMaterial)) return false;
            if (!Equals(other.RMemberSection, RMemberSection)) return false;
            if (!Equals(other.RMemberPlateMaterial, RMemberPlateMaterial)) return false;
            if (!Equals(other.PlateTp, PlateTp)) return false;
            if (!Equals(other.LPlateMaterial, LPlateMaterial)) return false;
            if (!Equals(other.SymmetricalConnection, SymmetricalConnection)) return false;
            if (!Equals(other.PosC, PosC)) return false;
            if (!Equals(other.DistTopEdge, DistTopEdge)) return false;
            if (!Equals(other.PlateNp, PlateNp)) return false;
            if (!Equals(other.WeldSetBack, WeldSetBack)) return false;
            if (!Equals(other.LMemberPlateBoltsBolted, LMemberPlateBoltsBolted)) return false;
            if (!Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt)) return false;
            if (!Equals(other.LMemberPlateBoltsNcol, LMemberPlateBoltsNcol)) return false;
            if (!Equals(other.LMemberPlateBoltsNrow, LMemberPlateBoltsNrow)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaH, LMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaV, LMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.LPlateLev, LPlateLev)) return false;
            if (!Equals(other.LPlateLeh, LPlateLeh)) return false;
            if (!Equals(other.LMemberPlateWeldsWeld, LMemberPlateWeldsWeld)) return false;
            if (!Equals(other.LMemberPlateWeldsWeldD, LMemberPlateWeldsWeldD)) return false;
            if (!Equals(other.efL, efL)) return false;
            if (!Equals(other.LPlateB, LPlateB)) return false;
            if (!Equals(other.RMemberPlateBoltsBolted, RMemberPlateBoltsBolted)) return false;
            if (!Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt)) return false;
            if (!Equals(other.RMemberPlateBoltsNcol, RMemberPlateBoltsNcol)) return false;
            if (!Equals(other.RMemberPlateBoltsNrow, RMemberPlateBoltsNrow)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaH, RMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaV, RMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.RPlateLev, RPlateLev)) return false;
            if (!Equals(other.RPlateLeh, RPlateLeh)) return false;
            if (!Equals(other.RMemberPlateWeldsWeld, RMemberPlateWeldsWeld)) return false;
            if (!Equals(other.RMemberPlateWeldsWeldD, RMemberPlateWeldsWeldD)) return false;
            if (!Equals(other.efR, efR)) return false;
            if (!Equals(other.RPlateB, RPlateB)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base part is copied first. The cast below then throws InvalidCastException when
            // Target is not an SPlateBSBS, and by that point the base data has already reached the
            // target.
            base.CopyDataTo(Target);
            SPlateBSBS t = (SPlateBSBS)Target;
            t.CenteredMembers = CenteredMembers;
            t.Setback = Setback;
            t.LMemberSection = LMemberSection;
            t.LMemberPlateMaterial = LMemberPlateMaterial;
            t.RMemberSection = RMemberSection;
            t.RMemberPlateMaterial = RMemberPlateMaterial;
            t.PlateTp = PlateTp;
            t.LPlateMaterial = LPlateMaterial;
            t.SymmetricalConnection = SymmetricalConnection;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.PlateNp = PlateNp;
            t.WeldSetBack = WeldSetBack;
            t.LMemberPlateBoltsBolted = LMemberPlateBoltsBolted;
            t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            t.LPlateLev = LPlateLev;
            t.LPlateLeh = LPlateLeh;
            t.LMemberPlateWeldsWeld = LMemberPlateWeldsWeld;
            t.LMemberPlateWeldsWeldD = LMemberPlateWeldsWeldD;
            t.efL = efL;
            t.LPlateB = LPlateB;
            t.RMemberPlateBoltsBolted = RMemberPlateBoltsBolted;
            t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            t.RPlateLev = RPlateLev;
            t.RPlateLeh = RPlateLeh;
            t.RMemberPlateWeldsWeld = RMemberPlateWeldsWeld;
            t.RMemberPlateWeldsWeldD = RMemberPlateWeldsWeldD;
            t.efR = efR;
            t.RPlateB = RPlateB;
            // The loads go into the target's existing Loads object through its own CopyDataTo, so
            // the target keeps its Loads instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The cast throws InvalidCastException when Joint is any other joint type.
            BSShearPlateJoint joint = (BSShearPlateJoint)Joint;
            joint.SymmetricalConnection = SymmetricalConnection;
            // Stored names become database objects here: sections, materials, bolts and welds are
            // each looked up by name through the mDatabase indexers.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.LeftBeamConnectionType = LMemberPlateBoltsBolted;
            joint.RightBeamConnectionType = RMemberPlateBoltsBolted;
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.CenteredMembers = CenteredMembers;
            joint.Setback = Setback.ToDouble();
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.DoublePlate = PlateNp;
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftBeamWeld = mDatabase.Welds[LMemberPlateWeldsWeld];
            joint.LeftBeamWeldD = LMemberPlateWeldsWeldD;
            joint.LeftLongDistToEdge = efL.ToDouble();
            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightBeamWeld = mDatabase.Welds[RMemberPlateWeldsWeld];
            joint.RightBeamWeldD = RMemberPlateWeldsWeldD;
            joint.RightLongDistToEdge = efR.ToDouble();
            // One thickness and one material, PlateTp and LPlateMaterial, serve the joint's
            // plates. Widths, bolt layouts, edge distances and welds are set for each side.
            joint.PlateThickness = PlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.LeftPlateWidth = LPlateB.ToDouble();
            joint.RightPlateWidth = RPlateB.ToDouble();
            joint.WeldSetback = WeldSetBack.ToDouble();
            // These three joint flags are set to true on every call, independent of any property
            // of the connection.
            joint.ExistsPlateWidthDxfVariable = true;
            joint.ExistsBoltInfoDxfVariables = true;
            joint.MeasureInternalTransversallDistanceToEdgeOnly = true;
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice mj = ModelJoint as IModelJointBeamSplice;
            // Setback is taken from the right beam only, and Quantity.FromSample receives the
            // current Setback as its sample. Each side changes only when its beam is present, so a
            // missing beam leaves the previous section, material or setback in place.
            if (mj.RightBeam != null) Setback = Quantity.FromSample(mj.RightBeam.SetBack, Setback);
            // The left beam fills the left section and material, and the right beam the right
            // ones. Plates, bolts and welds are not taken from the model joint.
            if (mj.LeftBeam != null) LMemberSection = mj.LeftBeam.Section;
            if (mj.LeftBeam != null) LMemberPlateMaterial = mj.LeftBeam.Material;
            if (mj.RightBeam != null) RMemberSection = mj.RightBeam.Section;
            if (mj.RightBeam != null) RMemberPlateMaterial = mj.RightBeam.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // The base data is written first, then the loads under the key "Loads", then the
            // descriptor values.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Each value is written under a key equal to its property name. Load reads the very
            // same strings, so a key changed in only one of the two methods no longer matches.
            Data.Write("CenteredMembers", CenteredMembers);
            Data.Write("Setback", Setback);
            Data.Write("LMemberSection", LMemberSection);
            Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
            Data.Write("RMemberSection", RMemberSection);
            Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
            Data.Write("PlateTp", PlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            // Enums are stored as their int values. Load casts them back, and a C# cast from int
            // to an enum succeeds even for a number with no named member.
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("PlateNp", PlateNp);
            Data.Write("WeldSetBack", WeldSetBack);
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            Data.Write("efL", efL);
            Data.Write("LPlateB", LPlateB);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            Data.Write("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            Data.Write("efR", efR);
            Data.Write("RPlateB", RPlateB);
        }

        public override void Load(IData Data)
        {
            // The base data and the loads are read first, in the same order Save writes them.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the property's current value as its second argument. On a newly
            // built object these are the values set by AssignDefaultVariablesValue.
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            Setback = Data.Read("Setback", Setback);
            LMemberSection = Data.Read("LMemberSection", LMemberSection);
            LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
            RMemberSection = Data.Read("RMemberSection", RMemberSection);
            RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
            PlateTp = Data.Read("PlateTp", PlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            // The int written by Save is cast back to ConnectionPosition. LMemberPlateBoltsBolted
            // and RMemberPlateBoltsBolted are restored the same way, as ConnectionTypes.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            PlateNp = Data.Read("PlateNp", PlateNp);
            WeldSetBack = Data.Read("WeldSetBack", WeldSetBack);
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlateWeldsWeldD = Data.Read("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            efL = Data.Read("efL", efL);
            LPlateB = Data.Read("LPlateB", LPlateB);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            RMemberPlateWeldsWeld = Data.Read("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            RMemberPlateWeldsWeldD = Data.Read("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            efR = Data.Read("efR", efR);
            RPlateB = Data.Read("RPlateB", RPlateB);
        }
    }
}
