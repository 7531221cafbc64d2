/*
 * Holds the editable design variables of a shear connection that joins a beam to a girder through
 * a tee. It moves those values between the user interface, a persisted repository, an analytical
 * model and a StandardTeeJoint used for design. The constructor stores the database and fills
 * defaults from it. HasError validates single variables by numeric ID, and IsActive decides from
 * the current connection and hole types which IDs are enabled. IsActive also gates EqualData and
 * AcquireData, while CopyDataTo, Save, Load and AssingData handle every property unconditionally.
 * AssingData pushes the values into the joint and ends with UpdateData; AcquireData reads them
 * back into this instance.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// AISC Connection of a TEE to a girder and left hand side beam
    /// </summary>
    [Connection("Bentley.AISC.TeeBG", "ST", "TeeBG.html", "{8F59D1C0-02CA-4917-918F-1030747487FB}")]
    [AISCConnection("Shear", "BeamToGirder", "Tee")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(StandardTeeJoint), typeof(DesignParametersAISC))]

    public class TeeBG : SteelConnection, ITeeBG
    {
        #region private Fields

        /// <summary>
        /// Used for name lookups of sections, materials, bolts and welds. Every string property
        /// here is a key into one of its collections, so the defaults, HasError and AssingData all
        /// depend on it. It is assigned in the constructor before the defaults are filled, because
        /// the defaults read it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion private Fields


        #region CopySpreadsheetsTo

        /// <summary>
        /// Copies the loads information to the parameter connection
        /// </summary>
        /// <param name="Target">Target Connection</param>
        private void CopySpreadsheetsTo(ITeeBG Target)
        {
            // Only the load table is copied here. The target's Loads object must already exist,
            // and the constructor creates one for every TeeBG.
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion CopySpreadsheetsTo


        #region AssignDefaultVariablesValue

        /// <summary>
        /// Assigns default values
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly. ResetToDefaults on this class calls back
            // into this method, so calling the override instead would recurse without end.
            base.ResetToDefaults();

            //General parameters

            DesignCode = AISCDesignCode.AISC_16_LRFD;

            // All six flags start off except HoleDef. AssingData passes HoleDef, ShearedEdges,
            // IsCorrosionExposed and FlexibleSupport only into DesignParametersAISC, not into the
            // joint.
            IsCorrosionExposed = false;
            OppositeConnection = false;
            FlexibleSupport = false;
            IsBoltGroupNAatCG = false;
            HoleDef = true;
            ShearedEdges = false;

            //Beam

            BeamSection = mDatabase.Sections.DefaultI.Name;
            // Names come from the database's own default entries rather than literals. The
            // defaults therefore refer to entries of the same database that HasError later looks
            // them up in.
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            // SlopeAngle is a plain double, not a Quantity. It starts at 0, well inside HasError's
            // limit of 45, and IsActive keeps it disabled in the interface.
            SlopeAngle = 0;
            // Lengths are parsed from persistence strings that carry inch units, so the defaults
            // do not depend on the current unit system. ObtainEditionVariableData converts them
            // with ToUnitSystem only for display.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            // With the Top alignment, DistTopGirder (ID 15) is inactive. It still gets a default,
            // so switching to DistanceFromTopOfGirder starts from 2 in rather than an unset value.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("2 in");
            Rotation = SectionRotationAngle.Angle_0;

            // All four coping values start at zero, which makes every CnxCoped*_Visible function
            // return false. Each of those functions needs both values of a pair to be positive.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");

            //Support

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            //Tee angles

            Tee = mDatabase.Sections.DefaultT.Name;
            // Material of the tee itself, kept separate from the beam and support materials so
            // AssingData can pass it as the joint's own Material.
            CTeeMaterial = mDatabase.Materials.DefaultSteel.Name;

            // Length is enabled only when both sides are welded (IsActive ID 25). A default is
            // kept for that case, and AssingData always passes it to the joint as TeeLength.
            Length = Quantity.ParsePersistenceString("5.5 in");
            // GirderFaceToExtremity leaves DistTopEdge inactive; IsActive enables DistTopEdge only
            // for BFToCentered.
            PosC = ConnectionPosition.GirderFaceToExtremity;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");

            // The beam side defaults to a bolted single column of two rows. With one column,
            // BeamPlateBoltsSpaH is inactive, because IsActive ID 32 needs more than one column.
            // Two rows is the smallest count HasError accepts for ID 31.
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            // Standard holes keep both slot-direction variables inactive; IsActive enables them
            // only for Slotted or Oversize holes.
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Perpendicular;

            // Weld settings are filled even though the beam side starts bolted. Switching
            // BeamPlateBoltsBolted to Welded therefore starts from a weld name and a size of 3
            // rather than empty values.
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldD = 3;
            BeamPlateWeldsArrangef = FilletArrangeType.C;

            // The support side mirrors the beam side but has no column count or horizontal
            // spacing. AssingData fixes the joint's support columns at 1.
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            // Same 3 in vertical spacing and 1.25 in edge distances as the beam side. HasError IDs
            // 46 to 48 require each to be strictly positive.
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Perpendicular;

            // As on the beam side, the support weld is preset while the support starts bolted,
            // ready for a switch to Welded.
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
        }

        #endregion AssignDefaultVariablesValue


        #region GetDataCount

        /// <summary>
        /// Gets the number of variables of this connection
        /// </summary>
        /// <returns>Number of Properties</returns>
        protected override int GetDataCount()
        {
            // Fixed count reported to the base class. Adding or removing a variable means keeping
            // this value, VariableName, HasError, IsActive, EqualData, AcquireData, CopyDataTo,
            // Save, Load and the slot mapping in ObtainEditionVariableData in step.
            return 55;
        }

        #endregion  GetDataCount


        #region VariableName

        /// <summary>
        /// Returns the Variable name of the connection
        /// </summary>
        /// <param name="ID">ID of the variable</param>
        /// <returns>Returns the name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Maps each numeric variable ID to a localized label. Several support-side IDs reuse
            // beam-side labels, for example 28 and 43 share one label, as do 29 and 44, so a label
            // alone does not identify the variable.
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_000000A0;
                case 5: return AISCStrings.LABEL_SCR_0000022E;
                case 6: return AISCStrings.LABEL_SCR_000000B7;
                case 7: return AISCStrings.LABEL_SCR_0000006B;
                case 8: return AISCStrings.LABEL_SCR_0000006C;
                case 9: return AISCStrings.LABEL_SCR_0000006D;
                case 10: return AISCStrings.LABEL_SCR_0000006E;
                case 11: return AISCStrings.LABEL_SCR_000000E8;
                case 12: return AISCStrings.LABEL_SCR_00000070;
                case 13: return AISCStrings.LABEL_SCR_00000071;
                case 14: return AISCStrings.LABEL_SCR_000000A1;
                case 15: return AISCStrings.LABEL_SCR_000000A2;
                case 16: return AISCStrings.LABEL_SER_0000002D;
                case 17: return AISCStrings.LABEL_SCR_00000072;
                case 18: return AISCStrings.LABEL_SCR_00000073;
                case 19: return AISCStrings.LABEL_SCR_00000074;
                case 20: return AISCStrings.LABEL_SCR_00000075;
                case 21: return AISCStrings.LABEL_SCR_00000076;
                case 22: return AISCStrings.LABEL_SCR_00000077;
                case 23: return AISCStrings.LABEL_SCR_000000B4;
                case 24: return AISCStrings.LABEL_SCR_0000002D;
                case 25: return AISCStrings.LABEL_SCR_000000B6;
                case 26: return AISCStrings.LABEL_SCR_0000022F;
                case 27: return AISCStrings.LABEL_SCR_0000007E;
                case 28: return AISCStrings.LABEL_SCR_00000030;
                case 29: return AISCStrings.LABEL_SCR_0000007F;
                case 30: return AISCStrings.LABEL_SCR_00000080;
                case 31: return AISCStrings.LABEL_SCR_00000081;
                case 32: return AISCStrings.LABEL_SCR_00000082;
                case 33: return AISCStrings.LABEL_SCR_00000083;
                case 34: return AISCStrings.LABEL_SCR_00000084;
                case 35: return AISCStrings.LABEL_SCR_00000085;
                case 36: return AISCStrings.LABEL_SCR_00000088;
                case 37: return AISCStrings.LABEL_SCR_00000089;
                case 38: return AISCStrings.LABEL_SCR_00000230;
                case 39: return AISCStrings.LABEL_SCR_00000231;
                case 40: return AISCStrings.LABEL_SCR_0000008D;
                case 41: return AISCStrings.LABEL_SCR_0000008E;
                case 42: return AISCStrings.LABEL_SCR_000000F6;
                case 43: return AISCStrings.LABEL_SCR_00000030;
                case 44: return AISCStrings.LABEL_SCR_0000007F;
                case 45: return AISCStrings.LABEL_SCR_00000081;
                case 46: return AISCStrings.LABEL_SCR_00000083;
                case 47: return AISCStrings.LABEL_SCR_00000084;
                case 48: return AISCStrings.LABEL_SCR_00000085;
                case 49: return AISCStrings.LABEL_SCR_00000091;
                case 50: return AISCStrings.LABEL_SCR_00000092;
                case 51: return AISCStrings.LABEL_SCR_00000230;
                case 52: return AISCStrings.LABEL_SCR_00000231;
                case 53: return AISCStrings.LABEL_SCR_00000093;
                case 54: return AISCStrings.LABEL_SCR_00000094;


                // Any ID not listed, including 0 and negative values, yields an empty name instead
                // of an exception.
                default: return string.Empty;

            }
        }

        #endregion VariableName


        #region HasError

        /// <summary>
        /// Determines if a selected variable value produce some error
        /// </summary>
        /// <param name="ID">ID of the Variable</param>
        /// <returns>Error number or Nothing if no error has occur</returns>
        protected override int? HasError(int ID)
        {
            // Returns the first failing check for the given ID, or null. Inside one case the
            // checks run in order: a blank or whitespace name gives 56 before the database indexer
            // is reached, a name missing from the database gives 55, and only a name that is found
            // gets the shape, material, bolt or weld check. HasError never consults IsActive, so
            // inactive variables are validated too.
            switch (ID)
            {
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.TS_or_M_Shapes)) return 73;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial)) return 45;
                    break;

                case 11:
                    // Accepts slopes whose magnitude is below 45, widened by MathEx.ZERO, the same
                    // tolerance EqualData uses. For example, -30 passes and 50 returns 34. Because
                    // the comparison is negated, a NaN angle also fails.
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO)) return 34;
                    break;
                case 13:
                    // Written as a negated comparison so that NaN fails too. Zero is allowed here,
                    // unlike the spacings and edge distances below, which must be strictly
                    // positive and otherwise return 27.
                    if (!(Setback.ToDouble() >= 0)) return 26;
                    break;

                case 17:
                    // Coping values may be zero, meaning no cope for that pair; only negative
                    // values return 26.
                    if (!(Dc1.ToDouble() >= 0)) return 26;
                    break;
                case 18:
                    if (!(Ct.ToDouble() >= 0)) return 26;
                    break;
                case 19:
                    if (!(Dc2.ToDouble() >= 0)) return 26;
                    break;
                case 20:
                    if (!(Cb.ToDouble() >= 0)) return 26;
                    break;

                case 21:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 33;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!ValidMaterial(SupportPlateMaterial)) return 45;
                    break;

                case 23:
                    if (string.IsNullOrWhiteSpace(Tee)) return 56;
                    if (mDatabase.Sections[Tee] == null) return 55;
                    // Validity of the tee section is delegated to ValidSection, and a failure
                    // gives 46.
                    if (!ValidSection(Tee)) return 46;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(CTeeMaterial)) return 56;
                    if (mDatabase.Materials[CTeeMaterial] == null) return 55;
                    if (!ValidMaterial(CTeeMaterial)) return 45;
                    break;

                case 27:
                    // DistTopEdge must be strictly positive even while it is inactive, because
                    // HasError does not check PosC.
                    if (!(DistTopEdge.ToDouble() > 0)) return 27;
                    break;

                case 29:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 55;
                    // Same three-step check for the beam-side bolt, with 37 for a bolt that
                    // ValidBolt rejects. Support bolts at ID 44 use the same codes.
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 37;
                    break;

                case 30:
                    // At least one column and two rows are required. For example, Ncol = 0 returns
                    // 28 and Nrow = 1 returns 31.
                    if (BeamPlateBoltsNcol < 1) return 28;
                    break;
                case 31:
                    if (BeamPlateBoltsNrow < 2) return 31;
                    break;
                case 32:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 27;
                    break;
                case 33:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 27;
                    break;
                case 34:
                    if (!(BeamSidePlateLev.ToDouble() > 0)) return 27;
                    break;
                case 35:
                    if (!(BeamSidePlateLeh.ToDouble() > 0)) return 27;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 55;
                    // Weld names follow the same pattern, and a failed ValidWelds check returns
                    // 47.
                    if (!ValidWelds(BeamPlateWeldsWeld)) return 47;
                    break;
                case 41:
                    // Weld size is an integer that ObtainEditionVariableData shows with a /16
                    // suffix, so the default 3 appears as 3 with /16. Zero or a negative value
                    // returns 27.
                    if (BeamPlateWeldsWeldD <= 0) return 27;
                    break;

                case 44:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 37;
                    break;

                case 45:
                    // The support side has no column count to check; two rows are required, as on
                    // the beam side.
                    if (SupportPlateBoltsNrow < 2) return 31;
                    break;
                case 46:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 27;
                    break;
                case 47:
                    if (!(SupSidePlateLev.ToDouble() > 0)) return 27;
                    break;
                case 48:
                    if (!(SupSidePlateLeh.ToDouble() > 0)) return 27;
                    break;
                case 53:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                    break;
                case 54:
                    if (SupportPlateWeldsWeldD <= 0) return 27;
                    break;

            }
            // IDs with no case, and cases whose checks all pass, report no error.
            return null;
        }

        #endregion HasError


        #region Constructors and destructors

        /// <summary>
        /// Constructor of a Connection
        /// </summary>
        /// <param name="ID">Connection Identification</param>
        /// <param name="Database">Database where Connection will obtain its articles</param>
        public TeeBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must be assigned before AssignDefaultVariablesValue, which reads the database for
            // the default section, material, bolt and weld names.
            mDatabase = Database;

            // The defaults run before Loads exists. AssignDefaultVariablesValue itself never
            // touches Loads, so a later ResetToDefaults leaves the load table as it is.
            AssignDefaultVariablesValue();

            //Loads were not a spreadsheet: but to simplify all code in a single way is defined in this manner
            Loads = new LoadsV2("Loads");
        }

        #endregion Constructors and destructors


        #region Standard


        #region ICopyable

        /// <summary>
        /// Copies the Data to the target compatible connection passed as parameter.
        /// </summary>
        /// <param name="Target">Target connection where data must be copied.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. Unlike EqualData, every property is copied regardless of
            // IsActive, so inactive values such as the weld settings of a bolted side travel with
            // the copy.
            base.CopyDataTo(Target);

            // Target is expected to implement ITeeBG. Otherwise the as-cast yields null and the
            // first assignment throws a NullReferenceException.
            ITeeBG CnxMy = Target as ITeeBG;


            CnxMy.DesignCode = DesignCode;

            CnxMy.IsCorrosionExposed = IsCorrosionExposed;
            CnxMy.OppositeConnection = OppositeConnection;
            CnxMy.FlexibleSupport = FlexibleSupport;
            CnxMy.IsBoltGroupNAatCG = IsBoltGroupNAatCG;
            CnxMy.HoleDef = HoleDef;
            CnxMy.ShearedEdges = ShearedEdges;

            // Section and material names are copied as strings, not resolved objects, so resolving
            // them is left to the target when it uses them.
            CnxMy.BeamSection = BeamSection;
            CnxMy.BeamPlateMaterial = BeamPlateMaterial;

            CnxMy.SlopeAngle = SlopeAngle;
            CnxMy.ConnEccHrz = ConnEccHrz;
            CnxMy.Setback = Setback;
            CnxMy.centered = centered;
            CnxMy.DistTopGirder = DistTopGirder;
            CnxMy.Rotation = Rotation;

            CnxMy.Dc1 = Dc1;
            CnxMy.Ct = Ct;
            CnxMy.Dc2 = Dc2;
            CnxMy.Cb = Cb;

            CnxMy.SupportSection = SupportSection;
            CnxMy.SupportPlateMaterial = SupportPlateMaterial;

            CnxMy.Tee = Tee;
            CnxMy.CTeeMaterial = CTeeMaterial;

            CnxMy.Length = Length;
            CnxMy.PosC = PosC;
            CnxMy.DistTopEdge = DistTopEdge;

            CnxMy.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            CnxMy.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            CnxMy.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            CnxMy.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            CnxMy.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            CnxMy.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            CnxMy.BeamSidePlateLev = BeamSidePlateLev;
            CnxMy.BeamSidePlateLeh = BeamSidePlateLeh;
            CnxMy.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            CnxMy.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            CnxMy.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            CnxMy.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;

            CnxMy.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            CnxMy.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
            CnxMy.BeamPlateWeldsArrangef = BeamPlateWeldsArrangef;

            CnxMy.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            CnxMy.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            CnxMy.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            CnxMy.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            CnxMy.SupSidePlateLev = SupSidePlateLev;
            CnxMy.SupSidePlateLeh = SupSidePlateLeh;
            CnxMy.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            CnxMy.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            CnxMy.SupSidePlateBoltHT = SupSidePlateBoltHT;
            CnxMy.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            CnxMy.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            CnxMy.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;

            // Loads are copied last, through their own CopyDataTo, into the target's existing
            // Loads object.
            CopySpreadsheetsTo(CnxMy);

        }

        #endregion ICopyable


        #region IVariableData

        /// <summary>
        /// Provides information about if a variable should be enable or disable according to the connection settings
        /// </summary>
        /// <param name="ID">Variable ID</param>
        /// <returns>True if the variable should be enable</returns>
        public override bool IsActive(int ID)
        {
            // Decides from the current settings whether a variable is enabled. Beam-side bolt
            // variables 29 to 39 need BeamPlateBoltsBolted == Bolted, and beam weld variables 40
            // to 42 need Welded. The support side follows the same rule with 44 to 52 and 53 to
            // 54. The result also controls which variables EqualData compares and AcquireData
            // reads.
            switch (ID)
            {
                case 3: //OppositeConnection
                    // Enabled when at least one side is bolted; with both sides welded it is
                    // disabled.
                    return (BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 6: //IsBoltGroupNAatCG
                    // Depends on the support side only, so a welded support disables it.
                    return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 11: //SlopeAngle
                    // Always disabled, so the slope is never edited, compared by EqualData or read
                    // back by AcquireData. AssignModelData still sets it from the model beam.
                    return false;
                case 15: //DistTopGirder
                    // Enabled only for DistanceFromTopOfGirder, so the default Top alignment
                    // leaves it disabled.
                    return centered == GirderBeamAlignment.DistanceFromTopOfGirder;
                case 16: //Rotation
                    return MatchesShape(BeamSection, SectionShapes.TS_or_M_Shapes);
                case 25: //Length
                    // Requires both sides to be welded, so a bolted side on either end makes the
                    // length non-editable. For example, beam Welded and support Bolted gives
                    // false.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 27: //DistTopEdge
                    return PosC == ConnectionPosition.BFToCentered;
                case 29: //BeamPlateBoltsBolt
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 30: //BeamPlateBoltsNcol
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31: //BeamPlateBoltsNrow
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32: //BeamPlateBoltsSpaH
                    // Horizontal spacing only exists between columns. With the default single
                    // column it is disabled even when bolted, while Ncol = 2 enables it.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 33: //BeamPlateBoltsSpaV
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 34: //BeamSidePlateLev
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35: //BeamSidePlateLeh
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36: //BeamPlateBoltsBoltHT
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: //BeamPlateBoltsBoltVertSlot
                    // Slot direction matters only for Slotted or Oversize holes, so Standard holes
                    // keep it disabled.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Slotted || BeamPlateBoltsBoltHT == HoleTypes.Oversize);
                case 38: //BeamSidePlateBoltHT
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39: //BeamSidePlateBoltVertSlot
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Slotted || BeamSidePlateBoltHT == HoleTypes.Oversize);
                case 40: //BeamPlateWeldsWeld
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 41: //BeamPlateWeldsWeldD
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 42: //BeamPlateWeldsArrangef
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 44: //SupportPlateBoltsBolt
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 45: //SupportPlateBoltsNrow
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 46: //SupportPlateBoltsSpaV
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 47: //SupSidePlateLev
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 48: //SupSidePlateLeh
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49: //SupportPlateBoltsBoltHT
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 50: //SupportPlateBoltsBoltVertSlot
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Slotted || SupportPlateBoltsBoltHT == HoleTypes.Oversize);
                case 51: //SupSidePlateBoltHT
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52: //SupSidePlateBoltVertSlot
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Slotted || SupSidePlateBoltHT == HoleTypes.Oversize);
                case 53: //SupportPlateWeldsWeld
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 54: //SupportPlateWeldsWeldD
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;


                default:
                    // Any ID not handled above, including the type selectors 28 and 43 and most
                    // general flags, falls back to the base class.
                    return base.IsActive(ID);

            }
        }

        #endregion IVariable


        #region IEquatable


        /// <summary>
        /// Determines whether this instance and another specified IConnectionDataObject object have the same value.
        /// </summary>
        /// <param name="Other">The ConnectionDataObject to compare to this instance.</param>
        /// <returns>true if the value of the value parameter is the same as the value of this instance; otherwise, false. If value is null, the method returns false.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            //Check type register if the attribute can be asigned to a variable and if the value assigned to this variable is 
            //equal on both connections

            if (!(Other is TeeBG))
                return false;

            // Other is known to be a TeeBG here. A null Other has already failed the is-test above
            // and returned false.
            TeeBG CnxMy = Other as TeeBG;

            // Each comparison is skipped when IsActive on this instance reports the ID disabled.
            // Two connections that differ only in inactive values, such as weld sizes on a bolted
            // side, therefore compare equal. Activity is judged from this instance's settings, not
            // from Other's.
            if (IsActive(2)) if (CnxMy.DesignCode != DesignCode) return false;
            if (IsActive(3)) if (CnxMy.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4)) if (CnxMy.OppositeConnection != OppositeConnection) return false;
            if (IsActive(5)) if (CnxMy.FlexibleSupport != FlexibleSupport) return false;
            if (IsActive(6)) if (CnxMy.IsBoltGroupNAatCG != IsBoltGroupNAatCG) return false;
            if (IsActive(7)) if (CnxMy.HoleDef != HoleDef) return false;
            if (IsActive(8)) if (CnxMy.ShearedEdges != ShearedEdges) return false;

            // Names are compared ordinally and case-insensitively, so upper-case and lower-case
            // spellings of a section count as the same.
            if (IsActive(9)) if (!CnxMy.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10)) if (!CnxMy.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            // The slope uses a tolerance instead of exact equality. Because IsActive returns false
            // for ID 11, this comparison is skipped as the code stands.
            if (IsActive(11)) if (Math.Abs(CnxMy.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            // Quantity values are compared with the Quantity type's own != operator.
            if (IsActive(12)) if (CnxMy.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(13)) if (CnxMy.Setback != Setback) return false;
            if (IsActive(14)) if (CnxMy.centered != centered) return false;
            if (IsActive(15)) if (CnxMy.DistTopGirder != DistTopGirder) return false;
            if (IsActive(16)) if (CnxMy.Rotation != Rotation) return false;

            if (IsActive(17)) if (CnxMy.Dc1 != Dc1) return false;
            if (IsActive(18)) if (CnxMy.Ct != Ct) return false;
            if (IsActive(19)) if (CnxMy.Dc2 != Dc2) return false;
            if (IsActive(20)) if (CnxMy.Cb != Cb) return false;

            if (IsActive(21)) if (!CnxMy.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22)) if (!CnxMy.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(23)) if (!CnxMy.Tee.Equals(Tee, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24)) if (!CnxMy.CTeeMaterial.Equals(CTeeMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25)) if (CnxMy.Length != Length) return false;
            if (IsActive(26)) if (CnxMy.PosC != PosC) return false;
            if (IsActive(27)) if (CnxMy.DistTopEdge != DistTopEdge) return false;

            // Type selectors 28 and 43 are gated by the base class's IsActive, because this class
            // has no case for those IDs.
            if (IsActive(28)) if (CnxMy.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(29)) if (!CnxMy.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30)) if (CnxMy.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(31)) if (CnxMy.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(32)) if (CnxMy.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(33)) if (CnxMy.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(34)) if (CnxMy.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(35)) if (CnxMy.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(36)) if (CnxMy.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(37)) if (CnxMy.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(38)) if (CnxMy.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(39)) if (CnxMy.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;

            if (IsActive(40)) if (!CnxMy.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41)) if (CnxMy.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD) return false;
            if (IsActive(42)) if (CnxMy.BeamPlateWeldsArrangef != BeamPlateWeldsArrangef) return false;

            if (IsActive(43)) if (CnxMy.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(44)) if (!CnxMy.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(45)) if (CnxMy.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(46)) if (CnxMy.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(47)) if (CnxMy.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(48)) if (CnxMy.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(49)) if (CnxMy.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(50)) if (CnxMy.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(51)) if (CnxMy.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(52)) if (CnxMy.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;

            if (IsActive(53)) if (!CnxMy.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(54)) if (CnxMy.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;


            // Reached only when every active variable matches; the Loads table is not part of this
            // comparison.
            return true;
        }

        #endregion IEquatable


        #region IAssignable

        /// <summary>
        /// Assings the connection data to the Joint
        /// </summary>
        /// <param name="Joint">Joint where data connection must be asigned</param>
        /// <param name="DesignParameters">Design parameters related with design codes</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a StandardTeeJoint, because Jnt is used without a null check.
            // DesignParameters may be of another type; docAisc is then null and every assignment
            // to it is skipped.
            StandardTeeJoint Jnt = Joint as StandardTeeJoint;

            DesignParametersAISC docAisc = DesignParameters as DesignParametersAISC;


            // Every variable is copied whether or not IsActive enables it, so the joint also
            // receives inactive values such as a weld size on a bolted side.
            Jnt.BeamConnectionType = BeamPlateBoltsBolted;
            Jnt.SupportConnectionType = SupportPlateBoltsBolted;

            // Names are resolved through the database indexers, and the joint gets whatever each
            // indexer returns for the stored name.
            Jnt.SupportSection = mDatabase.Sections[SupportSection];
            Jnt.Section = mDatabase.Sections[Tee];
            Jnt.SupportPositionType = JointType.BeamToGirder;
            // The support side of the tee always gets a single column; this connection has no
            // variable for it.
            Jnt.TeeSupportNcol = 1;
            Jnt.BeamSection = mDatabase.Sections[BeamSection];
            Jnt.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            Jnt.CenteredMembers = centered;
            Jnt.DistTopGirder = DistTopGirder.ToDouble();

            // Coping values go to the Coped object of the joint's beam, which must already exist
            // on Jnt.Beam.
            Jnt.Beam.Coped.dc1 = Dc1.ToDouble();
            Jnt.Beam.Coped.ct = Ct.ToDouble();
            Jnt.Beam.Coped.dc2 = Dc2.ToDouble();
            Jnt.Beam.Coped.cb = Cb.ToDouble();

            Jnt.SlopeAngle = SlopeAngle;
            Jnt.HorizontalEccentricity = ConnEccHrz.ToDouble();

            // OppositeConnection feeds both the design parameters and the joint's HasOppositeBeam.
            // The joint assignment happens even when docAisc is null.
            if (docAisc != null) docAisc.HasOppositeConnectionOnWeb = OppositeConnection;
            Jnt.HasOppositeBeam = OppositeConnection;
            Jnt.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Jnt.Setback = Setback.ToDouble();

            // These flags exist only on DesignParametersAISC; without it they are not passed on at
            // all.
            if (docAisc != null) docAisc.HoleDeformation = HoleDef;
            if (docAisc != null) docAisc.ShearedEdges = ShearedEdges;
            if (docAisc != null) docAisc.IsCorrosionExposed = IsCorrosionExposed;
            if (docAisc != null) docAisc.FlexibleSupport = FlexibleSupport;
            // IsBoltGroupNAatCG goes to the joint, not to the design parameters.
            Jnt.IsBoltGroupNAatCG = IsBoltGroupNAatCG;

            Jnt.Material = mDatabase.Materials[CTeeMaterial];

            Jnt.PosOfConnection = PosC;
            Jnt.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side bolt layout: the counts stay integers, while spacings and edge distances
            // are converted to doubles.
            Jnt.TeeBeamNcol = BeamPlateBoltsNcol;
            Jnt.TeeBeamNrow = BeamPlateBoltsNrow;
            Jnt.TeeBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            Jnt.TeeBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            Jnt.TeeBeamLeV = BeamSidePlateLev.ToDouble();
            Jnt.TeeBeamLeH = BeamSidePlateLeh.ToDouble();
            Jnt.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            Jnt.BeamHoleType = BeamPlateBoltsBoltHT;
            Jnt.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            Jnt.TeeBeamHoleType = BeamSidePlateBoltHT;
            Jnt.TeeBeamVertSlot = BeamSidePlateBoltVertSlot;
            // Weld lookups run even for a bolted side, because nothing here checks the connection
            // type.
            Jnt.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            Jnt.BeamWeldD = BeamPlateWeldsWeldD;
            Jnt.ArrangeType = BeamPlateWeldsArrangef;

            // The support-side layout has rows only; TeeSupportNcol was already fixed at 1 above.
            Jnt.TeeSupportNrow = SupportPlateBoltsNrow;
            Jnt.TeeSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            Jnt.TeeSupportLeV = SupSidePlateLev.ToDouble();
            Jnt.TeeSupportLeH = SupSidePlateLeh.ToDouble();
            Jnt.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            Jnt.SupportHoleType = SupportPlateBoltsBoltHT;
            Jnt.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            Jnt.TeeSupportHoleType = SupSidePlateBoltHT;
            Jnt.TeeSupportVertSlot = SupSidePlateBoltVertSlot;
            Jnt.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            Jnt.SupportWeldD = SupportPlateWeldsWeldD;

            // Passed even when IsActive ID 25 disables Length, because this method does not
            // consult IsActive.
            Jnt.TeeLength = Length.ToDouble();

            // The design code is set on the parameters only when they are DesignParametersAISC;
            // with any other parameter object it is dropped.
            if (docAisc != null) docAisc.DesignCode = DesignCode;



            Jnt.Rotation = Rotation;

            // Called last, after every field has been assigned, so it runs on the complete set of
            // values from this connection.
            Jnt.UpdateData();

        }


        /// <summary>
        /// Read data from a joint based on a target connection inside the Joint and assigns values to this instance
        /// </summary>
        /// <param name="Joint">Joint where connection data will be read</param>
        /// <param name="DesignParameters">Design parameters related with design codes</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reverse of AssingData: reads the joint into this instance. Each variable is read
            // only if IsActive enables it, and names only if the joint's object is not null, so
            // anything else keeps its current value. DesignCode and every flag except
            // IsBoltGroupNAatCG are never read back.
            StandardTeeJoint Jnt = Joint as StandardTeeJoint;

            // Evaluated with the support type this instance holds before SupportPlateBoltsBolted
            // is acquired further down, not with the joint's type.
            if (IsActive(6)) { IsBoltGroupNAatCG = Jnt.IsBoltGroupNAatCG; }

            // A null section on the joint leaves BeamSection unchanged instead of clearing it.
            if (IsActive(9)) if (Jnt.BeamSection != null) BeamSection = Jnt.BeamSection.Name;
            if (IsActive(10)) if (Jnt.BeamMaterial != null) BeamPlateMaterial = Jnt.BeamMaterial.Name;

            if (IsActive(11)) { SlopeAngle = Jnt.SlopeAngle; }
            // FromSample receives the joint's double together with the current Quantity as the
            // sample.
            if (IsActive(12)) { ConnEccHrz = Quantity.FromSample(Jnt.HorizontalEccentricity, ConnEccHrz); }
            if (IsActive(13)) { Setback = Quantity.FromSample(Jnt.Setback, Setback); }
            // When ID 14 is active, the alignment is acquired before ID 15 is tested, so
            // DistTopGirder is gated by the alignment just read from the joint.
            if (IsActive(14)) { centered = Jnt.CenteredMembers; }
            if (IsActive(15)) { DistTopGirder = Quantity.FromSample(Jnt.DistTopGirder, DistTopGirder); }
            if (IsActive(16)) { Rotation = Jnt.Rotation; }

            // Coping values are read from Jnt.Beam.Coped, the same object AssingData writes them
            // to.
            if (IsActive(17)) { Dc1 = Quantity.FromSample(Jnt.Beam.Coped.dc1, Dc1); }
            if (IsActive(18)) { Ct = Quantity.FromSample(Jnt.Beam.Coped.ct, Ct); }
            if (IsActive(19)) { Dc2 = Quantity.FromSample(Jnt.Beam.Coped.dc2, Dc2); }
            if (IsActive(20)) { Cb = Quantity.FromSample(Jnt.Beam.Coped.cb, Cb); }

            if (IsActive(21)) if (Jnt.SupportSection != null) SupportSection = Jnt.SupportSection.Name;
            if (IsActive(22)) if (Jnt.SupportMaterial != null) SupportPlateMaterial = Jnt.SupportMaterial.Name;

            if (IsActive(23)) if (Jnt.Section != null) Tee = Jnt.Section.Name;
            if (IsActive(24)) if (Jnt.Material != null) CTeeMaterial = Jnt.Material.Name;
            // IsActive ID 25 is evaluated with the connection types held before IDs 28 and 43
            // below are acquired. A change of type in the joint therefore does not affect whether
            // Length is read.
            if (IsActive(25)) { Length = Quantity.FromSample(Jnt.TeeLength, Length); }
            if (IsActive(26)) { PosC = Jnt.PosOfConnection; }
            // PosC is acquired first, so DistTopEdge is read only if the acquired position is
            // BFToCentered.
            if (IsActive(27)) { DistTopEdge = Quantity.FromSample(Jnt.DistTopEdge, DistTopEdge); }

            // Order matters here: the connection type is acquired before IDs 29 to 42 are tested,
            // and those IsActive checks see the new value. For example, if the joint's beam type
            // is Welded and this instance holds Bolted, this line sets Welded. IsActive(29) then
            // becomes false, so the bolt name is kept, and IsActive(40) becomes true, so the weld
            // name is read.
            if (IsActive(28)) { BeamPlateBoltsBolted = Jnt.BeamConnectionType; }
            if (IsActive(29)) if (Jnt.BoltsBeam != null) BeamPlateBoltsBolt = Jnt.BoltsBeam.Name;
            if (IsActive(30)) { BeamPlateBoltsNcol = Jnt.TeeBeamNcol; }
            if (IsActive(31)) { BeamPlateBoltsNrow = Jnt.TeeBeamNrow; }
            if (IsActive(32)) { BeamPlateBoltsSpaH = Quantity.FromSample(Jnt.TeeBeamSpaH, BeamPlateBoltsSpaH); }
            if (IsActive(33)) { BeamPlateBoltsSpaV = Quantity.FromSample(Jnt.TeeBeamSpaV, BeamPlateBoltsSpaV); }
            if (IsActive(34)) { BeamSidePlateLev = Quantity.FromSample(Jnt.TeeBeamLeV, BeamSidePlateLev); }
            if (IsActive(35)) { BeamSidePlateLeh = Quantity.FromSample(Jnt.TeeBeamLeH, BeamSidePlateLeh); }
            // The hole type is read before its slot direction at ID 37, so the slot direction is
            // read only if the acquired hole type is Slotted or Oversize.
            if (IsActive(36)) { BeamPlateBoltsBoltHT = Jnt.BeamHoleType; }
            if (IsActive(37)) { BeamPlateBoltsBoltVertSlot = Jnt.BeamVertSlot; }
            if (IsActive(38)) { BeamSidePlateBoltHT = Jnt.TeeBeamHoleType; }
            if (IsActive(39)) { BeamSidePlateBoltVertSlot = Jnt.TeeBeamVertSlot; }
            if (IsActive(40)) if (Jnt.WeldBeam != null) BeamPlateWeldsWeld = Jnt.WeldBeam.Name;
            if (IsActive(41)) { BeamPlateWeldsWeldD = Jnt.BeamWeldD; }
            if (IsActive(42)) { BeamPlateWeldsArrangef = Jnt.ArrangeType; }

            // The support side follows the same ordering: SupportPlateBoltsBolted is set before
            // IDs 44 to 54 are tested.
            if (IsActive(43)) { SupportPlateBoltsBolted = Jnt.SupportConnectionType; }
            if (IsActive(44)) if (Jnt.BoltsSupport != null) SupportPlateBoltsBolt = Jnt.BoltsSupport.Name;
            if (IsActive(45)) { SupportPlateBoltsNrow = Jnt.TeeSupportNrow; }
            if (IsActive(46)) { SupportPlateBoltsSpaV = Quantity.FromSample(Jnt.TeeSupportSpaV, SupportPlateBoltsSpaV); }
            if (IsActive(47)) { SupSidePlateLev = Quantity.FromSample(Jnt.TeeSupportLeV, SupSidePlateLev); }
            if (IsActive(48)) { SupSidePlateLeh = Quantity.FromSample(Jnt.TeeSupportLeH, SupSidePlateLeh); }
            if (IsActive(49)) { SupportPlateBoltsBoltHT = Jnt.SupportHoleType; }
            if (IsActive(50)) { SupportPlateBoltsBoltVertSlot = Jnt.SupportVertSlot; }
            if (IsActive(51)) { SupSidePlateBoltHT = Jnt.TeeSupportHoleType; }
            if (IsActive(52)) { SupSidePlateBoltVertSlot = Jnt.TeeSupportVertSlot; }
            if (IsActive(53)) if (Jnt.WeldSupport != null) SupportPlateWeldsWeld = Jnt.WeldSupport.Name;
            if (IsActive(54)) { SupportPlateWeldsWeldD = Jnt.SupportWeldD; }
        }


        #endregion IAssignable


        #region IStateDefinable

        /// <summary>
        /// Reset to default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Re-runs the defaults, which begin with the base reset; that method does not touch
            // Loads.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="Data">Data where content will be persisted</param>
        public override void Save(IData Data)
        {
            // Base data is written first, then the load table under the Loads key, then each
            // variable under its own key.
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);

            //General parameters

            Data.Write("DesignCode", (int)DesignCode);

            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("FlexibleSupport", FlexibleSupport);
            Data.Write("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);

            // Key strings are literals. Renaming a property does not change its key, and a key
            // changed in only one of Save or Load stops that value from round-tripping.
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);

            Data.Write("SlopeAngle", SlopeAngle);
            // Quantities go through QuantityRepositoryTools instead of Data.Write directly, and
            // Load must read them back with the matching QuantityRepositoryTools.Read.
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            // Enums are stored as their integer values, so renumbering an enum changes the meaning
            // of data already saved.
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("Rotation", (int)Rotation);

            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);

            Data.Write("Tee", Tee);
            Data.Write("CTeeMaterial", CTeeMaterial);

            QuantityRepositoryTools.Write(Data, "Length", Length);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);

            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);

            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            Data.Write("BeamPlateWeldsArrangef", (int)BeamPlateWeldsArrangef);

            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);

            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }

        /// <summary>
        /// Load data
        /// </summary>
        /// <param name="Data">Data where content will be taken</param>
        public override void Load(IData Data)
        {
            // Reads in the same order as Save. Each read passes the current value as its second
            // argument; unless it was set since, that value is the constructor default.
            base.Load(Data);


            // The argument order differs from Save: ReadFromRepository takes the Data first and
            // the key second.
            Loads.ReadFromRepository(Data, "Loads");

            //General parameters

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);

            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            FlexibleSupport = Data.Read("FlexibleSupport", FlexibleSupport);
            IsBoltGroupNAatCG = Data.Read("IsBoltGroupNAatCG", IsBoltGroupNAatCG);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);

            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);

            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            // The stored int is cast back to the enum. C# does no range check on such casts, so an
            // integer outside the enum's members is accepted as it is.
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);

            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);

            Tee = Data.Read("Tee", Tee);
            CTeeMaterial = Data.Read("CTeeMaterial", CTeeMaterial);

            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);

            // Connection types are restored here, but Load does not consult IsActive, so every
            // governed value is restored regardless of the type.
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);

            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            BeamPlateWeldsArrangef = (FilletArrangeType)Data.Read("BeamPlateWeldsArrangef", (int)BeamPlateWeldsArrangef);

            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);

            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);

        }

        #endregion IStateDefinable


        #region IUnitRepresentation

        /// <summary>
        /// Gets the data nedeed to formatt the interface layout according to connection that depicts a view of the variable data
        /// </summary>
        /// <param name="Location">Location of the data to be obtain: In this case the 0 value represent the data presented in the INTERFACE tab of the connection</param>
        /// <param name="VariableName">ID that represent the variable name unit representation needed</param>
        /// <returns>Data representing this variable</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is supported. VariableName here is a layout slot, not a variable ID:
            // slot 15, for example, returns variable 9, the beam section. Each slot returns
            // CreateAsInvalid when IsActive disables its variable; otherwise it returns the
            // variable ID with its display text.
            if (Location == 0)
                switch (VariableName)
                {
                    case 15: //Beam Section	 
                        if (!IsActive(9)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(9, BeamSection);
                    case 16: //Beam Material	 
                        if (!IsActive(10)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(10, BeamPlateMaterial);
                    case 13: //Slope Angle	 
                        if (!IsActive(11)) return EditionVariableData.CreateAsInvalid();
                        // SlopeAngle is a double and is formatted directly; the Quantity variables
                        // below are first converted to the current unit system.
                        return new EditionVariableData(11, SlopeAngle.ToSmartString());
                    case 86: //Dist. Horizontal  Conn. Ecc. to Web	 
                        if (!IsActive(12)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString());
                    case 14: //Setback	 
                        if (!IsActive(13)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString());
                    case 18: //Dist Beam Top to Fillet	 
                        if (!IsActive(17)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(17, Dc1.ToUnitSystem().ToSmartString());
                    case 17: //Setback Before Hole	 
                        if (!IsActive(18)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(18, Ct.ToUnitSystem().ToSmartString());
                    case 20: //Dist Bottom Beam to Fillet	 
                        if (!IsActive(19)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(19, Dc2.ToUnitSystem().ToSmartString());
                    case 19: //Setback Before Hole	 
                        if (!IsActive(20)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(20, Cb.ToUnitSystem().ToSmartString());
                    case 35: //Support Section	 
                        if (!IsActive(21)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(21, SupportSection);
                    case 36: //Support Material	 
                        if (!IsActive(22)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(22, SupportPlateMaterial);
                    case 53: //Tee Section	 
                        if (!IsActive(23)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(23, Tee);
                    case 54: //Tee Material	 
                        if (!IsActive(24)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(24, CTeeMaterial);
                    case 51: //Length	 
                        if (!IsActive(25)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(25, Length.ToUnitSystem().ToSmartString());

                    // Beam-side slots 1, 2 and 4 to 11 map to variables 29 to 41. Slot numbers
                    // follow the layout, not the ID order, so slot 2 is the horizontal spacing at
                    // ID 32 and slot 1 the vertical spacing at ID 33.
                    case 6: //Bolt	 
                        if (!IsActive(29)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(29, BeamPlateBoltsBolt);
                    case 2: //Bolt H Spacing	 
                        if (!IsActive(32)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(32, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    case 1: //Bolt V Spacing	 
                        if (!IsActive(33)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(33, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 4: //Bolt H Edge	 
                        if (!IsActive(34)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(34, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                    case 5: //Bolt V Edge Dist	 
                        if (!IsActive(35)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(35, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                    case 7: //Standard,Oversized,Slotted	 
                        if (!IsActive(36)) return EditionVariableData.CreateAsInvalid();
                        // Enum values are shown through Description rather than their member
                        // names.
                        return new EditionVariableData(36, BeamPlateBoltsBoltHT.Description());
                    case 8: //Horizontal,Vertical	 
                        if (!IsActive(37)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(37, BeamPlateBoltsBoltVertSlot.Description());
                    case 9: //Standard,Oversized,Slotted	 
                        if (!IsActive(38)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(38, BeamSidePlateBoltHT.Description());
                    case 10: //Horizontal,Vertical	 
                        if (!IsActive(39)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(39, BeamSidePlateBoltVertSlot.Description());
                    case 11: //Size/(16in)	 
                        if (!IsActive(41)) return EditionVariableData.CreateAsInvalid();
                        // The weld size is passed as integer text, with null as the third argument
                        // and /16 as the suffix; the default 3 yields the text 3 with the suffix
                        // /16.
                        return new EditionVariableData(41, BeamPlateWeldsWeldD.ToString(), null, "/16");

                    // Support-side slots 25 and 28 to 34, plus 30 and 37, map into variables 44 to
                    // 54.
                    case 30: //Bolt	 
                        if (!IsActive(44)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(44, SupportPlateBoltsBolt);
                    case 25: //Bolt V Spacing	 
                        if (!IsActive(46)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(46, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 28: //First Column Position From Left Fillet	 
                        if (!IsActive(47)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(47, SupSidePlateLev.ToUnitSystem().ToSmartString());
                    case 29: //First Row Position From Top Fillet	 
                        if (!IsActive(48)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(48, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                    case 31: //Standard,Oversized,Slotted	 
                        if (!IsActive(49)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(49, SupportPlateBoltsBoltHT.Description());
                    case 32: //Horizontal,Vertical	 
                        if (!IsActive(50)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(50, SupportPlateBoltsBoltVertSlot.Description());
                    case 33: //Standard,Oversized,Slotted	 
                        if (!IsActive(51)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(51, SupSidePlateBoltHT.Description());
                    case 34: //Horizontal,Vertical	 
                        if (!IsActive(52)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(52, SupSidePlateBoltVertSlot.Description());
                    case 37: //Size/(16in)	 
                        if (!IsActive(54)) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(54, SupportPlateWeldsWeldD.ToString(), null, "/16");


                    // Slots not mapped above, such as 3 or 12, throw ArgumentException rather than
                    // returning an invalid marker.
                    default: throw new ArgumentException();
                }
            else
                throw new ArgumentException();
        }

        #endregion IUnitRepresentation


        #endregion Standard


        #region IConnectionModel


        /// <summary>
        /// Assigns the model data to the Connection
        /// </summary>
        /// <param name="ModelJoint">Model of the Joint</param>
        /// <param name="ModelDesignParameters"> Model Design parameters of the connection</param>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts are used without null checks. ModelJoint must implement
            // IModelJointGirderBeam, and ModelDesignParameters must implement
            // IModelJointDesignSupportBeamMomentAISC.
            IModelJointGirderBeam Mj = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamMomentAISC Dp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // DesignCode and OppositeConnection are always overwritten from the model, unlike the
            // member data below.
            DesignCode = Dp.DesignCode;

            OppositeConnection = Mj.HasOppositeConnection;

            // Beam data is taken only when the model has a beam; otherwise section, material,
            // slope, setback and rotation keep their values.
            if (Mj.Beam != null)
            {
                // Names are taken from the model as plain strings and are not checked against the
                // database here; HasError IDs 9 and 10 cover that.
                BeamSection = Mj.Beam.Section;

                BeamPlateMaterial = Mj.Beam.Material;

                SlopeAngle = Mj.Beam.SlopeAngle;

                // The model's setback is a double, and the current Setback serves as the sample
                // Quantity.
                Setback = Quantity.FromSample(Mj.Beam.SetBack, Setback);

                Rotation = Func_SectionRotationAngle(Mj.Beam.RotationAngle);
            }

            // The girder works the same way: without one, the support section and material stay
            // unchanged.
            if (Mj.Girder != null)
            {
                SupportSection = Mj.Girder.Section;
                SupportPlateMaterial = Mj.Girder.Material;
            }
        }
        #endregion IConnectionModel


        #region Visible functions

        /// <summary>
        /// Visibility helpers for named interface elements. They depend only on the current
        /// connection types, the support shape and the coping values.
        /// </summary>
        public bool CnxTeeSupportBolt_Visible() { return SupportPlateBoltsBolted == ConnectionTypes.Bolted; }
        /// <summary>
        /// This function and CnxTeeSupportBolt_Visible above can never both be true.
        /// </summary>
        public bool CnxTeeSupportWeld_Visible() { return SupportPlateBoltsBolted == ConnectionTypes.Welded; }

        /// <summary>
        /// Both girder functions need an I-shaped support section; with any other support neither
        /// returns true.
        /// </summary>
        public bool CnxTeeGirderB_Visible() { return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) && MatchesShape(SupportSection, SectionShapes.I); }
        public bool CnxTeeGirderW_Visible() { return (BeamPlateBoltsBolted == ConnectionTypes.Welded) && MatchesShape(SupportSection, SectionShapes.I); }

        /// <summary>
        /// Top and bottom coping are exclusive. A pair counts only when both its values are
        /// positive. For example, Dc1 = 2, Ct = 3, Dc2 = 0 and Cb = 0 make only CnxCopedSup_Visible
        /// true. Setting Dc2 = 1 and Cb = 1 as well turns it off and turns CnxCopedSupInf_Visible
        /// on.
        /// </summary>
        public bool CnxCopedSup_Visible() { return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && !((Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0)); }
        public bool CnxCopedInf_Visible() { return (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0) && !((Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0)); }
        public bool CnxCopedSupInf_Visible() { return (Dc1.ToDouble() > 0) && (Ct.ToDouble() > 0) && (Dc2.ToDouble() > 0) && (Cb.ToDouble() > 0); }

        /// <summary>
        /// Let B and S mean each side is Welded. The expression reduces to: not both sides welded.
        /// (B or S) and (B or not S) equals B, and B and not (B and not S) equals B and S. For
        /// example, beam Welded with support Bolted gives true, and both Welded gives false.
        /// </summary>
        public bool TeeLength_Visible() { return !((BeamPlateBoltsBolted == ConnectionTypes.Welded || SupportPlateBoltsBolted == ConnectionTypes.Welded) && (BeamPlateBoltsBolted == ConnectionTypes.Welded || SupportPlateBoltsBolted != ConnectionTypes.Welded) && !(BeamPlateBoltsBolted == ConnectionTypes.Welded && !(SupportPlateBoltsBolted == ConnectionTypes.Welded))); }

        /// <summary>
        /// Matches CnxTeeSupportBolt_Visible, although the support side has no column variable;
        /// AssingData fixes those columns at 1.
        /// </summary>
        public bool TeeSupportNcol_Visible() { return SupportPlateBoltsBolted == ConnectionTypes.Bolted; }





        #endregion Visible functions


        #region Model and standard transferences

        /// <summary>
        /// Created once in the constructor, and the private setter keeps it from being replaced
        /// elsewhere. CopyDataTo, Save and Load work on its contents.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool OppositeConnection { get; set; }

        [Descriptor]
        public bool FlexibleSupport { get; set; }

        [Descriptor]
        public bool IsBoltGroupNAatCG { get; set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A plain double, validated against a magnitude below 45 and compared with a tolerance
        /// rather than exactly.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// The lower-case name is also its persistence key, centered, in Save and Load.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }

        [Descriptor]
        public Quantity DistTopGirder { get; set; }

        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        [Descriptor]
        public Quantity Dc1 { get; set; }

        [Descriptor]
        public Quantity Ct { get; set; }

        [Descriptor]
        public Quantity Dc2 { get; set; }

        [Descriptor]
        public Quantity Cb { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        [Descriptor]
        public string Tee { get; set; }

        [Descriptor]
        public string CTeeMaterial { get; set; }

        /// <summary>
        /// Tee length, passed to the joint as TeeLength; it is editable only when both sides are
        /// welded.
        /// </summary>
        [Descriptor]
        public Quantity Length { get; set; }

        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Compared against Bolted and Welded throughout IsActive, where it governs beam-side
        /// variables 29 to 42.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Must be at least 1 under HasError, and values above 1 enable BeamPlateBoltsSpaH.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }

        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// An integer shown with a /16 suffix, which must be positive under HasError ID 41.
        /// </summary>
        [Descriptor]
        public int BeamPlateWeldsWeldD { get; set; }

        [Descriptor]
        public FilletArrangeType BeamPlateWeldsArrangef { get; set; }

        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }

        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        [Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }



        /// <summary>
        /// Checks whether a model joint can take this connection and lists every failing condition
        /// rather than stopping at the first. Non-prismatic members add 16, a beam with angles adds
        /// 11, and asymmetric flanges add 66. ModelJoint must implement IModelJointGirderBeam,
        /// because MjGirderBeam is used without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam MjGirderBeam = ModelJoint as IModelJointGirderBeam;
            var ModelDP = ModelJoint.DesignParameters;
            List<int> errors = new List<int>();

            if (!MjGirderBeam.AreMembersPrismatic) { errors.Add(16); }
            // The angle check needs a beam; with no beam it is skipped and adds nothing.
            if (MjGirderBeam.Beam != null && MjGirderBeam.Beam.HasAngles) { errors.Add(11); }
            if (!MjGirderBeam.AreSymmetricFlangesMembers) { errors.Add(66); }

            // Errors holds the codes in check order, and the result is true only when none were
            // added.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #endregion Model and standard transferences
    }
}
