/*
 * Models a flange-plated moment column splice between a top and a bottom I-section column. It
 * holds the user inputs as descriptor properties, gives them defaults, checks them, and moves them
 * to and from the design joint, the model joint and storage. Each input has a numeric ID from 2 to
 * 43, in declaration order. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all switch on that same ID, so changing one mapping means changing the
 * matching cases in the others. IsActive is the hub: the top and bottom connection types and the
 * hole types decide which IDs are compared, read back from a design and offered for editing.
 * Section, material and bolt inputs are stored as names and resolved through the connection
 * database, which HasError also uses to check that the names exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelConnectionElements;
using General.Core;
using SteelFrameConnectionElements;
using MathExtensions;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the connection against IModelJointColumnSplice and
    /// FlangePlateCSJoint. AssignModelData and AssingData cast their arguments to those types with
    /// 'as', so an argument of another type becomes null and throws NullReferenceException at the
    /// first member access.
    /// </summary>
    [Connection(
        ClassName: "Bentley.IS.FlangeCoverPlateCS", Acronym: "FCP", MainPageUrl: "FlangeCoverPlateIS.html",
        FeatureID: "{D3665C2A-3AD0-4E12-972D-C5CD217FE321}")]
    [ISConnection("Moment", "ColumnSplice", "Flange-plated")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(FlangePlateCSJoint), typeof(DesignParametersIS))]
    public class FlangeCoverPlateCS : SteelConnection, IFlangeCoverPlateCS
    {
        /// <summary>
        /// The catalogue that section, material and bolt names are resolved against in HasError,
        /// AssingData and the defaults. It is assigned once in the constructor and never replaced.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Hands the Loads data to the target's own Loads object through Loads.CopyDataTo. The
        /// target's Loads instance itself is kept, since its setter is private.
        /// </summary>
        void CopySpreadsheetsTo(IFlangeCoverPlateCS Target) => Loads.CopyDataTo(Target.Loads);

        /// <summary>
        /// Gives each descriptor apart from Loads its starting value, after resetting the base
        /// connection. It calls base.ResetToDefaults explicitly rather than ResetToDefaults: this
        /// class's ResetToDefaults override calls back into this method, so the unqualified call
        /// would recurse without end. Name defaults come from mDatabase, so mDatabase must already
        /// be set when this runs.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Base connection variables reset
            base.ResetToDefaults();

            // These eight design options are not edited through ObtainEditionVariableData.
            // AssingData forwards them to DesignParametersIS, and AcquireData never reads them
            // back.
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            BeamFlangesCarryWholeMoment = false;
            // Quantities are parsed from persistence strings that carry their unit, so these
            // defaults are in millimetres whatever unit system is shown. A 10 mm setback passes
            // HasError case 10, which only rejects negatives.
            Setback = Quantity.ParsePersistenceString("10 mm");
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The enum member name is used exactly as the enum declares it. ID 13 is active only
            // for an I-shaped top section for which IsBuiltUpSectionSymmetric returns false.
            TopColumnFlangePosition = BuiltUpIFlangePosition.Symmetrcial;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.Symmetrcial;
            // False by default. This keeps HasError case 17 quiet and makes
            // ISFlangeCoverPlateCSBolted_Visible the diagram that shows.
            HasDoublePlate = false;
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // One thickness, one plate material and one bolt serve both splice plates. AssingData
            // maps Tp to the single PlateThickness, and ObtainEditionVariableData shows Tp for
            // both column locations.
            Tp = Quantity.ParsePersistenceString("10 mm");
            TopFPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            TopColumnPlateBoltsBoltHT = HoleTypes.Standard;
            TopColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            // The plate lengths only become active (IDs 23 and 24) when a side is
            // WeldedByTopFlangeOnly. With the Bolted defaults below they stay inactive but still
            // hold a positive value.
            TopFPlateL = Quantity.ParsePersistenceString("225 mm");
            BotFPlateL = Quantity.ParsePersistenceString("225 mm");
            B = Quantity.ParsePersistenceString("190 mm");
            // Both sides default to Bolted. In IsActive this turns on IDs 27-33 and 36-42, while
            // IDs 23, 24 and 25 stay off. IDs 34 and 43 also stay off until a slotted hole type is
            // chosen.
            TopFPlateBoltsBolted = ConnectionTypes.Bolted;
            // Three rows means Nrow is greater than 1, so ID 29 is active from the start. The
            // spacing and edge values that follow are all positive, so HasError cases 27-32 pass.
            TopFPlateBoltsNrow = 3;
            TopFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            TopFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            TopFPlateLev = Quantity.ParsePersistenceString("60 mm");
            TopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            Topef = Quantity.ParsePersistenceString("75 mm");
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            // The bottom side repeats the top side's defaults so a fresh connection is symmetric.
            // The bottom hole type and slot are the values IsActive(43) and
            // ObtainEditionVariableData location 4 use.
            BotFPlateBoltsBolted = ConnectionTypes.Bolted;
            BotFPlateBoltsNrow = 3;
            BotFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
            BotFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            BotFPlateLev = Quantity.ParsePersistenceString("60 mm");
            BotFPlateLeh = Quantity.ParsePersistenceString("60 mm");
            Botef = Quantity.ParsePersistenceString("75 mm");
            BotColumnPlateBoltsBoltHT = HoleTypes.Standard;
            BotColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
        }

        /// <summary>
        /// The count of 44 is the highest variable ID used in this class, 43, plus one.
        /// VariableName answers IDs 1 to 43 and returns an empty string for anything else,
        /// including 0.
        /// </summary>
        protected override int GetDataCount() => 44;

        /// <summary>
        /// Maps a variable ID to its localized label. Several IDs share one label: 11 and 14; 12,
        /// 15 and 18; 13 and 16; 26 and 35; 33 and 42; 34 and 43. Top and bottom entries therefore
        /// read the same and are told apart only by ID.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.ISStrings.LABEL_SER_00000010;
                case 2: return LanguageStrings.ISStrings.LABEL_SER_00000071;
                case 3: return LanguageStrings.ISStrings.LABEL_SER_00000072;
                case 4: return LanguageStrings.ISStrings.LABEL_SER_000000D5;
                case 5: return LanguageStrings.ISStrings.LABEL_SER_00000073;
                case 6: return LanguageStrings.ISStrings.LABEL_SER_00000076;
                case 7: return LanguageStrings.ISStrings.LABEL_SER_00000077;
                case 8: return LanguageStrings.ISStrings.LABEL_SER_00000078;
                case 9: return LanguageStrings.ISStrings.LABEL_SER_000000FF;
                case 10: return LanguageStrings.ISStrings.LABEL_SER_000000D9;
                case 11: return LanguageStrings.ISStrings.LABEL_SER_00000021;
                case 12: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 13: return LanguageStrings.ISStrings.LABEL_SER_000000DA;
                case 14: return LanguageStrings.ISStrings.LABEL_SER_00000021;
                case 15: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 16: return LanguageStrings.ISStrings.LABEL_SER_000000DA;
                case 17: return LanguageStrings.ISStrings.LABEL_SER_00000101;
                case 18: return LanguageStrings.ISStrings.LABEL_SER_00000022;
                case 19: return LanguageStrings.ISStrings.LABEL_SER_00000118;
                case 20: return LanguageStrings.ISStrings.LABEL_SER_00000093;
                case 21: return LanguageStrings.ISStrings.LABEL_SER_00000119;
                case 22: return LanguageStrings.ISStrings.LABEL_SER_0000011A;
                case 23: return LanguageStrings.ISStrings.LABEL_SER_0000011B;
                case 24: return LanguageStrings.ISStrings.LABEL_SER_0000011C;
                case 25: return LanguageStrings.ISStrings.LABEL_SER_000000FE;
                case 26: return LanguageStrings.ISStrings.LABEL_SER_00000025;
                case 27: return LanguageStrings.ISStrings.LABEL_SER_0000011D;
                case 28: return LanguageStrings.ISStrings.LABEL_SER_0000011E;
                case 29: return LanguageStrings.ISStrings.LABEL_SER_0000011F;
                case 30: return LanguageStrings.ISStrings.LABEL_SER_00000120;
                case 31: return LanguageStrings.ISStrings.LABEL_SER_00000121;
                case 32: return LanguageStrings.ISStrings.LABEL_SER_00000122;
                case 33: return LanguageStrings.ISStrings.LABEL_SER_00000094;
                case 34: return LanguageStrings.ISStrings.LABEL_SER_00000095;
                case 35: return LanguageStrings.ISStrings.LABEL_SER_00000025;
                case 36: return LanguageStrings.ISStrings.LABEL_SER_00000123;
                case 37: return LanguageStrings.ISStrings.LABEL_SER_00000124;
                case 38: return LanguageStrings.ISStrings.LABEL_SER_00000125;
                case 39: return LanguageStrings.ISStrings.LABEL_SER_00000126;
                case 40: return LanguageStrings.ISStrings.LABEL_SER_00000127;
                case 41: return LanguageStrings.ISStrings.LABEL_SER_00000128;
                case 42: return LanguageStrings.ISStrings.LABEL_SER_00000094;
                case 43: return LanguageStrings.ISStrings.LABEL_SER_00000095;
                // Any ID outside 1-43 gets an empty label rather than an exception. Callers must
                // not rely on a non-empty string to detect a valid ID.
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for an ID whose current value breaks a rule, or null when the
        /// value passes or the ID has no rule. Name checks run in a fixed order: blank (0), not
        /// found in the database (1), then wrong shape or rejected item (8, 14, 16). Only the first
        /// failing rule is reported. Numeric inputs return 6 when zero or negative. Setback alone
        /// returns 5, and only for negatives.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Zero is accepted and only negatives fail. Example: 0 mm gives null, -1 mm gives
                // 5.
                case 10:
                    {
                        if (Setback.ToDouble() < 0)
                            return 5;
                    }

                    break;
                case 11:
                    {
                        // The blank test comes first so the database indexer is never asked for an
                        // empty name.
                        if (String.IsNullOrWhiteSpace(TopColumnSection))
                            return 0;

                        // An unknown name reads back as null from the indexer. The lookup runs
                        // before MatchesShape, so the shape test only sees names the database
                        // knows.
                        if (mDatabase.Sections[TopColumnSection] == null)
                            return 1;

                        // A section that exists but is not I-shaped gets code 8, which differs
                        // from code 2 used for the flange-position IDs.
                        if (!MatchesShape(TopColumnSection, SectionShapes.I))
                        {
                            return 8;
                        }
                    }

                    break;
                case 12:
                    {
                        if (String.IsNullOrWhiteSpace(TopColumnPlateMaterial))
                            return 0;

                        if (mDatabase.Materials[TopColumnPlateMaterial] == null)
                            return 1;

                        // A material that resolves but fails ValidMaterial gets 14. Blank and
                        // unknown names are caught earlier with 0 and 1.
                        if (!ValidMaterial(TopColumnPlateMaterial))
                        {
                            return 14;
                        }
                    }

                    break;
                case 13:
                    {
                        // The flange position reports code 2 when the top section is not I-shaped.
                        // IsActive also hides ID 13 in that case.
                        if (!MatchesShape(TopColumnSection, SectionShapes.I))
                        {
                            return 2;
                        }
                    }

                    break;
                case 14:
                    {
                        // Same order as the top column: blank, lookup, shape. Then the extra
                        // comparison with the top section.
                        if (String.IsNullOrWhiteSpace(BotColumnSection))
                            return 0;

                        if (mDatabase.Sections[BotColumnSection] == null)
                            return 1;

                        if (!MatchesShape(BotColumnSection, SectionShapes.I))
                        {
                            return 8;
                        }

                        // The comparison with TopColumnSection runs only after the bottom section
                        // has passed its blank, lookup and shape checks. Code 24 therefore never
                        // hides codes 0, 1 or 8 for the bottom column.
                        if (!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection))
                        {
                            return 24;
                        }
                    }

                    break;
                case 15:
                    {
                        if (String.IsNullOrWhiteSpace(BotColumnPlateMaterial))
                            return 0;

                        if (mDatabase.Materials[BotColumnPlateMaterial] == null)
                            return 1;

                        if (!ValidMaterial(BotColumnPlateMaterial))
                        {
                            return 14;
                        }
                    }

                    break;
                case 16:
                    {
                        if (!MatchesShape(BotColumnSection, SectionShapes.I))
                        {
                            return 2;
                        }
                    }

                    break;
                case 17:
                    {
                        // Net effect: code 23 when HasDoublePlate is set while the top or bottom
                        // side is not Bolted, and nothing when HasDoublePlate is false. Example:
                        // double plate on, top Bolted, bottom WeldedByTopFlangeOnly gives 23.
                        // Double plate off with any connection types gives null.
                        if (TopFPlateBoltsBolted != ConnectionTypes.Bolted
                            || BotFPlateBoltsBolted != ConnectionTypes.Bolted
                            || !HasDoublePlate)
                        {
                            if (HasDoublePlate)
                                return 23;
                        }
                    }

                    break;
                case 18:
                    {
                        if (String.IsNullOrWhiteSpace(TopFPlateMaterial))
                            return 0;

                        if (mDatabase.Materials[TopFPlateMaterial] == null)
                            return 1;

                        if (!ValidMaterial(TopFPlateMaterial))
                        {
                            return 14;
                        }
                    }

                    break;
                case 19:
                    {
                        // Tp serves both plates, so a single zero thickness fails both sides at
                        // once under ID 19.
                        if (Tp.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 20:
                    {
                        // The bolt name follows the same blank, lookup and validity order as
                        // sections and materials, ending with code 16 from ValidBolt.
                        if (String.IsNullOrWhiteSpace(TopFPlateBoltsBolt))
                            return 0;

                        if (mDatabase.Bolts[TopFPlateBoltsBolt] == null)
                            return 1;

                        if (!ValidBolt(TopFPlateBoltsBolt))
                        {
                            return 16;
                        }
                    }

                    break;
                case 23:
                    {
                        // IDs 23-25 only reject non-positive values. Whether they are active at
                        // all depends on the connection types in IsActive.
                        if (TopFPlateL.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 24:
                    {
                        if (BotFPlateL.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 25:
                    {
                        if (B.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 27:
                    {
                        // Nrow is an int, so 0 or any negative count gives 6. A count of 1 passes
                        // here but makes ID 29 inactive in IsActive.
                        if (TopFPlateBoltsNrow <= 0)
                            return 6;
                    }

                    break;
                case 28:
                    {
                        if (TopFPlateBoltsSpaH.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 29:
                    {
                        if (TopFPlateBoltsSpaV.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 30:
                    {
                        if (TopFPlateLev.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 31:
                    {
                        if (TopFPlateLeh.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 32:
                    {
                        if (Topef.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 36:
                    {
                        // The bottom-plate checks in cases 36-41 mirror top cases 27-32 one for
                        // one, with the same code 6 for non-positive values.
                        if (BotFPlateBoltsNrow <= 0)
                            return 6;
                    }

                    break;
                case 37:
                    {
                        if (BotFPlateBoltsSpaH.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 38:
                    {
                        if (BotFPlateBoltsSpaV.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 39:
                    {
                        if (BotFPlateLev.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 40:
                    {
                        if (BotFPlateLeh.ToDouble() <= 0)
                            return 6;
                    }

                    break;
                case 41:
                    {
                        if (Botef.ToDouble() <= 0)
                            return 6;
                    }

                    break;
            }

            // Reached for values that pass and for IDs with no rule here: 1-9, 21, 22, 26, 33-35,
            // 42 and 43.
            return null;
        }

        /// <summary>
        /// Builds a connection with its default inputs and a new Loads table named "Loads", the
        /// same key Save and Load use for it.
        /// </summary>
        public FlangeCoverPlateCS(Guid ID, IConnectionDatabase Database)
          : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, which reads default section, material
            // and bolt names through mDatabase.
            mDatabase = Database;

            // Variables' default values assignment
            AssignDefaultVariablesValue();

            // Calculation Data
            Loads = new LoadsCM3M2Ax("Loads");
        }

        /// <summary>
        /// Copies every descriptor value onto another IFlangeCoverPlateCS regardless of IsActive,
        /// then the Loads data. This differs from EqualData, which compares only active IDs. The
        /// 'as' cast yields null for any other IConnection, and the first assignment then throws
        /// NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base connection's data is copied first, so the fields set below take effect
            // after it.
            base.CopyDataTo(Target);

            IFlangeCoverPlateCS Connection = Target as IFlangeCoverPlateCS;
            Connection.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            Connection.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            Connection.ShearedEdges = ShearedEdges;
            Connection.IsCorrosionExposed = IsCorrosionExposed;
            Connection.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            Connection.SlipLimitState = SlipLimitState;
            Connection.FrictionCoefficient = FrictionCoefficient;
            Connection.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;
            Connection.Setback = Setback;
            Connection.TopColumnSection = TopColumnSection;
            Connection.TopColumnPlateMaterial = TopColumnPlateMaterial;
            Connection.TopColumnFlangePosition = TopColumnFlangePosition;
            Connection.BotColumnSection = BotColumnSection;
            Connection.BotColumnPlateMaterial = BotColumnPlateMaterial;
            Connection.BottomColumnFlangePosition = BottomColumnFlangePosition;
            Connection.HasDoublePlate = HasDoublePlate;
            Connection.TopFPlateMaterial = TopFPlateMaterial;
            Connection.Tp = Tp;
            Connection.TopFPlateBoltsBolt = TopFPlateBoltsBolt;
            Connection.TopColumnPlateBoltsBoltHT = TopColumnPlateBoltsBoltHT;
            Connection.TopColumnPlateBoltsBoltVertSlot = TopColumnPlateBoltsBoltVertSlot;
            Connection.TopFPlateL = TopFPlateL;
            Connection.BotFPlateL = BotFPlateL;
            Connection.B = B;
            Connection.TopFPlateBoltsBolted = TopFPlateBoltsBolted;
            Connection.TopFPlateBoltsNrow = TopFPlateBoltsNrow;
            Connection.TopFPlateBoltsSpaH = TopFPlateBoltsSpaH;
            Connection.TopFPlateBoltsSpaV = TopFPlateBoltsSpaV;
            Connection.TopFPlateLev = TopFPlateLev;
            Connection.TopFPlateLeh = TopFPlateLeh;
            Connection.Topef = Topef;
            Connection.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            Connection.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            Connection.BotFPlateBoltsBolted = BotFPlateBoltsBolted;
            Connection.BotFPlateBoltsNrow = BotFPlateBoltsNrow;
            Connection.BotFPlateBoltsSpaH = BotFPlateBoltsSpaH;
            Connection.BotFPlateBoltsSpaV = BotFPlateBoltsSpaV;
            Connection.BotFPlateLev = BotFPlateLev;
            Connection.BotFPlateLeh = BotFPlateLeh;
            Connection.Botef = Botef;
            Connection.BotColumnPlateBoltsBoltHT = BotColumnPlateBoltsBoltHT;
            Connection.BotColumnPlateBoltsBoltVertSlot = BotColumnPlateBoltsBoltVertSlot;

            // Loads is copied last, after all scalar inputs.
            CopySpreadsheetsTo(Connection);
        }

        /// <summary>
        /// Decides which IDs are in use given the current choices. IDs without a case here (1-4, 6,
        /// 9-12, 14, 15 and 17-19) defer to base.IsActive. EqualData, AcquireData and
        /// ObtainEditionVariableData all gate on this method, so changing a condition here changes
        /// comparison, read-back and editing together.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Active when at least one side is Bolted. The same condition governs IDs 20 and
                // 21 and CompoundPlateWidth_Visible.
                case 5: return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                // IDs 7 and 8 follow ConsiderSlipResistanceAtBeam, which defaults to false.
                // SlipLimitState and FrictionCoefficient are therefore ignored by EqualData and
                // AcquireData until it is switched on.
                case 7: return ConsiderSlipResistanceAtBeam;
                case 8: return ConsiderSlipResistanceAtBeam;
                // MatchesShape is tested first, so IsBuiltUpSectionSymmetric is called only for an
                // I-shaped top section.
                case 13: return MatchesShape(TopColumnSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(TopColumnSection);
                // The bottom flange position is never active, while the top one depends on the top
                // section. AcquireData and EqualData therefore never touch
                // BottomColumnFlangePosition.
                case 16: return false;
                case 20: return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 21: return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                // Needs a Bolted side and a slotted top-column hole type. Example: top Bolted with
                // NonStandardHoleParallelSlot makes 22 active; the same with Standard leaves it
                // inactive.
                case 22: return (TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted) && (TopColumnPlateBoltsBoltHT == HoleTypes.NonStandardHoleParallelSlot || TopColumnPlateBoltsBoltHT == HoleTypes.NonStandardHoleOrthogoslot);
                // The plate length of a side becomes active only when that side is
                // WeldedByTopFlangeOnly. The width, ID 25, needs both sides welded. Example: top
                // welded and bottom Bolted activates 23 only.
                case 23: return TopFPlateBoltsBolted == ConnectionTypes.WeldedByTopFlangeOnly;
                case 24: return BotFPlateBoltsBolted == ConnectionTypes.WeldedByTopFlangeOnly;
                case 25: return BotFPlateBoltsBolted == ConnectionTypes.WeldedByTopFlangeOnly && TopFPlateBoltsBolted == ConnectionTypes.WeldedByTopFlangeOnly;
                // The two connection types, IDs 26 and 35, are never active. So EqualData skips
                // them and AcquireData never overwrites them from the joint.
                case 26: return false;
                case 27: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 28: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                // Also needs more than one row. With Nrow 1 the ID is inactive; with Nrow 3 it is
                // active.
                case 29: return TopFPlateBoltsBolted == ConnectionTypes.Bolted && TopFPlateBoltsNrow > 1;
                case 30: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 33: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
                // Depends on the top plate's own hole type, TopFPlateBoltsBoltHT. ID 43 below uses
                // BotColumnPlateBoltsBoltHT for the bottom side.
                case 34: return TopFPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.NonStandardHoleParallelSlot || TopFPlateBoltsBoltHT == HoleTypes.NonStandardHoleOrthogoslot);
                case 35: return false;
                case 36: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 38: return BotFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsNrow > 1;
                case 39: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 42: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
                case 43: return BotFPlateBoltsBolted == ConnectionTypes.Bolted && (BotColumnPlateBoltsBoltHT == HoleTypes.NonStandardHoleParallelSlot || BotColumnPlateBoltsBoltHT == HoleTypes.NonStandardHoleOrthogoslot);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares with another connection field by field, but only for IDs active in this
        /// instance, so differences in hidden inputs do not count. It returns false at the first
        /// mismatch and for any object that is not a FlangeCoverPlateCS. Activity comes from this
        /// instance, not from Other, so a.EqualData(b) and b.EqualData(a) can differ when their
        /// connection types differ. Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FlangeCoverPlateCS))
                return false;

            FlangeCoverPlateCS LocalOther = Other as FlangeCoverPlateCS;
            // The IDs run from 2 upward in the same order as the descriptor declarations, matching
            // the numbering in AcquireData.
            if (IsActive(2) && LocalOther.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)
                return false;
            if (IsActive(3) && LocalOther.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles)
                return false;
            if (IsActive(4) && LocalOther.ShearedEdges != ShearedEdges)
                return false;
            if (IsActive(5) && LocalOther.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(6) && LocalOther.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
                return false;
            if (IsActive(7) && LocalOther.SlipLimitState != SlipLimitState)
                return false;
            // FrictionCoefficient is a double, so it is compared within MathEx.ZERO rather than
            // with exact equality.
            if (IsActive(8) && Math.Abs(LocalOther.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)
                return false;
            if (IsActive(9) && LocalOther.BeamFlangesCarryWholeMoment != BeamFlangesCarryWholeMoment)
                return false;
            if (IsActive(10) && LocalOther.Setback != Setback)
                return false;
            // Name fields are compared ignoring case, so two names differing only in letter case
            // count as the same section.
            if (IsActive(11) && !LocalOther.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(12) && !LocalOther.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && LocalOther.TopColumnFlangePosition != TopColumnFlangePosition)
                return false;
            if (IsActive(14) && !LocalOther.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && !LocalOther.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(16) && LocalOther.BottomColumnFlangePosition != BottomColumnFlangePosition)
                return false;
            if (IsActive(17) && LocalOther.HasDoublePlate != HasDoublePlate)
                return false;
            if (IsActive(18) && !LocalOther.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && LocalOther.Tp != Tp)
                return false;
            if (IsActive(20) && !LocalOther.TopFPlateBoltsBolt.Equals(TopFPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && LocalOther.TopColumnPlateBoltsBoltHT != TopColumnPlateBoltsBoltHT)
                return false;
            if (IsActive(22) && LocalOther.TopColumnPlateBoltsBoltVertSlot != TopColumnPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(23) && LocalOther.TopFPlateL != TopFPlateL)
                return false;
            if (IsActive(24) && LocalOther.BotFPlateL != BotFPlateL)
                return false;
            if (IsActive(25) && LocalOther.B != B)
                return false;
            if (IsActive(26) && LocalOther.TopFPlateBoltsBolted != TopFPlateBoltsBolted)
                return false;
            if (IsActive(27) && LocalOther.TopFPlateBoltsNrow != TopFPlateBoltsNrow)
                return false;
            if (IsActive(28) && LocalOther.TopFPlateBoltsSpaH != TopFPlateBoltsSpaH)
                return false;
            if (IsActive(29) && LocalOther.TopFPlateBoltsSpaV != TopFPlateBoltsSpaV)
                return false;
            if (IsActive(30) && LocalOther.TopFPlateLev != TopFPlateLev)
                return false;
            if (IsActive(31) && LocalOther.TopFPlateLeh != TopFPlateLeh)
                return false;
            if (IsActive(32) && LocalOther.Topef != Topef)
                return false;
            if (IsActive(33) && LocalOther.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT)
                return false;
            if (IsActive(34) && LocalOther.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(35) && LocalOther.BotFPlateBoltsBolted != BotFPlateBoltsBolted)
                return false;
            if (IsActive(36) && LocalOther.BotFPlateBoltsNrow != BotFPlateBoltsNrow)
                return false;
            if (IsActive(37) && LocalOther.BotFPlateBoltsSpaH != BotFPlateBoltsSpaH)
                return false;
            if (IsActive(38) && LocalOther.BotFPlateBoltsSpaV != BotFPlateBoltsSpaV)
                return false;
            if (IsActive(39) && LocalOther.BotFPlateLev != BotFPlateLev)
                return false;
            if (IsActive(40) && LocalOther.BotFPlateLeh != BotFPlateLeh)
                return false;
            if (IsActive(41) && LocalOther.Botef != Botef)
                return false;
            if (IsActive(42) && LocalOther.BotColumnPlateBoltsBoltHT != BotColumnPlateBoltsBoltHT)
                return false;
            if (IsActive(43) && LocalOther.BotColumnPlateBoltsBoltVertSlot != BotColumnPlateBoltsBoltVertSlot)
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            FlangePlateCSJoint LocalJoint = Joint as FlangePlateCSJoint;
            DesignParametersIS LocalDesignParameters = DesignParameters as DesignParametersIS;

            LocalJoint.TopColumnConnectionType = TopFPlateBoltsBolted;
            LocalJoint.BottomColumnConnectionType = BotFPlateBoltsBolted;
            // An unknown name yields null from the indexer, as HasError's lookup checks show. A
            // connection with an error on ID 11 or 14 therefore hands a null section to the joint.
            LocalJoint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            LocalJoint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            // The joint's plate column count is fixed at two on both sides; no descriptor holds it
            // and nothing reads it back.
            LocalJoint.BottomColumnPlateNCol = 2;
            LocalJoint.TopColumnPlateNCol = 2;
            LocalJoint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            LocalJoint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            LocalJoint.Setback = Setback.ToDouble();
            LocalJoint.HasDoublePlate = HasDoublePlate;
            // Top bolt layout: Nrow is copied as is, and the spacings, edge distances and Topef
            // become doubles in the Quantity's base unit.
            LocalJoint.TopColumnPlateNrow = TopFPlateBoltsNrow;
            LocalJoint.TopColumnPlateSpaH = TopFPlateBoltsSpaH.ToDouble();
            LocalJoint.TopColumnPlateSpaV = TopFPlateBoltsSpaV.ToDouble();
            LocalJoint.TopPlateLeV = TopFPlateLev.ToDouble();
            LocalJoint.TopPlateLeH = TopFPlateLeh.ToDouble();
            LocalJoint.TopLongDistToEdge = Topef.ToDouble();
            LocalJoint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            LocalJoint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            // The bottom layout mirrors the top block, with Botef going to BottomLongDistToEdge.
            LocalJoint.BottomColumnPlateNrow = BotFPlateBoltsNrow;
            LocalJoint.BottomColumnPlateSpaH = BotFPlateBoltsSpaH.ToDouble();
            LocalJoint.BottomColumnPlateSpaV = BotFPlateBoltsSpaV.ToDouble();
            LocalJoint.BottomPlateLeV = BotFPlateLev.ToDouble();
            LocalJoint.BottomPlateLeH = BotFPlateLeh.ToDouble();
            LocalJoint.BottomLongDistToEdge = Botef.ToDouble();
            LocalJoint.BottomPlateHoleType = BotColumnPlateBoltsBoltHT;
            LocalJoint.BottomPlateVertSlot = BotColumnPlateBoltsBoltVertSlot;

            // Eight separate null guards write the design options one by one. A null
            // LocalDesignParameters skips all eight while the joint is still filled.
            if (LocalDesignParameters != null)
                LocalDesignParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;

            if (LocalDesignParameters != null)
                LocalDesignParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;

            if (LocalDesignParameters != null)
                LocalDesignParameters.ShearedEdges = ShearedEdges;

            if (LocalDesignParameters != null)
                LocalDesignParameters.IsCorrosionExposed = IsCorrosionExposed;

            if (LocalDesignParameters != null)
                LocalDesignParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;

            if (LocalDesignParameters != null)
                LocalDesignParameters.SlipLimitState = SlipLimitState;

            if (LocalDesignParameters != null)
                LocalDesignParameters.FrictionCoefficient = FrictionCoefficient;

            if (LocalDesignParameters != null)
                LocalDesignParameters.BeamFlangesCarryWholeMoment = BeamFlangesCarryWholeMoment;

            // Both flange positions are sent even though ID 16 is never active, so
            // BottomColumnFlangePosition reaches the joint unchanged from defaults, storage or
            // AssignModelData.
            LocalJoint.TopColumnFlangePosition = TopColumnFlangePosition;
            LocalJoint.BottomColumnFlangePosition = BottomColumnFlangePosition;

            // Shared plate data: the material comes from TopFPlateMaterial, the bolt from
            // TopFPlateBoltsBolt, and the column hole type and slot from the top-column fields.
            // These single values serve both sides of the splice.
            LocalJoint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            LocalJoint.PlateThickness = Tp.ToDouble();
            LocalJoint.BoltsColumn = mDatabase.Bolts[TopFPlateBoltsBolt];
            LocalJoint.ColumnHoleType = TopColumnPlateBoltsBoltHT;
            LocalJoint.ColumnVertSlot = TopColumnPlateBoltsBoltVertSlot;
            LocalJoint.TopPlateLength = TopFPlateL.ToDouble();
            LocalJoint.BottomPlateLength = BotFPlateL.ToDouble();
            LocalJoint.PlateWidth = B.ToDouble();
            // Packing thickness is always switched on for this connection; there is no descriptor
            // for it.
            LocalJoint.ConsiderPackingThickness = true;
            // Must stay after all assignments so the joint recomputes from the complete input.
            LocalJoint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the descriptors, only for active IDs, so hidden
        /// inputs keep their values. Object fields are taken only when the joint's object is
        /// non-null, otherwise the old name stays. Quantities are rebuilt from the joint's doubles
        /// with Quantity.FromSample, passing the current Quantity as the sample. DesignParameters
        /// is not read, so the eight design options are never acquired.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            FlangePlateCSJoint LocalJoint = Joint as FlangePlateCSJoint;
            // Order matters: some later IsActive tests read fields set earlier in this method.
            // These are 13 after 11, 22 after 21, 29 after 27, 34 after 33 and 43 after 42.
            // Reordering these lines would change which values are read back.
            if (IsActive(10))
                Setback = Quantity.FromSample(LocalJoint.Setback, Setback);
            if (IsActive(11) && LocalJoint.TopColumnSection != null)
                TopColumnSection = LocalJoint.TopColumnSection.Name;
            if (IsActive(12) && LocalJoint.TopColumnMaterial != null)
                TopColumnPlateMaterial = LocalJoint.TopColumnMaterial.Name;
            // IsActive(13) runs after ID 11 may have changed TopColumnSection, so the flange
            // position is read only if the new top section qualifies.
            if (IsActive(13))
            {
                TopColumnFlangePosition = LocalJoint.TopColumnFlangePosition;
            }
            if (IsActive(14) && LocalJoint.BottomColumnSection != null)
                BotColumnSection = LocalJoint.BottomColumnSection.Name;
            if (IsActive(15) && LocalJoint.BottomColumnMaterial != null)
                BotColumnPlateMaterial = LocalJoint.BottomColumnMaterial.Name;
            // ID 16 is never active, so this block never runs and BottomColumnFlangePosition is
            // not taken from the joint.
            if (IsActive(16))
            {
                BottomColumnFlangePosition = LocalJoint.BottomColumnFlangePosition;
            }
            if (IsActive(17))
                HasDoublePlate = LocalJoint.HasDoublePlate;
            if (IsActive(18) && LocalJoint.PlateMaterial != null)
                TopFPlateMaterial = LocalJoint.PlateMaterial.Name;
            if (IsActive(19))
                Tp = Quantity.FromSample(LocalJoint.PlateThickness, Tp);
            if (IsActive(20) && LocalJoint.BoltsColumn != null)
                TopFPlateBoltsBolt = LocalJoint.BoltsColumn.Name;
            // Updating the top-column hole type here decides IsActive(22) on the next line. A
            // joint that switches to a slotted hole also gets its slot direction read back.
            if (IsActive(21))
                TopColumnPlateBoltsBoltHT = LocalJoint.ColumnHoleType;
            if (IsActive(22))
                TopColumnPlateBoltsBoltVertSlot = LocalJoint.ColumnVertSlot;
            if (IsActive(23))
                TopFPlateL = Quantity.FromSample(LocalJoint.TopPlateLength, TopFPlateL);
            if (IsActive(24))
                BotFPlateL = Quantity.FromSample(LocalJoint.BottomPlateLength, BotFPlateL);
            if (IsActive(25))
                B = Quantity.FromSample(LocalJoint.PlateWidth, B);
            // ID 26 is never active, so the connection types keep their current values. The
            // bolt-layout activity tests below therefore use the types already on this connection.
            if (IsActive(26))
                TopFPlateBoltsBolted = LocalJoint.TopColumnConnectionType;
            // Nrow is read before ID 29 is tested, so IsActive(29) sees the joint's row count.
            // Example: if the joint reports 1 row, TopFPlateBoltsSpaV keeps its old value.
            if (IsActive(27))
                TopFPlateBoltsNrow = LocalJoint.TopColumnPlateNrow;
            if (IsActive(28))
                TopFPlateBoltsSpaH = Quantity.FromSample(LocalJoint.TopColumnPlateSpaH, TopFPlateBoltsSpaH);
            if (IsActive(29))
                TopFPlateBoltsSpaV = Quantity.FromSample(LocalJoint.TopColumnPlateSpaV, TopFPlateBoltsSpaV);
            if (IsActive(30))
                TopFPlateLev = Quantity.FromSample(LocalJoint.TopPlateLeV, TopFPlateLev);
            if (IsActive(31))
                TopFPlateLeh = Quantity.FromSample(LocalJoint.TopPlateLeH, TopFPlateLeh);
            if (IsActive(32))
                Topef = Quantity.FromSample(LocalJoint.TopLongDistToEdge, Topef);
            if (IsActive(33))
                TopFPlateBoltsBoltHT = LocalJoint.TopPlateHoleType;
            if (IsActive(34))
                TopFPlateBoltsBoltVertSlot = LocalJoint.TopPlateVertSlot;
            if (IsActive(35))
                BotFPlateBoltsBolted = LocalJoint.BottomColumnConnectionType;
            // The bottom block repeats the top pattern. Nrow is read before ID 38, and the bottom
            // hole type (42) before its slot direction (43).
            if (IsActive(36))
                BotFPlateBoltsNrow = LocalJoint.BottomColumnPlateNrow;
            if (IsActive(37))
                BotFPlateBoltsSpaH = Quantity.FromSample(LocalJoint.BottomColumnPlateSpaH, BotFPlateBoltsSpaH);
            if (IsActive(38))
                BotFPlateBoltsSpaV = Quantity.FromSample(LocalJoint.BottomColumnPlateSpaV, BotFPlateBoltsSpaV);
            if (IsActive(39))
                BotFPlateLev = Quantity.FromSample(LocalJoint.BottomPlateLeV, BotFPlateLev);
            if (IsActive(40))
                BotFPlateLeh = Quantity.FromSample(LocalJoint.BottomPlateLeH, BotFPlateLeh);
            if (IsActive(41))
                Botef = Quantity.FromSample(LocalJoint.BottomLongDistToEdge, Botef);
            if (IsActive(42))
                BotColumnPlateBoltsBoltHT = LocalJoint.BottomPlateHoleType;
            if (IsActive(43))
                BotColumnPlateBoltsBoltVertSlot = LocalJoint.BottomPlateVertSlot;
        }

        /// <summary>
        /// Goes through AssignDefaultVariablesValue, which resets the base connection itself. The
        /// Loads table is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        // Save and Load
        public override void Save(IData Data)
        {
            // Writes the base data, then Loads under "Loads", then each descriptor under its own
            // property name. Enums are stored as their int values, so reordering or renumbering
            // enum members changes what existing stored data means. Key strings must match those
            // in Load exactly.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
            Data.Write("Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            Data.Write("Tp", Tp);
            Data.Write("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            Data.Write("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            Data.Write("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateL", TopFPlateL);
            Data.Write("BotFPlateL", BotFPlateL);
            Data.Write("B", B);
            Data.Write("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            Data.Write("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
            Data.Write("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            Data.Write("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            Data.Write("TopFPlateLev", TopFPlateLev);
            Data.Write("TopFPlateLeh", TopFPlateLeh);
            Data.Write("Topef", Topef);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            Data.Write("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
            Data.Write("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            Data.Write("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            Data.Write("BotFPlateLev", BotFPlateLev);
            Data.Write("BotFPlateLeh", BotFPlateLeh);
            Data.Write("Botef", Botef);
            Data.Write("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            Data.Write("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }

        public override void Load(IData Data)
        {
            // Reads the base data and Loads first, then each descriptor under the same keys Save
            // writes. Enums are cast back from int, and C# does not check such casts, so an
            // unknown stored number becomes an undefined enum value rather than an error.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            BeamFlangesCarryWholeMoment = Data.Read("BeamFlangesCarryWholeMoment", BeamFlangesCarryWholeMoment);
            Setback = Data.Read("Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            Tp = Data.Read("Tp", Tp);
            TopFPlateBoltsBolt = Data.Read("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
            TopColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
            TopColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
            TopFPlateL = Data.Read("TopFPlateL", TopFPlateL);
            BotFPlateL = Data.Read("BotFPlateL", BotFPlateL);
            B = Data.Read("B", B);
            TopFPlateBoltsBolted = (ConnectionTypes)Data.Read("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
            TopFPlateBoltsNrow = Data.Read("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
            TopFPlateBoltsSpaH = Data.Read("TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
            TopFPlateBoltsSpaV = Data.Read("TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
            TopFPlateLev = Data.Read("TopFPlateLev", TopFPlateLev);
            TopFPlateLeh = Data.Read("TopFPlateLeh", TopFPlateLeh);
            Topef = Data.Read("Topef", Topef);
            TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            BotFPlateBoltsBolted = (ConnectionTypes)Data.Read("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
            BotFPlateBoltsNrow = Data.Read("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
            BotFPlateBoltsSpaH = Data.Read("BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
            BotFPlateBoltsSpaV = Data.Read("BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
            BotFPlateLev = Data.Read("BotFPlateLev", BotFPlateLev);
            BotFPlateLeh = Data.Read("BotFPlateLeh", BotFPlateLeh);
            Botef = Data.Read("Botef", Botef);
            BotColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
            BotColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Turns a Location and a VariableName code into the variable ID and current display text
        /// of an editable value. Location 0 covers the setback, 3 the top column and 4 the bottom
        /// column. An unknown location or code throws ArgumentException. A known code whose ID is
        /// inactive returns CreateAsInvalid instead. Example: location 3, code 503, with the top
        /// Bolted gives ID 28 and the spacing in the current unit system; with the top welded it
        /// returns the invalid result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            {
                                // Setback is the only value offered at location 0; any other code
                                // throws.
                                if (IsActive(10))
                                    return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString());
                            }
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 3: // Column on the top, above the column splice
                    switch (VariableName)
                    {
                        // Names are returned as stored; Quantities are converted with
                        // ToUnitSystem().ToSmartString(); enums go through
                        // LanguageReport.Description for localized text.
                        case 35:
                            {
                                if (IsActive(11))
                                    return new EditionVariableData(11, TopColumnSection);
                            }
                            break;
                        case 36:
                            {
                                if (IsActive(12))
                                    return new EditionVariableData(12, TopColumnPlateMaterial);
                            }
                            break;
                        case 54:
                            {
                                if (IsActive(18))
                                    return new EditionVariableData(18, TopFPlateMaterial);
                            }
                            break;
                        case 517:
                            {
                                if (IsActive(19))
                                    return new EditionVariableData(19, Tp.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 6:
                            {
                                if (IsActive(20))
                                    return new EditionVariableData(20, TopFPlateBoltsBolt);
                            }
                            break;
                        case 7:
                            {
                                if (IsActive(21))
                                    return new EditionVariableData(21, LanguageStrings.LanguageReport.Description(TopColumnPlateBoltsBoltHT));
                            }
                            break;
                        case 8:
                            {
                                if (IsActive(22))
                                    return new EditionVariableData(22, LanguageStrings.LanguageReport.Description(TopColumnPlateBoltsBoltVertSlot));
                            }
                            break;
                        case 515:
                            {
                                if (IsActive(23))
                                    return new EditionVariableData(23, TopFPlateL.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 516:
                            {
                                if (IsActive(25))
                                    return new EditionVariableData(25, B.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 503:
                            {
                                if (IsActive(28))
                                    return new EditionVariableData(28, TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 502:
                            {
                                if (IsActive(29))
                                    return new EditionVariableData(29, TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 506:
                            {
                                if (IsActive(30))
                                    return new EditionVariableData(30, TopFPlateLev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 507:
                            {
                                if (IsActive(31))
                                    return new EditionVariableData(31, TopFPlateLeh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 518:
                            {
                                if (IsActive(32))
                                    return new EditionVariableData(32, Topef.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 511:
                            {
                                if (IsActive(33))
                                    return new EditionVariableData(33, LanguageStrings.LanguageReport.Description(TopFPlateBoltsBoltHT));
                            }
                            break;
                        case 512:
                            {
                                if (IsActive(34))
                                    return new EditionVariableData(34, LanguageStrings.LanguageReport.Description(TopFPlateBoltsBoltVertSlot));
                            }
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 4: // Column on the bottom, below the column splice
                    switch (VariableName)
                    {
                        case 35:
                            {
                                if (IsActive(14))
                                    return new EditionVariableData(14, BotColumnSection);
                            }
                            break;
                        case 36:
                            {
                                if (IsActive(15))
                                    return new EditionVariableData(15, BotColumnPlateMaterial);
                            }
                            break;
                        // On the bottom side, codes 517, 6, 7, 8 and 516 return the same IDs and
                        // values as on the top side (19, 20, 21, 22 and 25). Editing either side
                        // edits one shared value.
                        case 517:
                            {
                                if (IsActive(19))
                                    return new EditionVariableData(19, Tp.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 6:
                            {
                                if (IsActive(20))
                                    return new EditionVariableData(20, TopFPlateBoltsBolt);
                            }
                            break;
                        case 7:
                            {
                                if (IsActive(21))
                                    return new EditionVariableData(21, LanguageStrings.LanguageReport.Description(TopColumnPlateBoltsBoltHT));
                            }
                            break;
                        case 8:
                            {
                                if (IsActive(22))
                                    return new EditionVariableData(22, LanguageStrings.LanguageReport.Description(TopColumnPlateBoltsBoltVertSlot));
                            }
                            break;
                        case 515:
                            {
                                if (IsActive(24))
                                    return new EditionVariableData(24, BotFPlateL.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 516:
                            {
                                if (IsActive(25))
                                    return new EditionVariableData(25, B.ToUnitSystem().ToSmartString());
                            }
                            break;
                        // The bottom layout uses its own codes (531-547), each mapped to the
                        // bottom IDs 37-43, unlike the shared entries above.
                        case 532:
                            {
                                if (IsActive(37))
                                    return new EditionVariableData(37, BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 531:
                            {
                                if (IsActive(38))
                                    return new EditionVariableData(38, BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 535:
                            {
                                if (IsActive(39))
                                    return new EditionVariableData(39, BotFPlateLev.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 536:
                            {
                                if (IsActive(40))
                                    return new EditionVariableData(40, BotFPlateLeh.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 547:
                            {
                                if (IsActive(41))
                                    return new EditionVariableData(41, Botef.ToUnitSystem().ToSmartString());
                            }
                            break;
                        case 540:
                            {
                                if (IsActive(42))
                                    return new EditionVariableData(42, LanguageStrings.LanguageReport.Description(BotColumnPlateBoltsBoltHT));
                            }
                            break;
                        case 541:
                            {
                                if (IsActive(43))
                                    return new EditionVariableData(43, LanguageStrings.LanguageReport.Description(BotColumnPlateBoltsBoltVertSlot));
                            }
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
            // Reached only when a recognised code's ID is inactive, since unrecognised codes have
            // already thrown.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies geometry from the model's column-splice joint. Each column gives its section,
        /// material and flange position, and Setback comes from the bottom column. A side whose
        /// column is null is skipped, so its current values stay. ModelDesignParameters and
        /// Conversors are not used. A ModelJoint that is not an IModelJointColumnSplice throws at
        /// the first access.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointColumnSplice LocalModelJoint = ModelJoint as IModelJointColumnSplice;
            // Setback is tied to the bottom column, so a joint with no bottom column leaves
            // Setback unchanged even when the top column is present.
            if (LocalModelJoint.BottomColumn != null)
                Setback = Quantity.FromSample(LocalModelJoint.BottomColumn.SetBack, Setback);
            if (LocalModelJoint.TopColumn != null)
                TopColumnSection = LocalModelJoint.TopColumn.Section;
            if (LocalModelJoint.TopColumn != null)
                TopColumnPlateMaterial = LocalModelJoint.TopColumn.Material;
            if (LocalModelJoint.TopColumn != null)
                TopColumnFlangePosition = LocalModelJoint.TopColumn.FlangePosition;
            if (LocalModelJoint.BottomColumn != null)
                BotColumnSection = LocalModelJoint.BottomColumn.Section;
            if (LocalModelJoint.BottomColumn != null)
                BotColumnPlateMaterial = LocalModelJoint.BottomColumn.Material;
            if (LocalModelJoint.BottomColumn != null)
                BottomColumnFlangePosition = LocalModelJoint.BottomColumn.FlangePosition;
        }

        // Visible Methods
        public bool ISFlangeCoverPlateCSBoltedDoublePlate_Visible()
        {
            // Exactly one of this and ISFlangeCoverPlateCSBolted_Visible returns true, depending
            // on HasDoublePlate.
            return HasDoublePlate;
        }
        public bool ISFlangeCoverPlateCSBolted_Visible()
        {
            return !HasDoublePlate;
        }
        public bool CompoundPlateWidth_Visible()
        {
            // Same condition as IsActive for IDs 5, 20 and 21: at least one side Bolted.
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool TopColumnPlateNCol_Visible()
        {
            // Same condition as IsActive(27) for the top side; BottomColumnPlateNCol_Visible
            // mirrors it with IsActive(36) for the bottom.
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool TopPlateLength_Visible()
        {
            return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool BottomColumnPlateNCol_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool BottomPlateLength_Visible()
        {
            return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Collects every reason the model joint cannot take this connection instead of stopping at
        /// the first. It adds 17 for non-prismatic members and 22 for a joint that is not fixed,
        /// and returns true only when no reason was found. Example: a non-prismatic, non-fixed
        /// joint gives Errors {17, 22} and false; a prismatic, fixed one gives an empty array and
        /// true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointColumnSplice LocalModelJoint = ModelJoint as IModelJointColumnSplice;
            var LocalModelDesignParameters = ModelJoint.DesignParameters;
            List<int> Data = new List<int>();

            // The cast result is used without a null check, so a model joint that is not an
            // IModelJointColumnSplice throws here.
            if (!LocalModelJoint.AreMembersPrismatic)
                Data.Add(17);

            if (!LocalModelJoint.IsFixed)
                Data.Add(22);

            Errors = Data.ToArray();
            return Data.Count == 0;
        }

        // Descriptors
        [Descriptor]
        public LoadsCM3M2Ax Loads { private set; get; }

        /// <summary>
        /// Descriptors are declared in ID order. ShearPlanePassesThroughBoltThreads is ID 2, and
        /// each following one takes the next ID, up to BotColumnPlateBoltsBoltVertSlot at 43. This
        /// numbering is the one used by HasError, IsActive, EqualData and AcquireData.
        /// </summary>
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { set; get; }

        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { set; get; }

        [Descriptor]
        public bool ShearedEdges { set; get; }

        [Descriptor]
        public bool IsCorrosionExposed { set; get; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { set; get; }
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { set; get; }
        /// <summary>
        /// Compared with the MathEx.ZERO tolerance in EqualData. It is active, and therefore
        /// compared and read back, only when ConsiderSlipResistanceAtBeam is true.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { set; get; }
        [Descriptor]
        public bool BeamFlangesCarryWholeMoment { set; get; }
        /// <summary>
        /// May be zero but not negative (HasError code 5). AssignModelData takes it from the bottom
        /// column only.
        /// </summary>
        [Descriptor]
        public Quantity Setback { set; get; }
        /// <summary>
        /// Stored as a name and resolved through mDatabase. It must exist, be I-shaped, and be no
        /// deeper than what the bottom section passes in HasError case 14.
        /// </summary>
        [Descriptor]
        public String TopColumnSection { set; get; }
        [Descriptor]
        public String TopColumnPlateMaterial { set; get; }
        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { set; get; }
        [Descriptor]
        public String BotColumnSection { set; get; }
        [Descriptor]
        public String BotColumnPlateMaterial { set; get; }
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { set; get; }
        /// <summary>
        /// Set only together with both sides Bolted; otherwise HasError case 17 reports 23. It also
        /// chooses between the two diagram visibility methods.
        /// </summary>
        [Descriptor]
        public bool HasDoublePlate { set; get; }
        [Descriptor]
        public String TopFPlateMaterial { set; get; }
        /// <summary>
        /// Must be positive. This one thickness is used for both plates.
        /// </summary>
        [Descriptor]
        public Quantity Tp { set; get; }
        [Descriptor]
        public String TopFPlateBoltsBolt { set; get; }
        [Descriptor]
        public HoleTypes TopColumnPlateBoltsBoltHT { set; get; }
        [Descriptor]
        public SlotDirection TopColumnPlateBoltsBoltVertSlot { set; get; }
        [Descriptor]
        public Quantity TopFPlateL { set; get; }
        [Descriptor]
        public Quantity BotFPlateL { set; get; }
        [Descriptor]
        public Quantity B { set; get; }
        /// <summary>
        /// Drives IsActive for IDs 5, 20-23, 25 and 27-34. ID 26 itself is never active, so
        /// AcquireData does not change it.
        /// </summary>
        [Descriptor]
        public ConnectionTypes TopFPlateBoltsBolted { set; get; }
        /// <summary>
        /// Must be positive (code 6). A value of 1 turns off ID 29.
        /// </summary>
        [Descriptor]
        public int TopFPlateBoltsNrow { set; get; }
        [Descriptor]
        public Quantity TopFPlateBoltsSpaH { set; get; }
        [Descriptor]
        public Quantity TopFPlateBoltsSpaV { set; get; }
        [Descriptor]
        public Quantity TopFPlateLev { set; get; }
        [Descriptor]
        public Quantity TopFPlateLeh { set; get; }
        [Descriptor]
        public Quantity Topef { set; get; }
        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { set; get; }
        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { set; get; }
        /// <summary>
        /// Drives IsActive for IDs 5, 20-22, 24, 25 and 36-43. ID 35 itself is never active, so
        /// AcquireData does not change it.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BotFPlateBoltsBolted { set; get; }
        [Descriptor]
        public int BotFPlateBoltsNrow { set; get; }
        [Descriptor]
        public Quantity BotFPlateBoltsSpaH { set; get; }
        [Descriptor]
        public Quantity BotFPlateBoltsSpaV { set; get; }
        [Descriptor]
        public Quantity BotFPlateLev { set; get; }
        [Descriptor]
        public Quantity BotFPlateLeh { set; get; }
        [Descriptor]
        public Quantity Botef { set; get; }
        /// <summary>
        /// Decides whether ID 43 is active: only for the two slotted non-standard hole types with
        /// the bottom side Bolted.
        /// </summary>
        [Descriptor]
        public HoleTypes BotColumnPlateBoltsBoltHT { set; get; }
        [Descriptor]
        public SlotDirection BotColumnPlateBoltsBoltVertSlot { set; get; }
    }
}
