/*
 * Holds the input data of a GB column splice whose top and bottom columns are joined by shear web
 * plates, with a left and a right plate side. Each side carries its own bolt layout, hole types,
 * slot directions and weld data. The constructor fills defaults, taking names from the connection
 * database. EqualData and CopyDataTo compare and copy the descriptor properties one by one, and
 * Save and Load write and read them, along with Loads, under string keys. The Pr enum numbers the
 * variables 1 to 43, GetDataCount reports 43 and VariableName labels each of those IDs. Three
 * visibility methods sort the two sides' bolted and welded choices into three cases.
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
    /// The GB SPlateBSCS connection (ColumnSplice, shear web plate(s)): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.SPlateBSCS", "SP", "SPlateBSCS.html", "")]
    [GBConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(CSShearPlateJoint), typeof(DesignParametersGB))]
    public class SPlateBSCS : SteelConnection
    {
        /// <summary>
        /// Set once in the constructor. In this class only AssignDefaultVariablesValue reads it,
        /// taking the default section, material, bolt and weld names from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>The variable IDs, in the order of the data.</summary>
        public enum Pr
        {
            /// <summary>
            /// The values start at 1 and run without gaps to 43, matching GetDataCount and the
            /// cases of VariableName. A new variable needs a new value here, a larger count and a
            /// new case.
            /// </summary>
            TopColumnSection = 1,
            TopColumnPlateMaterial = 2,
            BotColumnSection = 3,
            BotColumnPlateMaterial = 4,
            Symmetrical = 5,
            Np = 6,
            LPlateTp = 7,
            LPlateMaterial = 8,
            LPlateB = 9,
            RPlateB = 10,
            Weldsetback = 11,
            /// <summary>
            /// Values 12 to 27 describe the left side and 28 to 43 the right side in the same
            /// order, so each right ID is its left counterpart plus 16. For example,
            /// LMemberPlateBoltsNcol 14 pairs with RMemberPlateBoltsNcol 30, and 27 pairs with 43.
            /// </summary>
            LMemberPlateBoltsBolted = 12,
            LMemberPlateBoltsBolt = 13,
            LMemberPlateBoltsNcol = 14,
            LMemberPlateBoltsNrow = 15,
            LMemberPlateBoltsSpaH = 16,
            LMemberPlateBoltsSpaV = 17,
            LPlateLev = 18,
            LPlateLeh = 19,
            LeftLMemberPlateEndDist = 20,
            LPlateBoltsBoltHT = 21,
            LPlateBoltsBoltVertSlot = 22,
            LMemberPlateBoltsBoltHT = 23,
            LmemberPlateBoltsBoltVertSlot = 24,
            LMemberPlateWeldsArrangef = 25,
            LMemberPlateWeldsWeld = 26,
            LMemberPlateWeldsWeldD = 27,
            RMemberPlateBoltsBolted = 28,
            RMemberPlateBoltsBolt = 29,
            RMemberPlateBoltsNcol = 30,
            RMemberPlateBoltsNrow = 31,
            RMemberPlateBoltsSpaH = 32,
            RMemberPlateBoltsSpaV = 33,
            RPlateLev = 34,
            RPlateLeh = 35,
            RightRMemberPlateEndDist = 36,
            RPlateBoltsBoltHT = 37,
            RPlateBoltsBoltVertSlot = 38,
            RMemberPlateBoltsBoltHT = 39,
            RmemberPlateBoltsBoltVertSlot = 40,
            RMemberPlateWeldsArrangef = 41,
            RMemberPlatePlateWeldsWeld = 42,
            RMemberPlatePlateWeldsWeldD = 43
        }

        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue runs, because the defaults
        /// read names from it. Loads is created here as a LoadsCV2. Because its setter is private
        /// and only this constructor assigns it, the instance stays the same for the object's whole
        /// life.
        /// </summary>
        public SPlateBSCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsCV2("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saved, loaded and copied under the key "Loads" through its own methods, beside the
        /// descriptor values.
        /// </summary>
        public LoadsCV2 Loads { get; private set; }

        /// <summary>
        /// Each [Descriptor] property below is one input value. A change to one must also be made
        /// in AssignDefaultVariablesValue, EqualData, CopyDataTo, Save and Load, and in Pr and
        /// VariableName when its ID changes. Otherwise the value drops out of the reset, the
        /// comparison, the copy or the stored data.
        /// </summary>
        [Descriptor]
        public string TopColumnSection { get; set; }
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        /// <summary>
        /// True by default. Of the methods here, only CnxBSColumnPlateBW_Visible reads it.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        [Descriptor]
        public bool Np { get; set; }
        [Descriptor]
        public Quantity LPlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        [Descriptor]
        public Quantity LPlateB { get; set; }
        [Descriptor]
        public Quantity RPlateB { get; set; }
        [Descriptor]
        public Quantity Weldsetback { get; set; }
        /// <summary>
        /// The left side's Bolted or Welded choice. All three visibility methods read it together
        /// with RMemberPlateBoltsBolted.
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
        public Quantity efL { get; set; }
        /// <summary>
        /// Hole type and slot direction come in pairs on each side, one pair for the plate and one
        /// for the member. They default to Standard and NONE and are stored as ints.
        /// </summary>
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Defaults to DoubleSided and is stored as an int.
        /// </summary>
        [Descriptor]
        public FilletArrangeType LMemberPlateWeldsArrangef { get; set; }
        [Descriptor]
        public string LMemberPlateWeldsWeld { get; set; }
        /// <summary>
        /// A plain int weld size, 3 by default, saved and loaded under its own property name as the
        /// key.
        /// </summary>
        [Descriptor]
        public int LMemberPlatePlateWeldsWeldD { get; set; }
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
        public Quantity efR { get; set; }
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public FilletArrangeType RMemberPlateWeldsArrangef { get; set; }
        [Descriptor]
        public string RMemberPlatePlateWeldsWeld { get; set; }
        [Descriptor]
        public int RMemberPlatePlateWeldsWeldD { get; set; }

        /// <summary>
        /// True only when both sides are Bolted, whatever SymmetricalConnection holds. The
        /// defaults, both sides bolted, make it true.
        /// </summary>
        public bool CnxBSColumnPlateB_Visible()
        {
            return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// The four clauses cover both orders of one bolted and one welded side, once for each
        /// value of SymmetricalConnection. The result is therefore true exactly when the two sides
        /// differ. For example, with left Welded and right Bolted, the second clause is true when
        /// symmetrical and the fourth when not, so either way the result is true.
        /// </summary>
        public bool CnxBSColumnPlateBW_Visible()
        {
            return (SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && LMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (!SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded && LMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (!SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True only when both sides are Welded. When each side is either Bolted or Welded, exactly
        /// one of the three visibility methods returns true.
        /// </summary>
        public bool CnxBSColumnPlateW_Visible()
        {
            return (LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded);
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
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            Np = false;
            // Quantities come from persistence strings with an inch unit. Here the plate is 0.25
            // in thick, both plate widths are 5.5 in, and the weld setback is 0 in.
            LPlateTp = Quantity.ParsePersistenceString("0.25 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LPlateB = Quantity.ParsePersistenceString("5.5 in");
            RPlateB = Quantity.ParsePersistenceString("5.5 in");
            Weldsetback = Quantity.ParsePersistenceString("0 in");
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Each side defaults to two columns and three rows of bolts, 5.5 in apart horizontally
            // and 3 in vertically. Edge distances are 1.25 in and efL and efR are 1.75 in. The
            // right side below repeats every left value.
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            LPlateLev = Quantity.ParsePersistenceString("1.25 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efL = Quantity.ParsePersistenceString("1.75 in");
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.NONE;
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            // The left welds start with a DoubleSided arrangement, the database's default weld and
            // size 3. The right welds repeat these values.
            LMemberPlateWeldsArrangef = FilletArrangeType.DoubleSided;
            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            LMemberPlatePlateWeldsWeldD = 3;
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.25 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.25 in");
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RMemberPlateWeldsArrangef = FilletArrangeType.DoubleSided;
            RMemberPlatePlateWeldsWeld = mDatabase.Welds.Default.Name;
            RMemberPlatePlateWeldsWeldD = 3;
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
        /// The 43 equals the highest Pr value, with TopColumnSection at 1 and
        /// RMemberPlatePlateWeldsWeldD at 43.
        /// </summary>
        protected override int GetDataCount()
        {
            return 43;
        }

        protected override string VariableName(int ID)
        {
            // Maps a variable ID, numbered as in Pr, to its GB label string. Only IDs 1 to 43 have
            // a case, and any other ID falls to the default branch and gets string.Empty. Cases 12
            // to 25 and 28 to 41 return the same labels in the same order, so matching left and
            // right rows share captions. The weld rows 26, 27, 42 and 43 each have a label of
            // their own.
            switch (ID)
            {
                case 1: return LanguageStrings.GBStrings.LABEL_RCL_0000013A;
                case 2: return LanguageStrings.GBStrings.LABEL_RCL_0000013B;
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000013C;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000013D;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000012D;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000012F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000013E;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_0000013F;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000130;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_00000140;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000141;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_00000132;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_000000C0;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_000000C1;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000144;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000145;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000146;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000140;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000141;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000142;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000143;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000132;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_000000C0;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_000000C1;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_00000144;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000147;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_00000148;
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The type pattern fails both when Other is null and when it is another connection
            // class, so either case returns false before any property is read.
            if (!(Other is SPlateBSCS other))
                return false;
            // Each check uses the static object.Equals. Two nulls count as equal and a single null
            // as unequal; otherwise Equals of the first argument decides, with bool, int and enum
            // values boxed, so enums compare by value. The first differing property ends the scan
            // with false.
            if (!Equals(other.TopColumnSection, TopColumnSection)) return false;
            if (!Equals(other.TopColumnPlateMaterial, TopColumnPlateMaterial)) return false;
            if (!Equals(other.BotColumnSection, BotColumnSection)) return false;
            if (!Equals(other.BotColumnPlateMaterial, BotColumnPlateMaterial)) return false;
            if (!Equals(other.SymmetricalConnection, SymmetricalConnection)) return false;
            if (!Equals(other.Np, Np)) return false;
            if (!Equals(other.LPlateTp, LPlateTp)) return false;
            if (!Equals(other.LPlateMaterial, LPlateMaterial)) return false;
            if (!Equals(other.LPlateB, LPlateB)) return false;
            if (!Equals(other.RPlateB, RPlateB)) return false;
            if (!Equals(other.Weldsetback, Weldsetback)) return false;
            if (!Equals(other.LMemberPlateBoltsBolted, LMemberPlateBoltsBolted)) return false;
            if (!Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt)) return false;
            if (!Equals(other.LMemberPlateBoltsNcol, LMemberPlateBoltsNcol)) return false;
            if (!Equals(other.LMemberPlateBoltsNrow, LMemberPlateBoltsNrow)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaH, LMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.LMemberPlateBoltsSpaV, LMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.LPlateLev, LPlateLev)) return false;
            if (!Equals(other.LPlateLeh, LPlateLeh)) return false;
            if (!Equals(other.efL, efL)) return false;
            if (!Equals(other.LPlateBoltsBoltHT, LPlateBoltsBoltHT)) return false;
            if (!Equals(other.LPlateBoltsBoltVertSlot, LPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.LMemberPlateBoltsBoltHT, LMemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.LmemberPlateBoltsBoltVertSlot, LmemberPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.LMemberPlateWeldsArrangef, LMemberPlateWeldsArrangef)) return false;
            if (!Equals(other.LMemberPlateWeldsWeld, LMemberPlateWeldsWeld)) return false;
            if (!Equals(other.LMemberPlatePlateWeldsWeldD, LMemberPlatePlateWeldsWeldD)) return false;
            if (!Equals(other.RMemberPlateBoltsBolted, RMemberPlateBoltsBolted)) return false;
            if (!Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt)) return false;
            if (!Equals(other.RMemberPlateBoltsNcol, RMemberPlateBoltsNcol)) return false;
            if (!Equals(other.RMemberPlateBoltsNrow, RMemberPlateBoltsNrow)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaH, RMemberPlateBoltsSpaH)) return false;
            if (!Equals(other.RMemberPlateBoltsSpaV, RMemberPlateBoltsSpaV)) return false;
            if (!Equals(other.RPlateLev, RPlateLev)) return false;
            if (!Equals(other.RPlateLeh, RPlateLeh)) return false;
            if (!Equals(other.efR, efR)) return false;
            if (!Equals(other.RPlateBoltsBoltHT, RPlateBoltsBoltHT)) return false;
            if (!Equals(other.RPlateBoltsBoltVertSlot, RPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.RMemberPlateBoltsBoltHT, RMemberPlateBoltsBoltHT)) return false;
            if (!Equals(other.RmemberPlateBoltsBoltVertSlot, RmemberPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.RMemberPlateWeldsArrangef, RMemberPlateWeldsArrangef)) return false;
            if (!Equals(other.RMemberPlatePlateWeldsWeld, RMemberPlatePlateWeldsWeld)) return false;
            if (!Equals(other.RMemberPlatePlateWeldsWeldD, RMemberPlatePlateWeldsWeldD)) return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base part is copied first. The cast below then throws InvalidCastException when
            // Target is not an SPlateBSCS, and by that point the base data has already reached the
            // target.
            base.CopyDataTo(Target);
            SPlateBSCS t = (SPlateBSCS)Target;
            t.TopColumnSection = TopColumnSection;
            t.TopColumnPlateMaterial = TopColumnPlateMaterial;
            t.BotColumnSection = BotColumnSection;
            t.BotColumnPlateMaterial = BotColumnPlateMaterial;
            t.SymmetricalConnection = SymmetricalConnection;
            t.Np = Np;
            t.LPlateTp = LPlateTp;
            t.LPlateMaterial = LPlateMaterial;
            t.LPlateB = LPlateB;
            t.RPlateB = RPlateB;
            t.Weldsetback = Weldsetback;
            t.LMemberPlateBoltsBolted = LMemberPlateBoltsBolted;
            t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            t.LPlateLev = LPlateLev;
            t.LPlateLeh = LPlateLeh;
            t.efL = efL;
            t.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            t.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            t.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
            t.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
            t.LMemberPlateWeldsArrangef = LMemberPlateWeldsArrangef;
            t.LMemberPlateWeldsWeld = LMemberPlateWeldsWeld;
            t.LMemberPlatePlateWeldsWeldD = LMemberPlatePlateWeldsWeldD;
            t.RMemberPlateBoltsBolted = RMemberPlateBoltsBolted;
            t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            t.RPlateLev = RPlateLev;
            t.RPlateLeh = RPlateLeh;
            t.efR = efR;
            t.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            t.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            t.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
            t.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;
            t.RMemberPlateWeldsArrangef = RMemberPlateWeldsArrangef;
            t.RMemberPlatePlateWeldsWeld = RMemberPlatePlateWeldsWeld;
            t.RMemberPlatePlateWeldsWeldD = RMemberPlatePlateWeldsWeldD;
            // The loads go into the target's existing Loads object through its own CopyDataTo, so
            // the target keeps its LoadsCV2 instance.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The cast throws InvalidCastException when Joint is not a CSShearPlateJoint.
            CSShearPlateJoint joint = (CSShearPlateJoint)Joint;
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
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("Np", Np);
            Data.Write("LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("LPlateB", LPlateB);
            Data.Write("RPlateB", RPlateB);
            Data.Write("Weldsetback", Weldsetback);
            // Enums are stored as their int values: the connection types, the hole types, the slot
            // directions and the fillet arrangements. Load casts each one back.
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("efL", efL);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            Data.Write("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            Data.Write("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }

        public override void Load(IData Data)
        {
            // The base data and the loads are read first, in the same order Save writes them.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Each Read receives the property's current value as its second argument. On a newly
            // built object these are the values set by AssignDefaultVariablesValue.
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            Np = Data.Read("Np", Np);
            LPlateTp = Data.Read("LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            LPlateB = Data.Read("LPlateB", LPlateB);
            RPlateB = Data.Read("RPlateB", RPlateB);
            Weldsetback = Data.Read("Weldsetback", Weldsetback);
            // The stored int is cast back to ConnectionTypes. A C# cast from int to an enum
            // succeeds even for a number with no named member, and the same holds for the
            // HoleTypes, SlotDirection and FilletArrangeType reads below.
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            efL = Data.Read("efL", efL);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            LMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlatePlateWeldsWeldD = Data.Read("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            efR = Data.Read("efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            RMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            RMemberPlatePlateWeldsWeld = Data.Read("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            RMemberPlatePlateWeldsWeldD = Data.Read("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }
    }
}
