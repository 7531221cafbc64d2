/*
 * Describes one bent-plate shear connection between a beam and a girder as a flat set of
 * descriptor properties. It moves that data between the editor, a BentPlateJoint used for design,
 * saved repositories and model joints. Every input has a numeric variable ID from 1 to 61, and
 * that ID links its label in VariableName, its check in HasError, its applicability in IsActive,
 * its comparison in EqualData and its read-back in AcquireData, so these methods must change
 * together. The database given to the constructor supplies defaults and resolves names. AssingData
 * pushes values into the joint; AcquireData and AssignModelData pull them back.
 */
#pragma warning disable 108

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
using AISCConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Connections
{
    /// <summary>Class defining the connection: Bent plate BG</summary>
    [Connection("Bentley.AISC.BPlateBG",                               // Unique ID
                "BP",                                                  // Connection short name
                "BPlateBG.html",                                       // HTML file with this connection description
                "{20EEF0EC-9A0B-4B98-9A8F-FABCDB412537}")]             // Web code
    [AISCConnection("Shear", "BeamToGirder", "Bent Plate(s)")]
    [ModelAttribute(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [DesignAttribute(typeof(BentPlateJoint), typeof(DesignParametersAISC))]
    public class BPlateBG : SteelConnection, IBPlateBG
    {
        #region IBPlateBG Members
        /// <summary>Loads data</summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

         /// <summary>Design code</summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Forwarded to DesignParametersAISC.IsCorrosionExposed in AssingData when parameters are
        /// supplied; as ID 3 it is active only while at least one side of the plate is bolted.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Written to both the design parameters' HasOppositeConnectionOnWeb and the joint's
        /// HasOppositeBeam; AssignModelData fills it from the model joint's HasOppositeConnection.
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// Passed to DesignParametersAISC.HoleDeformation in AssingData; defaults to true.
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }

        /// <summary>
        /// Passed to DesignParametersAISC.ShearedEdges in AssingData, only when design parameters
        /// are supplied.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Sent to the joint as BeamMaterial and read back from it; validated under ID 8 with 56
        /// and 55 like the section, plus 45 when ValidMaterial refuses the name.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A plain double, not a Quantity. HasError ID 9 tests its absolute value, so the sign is
        /// ignored: the default 10 and also -10 pass, while 80 or 3 return code 2.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Alignment of beam and girder. DistTopGirder (ID 11) is active only when this is
        /// Centered, so with the eccentric default that distance is neither compared in EqualData
        /// nor read back in AcquireData.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }

        [Descriptor]
        public Quantity DistTopGirder { get; set; }

        /// <summary>
        /// Sent to the joint as HorizontalEccentricity and offered to the editor as editor variable
        /// 86.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Must be zero or more (ID 13, code 26). AssignModelData also fills it from the model
        /// beam's SetBack.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Dc1, Ct, Dc2 and Cb go to joint.Beam.Coped as dc1, ct, dc2 and cb. Each must be zero or
        /// more (IDs 14 to 17, code 26). The Cnx*_Visible methods pick the cope picture from which
        /// of these are positive.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }

        /// <summary>
        /// Pairs with Dc1: only when both are positive does the top cope count in
        /// CnxCopedSup_Visible and CnxCopedSupInf_Visible.
        /// </summary>
        [Descriptor]
        public Quantity Ct { get; set; }

        /// <summary>
        /// Pairs with Cb for the bottom cope; with the zero defaults none of the cope pictures is
        /// visible.
        /// </summary>
        [Descriptor]
        public Quantity Dc2 { get; set; }

        /// <summary>
        /// A zero here alone removes the bottom cope from the visibility tests, even when Dc2 is
        /// positive.
        /// </summary>
        [Descriptor]
        public Quantity Cb { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Sent to the joint as SupportMaterial; validated under ID 19 with the same 56, 55 and 45
        /// codes as BeamPlateMaterial.
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Sent to the joint as its own Material, separate from the beam and support materials;
        /// validated under ID 20.
        /// </summary>
        [Descriptor]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// Maps to joint.DoublePlate. Clearing it activates SumEcc (ID 22) and, with a welded
        /// support side, SuppHrzFilletLength (ID 61). It also chooses between the *Doub and *Sing
        /// visibility methods.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// Sent as joint.ConsiderEccentricity; active only for a single plate.
        /// </summary>
        [Descriptor]
        public bool SumEcc { get; set; }

        /// <summary>
        /// Sent as joint.BentPlateLength; as ID 23 it is active only when both sides are welded.
        /// </summary>
        [Descriptor]
        public Quantity Length { get; set; }

        /// <summary>
        /// Plate thickness sent as BentPlateThickness; must be greater than zero (ID 24, code 27).
        /// </summary>
        [Descriptor]
        public Quantity BPlatetp { get; set; }

        /// <summary>
        /// Sent to the joint as BendingRadius; default 1 in. HasError has no case for it.
        /// </summary>
        [Descriptor]
        public Quantity RadioCur { get; set; }

        /// <summary>
        /// Where on the girder the plate sits; only the Web value activates DistTopEdge (ID 27).
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Sent as joint.DistTopEdge; HasError ID 27 requires it to be positive. With the default
        /// On_the_flange position it is inactive.
        /// </summary>
        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Bolted or Welded choice for the beam side. It gates IDs 29 to 44: the bolt, spacing,
        /// edge and hole fields are active when bolted; BPlatebBright and the beam fillet weld
        /// fields are active when welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Beam-side bolt name resolved through mDatabase.Bolts; HasError ID 29 returns 56, 55 or
        /// 37 in that order.
        /// </summary>
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Bolt columns; must be at least 1 (code 28). BeamPlateBoltsSpaH is active only when this
        /// is more than 1.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Bolt rows; must be at least 2 (code 31). The defaults give 2 rows at 3 in vertical
        /// spacing.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Column spacing; active only with more than one bolted column, and it must be positive
        /// (ID 32).
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Row spacing sent as BentPlateBeamSpaV; must be positive (ID 33).
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Vertical edge distance on the plate's beam leg, sent as BentPlateBeamLeV; must be
        /// positive (ID 34).
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        /// <summary>
        /// Horizontal edge distance on the plate's beam leg, sent as BentPlateBeamLeH; must be
        /// positive (ID 35).
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLehRight { get; set; }

        /// <summary>
        /// Sent as BentPlateDistToSupport; active as ID 36 only when the beam side is bolted.
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateaBeam { get; set; }

        /// <summary>
        /// Takes over from the bolt layout when the beam side is welded: active as ID 37, sent as
        /// BentPlateWeldedDistanceToSupport, and it must be positive.
        /// </summary>
        [Descriptor]
        public Quantity BPlatebBright { get; set; }

        /// <summary>
        /// Hole type in the beam; Oversize or LongSlot activates the slot direction, ID 39.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Compared and read back only for Oversize or LongSlot holes on a bolted beam side.
        /// </summary>
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type in the plate's beam leg; Oversize or LongSlot activates
        /// BeamSidePlateBoltVertSlot, ID 41.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Length of the horizontal fillets on a welded beam side; HasError ID 42 rejects only an
        /// exact zero.
        /// </summary>
        [Descriptor]
        public Quantity BeamHrzFilletLength { get; set; }

        /// <summary>
        /// Beam-side weld name, checked under ID 43 with codes 56, 55 and 47.
        /// </summary>
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Integer weld size. The editor shows it followed by "/16", so the default 3 appears as 3
        /// with /16. It must be positive (ID 44).
        /// </summary>
        [Descriptor]
        public int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Bolted or Welded choice for the support side. It gates IDs 46 to 61 the same way the
        /// beam-side choice gates 29 to 44, and with the beam side it decides whether
        /// IsCorrosionExposed and Length are active.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        /// <summary>
        /// Support-side bolt name, checked under ID 46 with codes 56, 55 and 37.
        /// </summary>
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Support bolt columns, at least 1; SupportPlateBoltsSpaH is active only above 1.
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }

        /// <summary>
        /// Support bolt rows, at least 2 (code 31).
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// Active only with more than one support column (ID 49); must be positive.
        /// </summary>
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Vertical edge distance on the plate's support leg, sent as BentPlateSupportLeV.
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Horizontal edge distance on the plate's support leg, sent as BentPlateSupportLeH.
        /// </summary>
        [Descriptor]
        public Quantity SuppSidePlateLehRight { get; set; }

        /// <summary>
        /// Sent as BentPlateRightDistToBeam; active as ID 53 for a bolted support side.
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateAright { get; set; }

        /// <summary>
        /// Welded-support counterpart of SupSidePlateAright: active as ID 54 only when the support
        /// side is welded; must be positive.
        /// </summary>
        [Descriptor]
        public Quantity BentPlateWeldedDistanceToBeam { get; set; }

        /// <summary>
        /// Support hole type; Oversize or LongSlot activates ID 56.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type in the plate's support leg; Oversize or LongSlot activates ID 58.
        /// </summary>
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Support-side weld name, checked under ID 59 with codes 56, 55 and 47.
        /// </summary>
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// Support weld size, shown with the same "/16" suffix as the beam weld; must be positive
        /// (ID 60).
        /// </summary>
        [Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Active as ID 61 only for a single plate with a welded support side; HasError rejects
        /// only an exact zero.
        /// </summary>
        [Descriptor]
        public Quantity SuppHrzFilletLength { get; set; }
        #endregion

        #region Private methods

        /// <summary>
        /// Database received by the constructor. It supplies default names and resolves section,
        /// material, bolt and weld names in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load data into the target's own Loads object; CopyDataTo calls it last.
        /// </summary>
        private void CopySpreadsheetsTo(IBPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Calls base.ResetToDefaults, not the override, which would call straight back into this
        /// method. It then sets every descriptor except Loads. Lengths are parsed from persistence
        /// strings in inches. Names come from the database defaults, so mDatabase must already be
        /// set.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            HoleDef = true;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 10.0;
            // Eccentric alignment keeps DistTopGirder inactive until Centered is chosen.
            centered = GirderBeamAlignment.eccentric;
            DistTopGirder = Quantity.ParsePersistenceString("2 in");
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Double plate by default, so SumEcc and SuppHrzFilletLength start inactive.
            Double = true;
            SumEcc = false;
            Length = Quantity.ParsePersistenceString("5.5 in");
            BPlatetp = Quantity.ParsePersistenceString("0.5 in");
            RadioCur = Quantity.ParsePersistenceString("1 in");
            // The flange position keeps DistTopEdge (ID 27) inactive by default.
            PosC = ConnectionPosition.On_the_flange;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows meet the minimums HasError enforces (1 and 2), and with one
            // column the horizontal spacing is inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLehRight = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateaBeam = Quantity.ParsePersistenceString("3 in");
            BPlatebBright = Quantity.ParsePersistenceString("4.00 in");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Out;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Out;
            BeamHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Default weld size 3, which the editor shows with the /16 suffix.
            BeamPlateWeldsWeldD = 3;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SuppSidePlateLehRight = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateAright = Quantity.ParsePersistenceString("2.5 in");
            BentPlateWeldedDistanceToBeam = Quantity.ParsePersistenceString("4.00 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Out;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Out;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
            SuppHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
        }

        #endregion

        /// <summary>
        /// Stores the database before assigning defaults, because the defaults read section,
        /// material, bolt and weld names from it. Loads is created afterwards, so
        /// AssignDefaultVariablesValue never touches it.
        /// </summary>
        public BPlateBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads exists only from here on; the Load and CopyDataTo paths rely on it.
            Loads = new LoadsV2("Loads");
        }

        #region CDFConnection Members

        /// <summary>
        /// Copies base data, then every descriptor, then the loads. The target must implement
        /// IBPlateBG: for any other type the as cast gives null, and the first assignment then
        /// throws NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IBPlateBG castTarget = Target as IBPlateBG;
            castTarget.DesignCode = DesignCode;
            castTarget.IsCorrosionExposed = IsCorrosionExposed;
            castTarget.OppositeConnection = OppositeConnection;
            castTarget.HoleDef = HoleDef;
            castTarget.ShearedEdges = ShearedEdges;
            castTarget.BeamSection = BeamSection;
            castTarget.BeamPlateMaterial = BeamPlateMaterial;
            castTarget.SkewAngle = SkewAngle;
            castTarget.centered = centered;
            castTarget.DistTopGirder = DistTopGirder;
            castTarget.ConnEccHrz = ConnEccHrz;
            castTarget.Setback = Setback;
            castTarget.Dc1 = Dc1;
            castTarget.Ct = Ct;
            castTarget.Dc2 = Dc2;
            castTarget.Cb = Cb;
            castTarget.SupportSection = SupportSection;
            castTarget.SupportPlateMaterial = SupportPlateMaterial;
            castTarget.CangleMaterial = CangleMaterial;
            castTarget.Double = Double;
            castTarget.SumEcc = SumEcc;
            castTarget.Length = Length;
            castTarget.BPlatetp = BPlatetp;
            castTarget.RadioCur = RadioCur;
            castTarget.PosC = PosC;
            castTarget.DistTopEdge = DistTopEdge;
            castTarget.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            castTarget.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            castTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            castTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            castTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            castTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            castTarget.BeamSidePlateLev = BeamSidePlateLev;
            castTarget.BeamSidePlateLehRight = BeamSidePlateLehRight;
            castTarget.BeamSidePlateaBeam = BeamSidePlateaBeam;
            castTarget.BPlatebBright = BPlatebBright;
            castTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            castTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            castTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            castTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            castTarget.BeamHrzFilletLength = BeamHrzFilletLength;
            castTarget.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            castTarget.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
            castTarget.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            castTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            castTarget.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            castTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            castTarget.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            castTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            castTarget.SupSidePlateLev = SupSidePlateLev;
            castTarget.SuppSidePlateLehRight = SuppSidePlateLehRight;
            castTarget.SupSidePlateAright = SupSidePlateAright;
            castTarget.BentPlateWeldedDistanceToBeam = BentPlateWeldedDistanceToBeam;
            castTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            castTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            castTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;
            castTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            castTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            castTarget.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
            castTarget.SuppHrzFilletLength = SuppHrzFilletLength;
            // Loads has a private setter, so its contents are transferred with CopyDataTo instead
            // of assigning the object.
            CopySpreadsheetsTo(castTarget);
        }
        #endregion

        #region SteelConnection Members

        /// <summary>
        /// Size of the variable ID range reported to the framework; labels exist for IDs 1 to 61.
        /// </summary>
        protected override int GetDataCount()
        {
            return 62;
        }

        /// <summary>
        /// Maps an ID to its display label. Beam-side and support-side fields of the same kind
        /// share a label: IDs 28 and 45 both return LABEL_SCR_00000030, and IDs 42 and 61 both
        /// return LABEL_SCR_0000008C.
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
                    return AISCStrings.LABEL_SCR_000000A0;
                case 5:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 6:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 7:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 8:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 9:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 10:
                    return AISCStrings.LABEL_SCR_000000A1;
                case 11:
                    return AISCStrings.LABEL_SCR_000000A2;
                case 12:
                    return AISCStrings.LABEL_SCR_00000070;
                case 13:
                    return AISCStrings.LABEL_SCR_00000071;
                case 14:
                    return AISCStrings.LABEL_SCR_00000072;
                case 15:
                    return AISCStrings.LABEL_SCR_00000073;
                case 16:
                    return AISCStrings.LABEL_SCR_00000074;
                case 17:
                    return AISCStrings.LABEL_SCR_00000075;
                case 18:
                    return AISCStrings.LABEL_SCR_00000076;
                case 19:
                    return AISCStrings.LABEL_SCR_00000077;
                case 20:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 21:
                    return AISCStrings.LABEL_SCR_00000079;
                case 22:
                    return AISCStrings.LABEL_SCR_00000078;
                case 23:
                    return AISCStrings.LABEL_SCR_0000007A;
                case 24:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 25:
                    return AISCStrings.LABEL_SCR_0000007C;
                case 26:
                    return AISCStrings.LABEL_SCR_0000007D;
                case 27:
                    return AISCStrings.LABEL_SCR_0000007E;
                case 28:
                    return AISCStrings.LABEL_SCR_00000030;
                case 29:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 30:
                    return AISCStrings.LABEL_SCR_00000080;
                case 31:
                    return AISCStrings.LABEL_SCR_00000081;
                case 32:
                    return AISCStrings.LABEL_SCR_00000082;
                case 33:
                    return AISCStrings.LABEL_SCR_00000083;
                case 34:
                    return AISCStrings.LABEL_SCR_00000084;
                case 35:
                    return AISCStrings.LABEL_SCR_00000085;
                case 36:
                    return AISCStrings.LABEL_SCR_00000086;
                case 37:
                    return AISCStrings.LABEL_SCR_00000087;
                case 38:
                    return AISCStrings.LABEL_SCR_00000088;
                case 39:
                    return AISCStrings.LABEL_SCR_00000089;
                case 40:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 41:
                    return AISCStrings.LABEL_SCR_0000008B;
                case 42:
                    return AISCStrings.LABEL_SCR_0000008C;
                case 43:
                    return AISCStrings.LABEL_SCR_0000008D;
                case 44:
                    return AISCStrings.LABEL_SCR_0000008E;
                case 45:
                    return AISCStrings.LABEL_SCR_00000030;
                case 46:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 47:
                    return AISCStrings.LABEL_SCR_00000080;
                case 48:
                    return AISCStrings.LABEL_SCR_00000081;
                case 49:
                    return AISCStrings.LABEL_SCR_00000082;
                case 50:
                    return AISCStrings.LABEL_SCR_00000083;
                case 51:
                    return AISCStrings.LABEL_SCR_00000084;
                case 52:
                    return AISCStrings.LABEL_SCR_00000085;
                case 53:
                    return AISCStrings.LABEL_SCR_0000008F;
                case 54:
                    return AISCStrings.LABEL_SCR_00000090;
                case 55:
                    return AISCStrings.LABEL_SCR_00000091;
                case 56:
                    return AISCStrings.LABEL_SCR_00000092;
                case 57:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 58:
                    return AISCStrings.LABEL_SCR_0000008B;
                case 59:
                    return AISCStrings.LABEL_SCR_00000093;
                case 60:
                    return AISCStrings.LABEL_SCR_00000094;
                case 61:
                    return AISCStrings.LABEL_SCR_0000008C;

                // IDs outside 1 to 61, including 0, get an empty label.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for the value behind an ID, or null when it passes or the ID has
        /// no check. The codes are shared: 56 blank name, 55 not found in the database, 33 wrong
        /// shape, 45, 37 and 47 for a refused material, bolt or weld, 26 negative, 27 not positive.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {

                // Checks run blank, then lookup, then shape, so the first failure decides the code
                // and a blank name never reaches the database indexer.
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    if (mDatabase.Sections[this.BeamSection] == null)
                        return 55;
                    if (!MatchesShape(this.BeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    var ArticleMaterial = mDatabase.Materials[this.BeamPlateMaterial];
                    if (ArticleMaterial == null)
                        return 55;

                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;

                case 9:
                    // The absolute value must be above 5 and below 70, with MathEx.ZERO added on
                    // the limit side of each comparison. For example, -30 gives 30 and passes, and
                    // 75 returns 2.
                    if (!(Math.Abs(SkewAngle) + MathEx.ZERO > 5 &&
                        Math.Abs(SkewAngle) < 70 + MathEx.ZERO))
                        return 2;
                    break;

                case 13:
                    // Written as !(x >= 0), so a NaN value, for which every comparison is false,
                    // also returns 26; zero passes.
                    if (!(Setback.ToDouble() >= 0))
                        return 26;
                    break;
                case 14:
                    if (!(Dc1.ToDouble() >= 0))
                        return 26;
                    break;
                case 15:
                    if (!(Ct.ToDouble() >= 0))
                        return 26;
                    break;
                case 16:
                    if (!(Dc2.ToDouble() >= 0))
                        return 26;
                    break;
                case 17:
                    if (!(Cb.ToDouble() >= 0))
                        return 26;
                    break;

                case 18:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;
                    if (mDatabase.Sections[this.SupportSection] == null)
                        return 55;
                    if (!MatchesShape(this.SupportSection, SectionShapes.I))
                        return 33;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[this.SupportPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                        return 56;
                    if (mDatabase.Materials[this.CangleMaterial] == null)
                        return 55;

                    if (!ValidMaterial(CangleMaterial))
                        return 45;
                    break;

                case 24:
                    // Strictly positive: zero or NaN thickness returns 27.
                    if (!(BPlatetp.ToDouble() > 0))
                        return 27;
                    break;


                case 27:
                    if (!(DistTopEdge.ToDouble() > 0))
                        return 27;
                    break;
                case 28:
                    if (!(BeamSidePlateaBeam.ToDouble() > 0))
                        return 27;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[this.BeamPlateBoltsBolt] == null)
                        return 55;
                    if (!ValidBolt(BeamPlateBoltsBolt))
                        return 37;
                    break;
                case 30:
                    // Integer counts need no NaN handling; 0 columns gives 28.
                    if (BeamPlateBoltsNcol < 1)
                        return 28;
                    break;
                case 31:
                    // One row gives 31; two is the minimum.
                    if (BeamPlateBoltsNrow < 2)
                        return 31;
                    break;
                case 32:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0))
                        return 27;
                    break;
                case 33:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0))
                        return 27;
                    break;
                case 34:
                    if (!(BeamSidePlateLev.ToDouble() > 0))
                        return 27;
                    break;
                case 35:
                    if (!(BeamSidePlateLehRight.ToDouble() > 0))
                        return 27;
                    break;
                case 37:
                    if (!(BPlatebBright.ToDouble() > 0))
                        return 27;
                    break;

                case 42:
                    // Only an exact zero is rejected here, unlike the > 0 tests above.
                    if (BeamHrzFilletLength.ToDouble() == 0)
                        return 27;
                    break;
                case 43:
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[this.BeamPlateWeldsWeld] == null)
                        return 55;
                    if (!ValidWelds(BeamPlateWeldsWeld))
                        return 47;
                    break;
                case 44:
                    // Weld size must be at least 1; zero or negative gives 27.
                    if (BeamPlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 45:
                    if (!(MatchesShape(this.SupportSection, SectionShapes.C) &&
                            SupportPlateBoltsBolted == ConnectionTypes.Welded))
                        if (!(MatchesShape(this.SupportSection, SectionShapes.I)))
                            return 49;
                    break;
                case 46:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[this.SupportPlateBoltsBolt] == null)
                        return 55;
                    if (!ValidBolt(SupportPlateBoltsBolt))
                        return 37;
                    break;
                case 47:
                    if (SupportPlateBoltsNcol < 1)
                        return 28;
                    break;
                case 48:
                    if (SupportPlateBoltsNrow < 2)
                        return 31;
                    break;
                case 49:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0))
                        return 27;
                    break;
                case 50:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0))
                        return 27;
                    break;
                case 51:
                    if (!(SupSidePlateLev.ToDouble() > 0))
                        return 27;
                    break;
                case 52:
                    if (!(SuppSidePlateLehRight.ToDouble() > 0))
                        return 27;
                    break;
                case 53:
                    if (!(SupSidePlateAright.ToDouble() > 0))
                        return 27;
                    break;
                case 54:
                    if (!(BentPlateWeldedDistanceToBeam.ToDouble() > 0))
                        return 27;
                    break;
                case 59:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[this.SupportPlateWeldsWeld] == null)
                        return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld))
                        return 47;
                    break;
                case 60:
                    if (SupportPlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 61:
                    if (SuppHrzFilletLength.ToDouble() == 0)
                        return 27;
                    break;
            }

            // IDs without a case, and every check that passes, return null.
            return null;
        }
        /// <summary>
        /// Says whether an ID applies under the current choices; IDs without a case defer to the
        /// base class. EqualData and AcquireData consult it, so an inactive field is neither
        /// compared nor read back from a joint.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3:
                    // Corrosion exposure matters only when at least one side is bolted; with both
                    // sides welded, ID 3 is inactive.
                    return (BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted);

                //Alignment
                case 11:
                    return (centered == GirderBeamAlignment.Centered);

                //Support    
                case 22:
                    // SumEcc applies to a single plate only.
                    return !(Double);
                case 23:
                    // Plate length (ID 23) is an input only when both sides are welded.
                    return (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded);

                case 27:
                    return (PosC == ConnectionPosition.Web);

                case 29:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 30:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32:
                    // Horizontal spacing needs a second column: with Ncol 1, ID 32 is inactive
                    // even when the beam side is bolted.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 33:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 34:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;

                case 37:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 38:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39:
                    // Slot direction matters only for Oversize or LongSlot holes; a Standard hole
                    // leaves ID 39 inactive.
                    return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) &&
                        (BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 40:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41:
                    return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) &&
                        (BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.LongSlot);
                case 42:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 43:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 44:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;

                case 46:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;

                case 47:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 48:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49:
                    return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1);
                case 50:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 51:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 53:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;

                case 54:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 55:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 56:
                    return (SupportPlateBoltsBolted == ConnectionTypes.Bolted) &&
                        (SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);

                case 57:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 58:
                    return (SupportPlateBoltsBolted == ConnectionTypes.Bolted) &&
                        (SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.LongSlot);

                case 59:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 60:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 61:
                    // Horizontal fillets on the support need both a welded support side and a
                    // single plate.
                    return (SupportPlateBoltsBolted == ConnectionTypes.Welded && !Double);

                default:
                    // IDs 1, 2, 4 to 10, 12 to 21, 24 to 26, 28 and 45 are decided by the base
                    // class.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only the fields whose IDs are active for this instance; the other connection's
        /// own activity is not consulted. Names compare ordinal and case-insensitive, SkewAngle
        /// within MathEx.ZERO, and everything else with !=. Loads is not compared. For example, two
        /// connections that differ only in DistTopEdge count as equal while PosC is On_the_flange.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other type, and null, compares unequal.
            if (!(Other is BPlateBG))
                return false;
            BPlateBG castOther = Other as BPlateBG;

            if (IsActive(2) && castOther.DesignCode != this.DesignCode)
                return false;
            if (IsActive(3) && castOther.IsCorrosionExposed != this.IsCorrosionExposed)
                return false;
            if (IsActive(4) && castOther.OppositeConnection != this.OppositeConnection)
                return false;
            if (IsActive(5) && castOther.HoleDef != this.HoleDef)
                return false;
            if (IsActive(6) && castOther.ShearedEdges != this.ShearedEdges)
                return false;
            if (IsActive(7) && !castOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(8) && !castOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && Math.Abs(castOther.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(10) && castOther.centered != this.centered)
                return false;
            if (IsActive(11) && castOther.DistTopGirder != this.DistTopGirder)
                return false;
            if (IsActive(12) && castOther.ConnEccHrz != this.ConnEccHrz)
                return false;
            if (IsActive(13) && castOther.Setback != this.Setback)
                return false;
            if (IsActive(14) && castOther.Dc1 != this.Dc1)
                return false;
            if (IsActive(15) && castOther.Ct != this.Ct)
                return false;
            if (IsActive(16) && castOther.Dc2 != this.Dc2)
                return false;
            if (IsActive(17) && castOther.Cb != this.Cb)
                return false;
            if (IsActive(18) && !castOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(19) && !castOther.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(20) && !castOther.CangleMaterial.Equals(this.CangleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && castOther.Double != this.Double)
                return false;
            if (IsActive(22) && castOther.SumEcc != this.SumEcc)
                return false;
            if (IsActive(23) && castOther.Length != this.Length)
                return false;
            if (IsActive(24) && castOther.BPlatetp != this.BPlatetp)
                return false;
            if (IsActive(25) && castOther.RadioCur != this.RadioCur)
                return false;
            if (IsActive(26) && castOther.PosC != this.PosC)
                return false;
            if (IsActive(27) && castOther.DistTopEdge != this.DistTopEdge)
                return false;
            if (IsActive(28) && castOther.BeamPlateBoltsBolted != this.BeamPlateBoltsBolted)
                return false;
            if (IsActive(29) && !castOther.BeamPlateBoltsBolt.Equals(this.BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(30) && castOther.BeamPlateBoltsNcol != this.BeamPlateBoltsNcol)
                return false;
            if (IsActive(31) && castOther.BeamPlateBoltsNrow != this.BeamPlateBoltsNrow)
                return false;
            if (IsActive(32) && castOther.BeamPlateBoltsSpaH != this.BeamPlateBoltsSpaH)
                return false;
            if (IsActive(33) && castOther.BeamPlateBoltsSpaV != this.BeamPlateBoltsSpaV)
                return false;
            if (IsActive(34) && castOther.BeamSidePlateLev != this.BeamSidePlateLev)
                return false;
            if (IsActive(35) && castOther.BeamSidePlateLehRight != this.BeamSidePlateLehRight)
                return false;
            if (IsActive(36) && castOther.BeamSidePlateaBeam != this.BeamSidePlateaBeam)
                return false;
            if (IsActive(37) && castOther.BPlatebBright != this.BPlatebBright)
                return false;
            if (IsActive(38) && castOther.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT)
                return false;
            if (IsActive(39) && castOther.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(40) && castOther.BeamSidePlateBoltHT != this.BeamSidePlateBoltHT)
                return false;
            if (IsActive(41) && castOther.BeamSidePlateBoltVertSlot != this.BeamSidePlateBoltVertSlot)
                return false;
            if (IsActive(42) && castOther.BeamHrzFilletLength != this.BeamHrzFilletLength)
                return false;
            if (IsActive(43) && !castOther.BeamPlateWeldsWeld.Equals(this.BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(44) && castOther.BeamPlateWeldsWeldD != this.BeamPlateWeldsWeldD)
                return false;
            if (IsActive(45) && castOther.SupportPlateBoltsBolted != this.SupportPlateBoltsBolted)
                return false;
            if (IsActive(46) && !castOther.SupportPlateBoltsBolt.Equals(this.SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(47) && castOther.SupportPlateBoltsNcol != this.SupportPlateBoltsNcol)
                return false;
            if (IsActive(48) && castOther.SupportPlateBoltsNrow != this.SupportPlateBoltsNrow)
                return false;
            if (IsActive(49) && castOther.SupportPlateBoltsSpaH != this.SupportPlateBoltsSpaH)
                return false;
            if (IsActive(50) && castOther.SupportPlateBoltsSpaV != this.SupportPlateBoltsSpaV)
                return false;
            if (IsActive(51) && castOther.SupSidePlateLev != this.SupSidePlateLev)
                return false;
            if (IsActive(52) && castOther.SuppSidePlateLehRight != this.SuppSidePlateLehRight)
                return false;
            if (IsActive(53) && castOther.SupSidePlateAright != this.SupSidePlateAright)
                return false;
            if (IsActive(54) && castOther.BentPlateWeldedDistanceToBeam != this.BentPlateWeldedDistanceToBeam)
                return false;
            if (IsActive(55) && castOther.SupportPlateBoltsBoltHT != this.SupportPlateBoltsBoltHT)
                return false;
            if (IsActive(56) && castOther.SupportPlateBoltsBoltVertSlot != this.SupportPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(57) && castOther.SupSidePlateBoltHT != this.SupSidePlateBoltHT)
                return false;
            if (IsActive(58) && castOther.SupSidePlateBoltVertSlot != this.SupSidePlateBoltVertSlot)
                return false;
            if (IsActive(59) && !castOther.SupportPlateWeldsWeld.Equals(this.SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(60) && castOther.SupportPlateWeldsWeldD != this.SupportPlateWeldsWeldD)
                return false;
            if (IsActive(61) && castOther.SuppHrzFilletLength != this.SuppHrzFilletLength)
                return false;

            return true;
        }

        /// <summary>
        /// Writes every descriptor into the BentPlateJoint and, when supplied, into the
        /// DesignParametersAISC. The joint is used after the as cast without a null check, while
        /// each write to parameters is guarded. Section, material, bolt and weld names are turned
        /// into database objects here.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BentPlateJoint joint = Joint as BentPlateJoint;
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.SupportSection = mDatabase.Sections[this.SupportSection];
            // The position type is a constant: this connection always reports beam-to-girder.
            joint.SupportPositionType = JointType.BeamToGirder;
            joint.BeamSection = mDatabase.Sections[this.BeamSection];
            joint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble();
            // Cope dimensions go into the Coped object of the joint's beam.
            joint.Beam.Coped.dc1 = Dc1.ToDouble();
            joint.Beam.Coped.ct = Ct.ToDouble();
            joint.Beam.Coped.dc2 = Dc2.ToDouble();
            joint.Beam.Coped.cb = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            // Each parameter write is guarded on its own, so a null parameters object skips only
            // those lines.
            if (parameters != null)
                parameters.HasOppositeConnectionOnWeb = OppositeConnection;
            joint.HasOppositeBeam = OppositeConnection;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            if (parameters != null)
                parameters.HoleDeformation = HoleDef;
            if (parameters != null)
                parameters.ShearedEdges = ShearedEdges;
            if (parameters != null)
                parameters.IsCorrosionExposed = IsCorrosionExposed;
            joint.BentPlateThickness = BPlatetp.ToDouble();
            joint.BendingRadius = RadioCur.ToDouble();
            joint.DoublePlate = Double;
            joint.Material = mDatabase.Materials[this.CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();

            joint.BentPlateBeamNcol = BeamPlateBoltsNcol;
            joint.BentPlateBeamNrow = BeamPlateBoltsNrow;
            joint.BentPlateBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            joint.BentPlateBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            joint.BentPlateBeamLeV = BeamSidePlateLev.ToDouble();
            joint.BentPlateBeamLeH = BeamSidePlateLehRight.ToDouble();
            joint.BentPlateDistToSupport = BeamSidePlateaBeam.ToDouble();
            joint.BentPlateWeldedDistanceToSupport = BPlatebBright.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[this.BeamPlateBoltsBolt];
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            joint.BentPlateBeamHoleType = BeamSidePlateBoltHT;
            joint.BentPlateBeamVertSlot = BeamSidePlateBoltVertSlot;
            joint.BentPlateLengthOfHrzFilletsBeam = BeamHrzFilletLength.ToDouble();
            joint.WeldBeam = mDatabase.Welds[this.BeamPlateWeldsWeld];
            joint.BeamWeldD = BeamPlateWeldsWeldD;

            joint.BentPlateSupportNcol = SupportPlateBoltsNcol;
            joint.BentPlateSupportNrow = SupportPlateBoltsNrow;
            joint.BentPlateSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            joint.BentPlateSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.BentPlateSupportLeV = SupSidePlateLev.ToDouble();
            joint.BentPlateSupportLeH = SuppSidePlateLehRight.ToDouble();
            joint.BentPlateRightDistToBeam = SupSidePlateAright.ToDouble();
            joint.BentPlateWeldedDistanceToBeam = BentPlateWeldedDistanceToBeam.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[this.SupportPlateBoltsBolt];
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.BentPlateSupportHoleType = SupSidePlateBoltHT;
            joint.BentPlateSupportVertSlot = SupSidePlateBoltVertSlot;
            joint.WeldSupport = mDatabase.Welds[this.SupportPlateWeldsWeld];
            joint.SupportWeldD = SupportPlateWeldsWeldD;
            joint.BentPlateLengthOfHrzFilletsSupport = SuppHrzFilletLength.ToDouble();

            joint.ConsiderEccentricity = SumEcc;

            // The bent plate length is sent whatever the bolted or welded choices, even though it
            // is an input only when both sides are welded.
            joint.BentPlateLength = Length.ToDouble();

            // DesignCode reaches the parameters only when they are supplied; the joint never
            // receives it.
            if (parameters != null)
                parameters.DesignCode = DesignCode;

            // Called once after every field and parameter is assigned; new assignments belong
            // above it so that UpdateData sees them.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the descriptors, each guarded by IsActive so only
        /// applicable fields change. Design parameters are not read, so DesignCode,
        /// IsCorrosionExposed, OppositeConnection, HoleDef and ShearedEdges keep their values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BentPlateJoint joint = Joint as BentPlateJoint;

            // Object-valued members are copied by name only when the joint has one; a null
            // section, material, bolt or weld keeps the current name.
            if (IsActive(7))
                if (joint.BeamSection != null)
                    this.BeamSection = joint.BeamSection.Name;

            if (IsActive(8))
                if (joint.BeamMaterial != null)
                    this.BeamPlateMaterial = joint.BeamMaterial.Name;

            if (IsActive(9))
                this.SkewAngle = joint.SkewAngle;

            // centered (ID 10) is read before DistTopGirder (ID 11), so the IsActive(11) test sees
            // the alignment just acquired.
            if (IsActive(10))
                this.centered = joint.CenteredMembers;
            if (IsActive(11))
                this.DistTopGirder = Quantity.FromSample(joint.DistTopGirder, this.DistTopGirder);
            if (IsActive(12))
                this.ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, this.ConnEccHrz);
            if (IsActive(13))
                this.Setback = Quantity.FromSample(joint.Setback, this.Setback);
            if (IsActive(14))
                this.Dc1 = Quantity.FromSample(joint.Beam.Coped.dc1, this.Dc1);
            if (IsActive(15))
                this.Ct = Quantity.FromSample(joint.Beam.Coped.ct, this.Ct);
            if (IsActive(16))
                this.Dc2 = Quantity.FromSample(joint.Beam.Coped.dc2, this.Dc2);
            if (IsActive(17))
                this.Cb = Quantity.FromSample(joint.Beam.Coped.cb, this.Cb);
            if (IsActive(18))
                if (joint.SupportSection != null)
                    this.SupportSection = joint.SupportSection.Name;
            if (IsActive(19))
                if (joint.SupportMaterial != null)
                    this.SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(20))
                if (joint.Material != null)
                    this.CangleMaterial = joint.Material.Name;
            // Double is read before SumEcc and before ID 61, so their activity tests use the
            // acquired plate count.
            if (IsActive(21))
                this.Double = joint.DoublePlate;
            if (IsActive(22))
                this.SumEcc = joint.ConsiderEccentricity;
            if (IsActive(23))
                this.Length = Quantity.FromSample(joint.BentPlateLength, this.Length);
            if (IsActive(24))
                this.BPlatetp = Quantity.FromSample(joint.BentPlateThickness, this.BPlatetp);
            if (IsActive(25))
                this.RadioCur = Quantity.FromSample(joint.BendingRadius, this.RadioCur);
            // PosC is set before DistTopEdge for the same reason: a joint on the Web activates ID
            // 27 for the next test.
            if (IsActive(26))
                this.PosC = joint.PosOfConnection;
            if (IsActive(27))
                this.DistTopEdge = Quantity.FromSample(joint.DistTopEdge, this.DistTopEdge);
            // When ID 28 is active, the acquired beam-side type immediately governs IDs 29 to 44.
            // For example, if the joint reports Welded, the bolt, hole and spacing fields are
            // skipped and IDs 37 and 42 to 44 are read.
            if (IsActive(28))
                this.BeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(29))
                if (joint.BoltsBeam != null)
                    this.BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            // The column count is read before the spacing, because ID 32 is active only with more
            // than one column.
            if (IsActive(30))
                this.BeamPlateBoltsNcol = joint.BentPlateBeamNcol;
            if (IsActive(31))
                this.BeamPlateBoltsNrow = joint.BentPlateBeamNrow;
            if (IsActive(32))
                this.BeamPlateBoltsSpaH = Quantity.FromSample(joint.BentPlateBeamSpaH, this.BeamPlateBoltsSpaH);
            if (IsActive(33))
                this.BeamPlateBoltsSpaV = Quantity.FromSample(joint.BentPlateBeamSpaV, this.BeamPlateBoltsSpaV);
            if (IsActive(34))
                this.BeamSidePlateLev = Quantity.FromSample(joint.BentPlateBeamLeV, this.BeamSidePlateLev);
            if (IsActive(35))
                this.BeamSidePlateLehRight = Quantity.FromSample(joint.BentPlateBeamLeH, this.BeamSidePlateLehRight);
            if (IsActive(36))
                this.BeamSidePlateaBeam = Quantity.FromSample(joint.BentPlateDistToSupport, this.BeamSidePlateaBeam);
            if (IsActive(37))
                this.BPlatebBright = Quantity.FromSample(joint.BentPlateWeldedDistanceToSupport, this.BPlatebBright);
            if (IsActive(38))
                this.BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(39))
                this.BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(40))
                this.BeamSidePlateBoltHT = joint.BentPlateBeamHoleType;
            if (IsActive(41))
                this.BeamSidePlateBoltVertSlot = joint.BentPlateBeamVertSlot;
            if (IsActive(42))
                this.BeamHrzFilletLength = Quantity.FromSample(joint.BentPlateLengthOfHrzFilletsBeam, this.BeamHrzFilletLength);
            if (IsActive(43))
                if (joint.WeldBeam != null)
                    this.BeamPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(44))
                this.BeamPlateWeldsWeldD = joint.BeamWeldD;
            // Same ordering for the support side: the type at ID 45 governs IDs 46 to 61 read
            // below.
            if (IsActive(45))
                this.SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive(46))
                if (joint.BoltsSupport != null)
                    this.SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive(47))
                this.SupportPlateBoltsNcol = joint.BentPlateSupportNcol;
            if (IsActive(48))
                this.SupportPlateBoltsNrow = joint.BentPlateSupportNrow;
            if (IsActive(49))
                this.SupportPlateBoltsSpaH = Quantity.FromSample(joint.BentPlateSupportSpaH, this.SupportPlateBoltsSpaH);
            if (IsActive(50))
                this.SupportPlateBoltsSpaV = Quantity.FromSample(joint.BentPlateSupportSpaV, this.SupportPlateBoltsSpaV);
            if (IsActive(51))
                this.SupSidePlateLev = Quantity.FromSample(joint.BentPlateSupportLeV, this.SupSidePlateLev);
            if (IsActive(52))
                this.SuppSidePlateLehRight = Quantity.FromSample(joint.BentPlateSupportLeH, this.SuppSidePlateLehRight);
            if (IsActive(53))
                this.SupSidePlateAright = Quantity.FromSample(joint.BentPlateRightDistToBeam, this.SupSidePlateAright);
            if (IsActive(54))
                this.BentPlateWeldedDistanceToBeam = Quantity.FromSample(joint.BentPlateWeldedDistanceToBeam, this.BentPlateWeldedDistanceToBeam);
            if (IsActive(55))
                this.SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(56))
                this.SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(57))
                this.SupSidePlateBoltHT = joint.BentPlateSupportHoleType;
            if (IsActive(58))
                this.SupSidePlateBoltVertSlot = joint.BentPlateSupportVertSlot;
            if (IsActive(59))
                if (joint.WeldSupport != null)
                    this.SupportPlateWeldsWeld = joint.WeldSupport.Name;
            if (IsActive(60))
                this.SupportPlateWeldsWeldD = joint.SupportWeldD;
            if (IsActive(61))
                this.SuppHrzFilletLength = Quantity.FromSample(joint.BentPlateLengthOfHrzFilletsSupport, this.SuppHrzFilletLength);
        }

        /// <summary>
        ///	Reset all connection data to default values
        /// </summary>
        public override void ResetToDefaults()
        {
            // Loads is left as it is; AssignDefaultVariablesValue resets the base data and every
            // other descriptor.
            this.AssignDefaultVariablesValue();
        }

        #endregion

        #region Save/Load methods

        /// <summary>
        /// Writes the base data, then the loads under "Loads", then every descriptor under a key
        /// equal to its property name. Enums are stored as int, so reordering enum members would
        /// change what older saved data reads back as. Each key must match the one in Load.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // Loads goes before the descriptors, and Load reads it at the same point.
            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("centered", (int)centered);
            Data.Write("DistTopGirder", DistTopGirder);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("Setback", Setback);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("Double", Double);
            Data.Write("SumEcc", SumEcc);
            Data.Write("Length", Length);
            Data.Write("BPlatetp", BPlatetp);
            Data.Write("RadioCur", RadioCur);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            Data.Write("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            Data.Write("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            Data.Write("BeamSidePlateLev", BeamSidePlateLev);
            Data.Write("BeamSidePlateLehRight", BeamSidePlateLehRight);
            Data.Write("BeamSidePlateaBeam", BeamSidePlateaBeam);
            Data.Write("BPlatebBright", BPlatebBright);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("BeamHrzFilletLength", BeamHrzFilletLength);
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            Data.Write("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            Data.Write("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            Data.Write("SupSidePlateLev", SupSidePlateLev);
            Data.Write("SuppSidePlateLehRight", SuppSidePlateLehRight);
            Data.Write("SupSidePlateAright", SupSidePlateAright);
            Data.Write("BentPlateWeldedDistanceToBeam", BentPlateWeldedDistanceToBeam);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
            Data.Write("SuppHrzFilletLength", SuppHrzFilletLength);
        }

        /// <summary>
        /// Mirrors Save key by key. Each Read receives the property's current value as its second
        /// argument, which on a freshly constructed object is the default. Stored ints are cast
        /// back to their enums, and in C# such a cast accepts any number.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Relies on Loads already existing, which the constructor ensures.
            Loads.ReadFromRepository(Data, "Loads");

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = Data.Read("DistTopGirder", DistTopGirder);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            Setback = Data.Read("Setback", Setback);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            Double = Data.Read("Double", Double);
            SumEcc = Data.Read("SumEcc", SumEcc);
            Length = Data.Read("Length", Length);
            BPlatetp = Data.Read("BPlatetp", BPlatetp);
            RadioCur = Data.Read("RadioCur", RadioCur);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = Data.Read("BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLehRight = Data.Read("BeamSidePlateLehRight", BeamSidePlateLehRight);
            BeamSidePlateaBeam = Data.Read("BeamSidePlateaBeam", BeamSidePlateaBeam);
            BPlatebBright = Data.Read("BPlatebBright", BPlatebBright);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamHrzFilletLength = Data.Read("BeamHrzFilletLength", BeamHrzFilletLength);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = Data.Read("SupSidePlateLev", SupSidePlateLev);
            SuppSidePlateLehRight = Data.Read("SuppSidePlateLehRight", SuppSidePlateLehRight);
            SupSidePlateAright = Data.Read("SupSidePlateAright", SupSidePlateAright);
            BentPlateWeldedDistanceToBeam = Data.Read("BentPlateWeldedDistanceToBeam", BentPlateWeldedDistanceToBeam);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
            SuppHrzFilletLength = Data.Read("SuppHrzFilletLength", SuppHrzFilletLength);
        }
        #endregion

        #region IConnection Members

        /// <summary>
        /// Gives the editor the ID and display text for an editor variable number, at Location 0
        /// only. Editor numbers differ from IDs: 15 maps to ID 7 (BeamSection) and 12 to ID 9
        /// (SkewAngle). An inactive ID yields CreateAsInvalid; an unmapped number or any other
        /// Location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
                switch (VariableName)
                {
                    case 15://Beam Section
                        return IsActive(7) ? new EditionVariableData(7, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16://Beam Material
                        return IsActive(8) ? new EditionVariableData(8, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 12:
                        // SkewAngle is a plain double, so it goes through
                        // DoubleExtension.ToSmartString without unit conversion; the Quantity
                        // values below first pass through ToUnitSystem.
                        return IsActive(9) ? new EditionVariableData(9, DoubleExtension.ToSmartString(SkewAngle)) : EditionVariableData.CreateAsInvalid();
                    case 86:
                        return IsActive(12) ? new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 14:
                        return IsActive(13) ? new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 18:
                        return IsActive(14) ? new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 17:
                        return IsActive(15) ? new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 20:
                        return IsActive(16) ? new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 19:
                        return IsActive(17) ? new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35://Support Section
                        return IsActive(18) ? new EditionVariableData(18, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36://Support Material
                        return IsActive(19) ? new EditionVariableData(19, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 54://Angle Material
                        return IsActive(20) ? new EditionVariableData(20, CangleMaterial) : EditionVariableData.CreateAsInvalid();
                    case 51:
                        return IsActive(23) ? new EditionVariableData(23, Length.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 6:
                        return IsActive(29) ? new EditionVariableData(29, BeamPlateBoltsBolt) : EditionVariableData.CreateAsInvalid();
                    case 2:
                        return IsActive(32) ? new EditionVariableData(32, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 1:
                        return IsActive(33) ? new EditionVariableData(33, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 4:
                        return IsActive(34) ? new EditionVariableData(34, BeamSidePlateLev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 5:
                        return IsActive(35) ? new EditionVariableData(35, BeamSidePlateLehRight.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 84:
                        return IsActive(36) ? new EditionVariableData(36, BeamSidePlateaBeam.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 7:
                        // Enum values are shown as their LanguageReport descriptions, not their
                        // member names.
                        return IsActive(38) ? new EditionVariableData(38, LanguageReport.Description(BeamPlateBoltsBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 8:
                        return IsActive(39) ? new EditionVariableData(39, LanguageReport.Description(BeamPlateBoltsBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 9:
                        return IsActive(40) ? new EditionVariableData(40, LanguageReport.Description(BeamSidePlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 10:
                        return IsActive(41) ? new EditionVariableData(41, LanguageReport.Description(BeamSidePlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 11:
                        // The weld size is passed as integer text with "/16" as the last argument,
                        // so the default shows as 3 and /16.
                        return IsActive(44) ? new EditionVariableData(44, BeamPlateWeldsWeldD.ToString(), null, @"/16") : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return IsActive(46) ? new EditionVariableData(46, SupportPlateBoltsBolt) : EditionVariableData.CreateAsInvalid();
                    case 26:
                        return IsActive(49) ? new EditionVariableData(49, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 25:
                        return IsActive(50) ? new EditionVariableData(50, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 28:
                        return IsActive(51) ? new EditionVariableData(51, SupSidePlateLev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 29:
                        return IsActive(52) ? new EditionVariableData(52, SuppSidePlateLehRight.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 85:
                        return IsActive(53) ? new EditionVariableData(53, SupSidePlateAright.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 31:
                        return IsActive(55) ? new EditionVariableData(55, LanguageReport.Description(SupportPlateBoltsBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 32:
                        return IsActive(56) ? new EditionVariableData(56, LanguageReport.Description(SupportPlateBoltsBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 33:
                        return IsActive(57) ? new EditionVariableData(57, LanguageReport.Description(SupSidePlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return IsActive(58) ? new EditionVariableData(58, LanguageReport.Description(SupSidePlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 37:
                        return IsActive(60) ? new EditionVariableData(60, SupportPlateWeldsWeldD.ToString(), null, @"/16") : EditionVariableData.CreateAsInvalid();
                    default:
                        throw new ArgumentException();
                }

            throw new ArgumentException();
        }
        #endregion

        #region IConnectionIModel Members

        /// <summary>
        /// Copies what the model joint knows about the beam and girder into the descriptors. The
        /// design parameters and the joint are used after as casts without null checks. A missing
        /// Beam or Girder leaves its matching fields as they were, and bolts, plates, welds and
        /// copes are untouched.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam joint = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamMomentAISC design = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = design.DesignCode;
            OppositeConnection = joint.HasOppositeConnection;
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                SkewAngle = joint.Beam.SkewAngle;
            // The model's SetBack is a number; FromSample wraps it using the current Setback as
            // the sample.
            if (joint.Beam != null)
                Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Girder != null)
                SupportSection = joint.Girder.Section;
            if (joint.Girder != null)
                SupportPlateMaterial = joint.Girder.Material;
        }

        #endregion

        #region Visible Conditions
        /// <summary>
        /// The four *Doub and *Sing methods split the support-side picture by plate count and
        /// connection type; exactly one of them is true when the support side is Bolted or Welded.
        /// </summary>
        public bool cnxBentPlateSupBoltDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool cnxBentPlateSupWeldDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }


        public bool cnxBentPlateSupBoltSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool cnxBentPlateSupWeldSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool cnxBentPlateGirderBolt_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
        public bool cnxBentPlateGirderWeld_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// Top cope only: Dc1 and Ct are both positive and Dc2 and Cb are not both positive. For
        /// example, Dc1 2, Ct 1, Dc2 0, Cb 0 gives true here and false in the other two.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 &&
                Ct.ToDouble() > 0 &&
                !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
        }
        /// <summary>
        /// Bottom cope only, the mirror of CnxCopedSup_Visible.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 &&
                Cb.ToDouble() > 0 &&
                !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0);
        }
        /// <summary>
        /// Both copes; with all four at zero, as by default, none of the three methods is true.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0 &&
                Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 &&
                Cb.ToDouble() > 0;
        }
        /// <summary>
        /// Lists all four Bolted and Welded pairings, so it is true whenever each side is either
        /// Bolted or Welded.
        /// </summary>
        public bool BentPlateTotalWidth_Visible()
        {
            return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (BeamPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                    (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// True for every Bolted and Welded pairing except both sides welded.
        /// </summary>
        public bool BentPlateLength_Visible()
        {
            return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (BeamPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                    (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// True whenever the beam side is Bolted or Welded.
        /// </summary>
        public bool WidthToTheBeam_Visible()
        {
            return (BeamPlateBoltsBolted == ConnectionTypes.Bolted || BeamPlateBoltsBolted == ConnectionTypes.Welded);
        }
        /// <summary>
        /// True whenever the support side is Bolted or Welded.
        /// </summary>
        public bool WidthToTheSupport_Visible()
        {
            return (SupportPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Welded);
        }
        #endregion
        /// <summary>
        /// Checks whether a model joint suits this connection: it adds code 16 for non-prismatic
        /// members and 66 for members whose flanges are not symmetric. Errors is always assigned,
        /// and it is empty exactly when the result is true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var jointModel = ModelJoint as IModelJointGirderBeam;

            var Myerrors = new System.Collections.Generic.List<int>();
            if (!jointModel.AreMembersPrismatic)
                Myerrors.Add(16);
            if (!jointModel.AreSymmetricFlangesMembers)
                Myerrors.Add(66);

            Errors = Myerrors.ToArray();
            return Myerrors.Count == 0;
        }
    }
}
