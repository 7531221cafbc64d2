/*
 * Holds every input of an AASHTO bolted web splice plate connection as descriptor properties, each
 * tied to a numeric ID that VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all key on. Defaults come from the connection database and from unit
 * strings. Save and Load move the properties through an IData repository keyed by property name,
 * and CopyDataTo clones them onto another IWebSplicePlate. For design, AssingData pushes the
 * values into a BSShearPlateJoint and, when one is supplied, a DesignParametersAASHTO, then calls
 * the joint's UpdateData. AcquireData pulls joint values back, but only for IDs that IsActive
 * reports active.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;
using MathExtensions;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names BSShearPlateJoint and DesignParametersAASHTO, and those are the
    /// exact types AssingData and AcquireData cast their untyped arguments to with as. The Model
    /// attribute names IModelJointBeamSplice, the type AssignModelData and CanAssignModelJoint cast
    /// to. Changing an attribute without changing the matching casts would make those as-casts
    /// produce null.
    /// </summary>
    [Connection("Bentley.AASHTO.WebSplicePlate", "WCP", "WebSplicePlateAASHTO.htm", "")]
    [AASHTOConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeam))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersAASHTO))]

    public class WebSplicePlate : SteelConnection, IWebSplicePlate
    {
        /// <summary>
        /// Connection database passed to the constructor. AssignDefaultVariablesValue takes default
        /// section, material and bolt names from it. HasError looks those names up in its Sections,
        /// Materials and Bolts indexers, and AssingData turns the same names into the objects the
        /// joint and the design parameters receive. It has to be assigned before defaults are
        /// applied, and the constructor does this.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the contents of the Spreadsheets
        /// </summary>
        /// <param name="Target">Target connection.</param>
        private void CopySpreadsheetsTo(IWebSplicePlate Target)
        {
            // Only Loads is copied here. The target's existing Loads object is passed as the
            // destination, so the target keeps its own instance and receives this one's load data
            // through LoadsV2M3Ax.CopyDataTo.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns the default data of connection.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset is called explicitly instead of the virtual ResetToDefaults. This
            // class overrides ResetToDefaults to call this method, so calling the override here
            // would recurse without end. Running the base reset first also means every assignment
            // below replaces whatever the base sets for a shared member.
            base.ResetToDefaults();
            DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
            IsCorrosionExposed = true;
            ConsiderSlipResistance = true;
            SlipLimitState = SlipResistanceLimitState.Serviceability;
            // MinimumDesginStrength is a plain double, not a Quantity, so the 75 carries no unit
            // of its own. HasError ID 6 only requires it to be above zero, and EqualData compares
            // it within MathEx.ZERO.
            MinimumDesginStrength = 75;
            MaxFatigueStressRange = Quantity.ParsePersistenceString("16 kp in-2");
            CenteredMembers = true;
            // Setback defaults to 0.5 in. HasError ID 10 accepts zero and rejects only negative
            // values (code 6), and ObtainEditionVariableData offers it under location 0, code 14.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The flange and web materials of each beam get the same default steel as the beam
            // itself. IsActive shows one group at a time: IDs 12 and 17 for Rolled members, and
            // IDs 13 to 15 and 18 to 20 for PlateGirders. All of them are still stored, copied and
            // sent to the design.
            LeftBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RightBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamTopFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamBottomFlangeMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamWebMaterial = mDatabase.Materials.DefaultSteel.Name;
            // One plate thickness and one plate material (IDs 21 and 22) serve both the left and
            // the right plate. AssingData sends them to the joint once as PlateThickness and
            // PlateMaterial. ObtainEditionVariableData maps codes 50 and 54 of both side locations
            // to these same IDs.
            PlateTp = Quantity.ParsePersistenceString("0.5 in");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // SymmetricalConnection defaults to true, so IsActive reports the right-side IDs 65 to
            // 77 as inactive. EqualData then ignores them and AcquireData does not read them back.
            // Their defaults below are still saved, copied and passed to the joint.
            SymmetricalConnection = true;
            // PlateNp reaches the joint as DoublePlate. Its ID 24 is never active, so it is not
            // compared in EqualData.
            PlateNp = true;
            // PosC starts at ConnectionPosition.Web, under which DistTopEdge (ID 26) stays
            // inactive. That ID becomes active only when PosC is ConnectionPosition.TopLocated,
            // and HasError then requires a positive distance.
            PosC = ConnectionPosition.Web;
            DistTopEdge = Quantity.ParsePersistenceString("4 in");
            // Top and bottom clearances may be zero. IDs 27 and 28 reject only negative values,
            // with code 6.
            MinTopClearance = Quantity.ParsePersistenceString("4 in");
            MinBottomClearance = Quantity.ParsePersistenceString("4 in");
            // HoleReductionFactor is a unitless double. HasError ID 29 requires it to be above
            // zero, and EqualData compares it within MathEx.ZERO.
            HoleReductionFactor = 1.0;
            IncludeThreads = true;
            SurfaceCondition = SurfaceConditionClass.Class_B;
            // With IsCompositeSection true, the deck inputs (IDs 33 to 39) are active.
            // HaunchThickness may be zero, since ID 35 rejects only negatives, but deck width,
            // deck thickness and rebar area must be strictly positive.
            IsCompositeSection = true;
            DeckConcreteWidth = Quantity.ParsePersistenceString("16 ft");
            DeckConcreteThickness = Quantity.ParsePersistenceString("24 in");
            HaunchThickness = Quantity.ParsePersistenceString("0 in");
            // The deck concrete and rebar materials are resolved by name. Like every other
            // material, each goes through HasError's blank, missing and ValidMaterial checks (IDs
            // 36 and 39).
            DeckConcreteMaterial = mDatabase.Materials.DefaultConcrete.Name;
            DeckRebarPosition = Quantity.ParsePersistenceString("3 in");
            DeckRebarArea = Quantity.ParsePersistenceString("24 in2");
            DeckRebarMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Flange bolts are held by name. For ID 40, HasError returns 0 for a blank name, 1 for
            // a name the database lacks and 9 when ValidBolt rejects it, in that order.
            TopFlangeUniformBolts = mDatabase.Bolts.Default.Name;
            // The row count of 2 is what EvenNumberOfBolts tests under ID 41, and a false result
            // there gives code 17. Column counts under IDs 42 and 46 only need to be above zero.
            TopFlangeUniformBoltNrows = 2;
            TopFlangeUniformBoltNcolumns = 2;
            // The ConsiderInterior flags of both flange plates belong to IDs 43 and 47, which
            // IsActive always reports inactive, so EqualData never compares them. They are still
            // saved, copied and sent to the design parameters.
            TopFlangePlateConsiderInterior = true;
            BottomFlangeUniformBolts = mDatabase.Bolts.Default.Name;
            BottomFlangeUniformBoltNrows = 2;
            BottomFlangeUniformBoltNcolumns = 2;
            BottomFlangePlateConsiderInterior = true;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The left plate bolt grid defaults to one column of three rows. With one column, the
            // horizontal spacing (ID 51) is inactive because IsActive requires
            // LMemberPlateBoltsNcol greater than 1. Three rows meet the rows-greater-than-one rule
            // of ID 50, which otherwise gives code 10.
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("3 in");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            // The vertical spacing maximum starts equal to the 3 in vertical spacing. ID 53
            // requires it to be positive and not below LMemberPlateBoltsSpaV; for example, SpaV 3
            // in with SpaVMax 2.5 in returns code 20.
            LMemberPlateBoltsSpaVMax = Quantity.ParsePersistenceString("3 in");
            // Left edge distances must be strictly positive under IDs 54 and 55. AssingData passes
            // them to the joint as LeftPlateBeamLeV and LeftPlateBeamLeH.
            LPlateLev = Quantity.ParsePersistenceString("1.5 in");
            LPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            // With standard holes, the slot direction IDs 57 and 59 stay inactive. IsActive
            // enables them only when the matching hole type is Oversize or Slotted, while the hole
            // type IDs 56 and 58 themselves are never reported active.
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LMemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.NONE;
            // efL reaches the joint as LeftLongDistToEdge, and HasError ID 60 requires it to be
            // positive. efR plays the same part on the right side under ID 76.
            efL = Quantity.ParsePersistenceString("1.75 in");
            // LPlateB becomes the joint's LeftPlateWidth. Its ID 61 defers to the base IsActive,
            // and HasError has no rule for it.
            LPlateB = Quantity.ParsePersistenceString("4 in");
            // Hybrid factors are unitless doubles. IDs 62 and 63 require them to be above zero,
            // and EqualData compares them within MathEx.ZERO.
            LHybridFactorTopFlange = 1.0;
            LHybridFactorBottomFlange = 1.0;
            LNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            // Right-side defaults repeat the left-side ones, except that there is no right-side
            // vertical spacing maximum. AssingData sends only LMemberPlateBoltsSpaVMax, as
            // LeftPlateBeamSpaVMax, to the design parameters.
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("3 in");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RPlateLev = Quantity.ParsePersistenceString("1.5 in");
            RPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RMemberPlateBoltsBoltVertSlot = SlotDirection.NONE;
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.NONE;
            efR = Quantity.ParsePersistenceString("1.75 in");
            RPlateB = Quantity.ParsePersistenceString("4 in");
            RHybridFactorTopFlange = 1.0;
            RHybridFactorBottomFlange = 1.0;
            RNominalShearResistance = Quantity.ParsePersistenceString("45 kp");
            // IsTubGirder starts true, so every tub girder input (IDs 82 to 125) is active by
            // default and takes part in EqualData. Each Fy, Fu and E value must be positive, while
            // web offsets, flange web offsets, bracing spacing, distance between webs and bracing
            // area all accept zero.
            IsTubGirder = true;
            LeftBeamTubTopFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubBottomFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubWebFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubTopFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubBottomFy = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubWebFy = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubTopFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubBottomFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubWebFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubTopFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubBottomFu = Quantity.ParsePersistenceString("60 kp in-2");
            RightBeamTubWebFu = Quantity.ParsePersistenceString("60 kp in-2");
            LeftBeamTubTopE = Quantity.ParsePersistenceString("29000 kp in-2");
            LeftBeamTubBottomE = Quantity.ParsePersistenceString("29000 kp in-2");
            LeftBeamTubWebE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubTopE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubBottomE = Quantity.ParsePersistenceString("29000 kp in-2");
            RightBeamTubWebE = Quantity.ParsePersistenceString("29000 kp in-2");
            LeftBeamTubBottomFlangeWidth = Quantity.ParsePersistenceString("24 in");
            RightBeamTubBottomFlangeWidth = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubBottomFlangeThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubBottomFlangeThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubWebHeight = Quantity.ParsePersistenceString("24 in");
            RightBeamTubWebHeight = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubWebThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubWebThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubWebTopOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubWebTopOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubWebBottomOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubWebBottomOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubTopFlangeWidth = Quantity.ParsePersistenceString("24 in");
            RightBeamTubTopFlangeWidth = Quantity.ParsePersistenceString("24 in");
            LeftBeamTubTopFlangeThickness = Quantity.ParsePersistenceString("2 in");
            RightBeamTubTopFlangeThickness = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubTopFlangeWebOffset = Quantity.ParsePersistenceString("6 in");
            RightBeamTubTopFlangeWebOffset = Quantity.ParsePersistenceString("6 in");
            LeftBeamTubTopLateralBracingSpacing = Quantity.ParsePersistenceString("2 in");
            RightBeamTubTopLateralBracingSpacing = Quantity.ParsePersistenceString("2 in");
            LeftBeamTubTopDistanceBetweenWebs = Quantity.ParsePersistenceString("12 in");
            RightBeamTubTopDistanceBetweenWebs = Quantity.ParsePersistenceString("12 in");
            LeftBeamTubAreaTopLateralBracing = Quantity.ParsePersistenceString("6 in2");
            RightBeamTubAreaTopLateralBracing = Quantity.ParsePersistenceString("6 in2");
            // The web angles are plain doubles with no unit attached. HasError IDs 124 and 125
            // require only that they be above zero, and EqualData compares them within
            // MathEx.ZERO.
            LeftBeamTetaVertAngleWebTub = 0.785;
            RightBeamTetaVertAngleWebTub = 0.785;
        }

        /// <summary>
        /// Reports 126 data slots. VariableName below names IDs 1 to 125 and returns an empty
        /// string for any other ID, including 0.
        /// </summary>
        protected override int GetDataCount() => 126;

        /// <summary>
        /// Maps each data ID to its caption in AASHTOStrings. The same ID is the key in HasError,
        /// IsActive, EqualData, AcquireData and ObtainEditionVariableData, so renumbering or
        /// inserting an ID means changing all of those switches together. Save and Load use
        /// property names rather than IDs, so such a change does not alter stored data.
        /// </summary>
        protected override string VariableName(int ID) => ID switch
        {
            1 => AASHTOStrings.LABEL_DEI_00000031,
            2 => AASHTOStrings.LABEL_SCR_00000014,
            3 => AASHTOStrings.LABEL_SCR_0000006A,
            4 => AASHTOStrings.LABEL_SER_00000001,
            5 => AASHTOStrings.LABEL_SER_00000002,
            6 => AASHTOStrings.LABEL_DEI_00000032,
            7 => AASHTOStrings.LABEL_SCR_000002F1,
            8 => AASHTOStrings.LABEL_SCR_000002BE,
            9 => AASHTOStrings.LABEL_SCR_000000BB,
            10 => AASHTOStrings.LABEL_SER_00000003,
            11 => AASHTOStrings.LABEL_SCR_00000028,
            12 => AASHTOStrings.LABEL_SCR_000002C7,
            13 => AASHTOStrings.LABEL_SCR_000002C3,
            14 => AASHTOStrings.LABEL_SCR_000002C4,
            15 => AASHTOStrings.LABEL_SCR_000002C5,
            16 => AASHTOStrings.LABEL_SCR_00000028,
            17 => AASHTOStrings.LABEL_SCR_0000002D,
            18 => AASHTOStrings.LABEL_SCR_000002C3,
            19 => AASHTOStrings.LABEL_SCR_000002C4,
            20 => AASHTOStrings.LABEL_SCR_000002C5,
            21 => AASHTOStrings.LABEL_SCR_00000163,
            22 => AASHTOStrings.LABEL_SCR_0000002D,
            23 => AASHTOStrings.LABEL_SER_00000018,
            24 => AASHTOStrings.LABEL_SER_00000019,
            25 => AASHTOStrings.LABEL_SER_0000001A,
            26 => AASHTOStrings.LABEL_SCR_0000027A,
            27 => AASHTOStrings.LABEL_DEI_00000037,
            28 => AASHTOStrings.LABEL_DEI_00000038,
            29 => AASHTOStrings.LABEL_SCR_0000027B,
            30 => AASHTOStrings.LABEL_DEI_00000033,
            31 => AASHTOStrings.LABEL_SCR_0000027D,
            32 => AASHTOStrings.LABEL_SCR_0000027E,
            33 => AASHTOStrings.LABEL_SCR_0000027F,
            34 => AASHTOStrings.LABEL_SCR_00000280,
            35 => AASHTOStrings.LABEL_SCR_00000281,
            36 => AASHTOStrings.LABEL_SCR_00000282,
            37 => AASHTOStrings.LABEL_DEI_00000039,
            38 => AASHTOStrings.LABEL_SCR_000002F3,
            39 => AASHTOStrings.LABEL_SCR_000002F4,
            40 => AASHTOStrings.LABEL_RCL_00000001,
            41 => AASHTOStrings.LABEL_RCL_0000000B,
            42 => AASHTOStrings.LABEL_RCL_0000000C,
            43 => AASHTOStrings.LABEL_RCL_00000009,
            44 => AASHTOStrings.LABEL_RCL_00000003,
            45 => AASHTOStrings.LABEL_RCL_0000000D,
            46 => AASHTOStrings.LABEL_RCL_0000000E,
            47 => AASHTOStrings.LABEL_RCL_0000000A,
            48 => AASHTOStrings.LABEL_SCR_0000007F,
            49 => AASHTOStrings.LABEL_SCR_00000283,
            50 => AASHTOStrings.LABEL_SCR_00000284,
            51 => AASHTOStrings.LABEL_DEI_0000003A,
            52 => AASHTOStrings.LABEL_DEI_0000003B,
            53 => AASHTOStrings.LABEL_DEI_0000003C,
            54 => AASHTOStrings.LABEL_SCR_00000287,
            55 => AASHTOStrings.LABEL_SCR_00000288,
            56 => AASHTOStrings.LABEL_SCR_00000088,
            57 => AASHTOStrings.LABEL_SCR_00000089,
            58 => AASHTOStrings.LABEL_SCR_0000008A,
            59 => AASHTOStrings.LABEL_SCR_000000D1,
            60 => AASHTOStrings.LABEL_DEI_0000003D,
            61 => AASHTOStrings.LABEL_SCR_0000028A,
            62 => AASHTOStrings.LABEL_SCR_0000028B,
            63 => AASHTOStrings.LABEL_SCR_0000028D,
            64 => AASHTOStrings.LABEL_SCR_0000028F,
            65 => AASHTOStrings.LABEL_SCR_0000007F,
            66 => AASHTOStrings.LABEL_SCR_00000290,
            67 => AASHTOStrings.LABEL_SCR_00000291,
            68 => AASHTOStrings.LABEL_DEI_0000003E,
            69 => AASHTOStrings.LABEL_DEI_0000003F,
            70 => AASHTOStrings.LABEL_SCR_00000294,
            71 => AASHTOStrings.LABEL_SCR_00000295,
            72 => AASHTOStrings.LABEL_SCR_00000088,
            73 => AASHTOStrings.LABEL_SCR_00000089,
            74 => AASHTOStrings.LABEL_SCR_0000008A,
            75 => AASHTOStrings.LABEL_SCR_000000D1,
            76 => AASHTOStrings.LABEL_DEI_00000040,
            77 => AASHTOStrings.LABEL_SCR_00000297,
            78 => AASHTOStrings.LABEL_SCR_00000298,
            79 => AASHTOStrings.LABEL_SCR_00000299,
            80 => AASHTOStrings.LABEL_SCR_0000028F,
            81 => AASHTOStrings.LABEL_RCL_0000000F,
            82 => AASHTOStrings.LABEL_RCL_00000010,
            83 => AASHTOStrings.LABEL_RCL_00000011,
            84 => AASHTOStrings.LABEL_RCL_00000012,
            85 => AASHTOStrings.LABEL_RCL_00000013,
            86 => AASHTOStrings.LABEL_RCL_00000014,
            87 => AASHTOStrings.LABEL_RCL_00000015,
            88 => AASHTOStrings.LABEL_RCL_00000016,
            89 => AASHTOStrings.LABEL_RCL_00000017,
            90 => AASHTOStrings.LABEL_RCL_00000018,
            91 => AASHTOStrings.LABEL_RCL_00000019,
            92 => AASHTOStrings.LABEL_RCL_0000001A,
            93 => AASHTOStrings.LABEL_RCL_0000001B,
            94 => AASHTOStrings.LABEL_RCL_0000001C,
            95 => AASHTOStrings.LABEL_RCL_0000001D,
            96 => AASHTOStrings.LABEL_RCL_0000001E,
            97 => AASHTOStrings.LABEL_RCL_0000001F,
            98 => AASHTOStrings.LABEL_RCL_00000020,
            99 => AASHTOStrings.LABEL_RCL_00000021,
            100 => AASHTOStrings.LABEL_RCL_00000022,
            101 => AASHTOStrings.LABEL_RCL_00000023,
            102 => AASHTOStrings.LABEL_RCL_00000024,
            103 => AASHTOStrings.LABEL_RCL_00000025,
            104 => AASHTOStrings.LABEL_RCL_00000026,
            105 => AASHTOStrings.LABEL_RCL_00000027,
            106 => AASHTOStrings.LABEL_RCL_00000028,
            107 => AASHTOStrings.LABEL_RCL_00000029,
            108 => AASHTOStrings.LABEL_RCL_0000002A,
            109 => AASHTOStrings.LABEL_RCL_0000002B,
            110 => AASHTOStrings.LABEL_RCL_0000002C,
            111 => AASHTOStrings.LABEL_RCL_0000002D,
            112 => AASHTOStrings.LABEL_RCL_0000002E,
            113 => AASHTOStrings.LABEL_RCL_0000002F,
            114 => AASHTOStrings.LABEL_RCL_00000030,
            115 => AASHTOStrings.LABEL_RCL_00000031,
            116 => AASHTOStrings.LABEL_RCL_00000032,
            117 => AASHTOStrings.LABEL_RCL_00000033,
            118 => AASHTOStrings.LABEL_RCL_00000034,
            119 => AASHTOStrings.LABEL_RCL_00000035,
            120 => AASHTOStrings.LABEL_RCL_00000036,
            121 => AASHTOStrings.LABEL_RCL_00000037,
            122 => AASHTOStrings.LABEL_RCL_00000038,
            123 => AASHTOStrings.LABEL_RCL_00000039,
            124 => AASHTOStrings.LABEL_RCL_00000046,
            125 => AASHTOStrings.LABEL_RCL_00000047,
            _ => string.Empty
        };

        /// <summary>
        /// Returns an error code when the value behind an ID breaks a rule, or null when the ID has
        /// no rule or its value passes. Within one ID the when-clauses are tried in order and the
        /// first match wins: a blank name gives 0 before the database indexer is consulted, a name
        /// the database lacks gives 1, and only then are shape, material or bolt validity tested.
        /// Code 4 marks every strictly-positive rule and code 6 every non-negative rule. These
        /// rules are written as !(x &gt; 0), so NaN, which fails every comparison, also produces a
        /// code.
        /// </summary>
        protected override int? HasError(int ID) => ID switch
        {
            6 when !(MinimumDesginStrength > 0) => 4,
            7 when !(MaxFatigueStressRange.ToDouble() > 0) => 4,
            10 when !(Setback.ToDouble() >= 0) => 6,
            11 when string.IsNullOrWhiteSpace(LMemberSection) => 0,
            11 when mDatabase.Sections[LMemberSection] == null => 1,
            11 when !MatchesShape(LMemberSection, SectionShapes.I) => 11,
            12 when string.IsNullOrWhiteSpace(LeftBeamMaterial) => 0,
            12 when mDatabase.Materials[LeftBeamMaterial] == null => 1,
            12 when !ValidMaterial(LeftBeamMaterial) => 3,
            13 when string.IsNullOrWhiteSpace(LeftBeamTopFlangeMaterial) => 0,
            13 when mDatabase.Materials[LeftBeamTopFlangeMaterial] == null => 1,
            13 when !ValidMaterial(LeftBeamTopFlangeMaterial) => 3,
            14 when string.IsNullOrWhiteSpace(LeftBeamBottomFlangeMaterial) => 0,
            14 when mDatabase.Materials[LeftBeamBottomFlangeMaterial] == null => 1,
            14 when !ValidMaterial(LeftBeamBottomFlangeMaterial) => 3,
            15 when string.IsNullOrWhiteSpace(LeftBeamWebMaterial) => 0,
            15 when mDatabase.Materials[LeftBeamWebMaterial] == null => 1,
            15 when !ValidMaterial(LeftBeamWebMaterial) => 3,
            16 when string.IsNullOrWhiteSpace(RMemberSection) => 0,
            16 when mDatabase.Sections[RMemberSection] == null => 1,
            16 when !MatchesShape(RMemberSection, SectionShapes.I) => 11,
            17 when string.IsNullOrWhiteSpace(RightBeamMaterial) => 0,
            17 when mDatabase.Materials[RightBeamMaterial] == null => 1,
            17 when !ValidMaterial(RightBeamMaterial) => 3,
            18 when string.IsNullOrWhiteSpace(RightBeamTopFlangeMaterial) => 0,
            18 when mDatabase.Materials[RightBeamTopFlangeMaterial] == null => 1,
            18 when !ValidMaterial(RightBeamTopFlangeMaterial) => 3,
            19 when string.IsNullOrWhiteSpace(RightBeamBottomFlangeMaterial) => 0,
            19 when mDatabase.Materials[RightBeamBottomFlangeMaterial] == null => 1,
            19 when !ValidMaterial(RightBeamBottomFlangeMaterial) => 3,
            20 when string.IsNullOrWhiteSpace(RightBeamWebMaterial) => 0,
            20 when mDatabase.Materials[RightBeamWebMaterial] == null => 1,
            20 when !ValidMaterial(RightBeamWebMaterial) => 3,
            21 when !(PlateTp.ToDouble() > 0) => 4,
            22 when string.IsNullOrWhiteSpace(LPlateMaterial) => 0,
            22 when mDatabase.Materials[LPlateMaterial] == null => 1,
            22 when !ValidMaterial(LPlateMaterial) => 3,
            26 when !(DistTopEdge.ToDouble() > 0) => 4,
            27 when !(MinTopClearance.ToDouble() >= 0) => 6,
            28 when !(MinBottomClearance.ToDouble() >= 0) => 6,
            29 when !(HoleReductionFactor > 0) => 4,
            33 when !(DeckConcreteWidth.ToDouble() > 0) => 4,
            34 when !(DeckConcreteThickness.ToDouble() > 0) => 4,
            35 when !(HaunchThickness.ToDouble() >= 0) => 6,
            36 when string.IsNullOrWhiteSpace(DeckConcreteMaterial) => 0,
            36 when mDatabase.Materials[DeckConcreteMaterial] == null => 1,
            36 when !ValidMaterial(DeckConcreteMaterial) => 3,
            38 when !(DeckRebarArea.ToDouble() > 0) => 4,
            39 when string.IsNullOrWhiteSpace(DeckRebarMaterial) => 0,
            39 when mDatabase.Materials[DeckRebarMaterial] == null => 1,
            39 when !ValidMaterial(DeckRebarMaterial) => 3,
            40 when string.IsNullOrWhiteSpace(TopFlangeUniformBolts) => 0,
            40 when mDatabase.Bolts[TopFlangeUniformBolts] == null => 1,
            40 when !ValidBolt(TopFlangeUniformBolts) => 9,
            41 when !EvenNumberOfBolts(TopFlangeUniformBoltNrows) => 17,
            42 when TopFlangeUniformBoltNcolumns <= 0 => 4,
            44 when string.IsNullOrWhiteSpace(BottomFlangeUniformBolts) => 0,
            44 when mDatabase.Bolts[BottomFlangeUniformBolts] == null => 1,
            44 when !ValidBolt(BottomFlangeUniformBolts) => 9,
            45 when !EvenNumberOfBolts(BottomFlangeUniformBoltNrows) => 17,
            46 when BottomFlangeUniformBoltNcolumns <= 0 => 4,
            48 when string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt) => 0,
            48 when mDatabase.Bolts[LMemberPlateBoltsBolt] == null => 1,
            48 when !ValidBolt(LMemberPlateBoltsBolt) => 9,
            49 when LMemberPlateBoltsNcol <= 0 => 4,
            50 when LMemberPlateBoltsNrow <= 1 => 10,
            51 when !(LMemberPlateBoltsSpaH.ToDouble() > 0) => 4,
            52 when !(LMemberPlateBoltsSpaV.ToDouble() > 0) => 4,
            53 when !(LMemberPlateBoltsSpaVMax.ToDouble() > 0 && LMemberPlateBoltsSpaVMax.ToDouble() >= LMemberPlateBoltsSpaV.ToDouble()) => 20,
            54 when !(LPlateLev.ToDouble() > 0) => 4,
            55 when !(LPlateLeh.ToDouble() > 0) => 4,
            60 when !(efL.ToDouble() > 0) => 4,
            62 when !(LHybridFactorTopFlange > 0) => 4,
            63 when !(LHybridFactorBottomFlange > 0) => 4,
            64 when !(LNominalShearResistance.ToDouble() > 0) => 4,
            65 when string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt) => 0,
            65 when mDatabase.Bolts[RMemberPlateBoltsBolt] == null => 1,
            65 when !ValidBolt(RMemberPlateBoltsBolt) => 9,
            66 when RMemberPlateBoltsNcol <= 0 => 4,
            67 when RMemberPlateBoltsNrow <= 1 => 10,
            68 when !(RMemberPlateBoltsSpaH.ToDouble() > 0) => 4,
            69 when !(RMemberPlateBoltsSpaV.ToDouble() > 0) => 4,
            70 when !(RPlateLev.ToDouble() > 0) => 4,
            71 when !(RPlateLeh.ToDouble() > 0) => 4,
            76 when !(efR.ToDouble() > 0) => 4,
            78 when !(RHybridFactorTopFlange > 0) => 4,
            79 when !(RHybridFactorBottomFlange > 0) => 4,
            80 when !(RNominalShearResistance.ToDouble() > 0) => 4,
            82 when !(LeftBeamTubTopFy.ToDouble() > 0) => 4,
            83 when !(LeftBeamTubBottomFy.ToDouble() > 0) => 4,
            84 when !(LeftBeamTubWebFy.ToDouble() > 0) => 4,
            85 when !(RightBeamTubTopFy.ToDouble() > 0) => 4,
            86 when !(RightBeamTubBottomFy.ToDouble() > 0) => 4,
            87 when !(RightBeamTubWebFy.ToDouble() > 0) => 4,
            88 when !(LeftBeamTubTopFu.ToDouble() > 0) => 4,
            89 when !(LeftBeamTubBottomFu.ToDouble() > 0) => 4,
            90 when !(LeftBeamTubWebFu.ToDouble() > 0) => 4,
            91 when !(RightBeamTubTopFu.ToDouble() > 0) => 4,
            92 when !(RightBeamTubBottomFu.ToDouble() > 0) => 4,
            93 when !(RightBeamTubWebFu.ToDouble() > 0) => 4,
            94 when !(LeftBeamTubTopE.ToDouble() > 0) => 4,
            95 when !(LeftBeamTubBottomE.ToDouble() > 0) => 4,
            96 when !(LeftBeamTubWebE.ToDouble() > 0) => 4,
            97 when !(RightBeamTubTopE.ToDouble() > 0) => 4,
            98 when !(RightBeamTubBottomE.ToDouble() > 0) => 4,
            99 when !(RightBeamTubWebE.ToDouble() > 0) => 4,
            100 when !(LeftBeamTubBottomFlangeWidth.ToDouble() > 0) => 4,
            101 when !(RightBeamTubBottomFlangeWidth.ToDouble() > 0) => 4,
            102 when !(LeftBeamTubBottomFlangeThickness.ToDouble() > 0) => 4,
            103 when !(RightBeamTubBottomFlangeThickness.ToDouble() > 0) => 4,
            104 when !(LeftBeamTubWebHeight.ToDouble() > 0) => 4,
            105 when !(RightBeamTubWebHeight.ToDouble() > 0) => 4,
            106 when !(LeftBeamTubWebThickness.ToDouble() > 0) => 4,
            107 when !(RightBeamTubWebThickness.ToDouble() > 0) => 4,
            108 when !(LeftBeamTubWebTopOffset.ToDouble() >= 0) => 6,
            109 when !(RightBeamTubWebTopOffset.ToDouble() >= 0) => 6,
            110 when !(LeftBeamTubWebBottomOffset.ToDouble() >= 0) => 6,
            111 when !(RightBeamTubWebBottomOffset.ToDouble() >= 0) => 6,
            112 when !(LeftBeamTubTopFlangeWidth.ToDouble() > 0) => 4,
            113 when !(RightBeamTubTopFlangeWidth.ToDouble() > 0) => 4,
            114 when !(LeftBeamTubTopFlangeThickness.ToDouble() > 0) => 4,
            115 when !(RightBeamTubTopFlangeThickness.ToDouble() > 0) => 4,
            116 when !(LeftBeamTubTopFlangeWebOffset.ToDouble() >= 0) => 6,
            117 when !(RightBeamTubTopFlangeWebOffset.ToDouble() >= 0) => 6,
            118 when !(LeftBeamTubTopLateralBracingSpacing.ToDouble() >= 0) => 6,
            119 when !(RightBeamTubTopLateralBracingSpacing.ToDouble() >= 0) => 6,
            120 when !(LeftBeamTubTopDistanceBetweenWebs.ToDouble() >= 0) => 6,
            121 when !(RightBeamTubTopDistanceBetweenWebs.ToDouble() >= 0) => 6,
            122 when !(LeftBeamTubAreaTopLateralBracing.ToDouble() >= 0) => 6,
            123 when !(RightBeamTubAreaTopLateralBracing.ToDouble() >= 0) => 6,
            124 when !(LeftBeamTetaVertAngleWebTub > 0) => 4,
            125 when !(RightBeamTetaVertAngleWebTub > 0) => 4,
            _ => default(int?)
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="WebSplicePlate"/> class.
        /// </summary>
        /// <param name="ID">The identifier.</param>
        /// <param name="Database">The database.</param>
        public WebSplicePlate(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database is stored before defaults are assigned, because
            // AssignDefaultVariablesValue reads default section, material and bolt names from
            // mDatabase.
            mDatabase = Database;
            // Initial values come from the same routine ResetToDefaults runs, so a new connection
            // and a reset one start from identical data.
            AssignDefaultVariablesValue();
            // AssignDefaultVariablesValue itself never touches Loads, and this is the only place
            // this class creates it. Its property name is used as the name argument, which matches
            // the key Save and Load use for it.
            Loads = new LoadsV2M3Ax(nameof(Loads));
        }

        #region ISpreadsheet implementation

        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="Target">Target connection.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own data first, and this class's properties follow. The
            // target is cast with as, so it must implement IWebSplicePlate for the assignments
            // below to have a destination.
            base.CopyDataTo(Target);
            var dest = Target as IWebSplicePlate;
            dest.DesignCode = DesignCode;
            dest.IsCorrosionExposed = IsCorrosionExposed;
            dest.ConsiderSlipResistance = ConsiderSlipResistance;
            dest.SlipLimitState = SlipLimitState;
            dest.MinimumDesginStrength = MinimumDesginStrength;
            dest.MaxFatigueStressRange = MaxFatigueStressRange;
            // SpliceMemberType is copied although AssignDefaultVariablesValue does not set it. It
            // decides which of the material IDs 12 to 20 IsActive reports on the target.
            dest.SpliceMemberType = SpliceMemberType;
            dest.CenteredMembers = CenteredMembers;
            dest.Setback = Setback;
            dest.LMemberSection = LMemberSection;
            dest.LeftBeamMaterial = LeftBeamMaterial;
            dest.LeftBeamTopFlangeMaterial = LeftBeamTopFlangeMaterial;
            dest.LeftBeamBottomFlangeMaterial = LeftBeamBottomFlangeMaterial;
            dest.LeftBeamWebMaterial = LeftBeamWebMaterial;
            dest.RMemberSection = RMemberSection;
            dest.RightBeamMaterial = RightBeamMaterial;
            dest.RightBeamTopFlangeMaterial = RightBeamTopFlangeMaterial;
            dest.RightBeamBottomFlangeMaterial = RightBeamBottomFlangeMaterial;
            dest.RightBeamWebMaterial = RightBeamWebMaterial;
            dest.PlateTp = PlateTp;
            dest.LPlateMaterial = LPlateMaterial;
            // Every right-side value below is copied whatever SymmetricalConnection holds, so a
            // target later made asymmetric starts from this connection's right-side data.
            dest.SymmetricalConnection = SymmetricalConnection;
            dest.PlateNp = PlateNp;
            dest.PosC = PosC;
            dest.DistTopEdge = DistTopEdge;
            dest.MinTopClearance = MinTopClearance;
            dest.MinBottomClearance = MinBottomClearance;
            dest.HoleReductionFactor = HoleReductionFactor;
            dest.IncludeThreads = IncludeThreads;
            dest.SurfaceCondition = SurfaceCondition;
            dest.IsCompositeSection = IsCompositeSection;
            dest.DeckConcreteWidth = DeckConcreteWidth;
            dest.DeckConcreteThickness = DeckConcreteThickness;
            dest.HaunchThickness = HaunchThickness;
            dest.DeckConcreteMaterial = DeckConcreteMaterial;
            dest.DeckRebarPosition = DeckRebarPosition;
            dest.DeckRebarArea = DeckRebarArea;
            dest.DeckRebarMaterial = DeckRebarMaterial;
            dest.TopFlangeUniformBolts = TopFlangeUniformBolts;
            dest.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;
            dest.TopFlangeUniformBoltNcolumns = TopFlangeUniformBoltNcolumns;
            dest.TopFlangePlateConsiderInterior = TopFlangePlateConsiderInterior;
            dest.BottomFlangeUniformBolts = BottomFlangeUniformBolts;
            dest.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;
            dest.BottomFlangeUniformBoltNcolumns = BottomFlangeUniformBoltNcolumns;
            dest.BottomFlangePlateConsiderInterior = BottomFlangePlateConsiderInterior;
            dest.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            dest.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            dest.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            dest.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            dest.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            dest.LMemberPlateBoltsSpaVMax = LMemberPlateBoltsSpaVMax;
            dest.LPlateLev = LPlateLev;
            dest.LPlateLeh = LPlateLeh;
            dest.LMemberPlateBoltsBoltHT = LMemberPlateBoltsBoltHT;
            dest.LMemberPlateBoltsBoltVertSlot = LMemberPlateBoltsBoltVertSlot;
            dest.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            dest.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            dest.efL = efL;
            dest.LPlateB = LPlateB;
            dest.LHybridFactorTopFlange = LHybridFactorTopFlange;
            dest.LHybridFactorBottomFlange = LHybridFactorBottomFlange;
            dest.LNominalShearResistance = LNominalShearResistance;
            dest.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            dest.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            dest.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            dest.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            dest.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            dest.RPlateLev = RPlateLev;
            dest.RPlateLeh = RPlateLeh;
            dest.RMemberPlateBoltsBoltHT = RMemberPlateBoltsBoltHT;
            dest.RMemberPlateBoltsBoltVertSlot = RMemberPlateBoltsBoltVertSlot;
            dest.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            dest.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            dest.efR = efR;
            dest.RPlateB = RPlateB;
            dest.RHybridFactorTopFlange = RHybridFactorTopFlange;
            dest.RHybridFactorBottomFlange = RHybridFactorBottomFlange;
            dest.RNominalShearResistance = RNominalShearResistance;
            // The tub girder flag and all tub inputs are copied even when IsTubGirder is false.
            dest.IsTubGirder = IsTubGirder;
            dest.LeftBeamTubTopFy = LeftBeamTubTopFy;
            dest.LeftBeamTubBottomFy = LeftBeamTubBottomFy;
            dest.LeftBeamTubWebFy = LeftBeamTubWebFy;
            dest.RightBeamTubTopFy = RightBeamTubTopFy;
            dest.RightBeamTubBottomFy = RightBeamTubBottomFy;
            dest.RightBeamTubWebFy = RightBeamTubWebFy;
            dest.LeftBeamTubTopFu = LeftBeamTubTopFu;
            dest.LeftBeamTubBottomFu = LeftBeamTubBottomFu;
            dest.LeftBeamTubWebFu = LeftBeamTubWebFu;
            dest.RightBeamTubTopFu = RightBeamTubTopFu;
            dest.RightBeamTubBottomFu = RightBeamTubBottomFu;
            dest.RightBeamTubWebFu = RightBeamTubWebFu;
            dest.LeftBeamTubTopE = LeftBeamTubTopE;
            dest.LeftBeamTubBottomE = LeftBeamTubBottomE;
            dest.LeftBeamTubWebE = LeftBeamTubWebE;
            dest.RightBeamTubTopE = RightBeamTubTopE;
            dest.RightBeamTubBottomE = RightBeamTubBottomE;
            dest.RightBeamTubWebE = RightBeamTubWebE;
            dest.LeftBeamTubBottomFlangeWidth = LeftBeamTubBottomFlangeWidth;
            dest.RightBeamTubBottomFlangeWidth = RightBeamTubBottomFlangeWidth;
            dest.LeftBeamTubBottomFlangeThickness = LeftBeamTubBottomFlangeThickness;
            dest.RightBeamTubBottomFlangeThickness = RightBeamTubBottomFlangeThickness;
            dest.LeftBeamTubWebHeight = LeftBeamTubWebHeight;
            dest.RightBeamTubWebHeight = RightBeamTubWebHeight;
            dest.LeftBeamTubWebThickness = LeftBeamTubWebThickness;
            dest.RightBeamTubWebThickness = RightBeamTubWebThickness;
            dest.LeftBeamTubWebTopOffset = LeftBeamTubWebTopOffset;
            dest.RightBeamTubWebTopOffset = RightBeamTubWebTopOffset;
            dest.LeftBeamTubWebBottomOffset = LeftBeamTubWebBottomOffset;
            dest.RightBeamTubWebBottomOffset = RightBeamTubWebBottomOffset;
            dest.LeftBeamTubTopFlangeWidth = LeftBeamTubTopFlangeWidth;
            dest.RightBeamTubTopFlangeWidth = RightBeamTubTopFlangeWidth;
            dest.LeftBeamTubTopFlangeThickness = LeftBeamTubTopFlangeThickness;
            dest.RightBeamTubTopFlangeThickness = RightBeamTubTopFlangeThickness;
            dest.LeftBeamTubTopFlangeWebOffset = LeftBeamTubTopFlangeWebOffset;
            dest.RightBeamTubTopFlangeWebOffset = RightBeamTubTopFlangeWebOffset;
            dest.LeftBeamTubTopLateralBracingSpacing = LeftBeamTubTopLateralBracingSpacing;
            dest.RightBeamTubTopLateralBracingSpacing = RightBeamTubTopLateralBracingSpacing;
            dest.LeftBeamTubTopDistanceBetweenWebs = LeftBeamTubTopDistanceBetweenWebs;
            dest.RightBeamTubTopDistanceBetweenWebs = RightBeamTubTopDistanceBetweenWebs;
            dest.LeftBeamTubAreaTopLateralBracing = LeftBeamTubAreaTopLateralBracing;
            dest.RightBeamTubAreaTopLateralBracing = RightBeamTubAreaTopLateralBracing;
            dest.LeftBeamTetaVertAngleWebTub = LeftBeamTetaVertAngleWebTub;
            dest.RightBeamTetaVertAngleWebTub = RightBeamTetaVertAngleWebTub;
            // Loads is copied last, into the target's own Loads object, through
            // CopySpreadsheetsTo.
            CopySpreadsheetsTo(dest);
        }

        /// <summary>
        /// Determines whether the specified identifier is active.
        /// </summary>
        /// <param name="ID">The identifier.</param>
        /// <returns>Boolean that indicates whether the variable is active.</returns>
        public override bool IsActive(int ID) => ID switch
        {
            3 => false,
            4 => false,
            5 => false,
            9 => false,
            12 => SpliceMemberType == SpliceMembersType.Rolled,
            13 => SpliceMemberType == SpliceMembersType.PlateGirders,
            14 => SpliceMemberType == SpliceMembersType.PlateGirders,
            15 => SpliceMemberType == SpliceMembersType.PlateGirders,
            17 => SpliceMemberType == SpliceMembersType.Rolled,
            18 => SpliceMemberType == SpliceMembersType.PlateGirders,
            19 => SpliceMemberType == SpliceMembersType.PlateGirders,
            20 => SpliceMemberType == SpliceMembersType.PlateGirders,
            23 => false,
            24 => false,
            25 => false,
            26 => PosC == ConnectionPosition.TopLocated,
            33 => IsCompositeSection,
            34 => IsCompositeSection,
            35 => IsCompositeSection,
            36 => IsCompositeSection,
            37 => IsCompositeSection,
            38 => IsCompositeSection,
            39 => IsCompositeSection,
            43 => false,
            47 => false,
            51 => LMemberPlateBoltsNcol > 1,
            56 => false,
            57 => LMemberPlateBoltsBoltHT == HoleTypes.Oversize || LMemberPlateBoltsBoltHT == HoleTypes.Slotted,
            58 => false,
            59 => LPlateBoltsBoltHT == HoleTypes.Oversize || LPlateBoltsBoltHT == HoleTypes.Slotted,
            61 => base.IsActive(ID),
            65 => !SymmetricalConnection,
            66 => !SymmetricalConnection,
            67 => !SymmetricalConnection,
            68 => !SymmetricalConnection && RMemberPlateBoltsNcol > 1,
            69 => !SymmetricalConnection,
            70 => !SymmetricalConnection,
            71 => !SymmetricalConnection,
            72 => false,
            73 => !SymmetricalConnection && (RMemberPlateBoltsBoltHT == HoleTypes.Oversize || RMemberPlateBoltsBoltHT == HoleTypes.Slotted),
            74 => false,
            75 => !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.Oversize || RPlateBoltsBoltHT == HoleTypes.Slotted),
            76 => !SymmetricalConnection,
            77 => !SymmetricalConnection,
            82 => IsTubGirder,
            83 => IsTubGirder,
            84 => IsTubGirder,
            85 => IsTubGirder,
            86 => IsTubGirder,
            87 => IsTubGirder,
            88 => IsTubGirder,
            89 => IsTubGirder,
            90 => IsTubGirder,
            91 => IsTubGirder,
            92 => IsTubGirder,
            93 => IsTubGirder,
            94 => IsTubGirder,
            95 => IsTubGirder,
            96 => IsTubGirder,
            97 => IsTubGirder,
            98 => IsTubGirder,
            99 => IsTubGirder,
            100 => IsTubGirder,
            101 => IsTubGirder,
            102 => IsTubGirder,
            103 => IsTubGirder,
            104 => IsTubGirder,
            105 => IsTubGirder,
            106 => IsTubGirder,
            107 => IsTubGirder,
            108 => IsTubGirder,
            109 => IsTubGirder,
            110 => IsTubGirder,
            111 => IsTubGirder,
            112 => IsTubGirder,
            113 => IsTubGirder,
            114 => IsTubGirder,
            115 => IsTubGirder,
            116 => IsTubGirder,
            117 => IsTubGirder,
            118 => IsTubGirder,
            119 => IsTubGirder,
            120 => IsTubGirder,
            121 => IsTubGirder,
            122 => IsTubGirder,
            123 => IsTubGirder,
            124 => IsTubGirder,
            125 => IsTubGirder,
            _ => base.IsActive(ID)
        };

        /// <summary>
        /// Determines if the param object equals the actual object.
        /// </summary>
        /// <param name="Other">Object to compare.</param>
        /// <returns>Boolean</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other also fails this type test, so comparing with null returns false rather
            // than throwing.
            if (!(Other is WebSplicePlate))
                return false;

            var other = Other as WebSplicePlate;

            // Each field is compared only when IsActive reports its ID active on this instance,
            // not on Other, so two connections that differ only in inactive inputs count as equal.
            // For example, with LMemberPlateBoltsNcol 1 on this side, different horizontal
            // spacings under ID 51 are ignored.
            if (IsActive(1) && other.DesignCode != DesignCode)
                return false;
            // IDs 3, 4, 5 and 9 are always reported inactive, so IsCorrosionExposed,
            // ConsiderSlipResistance, SlipLimitState and CenteredMembers never make the result
            // false.
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(4) && other.ConsiderSlipResistance != ConsiderSlipResistance)
                return false;
            if (IsActive(5) && other.SlipLimitState != SlipLimitState)
                return false;
            // Plain doubles are compared within MathEx.ZERO rather than exactly, so values that
            // differ by no more than that tolerance count as equal.
            if (IsActive(6) && Math.Abs(other.MinimumDesginStrength - MinimumDesginStrength) > MathEx.ZERO)
                return false;
            // Quantity inputs are compared with Quantity's != operator.
            if (IsActive(7) && other.MaxFatigueStressRange != MaxFatigueStressRange)
                return false;
            if (IsActive(8) && other.SpliceMemberType != SpliceMemberType)
                return false;
            if (IsActive(9) && other.CenteredMembers != CenteredMembers)
                return false;
            if (IsActive(10) && other.Setback != Setback)
                return false;
            // Section, material and bolt names are compared with OrdinalIgnoreCase, so names that
            // differ only in letter case are equal.
            if (IsActive(11) && !other.LMemberSection.Equals(LMemberSection, StringComparison.OrdinalIgnoreCase))
                return false;
            // Which beam materials are compared depends on SpliceMemberType. For Rolled members
            // only IDs 12 and 17 take part; for PlateGirders only the flange and web materials,
            // IDs 13 to 15 and 18 to 20, do.
            if (IsActive(12) && !other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !other.LeftBeamTopFlangeMaterial.Equals(LeftBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && !other.LeftBeamBottomFlangeMaterial.Equals(LeftBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(15) && !other.LeftBeamWebMaterial.Equals(LeftBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(16) && !other.RMemberSection.Equals(RMemberSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(17) && !other.RightBeamMaterial.Equals(RightBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && !other.RightBeamTopFlangeMaterial.Equals(RightBeamTopFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && !other.RightBeamBottomFlangeMaterial.Equals(RightBeamBottomFlangeMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(20) && !other.RightBeamWebMaterial.Equals(RightBeamWebMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && other.PlateTp != PlateTp)
                return false;
            if (IsActive(22) && !other.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // SymmetricalConnection, PlateNp and PosC (IDs 23 to 25) are never active, so they
            // never make the result false. PosC still matters indirectly, because it decides
            // whether DistTopEdge (ID 26) is compared.
            if (IsActive(23) && other.SymmetricalConnection != SymmetricalConnection)
                return false;
            if (IsActive(24) && other.PlateNp != PlateNp)
                return false;
            if (IsActive(25) && other.PosC != PosC)
                return false;
            if (IsActive(26) && other.DistTopEdge != DistTopEdge)
                return false;
            if (IsActive(27) && other.MinTopClearance != MinTopClearance)
                return false;
            if (IsActive(28) && other.MinBottomClearance != MinBottomClearance)
                return false;
            if (IsActive(29) && Math.Abs(other.HoleReductionFactor - HoleReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(30) && other.IncludeThreads != IncludeThreads)
                return false;
            if (IsActive(31) && other.SurfaceCondition != SurfaceCondition)
                return false;
            if (IsActive(32) && other.IsCompositeSection != IsCompositeSection)
                return false;
            // The deck inputs, IDs 33 to 39, are compared only while this instance has
            // IsCompositeSection set.
            if (IsActive(33) && other.DeckConcreteWidth != DeckConcreteWidth)
                return false;
            if (IsActive(34) && other.DeckConcreteThickness != DeckConcreteThickness)
                return false;
            if (IsActive(35) && other.HaunchThickness != HaunchThickness)
                return false;
            if (IsActive(36) && !other.DeckConcreteMaterial.Equals(DeckConcreteMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(37) && other.DeckRebarPosition != DeckRebarPosition)
                return false;
            if (IsActive(38) && other.DeckRebarArea != DeckRebarArea)
                return false;
            if (IsActive(39) && !other.DeckRebarMaterial.Equals(DeckRebarMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(40) && !other.TopFlangeUniformBolts.Equals(TopFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(41) && other.TopFlangeUniformBoltNrows != TopFlangeUniformBoltNrows)
                return false;
            if (IsActive(42) && other.TopFlangeUniformBoltNcolumns != TopFlangeUniformBoltNcolumns)
                return false;
            // IDs 43 and 47 are never active, so the ConsiderInterior flags of the flange plates
            // play no part in equality.
            if (IsActive(43) && other.TopFlangePlateConsiderInterior != TopFlangePlateConsiderInterior)
                return false;
            if (IsActive(44) && !other.BottomFlangeUniformBolts.Equals(BottomFlangeUniformBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(45) && other.BottomFlangeUniformBoltNrows != BottomFlangeUniformBoltNrows)
                return false;
            if (IsActive(46) && other.BottomFlangeUniformBoltNcolumns != BottomFlangeUniformBoltNcolumns)
                return false;
            if (IsActive(47) && other.BottomFlangePlateConsiderInterior != BottomFlangePlateConsiderInterior)
                return false;
            if (IsActive(48) && !other.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(49) && other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol)
                return false;
            if (IsActive(50) && other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow)
                return false;
            if (IsActive(51) && other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH)
                return false;
            if (IsActive(52) && other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV)
                return false;
            if (IsActive(53) && other.LMemberPlateBoltsSpaVMax != LMemberPlateBoltsSpaVMax)
                return false;
            if (IsActive(54) && other.LPlateLev != LPlateLev)
                return false;
            if (IsActive(55) && other.LPlateLeh != LPlateLeh)
                return false;
            // Hole types (IDs 56 and 58) are never compared. Slot directions (IDs 57 and 59) are
            // compared only when this instance's hole type is Oversize or Slotted.
            if (IsActive(56) && other.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT)
                return false;
            if (IsActive(57) && other.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(58) && other.LPlateBoltsBoltHT != LPlateBoltsBoltHT)
                return false;
            if (IsActive(59) && other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(60) && other.efL != efL)
                return false;
            if (IsActive(61) && other.LPlateB != LPlateB)
                return false;
            if (IsActive(62) && Math.Abs(other.LHybridFactorTopFlange - LHybridFactorTopFlange) > MathEx.ZERO)
                return false;
            if (IsActive(63) && Math.Abs(other.LHybridFactorBottomFlange - LHybridFactorBottomFlange) > MathEx.ZERO)
                return false;
            if (IsActive(64) && other.LNominalShearResistance != LNominalShearResistance)
                return false;
            // The right-side IDs 65 to 77 are compared only when this instance is not symmetrical.
            // With SymmetricalConnection true, two connections with different right-side bolts
            // still count as equal.
            if (IsActive(65) && !other.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(66) && other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol)
                return false;
            if (IsActive(67) && other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow)
                return false;
            // Right horizontal spacing needs two conditions on this instance: an asymmetric
            // connection and more than one right-side column.
            if (IsActive(68) && other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH)
                return false;
            if (IsActive(69) && other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV)
                return false;
            if (IsActive(70) && other.RPlateLev != RPlateLev)
                return false;
            if (IsActive(71) && other.RPlateLeh != RPlateLeh)
                return false;
            if (IsActive(72) && other.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT)
                return false;
            if (IsActive(73) && other.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(74) && other.RPlateBoltsBoltHT != RPlateBoltsBoltHT)
                return false;
            if (IsActive(75) && other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(76) && other.efR != efR)
                return false;
            if (IsActive(77) && other.RPlateB != RPlateB)
                return false;
            if (IsActive(78) && Math.Abs(other.RHybridFactorTopFlange - RHybridFactorTopFlange) > MathEx.ZERO)
                return false;
            if (IsActive(79) && Math.Abs(other.RHybridFactorBottomFlange - RHybridFactorBottomFlange) > MathEx.ZERO)
                return false;
            if (IsActive(80) && other.RNominalShearResistance != RNominalShearResistance)
                return false;
            // The tub inputs that follow, IDs 82 to 125, are compared only while this instance has
            // IsTubGirder set.
            if (IsActive(81) && other.IsTubGirder != IsTubGirder)
                return false;
            if (IsActive(82) && other.LeftBeamTubTopFy != LeftBeamTubTopFy)
                return false;
            if (IsActive(83) && other.LeftBeamTubBottomFy != LeftBeamTubBottomFy)
                return false;
            if (IsActive(84) && other.LeftBeamTubWebFy != LeftBeamTubWebFy)
                return false;
            if (IsActive(85) && other.RightBeamTubTopFy != RightBeamTubTopFy)
                return false;
            if (IsActive(86) && other.RightBeamTubBottomFy != RightBeamTubBottomFy)
                return false;
            if (IsActive(87) && other.RightBeamTubWebFy != RightBeamTubWebFy)
                return false;
            if (IsActive(88) && other.LeftBeamTubTopFu != LeftBeamTubTopFu)
                return false;
            if (IsActive(89) && other.LeftBeamTubBottomFu != LeftBeamTubBottomFu)
                return false;
            if (IsActive(90) && other.LeftBeamTubWebFu != LeftBeamTubWebFu)
                return false;
            if (IsActive(91) && other.RightBeamTubTopFu != RightBeamTubTopFu)
                return false;
            if (IsActive(92) && other.RightBeamTubBottomFu != RightBeamTubBottomFu)
                return false;
            if (IsActive(93) && other.RightBeamTubWebFu != RightBeamTubWebFu)
                return false;
            if (IsActive(94) && other.LeftBeamTubTopE != LeftBeamTubTopE)
                return false;
            if (IsActive(95) && other.LeftBeamTubBottomE != LeftBeamTubBottomE)
                return false;
            if (IsActive(96) && other.LeftBeamTubWebE != LeftBeamTubWebE)
                return false;
            if (IsActive(97) && other.RightBeamTubTopE != RightBeamTubTopE)
                return false;
            if (IsActive(98) && other.RightBeamTubBottomE != RightBeamTubBottomE)
                return false;
            if (IsActive(99) && other.RightBeamTubWebE != RightBeamTubWebE)
                return false;
            if (IsActive(100) && other.LeftBeamTubBottomFlangeWidth != LeftBeamTubBottomFlangeWidth)
                return false;
            if (IsActive(101) && other.RightBeamTubBottomFlangeWidth != RightBeamTubBottomFlangeWidth)
                return false;
            if (IsActive(102) && other.LeftBeamTubBottomFlangeThickness != LeftBeamTubBottomFlangeThickness)
                return false;
            if (IsActive(103) && other.RightBeamTubBottomFlangeThickness != RightBeamTubBottomFlangeThickness)
                return false;
            if (IsActive(104) && other.LeftBeamTubWebHeight != LeftBeamTubWebHeight)
                return false;
            if (IsActive(105) && other.RightBeamTubWebHeight != RightBeamTubWebHeight)
                return false;
            if (IsActive(106) && other.LeftBeamTubWebThickness != LeftBeamTubWebThickness)
                return false;
            if (IsActive(107) && other.RightBeamTubWebThickness != RightBeamTubWebThickness)
                return false;
            if (IsActive(108) && other.LeftBeamTubWebTopOffset != LeftBeamTubWebTopOffset)
                return false;
            if (IsActive(109) && other.RightBeamTubWebTopOffset != RightBeamTubWebTopOffset)
                return false;
            if (IsActive(110) && other.LeftBeamTubWebBottomOffset != LeftBeamTubWebBottomOffset)
                return false;
            if (IsActive(111) && other.RightBeamTubWebBottomOffset != RightBeamTubWebBottomOffset)
                return false;
            if (IsActive(112) && other.LeftBeamTubTopFlangeWidth != LeftBeamTubTopFlangeWidth)
                return false;
            if (IsActive(113) && other.RightBeamTubTopFlangeWidth != RightBeamTubTopFlangeWidth)
                return false;
            if (IsActive(114) && other.LeftBeamTubTopFlangeThickness != LeftBeamTubTopFlangeThickness)
                return false;
            if (IsActive(115) && other.RightBeamTubTopFlangeThickness != RightBeamTubTopFlangeThickness)
                return false;
            if (IsActive(116) && other.LeftBeamTubTopFlangeWebOffset != LeftBeamTubTopFlangeWebOffset)
                return false;
            if (IsActive(117) && other.RightBeamTubTopFlangeWebOffset != RightBeamTubTopFlangeWebOffset)
                return false;
            if (IsActive(118) && other.LeftBeamTubTopLateralBracingSpacing != LeftBeamTubTopLateralBracingSpacing)
                return false;
            if (IsActive(119) && other.RightBeamTubTopLateralBracingSpacing != RightBeamTubTopLateralBracingSpacing)
                return false;
            if (IsActive(120) && other.LeftBeamTubTopDistanceBetweenWebs != LeftBeamTubTopDistanceBetweenWebs)
                return false;
            if (IsActive(121) && other.RightBeamTubTopDistanceBetweenWebs != RightBeamTubTopDistanceBetweenWebs)
                return false;
            if (IsActive(122) && other.LeftBeamTubAreaTopLateralBracing != LeftBeamTubAreaTopLateralBracing)
                return false;
            if (IsActive(123) && other.RightBeamTubAreaTopLateralBracing != RightBeamTubAreaTopLateralBracing)
                return false;
            if (IsActive(124) && Math.Abs(other.LeftBeamTetaVertAngleWebTub - LeftBeamTetaVertAngleWebTub) > MathEx.ZERO)
                return false;
            if (IsActive(125) && Math.Abs(other.RightBeamTetaVertAngleWebTub - RightBeamTetaVertAngleWebTub) > MathEx.ZERO)
                return false;
            // Reaching this point means every active field matched.
            return true;
        }
        #endregion

        #region IDesign implementation
        /// <summary>
        /// Transfers the connection's inputs into the design joint and the design parameters. Joint
        /// values are always set. Each design-parameter assignment is guarded on its own, so when
        /// the parameters argument is null, or is not a DesignParametersAASHTO and the as-cast
        /// yields null, those values are skipped while the joint still receives its own. Values are
        /// sent whether or not IsActive reports their IDs active.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both arguments are untyped and are cast with as to the types named in the Design
            // attribute.
            var obj = Joint as BSShearPlateJoint;

            var parameters = DesignParameters as DesignParametersAASHTO;

            obj.SymmetricalConnection = SymmetricalConnection;

            // Section names are turned into section objects through the database indexer. Left and
            // right are resolved separately even when SymmetricalConnection is set.
            obj.LeftBeamSection = mDatabase.Sections[LMemberSection];
            obj.RightBeamSection = mDatabase.Sections[RMemberSection];

            // Both beam sides are always set to bolted for this connection.
            obj.LeftBeamConnectionType = ConnectionTypes.Bolted;
            obj.RightBeamConnectionType = ConnectionTypes.Bolted;

            // HasOppositeConnection is set to true without condition whenever parameters exist.
            if (!(parameters is null))
                parameters.HasOppositeConnection = true;

            obj.DoublePlate = PlateNp;
            obj.CenteredMembers = CenteredMembers;
            obj.Setback = Setback.ToDouble();

            if (!(parameters is null))
                parameters.IsCorrosionExposed = IsCorrosionExposed;

            // PosC and DistTopEdge are passed together. DistTopEdge is sent even when PosC is not
            // TopLocated and IsActive hides it.
            obj.PosOfConnection = PosC;
            obj.DistTopEdge = DistTopEdge.ToDouble();

            // Left plate bolt group: row and column counts pass unchanged, spacings and edge
            // distances become doubles, and the bolt name is resolved to a database object.
            obj.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            obj.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            obj.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            obj.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            obj.LeftPlateBeamLeV = LPlateLev.ToDouble();
            obj.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            obj.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            obj.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
            obj.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
            obj.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
            obj.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
            obj.LeftLongDistToEdge = efL.ToDouble();

            // The full right-side bolt group is passed even while IsActive hides it for a
            // symmetrical connection. The joint has already received SymmetricalConnection above.
            obj.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            obj.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            obj.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            obj.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            obj.RightPlateBeamLeV = RPlateLev.ToDouble();
            obj.RightPlateBeamLeH = RPlateLeh.ToDouble();
            obj.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            obj.RightBeamHoleType = RMemberPlateBoltsBoltHT;
            obj.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
            obj.RightPlateBeamHoleType = RPlateBoltsBoltHT;
            obj.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
            obj.RightLongDistToEdge = efR.ToDouble();

            // One thickness and one material, both taken from the left-named inputs, describe the
            // plates on both sides.
            obj.PlateThickness = PlateTp.ToDouble();
            obj.PlateMaterial = mDatabase.Materials[LPlateMaterial];

            // From here on, design-code, slip, strength and fatigue settings go only to the design
            // parameters, never to the joint.
            if (!(parameters is null))
                parameters.DesignCode = DesignCode;

            if (!(parameters is null))
                parameters.ConsiderSlipResistance = ConsiderSlipResistance;

            if (!(parameters is null))
                parameters.SlipLimitState = SlipLimitState;

            if (!(parameters is null))
                parameters.MinimumDesginStrength = MinimumDesginStrength;

            if (!(parameters is null))
                parameters.MaxFatigueStressRange = MaxFatigueStressRange.ToDouble();

            if (!(parameters is null))
                parameters.SpliceMemberType = SpliceMemberType;

            // The whole-beam material goes to the joint, while the separate flange and web
            // materials go to the design parameters. All of them are sent whatever
            // SpliceMemberType holds.
            obj.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];

            if (!(parameters is null))
                parameters.LeftBeamTopFlangeMaterial = mDatabase.Materials[LeftBeamTopFlangeMaterial];

            if (!(parameters is null))
                parameters.LeftBeamBottomFlangeMaterial = mDatabase.Materials[LeftBeamBottomFlangeMaterial];

            if (!(parameters is null))
                parameters.LeftBeamWebMaterial = mDatabase.Materials[LeftBeamWebMaterial];

            obj.RightBeamMaterial = mDatabase.Materials[RightBeamMaterial];

            if (!(parameters is null))
                parameters.RightBeamTopFlangeMaterial = mDatabase.Materials[RightBeamTopFlangeMaterial];

            if (!(parameters is null))
                parameters.RightBeamBottomFlangeMaterial = mDatabase.Materials[RightBeamBottomFlangeMaterial];

            if (!(parameters is null))
                parameters.RightBeamWebMaterial = mDatabase.Materials[RightBeamWebMaterial];

            if (!(parameters is null))
                parameters.MinTopClearance = MinTopClearance.ToDouble();

            if (!(parameters is null))
                parameters.MinBottomClearance = MinBottomClearance.ToDouble();

            if (!(parameters is null))
                parameters.HoleReductionFactor = HoleReductionFactor;

            if (!(parameters is null))
                parameters.IncludeThreads = IncludeThreads;

            if (!(parameters is null))
                parameters.SurfaceCondition = SurfaceCondition;

            if (!(parameters is null))
                parameters.IsCompositeSection = IsCompositeSection;

            // Deck geometry and materials are sent whatever IsCompositeSection holds, and that
            // flag travels with them.
            if (!(parameters is null))
                parameters.DeckConcreteWidth = DeckConcreteWidth.ToDouble();

            if (!(parameters is null))
                parameters.DeckConcreteThickness = DeckConcreteThickness.ToDouble();

            if (!(parameters is null))
                parameters.HaunchThickness = HaunchThickness.ToDouble();

            if (!(parameters is null))
                parameters.DeckConcreteMaterial = mDatabase.Materials[DeckConcreteMaterial];

            if (!(parameters is null))
                parameters.DeckRebarPosition = DeckRebarPosition.ToDouble();

            if (!(parameters is null))
                parameters.DeckRebarArea = DeckRebarArea.ToDouble();

            if (!(parameters is null))
                parameters.DeckRebarMaterial = mDatabase.Materials[DeckRebarMaterial];

            // Flange splice bolts are resolved by name and sent, with their row and column counts,
            // only to the design parameters.
            if (!(parameters is null))
                parameters.TopFlangeUniformBolts = mDatabase.Bolts[TopFlangeUniformBolts];

            if (!(parameters is null))
                parameters.TopFlangeUniformBoltNrows = TopFlangeUniformBoltNrows;

            if (!(parameters is null))
                parameters.TopFlangeUniformBoltNcolumns = TopFlangeUniformBoltNcolumns;

            if (!(parameters is null))
                parameters.TopFlangePlateConsiderInterior = TopFlangePlateConsiderInterior;

            if (!(parameters is null))
                parameters.BottomFlangeUniformBolts = mDatabase.Bolts[BottomFlangeUniformBolts];

            if (!(parameters is null))
                parameters.BottomFlangeUniformBoltNrows = BottomFlangeUniformBoltNrows;

            if (!(parameters is null))
                parameters.BottomFlangeUniformBoltNcolumns = BottomFlangeUniformBoltNcolumns;

            if (!(parameters is null))
                parameters.BottomFlangePlateConsiderInterior = BottomFlangePlateConsiderInterior;

            // Only the left side has a vertical spacing maximum. It goes to the design parameters,
            // not the joint.
            if (!(parameters is null))
                parameters.LeftPlateBeamSpaVMax = LMemberPlateBoltsSpaVMax.ToDouble();

            // Plate widths go to the joint, while hybrid factors and nominal shear resistances go
            // to the design parameters.
            obj.LeftPlateWidth = LPlateB.ToDouble();

            if (!(parameters is null))
                parameters.LHybridFactorTopFlange = LHybridFactorTopFlange;

            if (!(parameters is null))
                parameters.LHybridFactorBottomFlange = LHybridFactorBottomFlange;

            if (!(parameters is null))
                parameters.LNominalShearResistance = LNominalShearResistance.ToDouble();

            obj.RightPlateWidth = RPlateB.ToDouble();

            if (!(parameters is null))
                parameters.RHybridFactorTopFlange = RHybridFactorTopFlange;

            if (!(parameters is null))
                parameters.RHybridFactorBottomFlange = RHybridFactorBottomFlange;

            if (!(parameters is null))
                parameters.RNominalShearResistance = RNominalShearResistance.ToDouble();

            // All tub girder values are converted to doubles and sent whatever IsTubGirder holds.
            if (!(parameters is null))
                parameters.IsTubGirder = IsTubGirder;

            if (!(parameters is null))
                parameters.LeftBeamTubTopFy = LeftBeamTubTopFy.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubBottomFy = LeftBeamTubBottomFy.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebFy = LeftBeamTubWebFy.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopFy = RightBeamTubTopFy.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubBottomFy = RightBeamTubBottomFy.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebFy = RightBeamTubWebFy.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopFu = LeftBeamTubTopFu.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubBottomFu = LeftBeamTubBottomFu.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebFu = LeftBeamTubWebFu.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopFu = RightBeamTubTopFu.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubBottomFu = RightBeamTubBottomFu.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebFu = RightBeamTubWebFu.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopE = LeftBeamTubTopE.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubBottomE = LeftBeamTubBottomE.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebE = LeftBeamTubWebE.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopE = RightBeamTubTopE.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubBottomE = RightBeamTubBottomE.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebE = RightBeamTubWebE.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubBottomFlangeWidth = LeftBeamTubBottomFlangeWidth.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubBottomFlangeWidth = RightBeamTubBottomFlangeWidth.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubBottomFlangeThickness = LeftBeamTubBottomFlangeThickness.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubBottomFlangeThickness = RightBeamTubBottomFlangeThickness.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebHeight = LeftBeamTubWebHeight.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebHeight = RightBeamTubWebHeight.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebThickness = LeftBeamTubWebThickness.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebThickness = RightBeamTubWebThickness.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebTopOffset = LeftBeamTubWebTopOffset.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebTopOffset = RightBeamTubWebTopOffset.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubWebBottomOffset = LeftBeamTubWebBottomOffset.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubWebBottomOffset = RightBeamTubWebBottomOffset.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopFlangeWidth = LeftBeamTubTopFlangeWidth.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopFlangeWidth = RightBeamTubTopFlangeWidth.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopFlangeThickness = LeftBeamTubTopFlangeThickness.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopFlangeThickness = RightBeamTubTopFlangeThickness.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopFlangeWebOffset = LeftBeamTubTopFlangeWebOffset.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopFlangeWebOffset = RightBeamTubTopFlangeWebOffset.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopLateralBracingSpacing = LeftBeamTubTopLateralBracingSpacing.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopLateralBracingSpacing = RightBeamTubTopLateralBracingSpacing.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubTopDistanceBetweenWebs = LeftBeamTubTopDistanceBetweenWebs.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubTopDistanceBetweenWebs = RightBeamTubTopDistanceBetweenWebs.ToDouble();

            if (!(parameters is null))
                parameters.LeftBeamTubAreaTopLateralBracing = LeftBeamTubAreaTopLateralBracing.ToDouble();

            if (!(parameters is null))
                parameters.RightBeamTubAreaTopLateralBracing = RightBeamTubAreaTopLateralBracing.ToDouble();

            // The web angles are plain doubles and pass through unchanged.
            if (!(parameters is null))
                parameters.LeftBeamTetaVertAngleWebTub = LeftBeamTetaVertAngleWebTub;

            if (!(parameters is null))
                parameters.RightBeamTetaVertAngleWebTub = RightBeamTetaVertAngleWebTub;

            // UpdateData runs last, after every joint property above has been assigned.
            obj.UpdateData();
        }

        /// <summary>
        /// Reads values the design joint may have changed back into this connection, covering only
        /// the fields AssingData wrote to the joint; nothing is read from DesignParameters. Each
        /// field is overwritten only when IsActive reports its ID active, so inactive inputs keep
        /// their current values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var obj = Joint as BSShearPlateJoint;

            if (IsActive(9))
                CenteredMembers = obj.CenteredMembers;

            // Quantity.FromSample builds the new Quantity from the joint's double, with the
            // current Quantity passed as the sample.
            if (IsActive(10))
                Setback = Quantity.FromSample(obj.Setback, Setback);

            // A null section, material or bolt on the joint leaves the stored name unchanged
            // instead of clearing it.
            if (IsActive(11) && !(obj.LeftBeamSection is null))
                LMemberSection = obj.LeftBeamSection.Name;

            // Only the whole-beam materials come back, and only for Rolled members, because
            // IsActive reports IDs 12 and 17 active only then.
            if (IsActive(12) && !(obj.LeftBeamMaterial is null))
                LeftBeamMaterial = obj.LeftBeamMaterial.Name;

            if (IsActive(16) && !(obj.RightBeamSection is null))
                RMemberSection = obj.RightBeamSection.Name;

            if (IsActive(17) && !(obj.RightBeamMaterial is null))
                RightBeamMaterial = obj.RightBeamMaterial.Name;

            if (IsActive(21))
                PlateTp = Quantity.FromSample(obj.PlateThickness, PlateTp);

            if (IsActive(22) && !(obj.PlateMaterial is null))
                LPlateMaterial = obj.PlateMaterial.Name;

            if (IsActive(23))
                SymmetricalConnection = obj.SymmetricalConnection;

            if (IsActive(24))
                PlateNp = obj.DoublePlate;

            if (IsActive(25))
                PosC = obj.PosOfConnection;

            if (IsActive(26))
                DistTopEdge = Quantity.FromSample(obj.DistTopEdge, DistTopEdge);

            if (IsActive(48) && !(obj.LeftBeamBolts is null))
                LMemberPlateBoltsBolt = obj.LeftBeamBolts.Name;

            if (IsActive(49))
                LMemberPlateBoltsNcol = obj.LeftPlateBeamNcol;

            if (IsActive(50))
                LMemberPlateBoltsNrow = obj.LeftPlateBeamNrow;

            // The left horizontal spacing is read back only when the left plate has more than one
            // column (ID 51).
            if (IsActive(51))
                LMemberPlateBoltsSpaH = Quantity.FromSample(obj.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);

            if (IsActive(52))
                LMemberPlateBoltsSpaV = Quantity.FromSample(obj.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);

            if (IsActive(54))
                LPlateLev = Quantity.FromSample(obj.LeftPlateBeamLeV, LPlateLev);

            if (IsActive(55))
                LPlateLeh = Quantity.FromSample(obj.LeftPlateBeamLeH, LPlateLeh);

            if (IsActive(56))
                LMemberPlateBoltsBoltHT = obj.LeftBeamHoleType;

            if (IsActive(57))
                LMemberPlateBoltsBoltVertSlot = obj.LeftBeamVertSlot;

            if (IsActive(58))
                LPlateBoltsBoltHT = obj.LeftPlateBeamHoleType;

            if (IsActive(59))
                LPlateBoltsBoltVertSlot = obj.LeftPlateBeamVertSlot;

            if (IsActive(60))
                efL = Quantity.FromSample(obj.LeftLongDistToEdge, efL);

            if (IsActive(61))
                LPlateB = Quantity.FromSample(obj.LeftPlateWidth, LPlateB);

            // Right-side values come back only for an asymmetric connection, because IsActive
            // reports IDs 65 to 77 inactive otherwise.
            if (IsActive(65) && !(obj.RightBeamBolts is null))
                RMemberPlateBoltsBolt = obj.RightBeamBolts.Name;

            if (IsActive(66))
                RMemberPlateBoltsNcol = obj.RightPlateBeamNcol;

            if (IsActive(67))
                RMemberPlateBoltsNrow = obj.RightPlateBeamNrow;

            // Right horizontal spacing also needs more than one right-side column before it is
            // read back.
            if (IsActive(68))
                RMemberPlateBoltsSpaH = Quantity.FromSample(obj.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);

            if (IsActive(69))
                RMemberPlateBoltsSpaV = Quantity.FromSample(obj.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);

            if (IsActive(70))
                RPlateLev = Quantity.FromSample(obj.RightPlateBeamLeV, RPlateLev);

            if (IsActive(71))
                RPlateLeh = Quantity.FromSample(obj.RightPlateBeamLeH, RPlateLeh);

            if (IsActive(72))
                RMemberPlateBoltsBoltHT = obj.RightBeamHoleType;

            if (IsActive(73))
                RMemberPlateBoltsBoltVertSlot = obj.RightBeamVertSlot;

            if (IsActive(74))
                RPlateBoltsBoltHT = obj.RightPlateBeamHoleType;

            if (IsActive(75))
                RPlateBoltsBoltVertSlot = obj.RightPlateBeamVertSlot;

            if (IsActive(76))
                efR = Quantity.FromSample(obj.RightLongDistToEdge, efR);

            if (IsActive(77))
                RPlateB = Quantity.FromSample(obj.RightPlateWidth, RPlateB);
        }

        #endregion

        #region IData implementation

        /// <summary>
        /// Resets to defaults.
        /// </summary>
        public override void ResetToDefaults() => AssignDefaultVariablesValue();

        /// <summary>
        /// Saves to repository.
        /// </summary>
        /// <param name="Data">Data for save.</param>
        public override void Save(IData Data)
        {
            // Base data is written first, and Load reads it first too. Keys come from nameof, so
            // renaming a property changes the key it is stored under, and data written under the
            // old name is then no longer found by that Read.
            base.Save(Data);
            // Enums are stored as their int values and cast back in Load, so reordering or
            // renumbering enum members changes what stored numbers mean.
            Data.Write(nameof(DesignCode), (int)DesignCode);
            // Loads writes itself under its own key through SaveToRepository.
            Loads.SaveToRepository(nameof(Loads), Data);
            Data.Write(nameof(IsCorrosionExposed), IsCorrosionExposed);
            Data.Write(nameof(ConsiderSlipResistance), ConsiderSlipResistance);
            Data.Write(nameof(SlipLimitState), (int)SlipLimitState);
            Data.Write(nameof(MinimumDesginStrength), MinimumDesginStrength);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write, and Load
            // reads them back with the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, nameof(MaxFatigueStressRange), MaxFatigueStressRange);
            // SpliceMemberType is stored even though the defaults routine does not set it, so a
            // saved choice of Rolled or PlateGirders survives a reload.
            Data.Write(nameof(SpliceMemberType), (int)SpliceMemberType);
            Data.Write(nameof(CenteredMembers), CenteredMembers);
            QuantityRepositoryTools.Write(Data, nameof(Setback), Setback);
            Data.Write(nameof(LMemberSection), LMemberSection);
            Data.Write(nameof(LeftBeamMaterial), LeftBeamMaterial);
            Data.Write(nameof(LeftBeamTopFlangeMaterial), LeftBeamTopFlangeMaterial);
            Data.Write(nameof(LeftBeamBottomFlangeMaterial), LeftBeamBottomFlangeMaterial);
            Data.Write(nameof(LeftBeamWebMaterial), LeftBeamWebMaterial);
            Data.Write(nameof(RMemberSection), RMemberSection);
            Data.Write(nameof(RightBeamMaterial), RightBeamMaterial);
            Data.Write(nameof(RightBeamTopFlangeMaterial), RightBeamTopFlangeMaterial);
            Data.Write(nameof(RightBeamBottomFlangeMaterial), RightBeamBottomFlangeMaterial);
            Data.Write(nameof(RightBeamWebMaterial), RightBeamWebMaterial);
            QuantityRepositoryTools.Write(Data, nameof(PlateTp), PlateTp);
            Data.Write(nameof(LPlateMaterial), LPlateMaterial);
            Data.Write(nameof(SymmetricalConnection), SymmetricalConnection);
            Data.Write(nameof(PlateNp), PlateNp);
            Data.Write(nameof(PosC), (int)PosC);
            QuantityRepositoryTools.Write(Data, nameof(DistTopEdge), DistTopEdge);
            QuantityRepositoryTools.Write(Data, nameof(MinTopClearance), MinTopClearance);
            QuantityRepositoryTools.Write(Data, nameof(MinBottomClearance), MinBottomClearance);
            Data.Write(nameof(HoleReductionFactor), HoleReductionFactor);
            Data.Write(nameof(IncludeThreads), IncludeThreads);
            Data.Write(nameof(SurfaceCondition), (int)SurfaceCondition);
            Data.Write(nameof(IsCompositeSection), IsCompositeSection);
            QuantityRepositoryTools.Write(Data, nameof(DeckConcreteWidth), DeckConcreteWidth);
            QuantityRepositoryTools.Write(Data, nameof(DeckConcreteThickness), DeckConcreteThickness);
            QuantityRepositoryTools.Write(Data, nameof(HaunchThickness), HaunchThickness);
            Data.Write(nameof(DeckConcreteMaterial), DeckConcreteMaterial);
            QuantityRepositoryTools.Write(Data, nameof(DeckRebarPosition), DeckRebarPosition);
            QuantityRepositoryTools.Write(Data, nameof(DeckRebarArea), DeckRebarArea);
            Data.Write(nameof(DeckRebarMaterial), DeckRebarMaterial);
            Data.Write(nameof(TopFlangeUniformBolts), TopFlangeUniformBolts);
            Data.Write(nameof(TopFlangeUniformBoltNrows), TopFlangeUniformBoltNrows);
            Data.Write(nameof(TopFlangeUniformBoltNcolumns), TopFlangeUniformBoltNcolumns);
            Data.Write(nameof(TopFlangePlateConsiderInterior), TopFlangePlateConsiderInterior);
            Data.Write(nameof(BottomFlangeUniformBolts), BottomFlangeUniformBolts);
            Data.Write(nameof(BottomFlangeUniformBoltNrows), BottomFlangeUniformBoltNrows);
            Data.Write(nameof(BottomFlangeUniformBoltNcolumns), BottomFlangeUniformBoltNcolumns);
            Data.Write(nameof(BottomFlangePlateConsiderInterior), BottomFlangePlateConsiderInterior);
            Data.Write(nameof(LMemberPlateBoltsBolt), LMemberPlateBoltsBolt);
            Data.Write(nameof(LMemberPlateBoltsNcol), LMemberPlateBoltsNcol);
            Data.Write(nameof(LMemberPlateBoltsNrow), LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, nameof(LMemberPlateBoltsSpaH), LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, nameof(LMemberPlateBoltsSpaV), LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, nameof(LMemberPlateBoltsSpaVMax), LMemberPlateBoltsSpaVMax);
            QuantityRepositoryTools.Write(Data, nameof(LPlateLev), LPlateLev);
            QuantityRepositoryTools.Write(Data, nameof(LPlateLeh), LPlateLeh);
            Data.Write(nameof(LMemberPlateBoltsBoltHT), (int)LMemberPlateBoltsBoltHT);
            Data.Write(nameof(LMemberPlateBoltsBoltVertSlot), (int)LMemberPlateBoltsBoltVertSlot);
            Data.Write(nameof(LPlateBoltsBoltHT), (int)LPlateBoltsBoltHT);
            Data.Write(nameof(LPlateBoltsBoltVertSlot), (int)LPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, nameof(efL), efL);
            QuantityRepositoryTools.Write(Data, nameof(LPlateB), LPlateB);
            Data.Write(nameof(LHybridFactorTopFlange), LHybridFactorTopFlange);
            Data.Write(nameof(LHybridFactorBottomFlange), LHybridFactorBottomFlange);
            QuantityRepositoryTools.Write(Data, nameof(LNominalShearResistance), LNominalShearResistance);
            Data.Write(nameof(RMemberPlateBoltsBolt), RMemberPlateBoltsBolt);
            Data.Write(nameof(RMemberPlateBoltsNcol), RMemberPlateBoltsNcol);
            Data.Write(nameof(RMemberPlateBoltsNrow), RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, nameof(RMemberPlateBoltsSpaH), RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, nameof(RMemberPlateBoltsSpaV), RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, nameof(RPlateLev), RPlateLev);
            QuantityRepositoryTools.Write(Data, nameof(RPlateLeh), RPlateLeh);
            Data.Write(nameof(RMemberPlateBoltsBoltHT), (int)RMemberPlateBoltsBoltHT);
            Data.Write(nameof(RMemberPlateBoltsBoltVertSlot), (int)RMemberPlateBoltsBoltVertSlot);
            Data.Write(nameof(RPlateBoltsBoltHT), (int)RPlateBoltsBoltHT);
            Data.Write(nameof(RPlateBoltsBoltVertSlot), (int)RPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, nameof(efR), efR);
            QuantityRepositoryTools.Write(Data, nameof(RPlateB), RPlateB);
            Data.Write(nameof(RHybridFactorTopFlange), RHybridFactorTopFlange);
            Data.Write(nameof(RHybridFactorBottomFlange), RHybridFactorBottomFlange);
            QuantityRepositoryTools.Write(Data, nameof(RNominalShearResistance), RNominalShearResistance);
            // The tub girder flag and every tub input are written whatever IsTubGirder holds, so
            // switching the flag back after a reload restores the earlier tub values.
            Data.Write(nameof(IsTubGirder), IsTubGirder);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopFy), LeftBeamTubTopFy);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubBottomFy), LeftBeamTubBottomFy);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebFy), LeftBeamTubWebFy);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopFy), RightBeamTubTopFy);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubBottomFy), RightBeamTubBottomFy);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebFy), RightBeamTubWebFy);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopFu), LeftBeamTubTopFu);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubBottomFu), LeftBeamTubBottomFu);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebFu), LeftBeamTubWebFu);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopFu), RightBeamTubTopFu);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubBottomFu), RightBeamTubBottomFu);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebFu), RightBeamTubWebFu);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopE), LeftBeamTubTopE);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubBottomE), LeftBeamTubBottomE);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebE), LeftBeamTubWebE);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopE), RightBeamTubTopE);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubBottomE), RightBeamTubBottomE);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebE), RightBeamTubWebE);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubBottomFlangeWidth), LeftBeamTubBottomFlangeWidth);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubBottomFlangeWidth), RightBeamTubBottomFlangeWidth);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubBottomFlangeThickness), LeftBeamTubBottomFlangeThickness);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubBottomFlangeThickness), RightBeamTubBottomFlangeThickness);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebHeight), LeftBeamTubWebHeight);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebHeight), RightBeamTubWebHeight);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebThickness), LeftBeamTubWebThickness);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebThickness), RightBeamTubWebThickness);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebTopOffset), LeftBeamTubWebTopOffset);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebTopOffset), RightBeamTubWebTopOffset);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubWebBottomOffset), LeftBeamTubWebBottomOffset);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubWebBottomOffset), RightBeamTubWebBottomOffset);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopFlangeWidth), LeftBeamTubTopFlangeWidth);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopFlangeWidth), RightBeamTubTopFlangeWidth);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopFlangeThickness), LeftBeamTubTopFlangeThickness);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopFlangeThickness), RightBeamTubTopFlangeThickness);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopFlangeWebOffset), LeftBeamTubTopFlangeWebOffset);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopFlangeWebOffset), RightBeamTubTopFlangeWebOffset);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopLateralBracingSpacing), LeftBeamTubTopLateralBracingSpacing);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopLateralBracingSpacing), RightBeamTubTopLateralBracingSpacing);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubTopDistanceBetweenWebs), LeftBeamTubTopDistanceBetweenWebs);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubTopDistanceBetweenWebs), RightBeamTubTopDistanceBetweenWebs);
            QuantityRepositoryTools.Write(Data, nameof(LeftBeamTubAreaTopLateralBracing), LeftBeamTubAreaTopLateralBracing);
            QuantityRepositoryTools.Write(Data, nameof(RightBeamTubAreaTopLateralBracing), RightBeamTubAreaTopLateralBracing);
            Data.Write(nameof(LeftBeamTetaVertAngleWebTub), LeftBeamTetaVertAngleWebTub);
            Data.Write(nameof(RightBeamTetaVertAngleWebTub), RightBeamTetaVertAngleWebTub);
        }


        /// <summary>
        /// Reads from repository.
        /// </summary>
        /// <param name="Data">Data for load.</param>
        public override void Load(IData Data)
        {
            // Every Read is given the property's current value as its second argument along with
            // the key, and the result overwrites the property. The values in place before Load,
            // normally the constructor's defaults, are therefore what each Read receives.
            base.Load(Data);
            // The stored int is cast straight back to the enum, with no range check in this
            // method.
            DesignCode = (AASHTODesignCode)Data.Read(nameof(DesignCode), (int)DesignCode);
            // ReadFromRepository takes the repository first and the name second, the reverse of
            // SaveToRepository's argument order.
            Loads.ReadFromRepository(Data, nameof(Loads));
            IsCorrosionExposed = Data.Read(nameof(IsCorrosionExposed), IsCorrosionExposed);
            ConsiderSlipResistance = Data.Read(nameof(ConsiderSlipResistance), ConsiderSlipResistance);
            SlipLimitState = (SlipResistanceLimitState)Data.Read(nameof(SlipLimitState), (int)SlipLimitState);
            MinimumDesginStrength = Data.Read(nameof(MinimumDesginStrength), MinimumDesginStrength);
            MaxFatigueStressRange = QuantityRepositoryTools.Read(Data, nameof(MaxFatigueStressRange), MaxFatigueStressRange);
            SpliceMemberType = (SpliceMembersType)Data.Read(nameof(SpliceMemberType), (int)SpliceMemberType);
            CenteredMembers = Data.Read(nameof(CenteredMembers), CenteredMembers);
            Setback = QuantityRepositoryTools.Read(Data, nameof(Setback), Setback);
            LMemberSection = Data.Read(nameof(LMemberSection), LMemberSection);
            LeftBeamMaterial = Data.Read(nameof(LeftBeamMaterial), LeftBeamMaterial);
            LeftBeamTopFlangeMaterial = Data.Read(nameof(LeftBeamTopFlangeMaterial), LeftBeamTopFlangeMaterial);
            LeftBeamBottomFlangeMaterial = Data.Read(nameof(LeftBeamBottomFlangeMaterial), LeftBeamBottomFlangeMaterial);
            LeftBeamWebMaterial = Data.Read(nameof(LeftBeamWebMaterial), LeftBeamWebMaterial);
            RMemberSection = Data.Read(nameof(RMemberSection), RMemberSection);
            RightBeamMaterial = Data.Read(nameof(RightBeamMaterial), RightBeamMaterial);
            RightBeamTopFlangeMaterial = Data.Read(nameof(RightBeamTopFlangeMaterial), RightBeamTopFlangeMaterial);
            RightBeamBottomFlangeMaterial = Data.Read(nameof(RightBeamBottomFlangeMaterial), RightBeamBottomFlangeMaterial);
            RightBeamWebMaterial = Data.Read(nameof(RightBeamWebMaterial), RightBeamWebMaterial);
            PlateTp = QuantityRepositoryTools.Read(Data, nameof(PlateTp), PlateTp);
            LPlateMaterial = Data.Read(nameof(LPlateMaterial), LPlateMaterial);
            SymmetricalConnection = Data.Read(nameof(SymmetricalConnection), SymmetricalConnection);
            PlateNp = Data.Read(nameof(PlateNp), PlateNp);
            PosC = (ConnectionPosition)Data.Read(nameof(PosC), (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, nameof(DistTopEdge), DistTopEdge);
            MinTopClearance = QuantityRepositoryTools.Read(Data, nameof(MinTopClearance), MinTopClearance);
            MinBottomClearance = QuantityRepositoryTools.Read(Data, nameof(MinBottomClearance), MinBottomClearance);
            HoleReductionFactor = Data.Read(nameof(HoleReductionFactor), HoleReductionFactor);
            IncludeThreads = Data.Read(nameof(IncludeThreads), IncludeThreads);
            SurfaceCondition = (SurfaceConditionClass)Data.Read(nameof(SurfaceCondition), (int)SurfaceCondition);
            IsCompositeSection = Data.Read(nameof(IsCompositeSection), IsCompositeSection);
            DeckConcreteWidth = QuantityRepositoryTools.Read(Data, nameof(DeckConcreteWidth), DeckConcreteWidth);
            DeckConcreteThickness = QuantityRepositoryTools.Read(Data, nameof(DeckConcreteThickness), DeckConcreteThickness);
            HaunchThickness = QuantityRepositoryTools.Read(Data, nameof(HaunchThickness), HaunchThickness);
            DeckConcreteMaterial = Data.Read(nameof(DeckConcreteMaterial), DeckConcreteMaterial);
            DeckRebarPosition = QuantityRepositoryTools.Read(Data, nameof(DeckRebarPosition), DeckRebarPosition);
            DeckRebarArea = QuantityRepositoryTools.Read(Data, nameof(DeckRebarArea), DeckRebarArea);
            DeckRebarMaterial = Data.Read(nameof(DeckRebarMaterial), DeckRebarMaterial);
            TopFlangeUniformBolts = Data.Read(nameof(TopFlangeUniformBolts), TopFlangeUniformBolts);
            TopFlangeUniformBoltNrows = Data.Read(nameof(TopFlangeUniformBoltNrows), TopFlangeUniformBoltNrows);
            TopFlangeUniformBoltNcolumns = Data.Read(nameof(TopFlangeUniformBoltNcolumns), TopFlangeUniformBoltNcolumns);
            TopFlangePlateConsiderInterior = Data.Read(nameof(TopFlangePlateConsiderInterior), TopFlangePlateConsiderInterior);
            BottomFlangeUniformBolts = Data.Read(nameof(BottomFlangeUniformBolts), BottomFlangeUniformBolts);
            BottomFlangeUniformBoltNrows = Data.Read(nameof(BottomFlangeUniformBoltNrows), BottomFlangeUniformBoltNrows);
            BottomFlangeUniformBoltNcolumns = Data.Read(nameof(BottomFlangeUniformBoltNcolumns), BottomFlangeUniformBoltNcolumns);
            BottomFlangePlateConsiderInterior = Data.Read(nameof(BottomFlangePlateConsiderInterior), BottomFlangePlateConsiderInterior);
            LMemberPlateBoltsBolt = Data.Read(nameof(LMemberPlateBoltsBolt), LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read(nameof(LMemberPlateBoltsNcol), LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read(nameof(LMemberPlateBoltsNrow), LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, nameof(LMemberPlateBoltsSpaH), LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, nameof(LMemberPlateBoltsSpaV), LMemberPlateBoltsSpaV);
            LMemberPlateBoltsSpaVMax = QuantityRepositoryTools.Read(Data, nameof(LMemberPlateBoltsSpaVMax), LMemberPlateBoltsSpaVMax);
            LPlateLev = QuantityRepositoryTools.Read(Data, nameof(LPlateLev), LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, nameof(LPlateLeh), LPlateLeh);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(LMemberPlateBoltsBoltHT), (int)LMemberPlateBoltsBoltHT);
            LMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(LMemberPlateBoltsBoltVertSlot), (int)LMemberPlateBoltsBoltVertSlot);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(LPlateBoltsBoltHT), (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(LPlateBoltsBoltVertSlot), (int)LPlateBoltsBoltVertSlot);
            efL = QuantityRepositoryTools.Read(Data, nameof(efL), efL);
            LPlateB = QuantityRepositoryTools.Read(Data, nameof(LPlateB), LPlateB);
            LHybridFactorTopFlange = Data.Read(nameof(LHybridFactorTopFlange), LHybridFactorTopFlange);
            LHybridFactorBottomFlange = Data.Read(nameof(LHybridFactorBottomFlange), LHybridFactorBottomFlange);
            LNominalShearResistance = QuantityRepositoryTools.Read(Data, nameof(LNominalShearResistance), LNominalShearResistance);
            RMemberPlateBoltsBolt = Data.Read(nameof(RMemberPlateBoltsBolt), RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read(nameof(RMemberPlateBoltsNcol), RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read(nameof(RMemberPlateBoltsNrow), RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, nameof(RMemberPlateBoltsSpaH), RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, nameof(RMemberPlateBoltsSpaV), RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, nameof(RPlateLev), RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, nameof(RPlateLeh), RPlateLeh);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(RMemberPlateBoltsBoltHT), (int)RMemberPlateBoltsBoltHT);
            RMemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(RMemberPlateBoltsBoltVertSlot), (int)RMemberPlateBoltsBoltVertSlot);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read(nameof(RPlateBoltsBoltHT), (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read(nameof(RPlateBoltsBoltVertSlot), (int)RPlateBoltsBoltVertSlot);
            efR = QuantityRepositoryTools.Read(Data, nameof(efR), efR);
            RPlateB = QuantityRepositoryTools.Read(Data, nameof(RPlateB), RPlateB);
            RHybridFactorTopFlange = Data.Read(nameof(RHybridFactorTopFlange), RHybridFactorTopFlange);
            RHybridFactorBottomFlange = Data.Read(nameof(RHybridFactorBottomFlange), RHybridFactorBottomFlange);
            RNominalShearResistance = QuantityRepositoryTools.Read(Data, nameof(RNominalShearResistance), RNominalShearResistance);
            IsTubGirder = Data.Read(nameof(IsTubGirder), IsTubGirder);
            LeftBeamTubTopFy = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopFy), LeftBeamTubTopFy);
            LeftBeamTubBottomFy = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubBottomFy), LeftBeamTubBottomFy);
            LeftBeamTubWebFy = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebFy), LeftBeamTubWebFy);
            RightBeamTubTopFy = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopFy), RightBeamTubTopFy);
            RightBeamTubBottomFy = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubBottomFy), RightBeamTubBottomFy);
            RightBeamTubWebFy = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebFy), RightBeamTubWebFy);
            LeftBeamTubTopFu = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopFu), LeftBeamTubTopFu);
            LeftBeamTubBottomFu = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubBottomFu), LeftBeamTubBottomFu);
            LeftBeamTubWebFu = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebFu), LeftBeamTubWebFu);
            RightBeamTubTopFu = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopFu), RightBeamTubTopFu);
            RightBeamTubBottomFu = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubBottomFu), RightBeamTubBottomFu);
            RightBeamTubWebFu = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebFu), RightBeamTubWebFu);
            LeftBeamTubTopE = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopE), LeftBeamTubTopE);
            LeftBeamTubBottomE = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubBottomE), LeftBeamTubBottomE);
            LeftBeamTubWebE = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebE), LeftBeamTubWebE);
            RightBeamTubTopE = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopE), RightBeamTubTopE);
            RightBeamTubBottomE = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubBottomE), RightBeamTubBottomE);
            RightBeamTubWebE = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebE), RightBeamTubWebE);
            LeftBeamTubBottomFlangeWidth = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubBottomFlangeWidth), LeftBeamTubBottomFlangeWidth);
            RightBeamTubBottomFlangeWidth = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubBottomFlangeWidth), RightBeamTubBottomFlangeWidth);
            LeftBeamTubBottomFlangeThickness = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubBottomFlangeThickness), LeftBeamTubBottomFlangeThickness);
            RightBeamTubBottomFlangeThickness = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubBottomFlangeThickness), RightBeamTubBottomFlangeThickness);
            LeftBeamTubWebHeight = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebHeight), LeftBeamTubWebHeight);
            RightBeamTubWebHeight = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebHeight), RightBeamTubWebHeight);
            LeftBeamTubWebThickness = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebThickness), LeftBeamTubWebThickness);
            RightBeamTubWebThickness = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebThickness), RightBeamTubWebThickness);
            LeftBeamTubWebTopOffset = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebTopOffset), LeftBeamTubWebTopOffset);
            RightBeamTubWebTopOffset = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebTopOffset), RightBeamTubWebTopOffset);
            LeftBeamTubWebBottomOffset = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubWebBottomOffset), LeftBeamTubWebBottomOffset);
            RightBeamTubWebBottomOffset = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubWebBottomOffset), RightBeamTubWebBottomOffset);
            LeftBeamTubTopFlangeWidth = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopFlangeWidth), LeftBeamTubTopFlangeWidth);
            RightBeamTubTopFlangeWidth = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopFlangeWidth), RightBeamTubTopFlangeWidth);
            LeftBeamTubTopFlangeThickness = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopFlangeThickness), LeftBeamTubTopFlangeThickness);
            RightBeamTubTopFlangeThickness = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopFlangeThickness), RightBeamTubTopFlangeThickness);
            LeftBeamTubTopFlangeWebOffset = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopFlangeWebOffset), LeftBeamTubTopFlangeWebOffset);
            RightBeamTubTopFlangeWebOffset = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopFlangeWebOffset), RightBeamTubTopFlangeWebOffset);
            LeftBeamTubTopLateralBracingSpacing = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopLateralBracingSpacing), LeftBeamTubTopLateralBracingSpacing);
            RightBeamTubTopLateralBracingSpacing = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopLateralBracingSpacing), RightBeamTubTopLateralBracingSpacing);
            LeftBeamTubTopDistanceBetweenWebs = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubTopDistanceBetweenWebs), LeftBeamTubTopDistanceBetweenWebs);
            RightBeamTubTopDistanceBetweenWebs = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubTopDistanceBetweenWebs), RightBeamTubTopDistanceBetweenWebs);
            LeftBeamTubAreaTopLateralBracing = QuantityRepositoryTools.Read(Data, nameof(LeftBeamTubAreaTopLateralBracing), LeftBeamTubAreaTopLateralBracing);
            RightBeamTubAreaTopLateralBracing = QuantityRepositoryTools.Read(Data, nameof(RightBeamTubAreaTopLateralBracing), RightBeamTubAreaTopLateralBracing);
            LeftBeamTetaVertAngleWebTub = Data.Read(nameof(LeftBeamTetaVertAngleWebTub), LeftBeamTetaVertAngleWebTub);
            RightBeamTetaVertAngleWebTub = Data.Read(nameof(RightBeamTetaVertAngleWebTub), RightBeamTetaVertAngleWebTub);
        }
        #endregion

        #region EditionableData interface methods

        /// <summary>
        /// Obtains the variable id to edit from a location and editation name
        /// </summary>
        /// <param name="Location">Editation location</param>
        /// <param name="VariableName">Editation variable identifier</param>
        /// <returns>ID of the variable to edit</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Location 0 covers Setback and the two flange bolt names, location 1 the left-side
            // plate inputs and location 2 the right-side ones. Within each location, VariableName
            // is an editor code that is translated to one of this class's data IDs. An unknown
            // location or code throws ArgumentException, while a known code whose ID is inactive
            // leaves the switch and returns CreateAsInvalid.
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            // Quantities are returned as text through
                            // ToUnitSystem().ToSmartString(), names are returned as stored, and
                            // enums are returned through LanguageReport.Description.
                            if (IsActive(10))
                                return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 508:
                            if (IsActive(40))
                                return new EditionVariableData(40, TopFlangeUniformBolts);
                            break;
                        case 537:
                            if (IsActive(44))
                                return new EditionVariableData(44, BottomFlangeUniformBolts);
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 1:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(11))
                                return new EditionVariableData(11, LMemberSection);
                            break;
                        case 16:
                            if (IsActive(12))
                                return new EditionVariableData(12, LeftBeamMaterial);
                            break;
                        // Codes 50 and 54 map to IDs 21 and 22 in both side locations, because one
                        // thickness and one material serve both plates.
                        case 50:
                            if (IsActive(21))
                                return new EditionVariableData(21, PlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(22))
                                return new EditionVariableData(22, LPlateMaterial);
                            break;
                        case 6:
                            if (IsActive(48))
                                return new EditionVariableData(48, LMemberPlateBoltsBolt);
                            break;
                        // Codes 2 and 1 map to horizontal and vertical spacing. Horizontal spacing
                        // (ID 51) is returned only when the left plate has more than one column.
                        case 2:
                            if (IsActive(51))
                                return new EditionVariableData(51, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1:
                            if (IsActive(52))
                                return new EditionVariableData(52, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(54))
                                return new EditionVariableData(54, LPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(55))
                                return new EditionVariableData(55, LPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        // Codes 7 and 9 map to the hole type IDs 56 and 58, which IsActive never
                        // reports active, so with the present IsActive those codes end in
                        // CreateAsInvalid. Codes 8 and 10 return slot directions only for Oversize
                        // or Slotted holes.
                        case 7:
                            if (IsActive(56))
                                return new EditionVariableData(56, LanguageReport.Description(LMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(57))
                                return new EditionVariableData(57, LanguageReport.Description(LMemberPlateBoltsBoltVertSlot));
                            break;
                        case 9:
                            if (IsActive(58))
                                return new EditionVariableData(58, LanguageReport.Description(LPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(59))
                                return new EditionVariableData(59, LanguageReport.Description(LPlateBoltsBoltVertSlot));
                            break;
                        case 84:
                            if (IsActive(60))
                                return new EditionVariableData(60, efL.ToUnitSystem().ToSmartString());
                            break;
                        case 79:
                            if (IsActive(61))
                                return new EditionVariableData(61, LPlateB.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 2 repeats location 1 with right-side IDs, which are active only for an
                // asymmetric connection. For a symmetrical one, every right-only code ends in
                // CreateAsInvalid, while codes 50 and 54 still reach the shared IDs 21 and 22.
                case 2:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(16))
                                return new EditionVariableData(16, RMemberSection);
                            break;
                        case 16:
                            if (IsActive(17))
                                return new EditionVariableData(17, RightBeamMaterial);
                            break;
                        case 50:
                            if (IsActive(21))
                                return new EditionVariableData(21, PlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(22))
                                return new EditionVariableData(22, LPlateMaterial);
                            break;
                        case 6:
                            if (IsActive(65))
                                return new EditionVariableData(65, RMemberPlateBoltsBolt);
                            break;
                        case 2:
                            if (IsActive(68))
                                return new EditionVariableData(68, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1:
                            if (IsActive(69))
                                return new EditionVariableData(69, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(70))
                                return new EditionVariableData(70, RPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(71))
                                return new EditionVariableData(71, RPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 7:
                            if (IsActive(72))
                                return new EditionVariableData(72, LanguageReport.Description(RMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(73))
                                return new EditionVariableData(73, LanguageReport.Description(RMemberPlateBoltsBoltVertSlot));
                            break;
                        case 9:
                            if (IsActive(74))
                                return new EditionVariableData(74, LanguageReport.Description(RPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(75))
                                return new EditionVariableData(75, LanguageReport.Description(RPlateBoltsBoltVertSlot));
                            break;
                        case 84:
                            if (IsActive(76))
                                return new EditionVariableData(76, efR.ToUnitSystem().ToSmartString());
                            break;
                        case 79:
                            if (IsActive(77))
                                return new EditionVariableData(77, RPlateB.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached only when a recognised code's ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        #endregion

        #region IModelable Implementation

        /// <summary>
        /// Copies data from an analytical model beam splice joint: the setback from the right beam
        /// only, and section and material names from each beam that is present. A missing beam
        /// leaves its fields unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var joint = ModelJoint as IModelJointBeamSplice;

            // Setback comes from the right beam alone through Quantity.FromSample, with the
            // current Setback as the sample.
            if (!(joint.RightBeam is null))
                Setback = Quantity.FromSample(joint.RightBeam.SetBack, Setback);

            // Section and material names are taken as given, with no database check here. HasError
            // IDs 11, 12, 16 and 17 report names the database lacks or that fail the shape and
            // material checks.
            if (!(joint.LeftBeam is null))
                LMemberSection = joint.LeftBeam.Section;

            if (!(joint.LeftBeam is null))
                LeftBeamMaterial = joint.LeftBeam.Material;

            if (!(joint.RightBeam is null))
                RMemberSection = joint.RightBeam.Section;

            if (!(joint.RightBeam is null))
                RightBeamMaterial = joint.RightBeam.Material;
        }

        /// <summary>
        /// Reports whether a model joint can take this connection, collecting codes instead of
        /// stopping at the first: 12 when members are not prismatic and 15 for each beam that has
        /// angles. With angles on both beams, 15 appears twice. The result is true only when the
        /// list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var joint = ModelJoint as IModelJointBeamSplice;
            var parameters = ModelJoint.DesignParameters;
            var errors = new List<int>() { };

            if (!joint.AreMembersPrismatic)
                errors.Add(12);

            if (joint.LeftBeam.HasAngles)
                errors.Add(15);

            if (joint.RightBeam.HasAngles)
                errors.Add(15);

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion

        #region Descriptors

        /// <summary>
        /// ID 1. Its default is set in AssignDefaultVariablesValue, it reaches the design only
        /// through DesignParametersAASHTO, and it is stored as its int value.
        /// </summary>
        [Descriptor()]
        public AASHTODesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets loads.
        /// </summary>
        /// <value><see cref="LoadsV2M3Ax"/></value>
        [Descriptor()]
        public LoadsV2M3Ax Loads { get; private set; }

        /// <summary>
        /// ID 3, which IsActive always reports inactive. It is passed to the design parameters
        /// only.
        /// </summary>
        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor()]
        public bool ConsiderSlipResistance { get; set; }

        [Descriptor()]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// ID 6; HasError requires it to be above zero with code 4. It is a plain double, so it has
        /// no unit of its own.
        /// </summary>
        [Descriptor()]
        public double MinimumDesginStrength { get; set; }

        [Descriptor()]
        public Quantity MaxFatigueStressRange { get; set; }

        /// <summary>
        /// ID 8. Rolled activates the whole-beam materials (IDs 12 and 17), and PlateGirders
        /// activates the flange and web materials (IDs 13 to 15 and 18 to 20).
        /// </summary>
        [Descriptor()]
        public SpliceMembersType SpliceMemberType { get; set; }

        [Descriptor()]
        public bool CenteredMembers { get; set; }

        /// <summary>
        /// ID 10; zero is allowed and only negatives give code 6. It is edited under location 0,
        /// code 14, and AssignModelData takes it from the model's right beam.
        /// </summary>
        [Descriptor()]
        public Quantity Setback { get; set; }

        /// <summary>
        /// ID 11. It must name a database section that MatchesShape accepts as SectionShapes.I,
        /// otherwise HasError returns 0, 1 or 11.
        /// </summary>
        [Descriptor()]
        public string LMemberSection { get; set; }

        [Descriptor()]
        public string LeftBeamMaterial { get; set; }

        [Descriptor()]
        public string LeftBeamTopFlangeMaterial { get; set; }

        [Descriptor()]
        public string LeftBeamBottomFlangeMaterial { get; set; }

        [Descriptor()]
        public string LeftBeamWebMaterial { get; set; }

        [Descriptor()]
        public string RMemberSection { get; set; }

        [Descriptor()]
        public string RightBeamMaterial { get; set; }

        [Descriptor()]
        public string RightBeamTopFlangeMaterial { get; set; }

        [Descriptor()]
        public string RightBeamBottomFlangeMaterial { get; set; }

        [Descriptor()]
        public string RightBeamWebMaterial { get; set; }

        [Descriptor()]
        public Quantity PlateTp { get; set; }

        [Descriptor()]
        public string LPlateMaterial { get; set; }

        /// <summary>
        /// ID 23, never active. When true, IsActive hides the right-side IDs 65 to 77.
        /// </summary>
        [Descriptor()]
        public bool SymmetricalConnection { get; set; }

        [Descriptor()]
        public bool PlateNp { get; set; }

        /// <summary>
        /// ID 25, never active. It decides whether DistTopEdge (ID 26) is active.
        /// </summary>
        [Descriptor()]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// ID 26. It is active only when PosC is TopLocated, and it must then be strictly positive.
        /// </summary>
        [Descriptor()]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// ID 27; it must not be negative. It goes to the design parameters as a double.
        /// </summary>
        [Descriptor()]
        public Quantity MinTopClearance { get; set; }

        [Descriptor()]
        public Quantity MinBottomClearance { get; set; }

        /// <summary>
        /// ID 29; a unitless double that must be above zero.
        /// </summary>
        [Descriptor()]
        public double HoleReductionFactor { get; set; }

        [Descriptor()]
        public bool IncludeThreads { get; set; }

        [Descriptor()]
        public SurfaceConditionClass SurfaceCondition { get; set; }

        /// <summary>
        /// ID 32. When true, it activates the deck inputs, IDs 33 to 39.
        /// </summary>
        [Descriptor()]
        public bool IsCompositeSection { get; set; }

        [Descriptor()]
        public Quantity DeckConcreteWidth { get; set; }

        [Descriptor()]
        public Quantity DeckConcreteThickness { get; set; }

        [Descriptor()]
        public Quantity HaunchThickness { get; set; }

        [Descriptor()]
        public string DeckConcreteMaterial { get; set; }

        [Descriptor()]
        public Quantity DeckRebarPosition { get; set; }

        [Descriptor()]
        public Quantity DeckRebarArea { get; set; }

        [Descriptor()]
        public string DeckRebarMaterial { get; set; }

        [Descriptor()]
        public string TopFlangeUniformBolts { get; set; }

        /// <summary>
        /// ID 41; checked with EvenNumberOfBolts, and a false result there gives code 17.
        /// </summary>
        [Descriptor()]
        public int TopFlangeUniformBoltNrows { get; set; }

        [Descriptor()]
        public int TopFlangeUniformBoltNcolumns { get; set; }

        [Descriptor()]
        public bool TopFlangePlateConsiderInterior { get; set; }

        [Descriptor()]
        public string BottomFlangeUniformBolts { get; set; }

        [Descriptor()]
        public int BottomFlangeUniformBoltNrows { get; set; }

        [Descriptor()]
        public int BottomFlangeUniformBoltNcolumns { get; set; }

        [Descriptor()]
        public bool BottomFlangePlateConsiderInterior { get; set; }

        /// <summary>
        /// ID 48. It is a bolt name resolved through mDatabase.Bolts and edited under location 1,
        /// code 6.
        /// </summary>
        [Descriptor()]
        public string LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 49; it must be above zero. A value above 1 activates the horizontal spacing, ID 51.
        /// </summary>
        [Descriptor()]
        public int LMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Must be greater than 1; it is checked under ID 50.
        /// </summary>
        [Descriptor()]
        public int LMemberPlateBoltsNrow { get; set; }

        [Descriptor()]
        public Quantity LMemberPlateBoltsSpaH { get; set; }

        [Descriptor()]
        public Quantity LMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// ID 53; it must be positive and not below LMemberPlateBoltsSpaV, otherwise HasError
        /// returns code 20.
        /// </summary>
        [Descriptor()]
        public Quantity LMemberPlateBoltsSpaVMax { get; set; }

        [Descriptor()]
        public Quantity LPlateLev { get; set; }

        [Descriptor()]
        public Quantity LPlateLeh { get; set; }

        /// <summary>
        /// ID 56, never active. The value Oversize or Slotted activates the slot direction, ID 57.
        /// </summary>
        [Descriptor()]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes LPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 60; it must be positive. It reaches the joint as LeftLongDistToEdge.
        /// </summary>
        [Descriptor()]
        public Quantity efL { get; set; }

        /// <summary>
        /// ID 61. It reaches the joint as LeftPlateWidth and is edited under code 79.
        /// </summary>
        [Descriptor()]
        public Quantity LPlateB { get; set; }

        [Descriptor()]
        public double LHybridFactorTopFlange { get; set; }

        [Descriptor()]
        public double LHybridFactorBottomFlange { get; set; }

        [Descriptor()]
        public Quantity LNominalShearResistance { get; set; }

        /// <summary>
        /// ID 65. It is active only for an asymmetric connection and is resolved through
        /// mDatabase.Bolts.
        /// </summary>
        [Descriptor()]
        public string RMemberPlateBoltsBolt { get; set; }

        [Descriptor()]
        public int RMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// ID 67. It must be greater than 1, otherwise HasError returns code 10, mirroring the
        /// left-side row rule.
        /// </summary>
        [Descriptor()]
        public int RMemberPlateBoltsNrow { get; set; }

        [Descriptor()]
        public Quantity RMemberPlateBoltsSpaH { get; set; }

        [Descriptor()]
        public Quantity RMemberPlateBoltsSpaV { get; set; }

        [Descriptor()]
        public Quantity RPlateLev { get; set; }

        [Descriptor()]
        public Quantity RPlateLeh { get; set; }

        [Descriptor()]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public HoleTypes RPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public Quantity efR { get; set; }

        [Descriptor()]
        public Quantity RPlateB { get; set; }

        [Descriptor()]
        public double RHybridFactorTopFlange { get; set; }

        [Descriptor()]
        public double RHybridFactorBottomFlange { get; set; }

        [Descriptor()]
        public Quantity RNominalShearResistance { get; set; }

        /// <summary>
        /// ID 81. When true, it activates every tub input, IDs 82 to 125.
        /// </summary>
        [Descriptor()]
        public bool IsTubGirder { get; set; }

        /// <summary>
        /// ID 82; it must be positive. It goes to the design parameters as a double.
        /// </summary>
        [Descriptor()]
        public Quantity LeftBeamTubTopFy { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubBottomFy { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebFy { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopFy { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubBottomFy { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebFy { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopFu { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubBottomFu { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebFu { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopFu { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubBottomFu { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebFu { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopE { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubBottomE { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebE { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopE { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubBottomE { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebE { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubBottomFlangeWidth { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubBottomFlangeWidth { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubBottomFlangeThickness { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubBottomFlangeThickness { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebHeight { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebHeight { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebThickness { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebThickness { get; set; }

        /// <summary>
        /// ID 108; zero is allowed, and only negatives give code 6.
        /// </summary>
        [Descriptor()]
        public Quantity LeftBeamTubWebTopOffset { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebTopOffset { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubWebBottomOffset { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubWebBottomOffset { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopFlangeWidth { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopFlangeWidth { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopFlangeThickness { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopFlangeThickness { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopFlangeWebOffset { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopFlangeWebOffset { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopLateralBracingSpacing { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopLateralBracingSpacing { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubTopDistanceBetweenWebs { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubTopDistanceBetweenWebs { get; set; }

        [Descriptor()]
        public Quantity LeftBeamTubAreaTopLateralBracing { get; set; }

        [Descriptor()]
        public Quantity RightBeamTubAreaTopLateralBracing { get; set; }

        /// <summary>
        /// ID 124; a unitless double that must be above zero and is compared within MathEx.ZERO.
        /// </summary>
        [Descriptor()]
        public double LeftBeamTetaVertAngleWebTub { get; set; }

        [Descriptor()]
        public double RightBeamTetaVertAngleWebTub { get; set; }

        #endregion
    }
}
