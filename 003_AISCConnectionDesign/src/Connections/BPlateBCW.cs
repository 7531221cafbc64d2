/*
 * Describes a shear connection that joins a beam to a column web with one or two bent plates, as a
 * set of editable inputs tied to a connection database. The constructor fills every input with
 * defaults. HasError checks inputs against the database and numeric ranges, and IsActive switches
 * each input on or off; its answers also gate EqualData, AcquireData and
 * ObtainEditionVariableData. AssingData pushes the inputs into a BentPlateJoint and ends with
 * UpdateData, AcquireData reads the joint's values back, and AssignModelData pulls the members
 * from a model joint. Save and Load write and read every input under a fixed string key, after the
 * base class and the Loads table.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.Data;
using General.DataRepository;

using MathExtensions;

using SteelConnectionElements;
using SteelFrameConnectionElements;

using System;
using System.Collections.Generic;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Registers the class with the connection registry under a key, a short code, a help page name
    /// and a fixed GUID. ModelAttribute names the model joint and design-parameter interfaces that
    /// AssignModelData casts to, and DesignAttribute names BentPlateJoint and DesignParametersAISC,
    /// which AssingData and AcquireData cast their arguments to, so these types must change
    /// together.
    /// </summary>
    [ConnectionDesignFramework.Registry.ConnectionAttribute("Bentley.AISC.BPlateBCW",
        "BP",
        "BPlateBCW.html",
        "{20EEF0EC-9A0B-4B98-9A8F-FABCDB412537}")]
    [AISCConnection("Shear", "BeamToColumnWeb", "Bent Plate(s)")]
    [ConnectionDesignFramework.Registry.ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [ConnectionDesignFramework.Registry.DesignAttribute(typeof(BentPlateJoint), typeof(DesignParametersAISC))]
    public class BPlateBCW : SteelConnection, IBPlateBCW
    {
        /// <summary>
        /// Set once in the constructor and used for three things: default names in
        /// AssignDefaultVariablesValue, existence checks in HasError, and turning stored names into
        /// section, material, bolt and weld objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created in the constructor after the defaults are set. It is saved and loaded under the
        /// key "Loads" and copied through CopySpreadsheetsTo. ResetToDefaults does not replace it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2 Loads { get; private set; }

        /// <summary>
        /// ID 2. Defaults to AISC_16_LRFD. It is stored as its int value and reaches the design
        /// only through DesignParametersAISC, so it has no effect when AssingData receives no
        /// parameters object.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// ID 3. IsActive turns it on only when at least one side of the plate is bolted, so an
        /// all-welded connection ignores it when EqualData compares two connections.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// ID 4. AssingData sends it both to the joint as HasOppositeBeam and to the parameters as
        /// HasOppositeConnectionOnWeb. AssignModelData overwrites it from the model joint every
        /// time.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// ID 5. Defaults to true and goes to DesignParametersAISC.HoleDeformation. Like IDs 3 and
        /// 6, it is never read back by AcquireData.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HoleDef { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShearedEdges { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// ID 8. A material name validated like the section. AssingData hands it to the joint as
        /// BeamMaterial.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 9, in degrees as a plain double. HasError requires its magnitude to lie strictly
        /// between 5 and 70, with MathEx.ZERO added to both bounds. The default of 10 passes.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 10. Sent to the joint as HorizontalEccentricity. HasError applies no range check, so
        /// negative values are accepted.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 11. It must be zero or more (code 26). AssignModelData copies it from the model
        /// beam's SetBack when a beam is present.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// IDs 12 to 15 (Dc1, Ct, Dc2, Cb) are the cope sizes passed to Beam.Coped as dc1, ct, dc2
        /// and cb. Each must be zero or more. The Cnx*_Visible methods treat Dc1 with Ct as the top
        /// pair and Dc2 with Cb as the bottom pair, and a pair counts only when both values are
        /// above zero.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc1 { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Ct { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc2 { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Cb { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// ID 17. Resolved and sent to the joint as SupportMaterial.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 18. Resolved and sent to the joint as its own Material, separate from the beam and
        /// support materials.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// ID 19, the joint's DoublePlate. Switching it toggles IsActive for SumEcc (ID 20) and
        /// SuppHrzFilletLength (ID 59), and decides which of the four cnxBentPlateSup*_Visible
        /// methods returns true.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// ID 20, sent to the joint as ConsiderEccentricity. It is active only when Double is
        /// false.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool SumEcc { get; set; }

        /// <summary>
        /// ID 21, the joint's BentPlateLength. IsActive turns it on only when both the beam side
        /// and the support side are welded.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Length { get; set; }

        /// <summary>
        /// ID 22. The plate thickness, which must be strictly positive (code 27).
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BPlatetp { get; set; }

        /// <summary>
        /// ID 23, sent as BendingRadius. HasError applies no range check to it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RadioCur { get; set; }

        /// <summary>
        /// ID 24. DistTopEdge (ID 25) is active only when this is JtInBeamFlange. The default
        /// JtInBeamEdge leaves DistTopEdge off.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// ID 25. Must be strictly positive, but is checked and compared only while PosC is
        /// JtInBeamFlange.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// ID 26. Beam-side fastening, Bolted or Welded. It decides which of IDs 27 to 42 are
        /// active: bolt inputs need Bolted, weld inputs need Welded.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 28. The number of bolt columns on the beam side must be at least 1 (code 28). A value
        /// of 1 makes the horizontal spacing (ID 30) inactive, because IsActive requires more than
        /// one column.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// ID 29. The number of bolt rows must be at least 2 (code 31), so a single-row pattern is
        /// rejected.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// IDs 30 and 31, the horizontal and vertical bolt spacings. Both must be strictly positive
        /// while active.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// IDs 32 and 33, sent to the joint as BentPlateBeamLeV and BentPlateBeamLeH. Both must be
        /// strictly positive while the beam side is bolted.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamSidePlateLehRight { get; set; }

        /// <summary>
        /// ID 34. AssingData sends it as BentPlateDistToSupport.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamSidePlateaBeam { get; set; }

        /// <summary>
        /// ID 35. Active only for a welded beam side. It must be strictly positive and is sent as
        /// BentPlateWeldedDistanceToSupport.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BPlatebBright { get; set; }

        /// <summary>
        /// IDs 36 and 37. The slot direction counts only when the hole type is Slotted or Oversize
        /// and the beam side is bolted.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// IDs 38 and 39 are the plate-side counterparts, sent as BentPlateBeamHoleType and
        /// BentPlateBeamVertSlot. The same Slotted or Oversize gate applies to the slot direction.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// ID 40. Active for a welded beam side. HasError rejects only an exact zero.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamHrzFilletLength { get; set; }

        /// <summary>
        /// ID 41. A weld name checked like the section names, with code 47 when ValidWelds refuses
        /// it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 42. An integer weld size that must be at least 1. ObtainEditionVariableData shows it
        /// with a "/16" suffix.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// ID 43. Support-side fastening, which gates IDs 44 to 59 just as ID 26 gates the beam
        /// side.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        /// <summary>
        /// IDs 44 to 59 mirror the beam-side group for the support: bolt name 44, columns 45, rows
        /// 46, spacings 47 and 48, edge distances 49 and 50, SupSidePlateAright 51,
        /// BentPlateWeldedDistanceToBeam 52, hole types and slot directions 53 to 56, weld 57, weld
        /// size 58 and fillet length 59. They share range rules and labels with their beam-side
        /// twins.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateBoltsNcol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SuppSidePlateLehRight { get; set; }

        /// <summary>
        /// ID 51. Sent to the joint as BentPlateRightDistToBeam. It must be strictly positive while
        /// the support side is bolted.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupSidePlateAright { get; set; }

        /// <summary>
        /// ID 52. Active only when the support side is welded, and must be strictly positive.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BentPlateWeldedDistanceToBeam { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateWeldsWeldD { get; set; }

        /// <summary>
        /// ID 59. Active only for a welded support with a single plate (Double false). Like ID 40,
        /// only an exact zero is rejected.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SuppHrzFilletLength { get; set; }

        /// <summary>
        /// Copies the Loads table into the target's own Loads object rather than replacing the
        /// reference. This requires the target's Loads to exist already, which the constructor
        /// guarantees for this class.
        /// </summary>
        private void CopySpreadsheetsTo(IBPlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Resets the base class first and then sets every descriptor. The name-valued inputs take
        /// the database's default section, material, bolt and weld names, so this needs mDatabase
        /// to be assigned before the call.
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
            // 10 degrees sits inside the 5 to 70 band that HasError requires.
            SkewAngle = 10.00;
            // Lengths are parsed from persistence strings in inches, so the defaults keep their
            // unit whatever unit system the rest of the program shows.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With Double true, SumEcc (ID 20) and SuppHrzFilletLength (ID 59) start inactive.
            Double = true;
            SumEcc = false;
            Length = Quantity.ParsePersistenceString("5.5 in");
            BPlatetp = Quantity.ParsePersistenceString("0.5 in");
            RadioCur = Quantity.ParsePersistenceString("1 in");
            // JtInBeamEdge keeps DistTopEdge (ID 25) inactive until the position changes.
            PosC = ConnectionPosition.JtInBeamEdge;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            // Both sides start bolted, so the weld-only inputs (IDs 21, 35, 40 to 42, 52 and 57 to
            // 59) start inactive while their defaults are still filled in.
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows are the smallest counts HasError accepts. One column leaves
            // the horizontal spacing inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLehRight = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateaBeam = Quantity.ParsePersistenceString("3 in");
            BPlatebBright = Quantity.ParsePersistenceString("4.00 in");
            // Standard holes keep every slot-direction input (IDs 37, 39, 54, 56) inactive.
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
            BeamHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // 3 is shown as "3" with the "/16" suffix in the edit view.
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
            SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
            SuppHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
        }

        /// <summary>
        /// IDs run from 1 to 59. VariableName has a label for each of them, and EqualData compares
        /// IDs 2 to 59.
        /// </summary>
        protected override int GetDataCount() => 60;
        /// <summary>
        /// Returns the display label for an input ID. IDs outside 1 to 59 get an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
                case 2: return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
                case 3: return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
                case 4: return LanguageStrings.AISCStrings.LABEL_SCR_000000A0;
                case 5: return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
                case 6: return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
                case 7: return LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
                case 8: return LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
                case 9: return LanguageStrings.AISCStrings.LABEL_SCR_0000006F;
                case 10: return LanguageStrings.AISCStrings.LABEL_SCR_00000070;
                case 11: return LanguageStrings.AISCStrings.LABEL_SCR_00000071;
                case 12: return LanguageStrings.AISCStrings.LABEL_SCR_00000072;
                case 13: return LanguageStrings.AISCStrings.LABEL_SCR_00000073;
                case 14: return LanguageStrings.AISCStrings.LABEL_SCR_00000074;
                case 15: return LanguageStrings.AISCStrings.LABEL_SCR_00000075;
                case 16: return LanguageStrings.AISCStrings.LABEL_SCR_00000076;
                case 17: return LanguageStrings.AISCStrings.LABEL_SCR_00000077;
                case 18: return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 19: return LanguageStrings.AISCStrings.LABEL_SCR_00000079;
                case 20: return LanguageStrings.AISCStrings.LABEL_SCR_00000078;
                case 21: return LanguageStrings.AISCStrings.LABEL_SCR_0000007A;
                case 22: return LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
                case 23: return LanguageStrings.AISCStrings.LABEL_SCR_0000007C;
                case 24: return LanguageStrings.AISCStrings.LABEL_SCR_0000007D;
                case 25: return LanguageStrings.AISCStrings.LABEL_SCR_0000007E;
                // ID 26 and ID 43 share a label, as do IDs 27 to 33 with 44 to 50 and IDs 38 to 40
                // with 55, 56 and 59, because the beam-side and support-side groups are shown
                // under the same captions.
                case 26: return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 27: return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 28: return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 29: return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 30: return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 31: return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 32: return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
                case 33: return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
                case 34: return LanguageStrings.AISCStrings.LABEL_SCR_00000086;
                case 35: return LanguageStrings.AISCStrings.LABEL_SCR_00000087;
                case 36: return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 37: return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 38: return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
                case 39: return LanguageStrings.AISCStrings.LABEL_SCR_0000008B;
                case 40: return LanguageStrings.AISCStrings.LABEL_SCR_0000008C;
                case 41: return LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
                case 42: return LanguageStrings.AISCStrings.LABEL_SCR_0000008E;
                case 43: return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 44: return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 45: return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 46: return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 47: return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 48: return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 49: return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
                case 50: return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
                case 51: return LanguageStrings.AISCStrings.LABEL_SCR_0000008F;
                case 52: return LanguageStrings.AISCStrings.LABEL_SCR_00000090;
                case 53: return LanguageStrings.AISCStrings.LABEL_SCR_00000091;
                case 54: return LanguageStrings.AISCStrings.LABEL_SCR_00000092;
                case 55: return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
                case 56: return LanguageStrings.AISCStrings.LABEL_SCR_0000008B;
                case 57: return LanguageStrings.AISCStrings.LABEL_SCR_00000093;
                case 58: return LanguageStrings.AISCStrings.LABEL_SCR_00000094;
                case 59: return LanguageStrings.AISCStrings.LABEL_SCR_0000008C;


                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for the given input ID, or null when it passes or has no check.
        /// Within each case the tests run in order and the first failure wins. For example, a blank
        /// BeamSection returns 56 before any database lookup, and an unknown name returns 55 before
        /// the shape test runs.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    {
                        // The blank test comes first so the database indexer is never asked for a
                        // blank name.
                        if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                        if (mDatabase.Sections[BeamSection] == null) return 55;
                        if (!MatchesShape(BeamSection, SectionShapes.I)) return 33;
                        break;
                    }
                case 8:
                    {
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                        if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                        if (!ValidMaterial(BeamPlateMaterial)) return 45;
                        break;
                    }
                case 9:
                    {
                        // A magnitude of 80 fails the upper test and the default 10 passes both.
                        // Taking Math.Abs lets negative skews follow the same band.
                        if (Math.Abs(this.SkewAngle) + MathEx.ZERO <= 5 || Math.Abs(this.SkewAngle) >= (70 + MathEx.ZERO)) return 2;
                        break;
                    }
                case 11:
                    {
                        // Negative cope and setback sizes are rejected with 26. Zero is allowed
                        // and is how an uncoped edge is described.
                        if (Setback.ToDouble() < 0) return 26;
                        break;
                    }
                case 12:
                    {
                        if (Dc1.ToDouble() < 0) return 26;
                        break;
                    }
                case 13:
                    {
                        if (Ct.ToDouble() < 0) return 26;
                        break;
                    }
                case 14:
                    {
                        if (Dc2.ToDouble() < 0) return 26;
                        break;
                    }
                case 15:
                    {
                        if (Cb.ToDouble() < 0) return 26;
                        break;
                    }
                case 16:
                    {
                        if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                        if (mDatabase.Sections[SupportSection] == null) return 55;
                        // Same three-step test as BeamSection, applied to the support member.
                        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.I)) return 33;
                        break;
                    }
                case 17:
                    {
                        if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                        if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                        if (!ValidMaterial(SupportPlateMaterial)) return 45;
                        break;
                    }
                case 18:
                    {
                        if (string.IsNullOrWhiteSpace(CangleMaterial)) return 56;
                        if (mDatabase.Materials[CangleMaterial] == null) return 55;
                        if (!ValidMaterial(CangleMaterial)) return 45;
                        break;
                    }
                case 22:
                    {
                        // Thicknesses and distances use code 27 and must be strictly greater than
                        // zero.
                        if (BPlatetp.ToDouble() <= 0) return 27;
                        break;
                    }
                case 25:
                    {
                        if (DistTopEdge.ToDouble() <= 0) return 27;
                        break;
                    }
                case 26:
                    {
                        if (BeamSidePlateaBeam.ToDouble() <= 0) return 27;
                        break;
                    }
                case 27:
                    {
                        if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 56;
                        if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 55;
                        if (!ValidBolt(BeamPlateBoltsBolt)) return 37;
                        break;
                    }
                case 28:
                    {
                        // Column and row minimums use different codes: 28 for fewer than one
                        // column, 31 for fewer than two rows.
                        if (BeamPlateBoltsNcol < 1) return 28;
                        break;
                    }
                case 29:
                    {
                        if (BeamPlateBoltsNrow < 2) return 31;
                        break;
                    }
                case 30:
                    {
                        if (BeamPlateBoltsSpaH.ToDouble() <= 0) return 27;
                        break;
                    }
                case 31:
                    {
                        if (BeamPlateBoltsSpaV.ToDouble() <= 0) return 27;
                        break;
                    }
                case 32:
                    {
                        if (BeamSidePlateLev.ToDouble() <= 0) return 27;
                        break;
                    }
                case 33:
                    {
                        if (BeamSidePlateLehRight.ToDouble() <= 0) return 27;
                        break;
                    }
                case 35:
                    {
                        if (BPlatebBright.ToDouble() <= 0) return 27;
                        break;
                    }
                case 40:
                    {
                        // The test is an exact comparison with zero, so any non-zero value,
                        // including a negative one, passes.
                        if (BeamHrzFilletLength.ToDouble() == 0) return 27;
                        break;
                    }
                case 41:
                    {
                        if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 56;
                        if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 55;
                        if (!ValidWelds(BeamPlateWeldsWeld)) return 47;
                        break;
                    }
                case 42:
                    {
                        // Weld sizes are integers, so the smallest accepted value is 1.
                        if (BeamPlateWeldsWeldD <= 0) return 27;
                        break;
                    }
                case 43:
                    {
                        if (!(MatchesShape(SupportSection, SectionShapes.I) && this.SupportPlateBoltsBolted == ConnectionTypes.Welded))
                            if (!(MatchesShape(SupportSection, SectionShapes.I))) return 49;
                        break;
                    }
                case 44:
                    {
                        if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 56;
                        if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 55;
                        if (!ValidBolt(SupportPlateBoltsBolt)) return 37;
                        break;
                    }
                case 45:
                    {
                        if (SupportPlateBoltsNcol < 1) return 28;
                        break;
                    }
                case 46:
                    {
                        if (SupportPlateBoltsNrow < 2) return 31;
                        break;
                    }
                case 47:
                    {
                        if (SupportPlateBoltsSpaH.ToDouble() <= 0) return 27;
                        break;
                    }
                case 48:
                    {
                        if (SupportPlateBoltsSpaV.ToDouble() <= 0) return 27;
                        break;
                    }
                case 49:
                    {
                        if (SupSidePlateLev.ToDouble() <= 0) return 27;
                        break;
                    }
                case 50:
                    {
                        if (SuppSidePlateLehRight.ToDouble() <= 0) return 27;
                        break;
                    }
                case 51:
                    {
                        if (SupSidePlateAright.ToDouble() <= 0) return 27;
                        break;
                    }
                case 52:
                    {
                        if (BentPlateWeldedDistanceToBeam.ToDouble() <= 0) return 27;
                        break;
                    }
                case 57:
                    {
                        if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                        if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                        if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                        break;
                    }
                case 58:
                    {
                        if (SupportPlateWeldsWeldD <= 0) return 27;
                        break;
                    }
                case 59:
                    {
                        if (SuppHrzFilletLength.ToDouble() == 0) return 27;
                        break;
                    }


            }
            // Reached by every passing check and by IDs with no case, so null means no error.
            return null;
        }

        /// <summary>
        /// Passes the ID and database to the base class, then keeps its own reference to the
        /// database.
        /// </summary>
        public BPlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;
            // Must follow the mDatabase assignment, because the defaults read database entries.
            AssignDefaultVariablesValue();
            // Loads is created last, so AssignDefaultVariablesValue must not touch it.
            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Copies every descriptor, active or not, then the Loads table, after the base class
        /// copies its own data.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // Target must implement IBPlateBCW. Otherwise the as-cast yields null and the first
            // assignment throws NullReferenceException.
            IBPlateBCW target = Target as IBPlateBCW;
            target.DesignCode = this.DesignCode;
            target.IsCorrosionExposed = this.IsCorrosionExposed;
            target.OppositeConnection = this.OppositeConnection;
            target.HoleDef = this.HoleDef;
            target.ShearedEdges = this.ShearedEdges;
            target.BeamSection = this.BeamSection;
            target.BeamPlateMaterial = this.BeamPlateMaterial;
            target.SkewAngle = this.SkewAngle;
            target.ConnEccHrz = this.ConnEccHrz;
            target.Setback = this.Setback;
            target.Dc1 = this.Dc1;
            target.Ct = this.Ct;
            target.Dc2 = this.Dc2;
            target.Cb = this.Cb;
            target.SupportSection = this.SupportSection;
            target.SupportPlateMaterial = this.SupportPlateMaterial;
            target.CangleMaterial = this.CangleMaterial;
            target.Double = this.Double;
            target.SumEcc = this.SumEcc;
            target.Length = this.Length;
            target.BPlatetp = this.BPlatetp;
            target.RadioCur = this.RadioCur;
            target.PosC = this.PosC;
            target.DistTopEdge = this.DistTopEdge;
            target.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
            target.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
            target.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
            target.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
            target.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
            target.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
            target.BeamSidePlateLev = this.BeamSidePlateLev;
            target.BeamSidePlateLehRight = this.BeamSidePlateLehRight;
            target.BeamSidePlateaBeam = this.BeamSidePlateaBeam;
            target.BPlatebBright = this.BPlatebBright;
            target.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
            target.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
            target.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
            target.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
            target.BeamHrzFilletLength = this.BeamHrzFilletLength;
            target.BeamPlateWeldsWeld = this.BeamPlateWeldsWeld;
            target.BeamPlateWeldsWeldD = this.BeamPlateWeldsWeldD;
            target.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
            target.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
            target.SupportPlateBoltsNcol = this.SupportPlateBoltsNcol;
            target.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
            target.SupportPlateBoltsSpaH = this.SupportPlateBoltsSpaH;
            target.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
            target.SupSidePlateLev = this.SupSidePlateLev;
            target.SuppSidePlateLehRight = this.SuppSidePlateLehRight;
            target.SupSidePlateAright = this.SupSidePlateAright;
            target.BentPlateWeldedDistanceToBeam = this.BentPlateWeldedDistanceToBeam;
            target.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
            target.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
            target.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
            target.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;
            target.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
            target.SupportPlateWeldsWeldD = this.SupportPlateWeldsWeldD;
            target.SuppHrzFilletLength = this.SuppHrzFilletLength;

            // Runs last so the Loads contents follow the scalar inputs. It writes into
            // target.Loads, which must already exist.
            CopySpreadsheetsTo(target);

        }

        /// <summary>
        /// Decides whether an input ID is in use for the current choices. IDs not listed here fall
        /// through to the base class, and the answer changes as soon as Double, PosC, the column
        /// counts, hole types or either fastening type change.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Corrosion exposure matters only when some bolts exist: true if either side is
                // bolted.
                case 3: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted || this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 20: return (!this.Double);
                // Length needs both sides welded. Bolted with welded, or both bolted, leaves it
                // inactive.
                case 21: return (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
                case 25: return (this.PosC == ConnectionPosition.JtInBeamFlange);

                case 27: return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 28: return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 29: return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Example: bolted with Ncol 1 gives false; bolted with Ncol 2 gives true.
                case 30: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.BeamPlateBoltsNcol > 1);
                case 31: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 32: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 33: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 34: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 35: return (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 36: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // Slot direction is active only for Slotted or Oversize holes on a bolted beam
                // side.
                case 37: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (this.BeamPlateBoltsBoltHT == HoleTypes.Slotted || this.BeamPlateBoltsBoltHT == HoleTypes.Oversize);
                case 38: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 39: return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (this.BeamSidePlateBoltHT == HoleTypes.Slotted || this.BeamSidePlateBoltHT == HoleTypes.Oversize);
                case 40: return (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 41: return (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 42: return (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);

                case 44: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 45: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 46: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 47: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsNcol > 1);
                case 48: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 49: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 50: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 51: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 52: return (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
                case 53: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 54: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) && (this.SupportPlateBoltsBoltHT == HoleTypes.Slotted || this.SupportPlateBoltsBoltHT == HoleTypes.Oversize);
                case 55: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 56: return (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) && (this.SupSidePlateBoltHT == HoleTypes.Slotted || this.SupSidePlateBoltHT == HoleTypes.Oversize);
                case 57: return (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
                case 58: return (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
                // The support fillet length also needs a single plate, unlike the beam-side fillet
                // (ID 40).
                case 59: return (this.SupportPlateBoltsBolted == ConnectionTypes.Welded) && !this.Double;
            }
            // Covers ID 1, IDs 2, 4 to 19, 22 to 24, 26 and 43, and any unknown ID.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two connections are equal when every input that is active on this instance matches.
        /// Inputs inactive here are skipped even if they differ. For example, two bolted-beam
        /// connections with different beam weld names are equal because ID 41 is inactive. The
        /// Loads table is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other or any other connection type fails the is test and yields false.
            if (!(Other is BPlateBCW)) return false;

            BPlateBCW target = Other as BPlateBCW;
            if (IsActive(2) && target.DesignCode != this.DesignCode) return false;
            if (IsActive(3) && target.IsCorrosionExposed != this.IsCorrosionExposed) return false;
            if (IsActive(4) && target.OppositeConnection != this.OppositeConnection) return false;
            if (IsActive(5) && target.HoleDef != this.HoleDef) return false;
            if (IsActive(6) && target.ShearedEdges != this.ShearedEdges) return false;
            // Names are compared ordinally ignoring case, so "W10X33" equals "w10x33".
            if (IsActive(7) && !target.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !target.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Skew angles within MathEx.ZERO of each other count as equal, and every other
            // double-valued input is compared through Quantity's != operator.
            if (IsActive(9) && Math.Abs(target.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(10) && target.ConnEccHrz != this.ConnEccHrz) return false;
            if (IsActive(11) && target.Setback != this.Setback) return false;
            if (IsActive(12) && target.Dc1 != this.Dc1) return false;
            if (IsActive(13) && target.Ct != this.Ct) return false;
            if (IsActive(14) && target.Dc2 != this.Dc2) return false;
            if (IsActive(15) && target.Cb != this.Cb) return false;
            if (IsActive(16) && !target.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && !target.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && !target.CangleMaterial.Equals(this.CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && target.Double != this.Double) return false;
            if (IsActive(20) && target.SumEcc != this.SumEcc) return false;
            if (IsActive(21) && target.Length != this.Length) return false;
            if (IsActive(22) && target.BPlatetp != this.BPlatetp) return false;
            if (IsActive(23) && target.RadioCur != this.RadioCur) return false;
            if (IsActive(24) && target.PosC != this.PosC) return false;
            if (IsActive(25) && target.DistTopEdge != this.DistTopEdge) return false;
            if (IsActive(26) && target.BeamPlateBoltsBolted != this.BeamPlateBoltsBolted) return false;
            if (IsActive(27) && !target.BeamPlateBoltsBolt.Equals(this.BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(28) && target.BeamPlateBoltsNcol != this.BeamPlateBoltsNcol) return false;
            if (IsActive(29) && target.BeamPlateBoltsNrow != this.BeamPlateBoltsNrow) return false;
            if (IsActive(30) && target.BeamPlateBoltsSpaH != this.BeamPlateBoltsSpaH) return false;
            if (IsActive(31) && target.BeamPlateBoltsSpaV != this.BeamPlateBoltsSpaV) return false;
            if (IsActive(32) && target.BeamSidePlateLev != this.BeamSidePlateLev) return false;
            if (IsActive(33) && target.BeamSidePlateLehRight != this.BeamSidePlateLehRight) return false;
            if (IsActive(34) && target.BeamSidePlateaBeam != this.BeamSidePlateaBeam) return false;
            if (IsActive(35) && target.BPlatebBright != this.BPlatebBright) return false;
            if (IsActive(36) && target.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT) return false;
            if (IsActive(37) && target.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(38) && target.BeamSidePlateBoltHT != this.BeamSidePlateBoltHT) return false;
            if (IsActive(39) && target.BeamSidePlateBoltVertSlot != this.BeamSidePlateBoltVertSlot) return false;
            if (IsActive(40) && target.BeamHrzFilletLength != this.BeamHrzFilletLength) return false;
            if (IsActive(41) && !target.BeamPlateWeldsWeld.Equals(this.BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && target.BeamPlateWeldsWeldD != this.BeamPlateWeldsWeldD) return false;
            if (IsActive(43) && target.SupportPlateBoltsBolted != this.SupportPlateBoltsBolted) return false;
            if (IsActive(44) && !target.SupportPlateBoltsBolt.Equals(this.SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(45) && target.SupportPlateBoltsNcol != this.SupportPlateBoltsNcol) return false;
            if (IsActive(46) && target.SupportPlateBoltsNrow != this.SupportPlateBoltsNrow) return false;
            if (IsActive(47) && target.SupportPlateBoltsSpaH != this.SupportPlateBoltsSpaH) return false;
            if (IsActive(48) && target.SupportPlateBoltsSpaV != this.SupportPlateBoltsSpaV) return false;
            if (IsActive(49) && target.SupSidePlateLev != this.SupSidePlateLev) return false;
            if (IsActive(50) && target.SuppSidePlateLehRight != this.SuppSidePlateLehRight) return false;
            if (IsActive(51) && target.SupSidePlateAright != this.SupSidePlateAright) return false;
            if (IsActive(52) && target.BentPlateWeldedDistanceToBeam != this.BentPlateWeldedDistanceToBeam) return false;
            if (IsActive(53) && target.SupportPlateBoltsBoltHT != this.SupportPlateBoltsBoltHT) return false;
            if (IsActive(54) && target.SupportPlateBoltsBoltVertSlot != this.SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(55) && target.SupSidePlateBoltHT != this.SupSidePlateBoltHT) return false;
            if (IsActive(56) && target.SupSidePlateBoltVertSlot != this.SupSidePlateBoltVertSlot) return false;
            if (IsActive(57) && !target.SupportPlateWeldsWeld.Equals(this.SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(58) && target.SupportPlateWeldsWeldD != this.SupportPlateWeldsWeldD) return false;
            if (IsActive(59) && target.SuppHrzFilletLength != this.SuppHrzFilletLength) return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and, when supplied, into the AISC parameters.
        /// Inputs are written whether active or not, and names are resolved through the database
        /// here, so they are expected to have passed HasError first. UpdateData runs at the end.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // mJoint is used without a null test and must be a BentPlateJoint. mParameters may be
            // null, and each write to it is guarded.
            BentPlateJoint mJoint = Joint as BentPlateJoint;
            DesignParametersAISC mParameters = DesignParameters as DesignParametersAISC;

            mJoint.BeamConnectionType = this.BeamPlateBoltsBolted;
            mJoint.SupportConnectionType = this.SupportPlateBoltsBolted;
            mJoint.SupportSection = mDatabase.Sections[this.SupportSection];
            // The support position is always BeamToColumnWeb for this connection.
            mJoint.SupportPositionType = JointType.BeamToColumnWeb;
            mJoint.BeamSection = mDatabase.Sections[this.BeamSection];
            mJoint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            // The four cope values go to Beam.Coped in the order dc1, ct, dc2, cb, as plain
            // doubles.
            mJoint.Beam.Coped.dc1 = this.Dc1.ToDouble();
            mJoint.Beam.Coped.ct = this.Ct.ToDouble();
            mJoint.Beam.Coped.dc2 = this.Dc2.ToDouble();
            mJoint.Beam.Coped.cb = this.Cb.ToDouble();
            mJoint.SkewAngle = this.SkewAngle;
            if (mParameters != null) mParameters.HasOppositeConnectionOnWeb = this.OppositeConnection;
            mJoint.HasOppositeBeam = this.OppositeConnection;
            mJoint.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
            mJoint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            mJoint.Setback = this.Setback.ToDouble();
            if (mParameters != null) mParameters.HoleDeformation = HoleDef;
            if (mParameters != null) mParameters.ShearedEdges = ShearedEdges;
            if (mParameters != null) mParameters.IsCorrosionExposed = IsCorrosionExposed;
            mJoint.BentPlateThickness = this.BPlatetp.ToDouble();
            mJoint.BendingRadius = this.RadioCur.ToDouble();
            mJoint.DoublePlate = this.Double;
            mJoint.Material = mDatabase.Materials[CangleMaterial];
            mJoint.PosOfConnection = this.PosC;
            mJoint.DistTopEdge = this.DistTopEdge.ToDouble();
            mJoint.BentPlateBeamNcol = this.BeamPlateBoltsNcol;
            mJoint.BentPlateBeamNrow = this.BeamPlateBoltsNrow;
            mJoint.BentPlateBeamSpaH = this.BeamPlateBoltsSpaH.ToDouble();
            mJoint.BentPlateBeamSpaV = this.BeamPlateBoltsSpaV.ToDouble();
            mJoint.BentPlateBeamLeV = this.BeamSidePlateLev.ToDouble();
            mJoint.BentPlateBeamLeH = this.BeamSidePlateLehRight.ToDouble();
            // The names do not line up one to one: BeamSidePlateaBeam becomes
            // BentPlateDistToSupport and BPlatebBright becomes BentPlateWeldedDistanceToSupport.
            mJoint.BentPlateDistToSupport = this.BeamSidePlateaBeam.ToDouble();
            mJoint.BentPlateWeldedDistanceToSupport = this.BPlatebBright.ToDouble();
            // Bolt and weld entries are resolved for both fastening types, so a welded side still
            // receives a bolt object, and a bolted side a weld object.
            mJoint.BoltsBeam = mDatabase.Bolts[this.BeamPlateBoltsBolt];
            mJoint.BeamHoleType = this.BeamPlateBoltsBoltHT;
            mJoint.BeamVertSlot = this.BeamPlateBoltsBoltVertSlot;
            mJoint.BentPlateBeamHoleType = this.BeamSidePlateBoltHT;
            mJoint.BentPlateBeamVertSlot = this.BeamSidePlateBoltVertSlot;
            mJoint.BentPlateLengthOfHrzFilletsBeam = this.BeamHrzFilletLength.ToDouble();
            mJoint.WeldBeam = mDatabase.Welds[this.BeamPlateWeldsWeld];
            mJoint.BeamWeldD = this.BeamPlateWeldsWeldD;
            mJoint.BentPlateSupportNcol = this.SupportPlateBoltsNcol;
            mJoint.BentPlateSupportNrow = this.SupportPlateBoltsNrow;
            mJoint.BentPlateSupportSpaH = this.SupportPlateBoltsSpaH.ToDouble();
            mJoint.BentPlateSupportSpaV = this.SupportPlateBoltsSpaV.ToDouble();
            mJoint.BentPlateSupportLeV = this.SupSidePlateLev.ToDouble();
            mJoint.BentPlateSupportLeH = this.SuppSidePlateLehRight.ToDouble();
            // On the support side, SupSidePlateAright becomes BentPlateRightDistToBeam.
            mJoint.BentPlateRightDistToBeam = this.SupSidePlateAright.ToDouble();
            mJoint.BentPlateWeldedDistanceToBeam = this.BentPlateWeldedDistanceToBeam.ToDouble();
            mJoint.BoltsSupport = mDatabase.Bolts[this.SupportPlateBoltsBolt];
            mJoint.SupportHoleType = this.SupportPlateBoltsBoltHT;
            mJoint.SupportVertSlot = this.SupportPlateBoltsBoltVertSlot;
            mJoint.BentPlateSupportHoleType = this.SupSidePlateBoltHT;
            mJoint.BentPlateSupportVertSlot = this.SupSidePlateBoltVertSlot;
            mJoint.WeldSupport = mDatabase.Welds[this.SupportPlateWeldsWeld];
            mJoint.SupportWeldD = this.SupportPlateWeldsWeldD;
            mJoint.BentPlateLengthOfHrzFilletsSupport = this.SuppHrzFilletLength.ToDouble();
            mJoint.ConsiderEccentricity = this.SumEcc;
            mJoint.BentPlateLength = this.Length.ToDouble();
            if (mParameters != null) mParameters.DesignCode = DesignCode;
            // Called after every property is set, so anything added to the joint must be assigned
            // above this line.
            mJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the design joint into the inputs, but only for IDs that are
        /// active at the moment each is reached. IDs 2 to 6 are not read back. Name inputs change
        /// only when the joint holds a non-null object.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BentPlateJoint mJoint = Joint as BentPlateJoint;

            if (IsActive(7))
            {
                if (mJoint.BeamSection != null) this.BeamSection = mJoint.BeamSection.Name;
            }

            if (IsActive(8))
            {
                if (mJoint.BeamMaterial != null) this.BeamPlateMaterial = mJoint.BeamMaterial.Name;
            }

            if (IsActive(9))
            {
                this.SkewAngle = mJoint.SkewAngle;
            }

            if (IsActive(10))
            {
                // FromSample receives the current Quantity as its sample along with the joint's
                // double.
                this.ConnEccHrz = Quantity.FromSample(mJoint.HorizontalEccentricity, this.ConnEccHrz);
            }

            if (IsActive(11))
            {
                this.Setback = Quantity.FromSample(mJoint.Setback, this.Setback);
            }

            if (IsActive(12))
            {
                this.Dc1 = Quantity.FromSample(mJoint.Beam.Coped.dc1, this.Dc1);
            }

            if (IsActive(13))
            {
                this.Ct = Quantity.FromSample(mJoint.Beam.Coped.ct, this.Ct);
            }

            if (IsActive(14))
            {
                this.Dc2 = Quantity.FromSample(mJoint.Beam.Coped.dc2, this.Dc2);
            }

            if (IsActive(15))
            {
                this.Cb = Quantity.FromSample(mJoint.Beam.Coped.cb, this.Cb);
            }

            if (IsActive(16))
            {
                if (mJoint.SupportSection != null) this.SupportSection = mJoint.SupportSection.Name;
            }

            if (IsActive(17))
            {
                if (mJoint.SupportMaterial != null) this.SupportPlateMaterial = mJoint.SupportMaterial.Name;
            }

            if (IsActive(18))
            {
                if (mJoint.Material != null) this.CangleMaterial = mJoint.Material.Name;
            }

            if (IsActive(19))
            {
                // The order of reads matters. Double is taken before ID 20 is tested, so the new
                // Double decides whether SumEcc is read. PosC (24) is read before 25, the
                // fastening types (26, 43) before their groups, the column counts before the
                // spacings, and the hole types before their slot directions.
                this.Double = mJoint.DoublePlate;
            }

            if (IsActive(20))
            {
                this.SumEcc = mJoint.ConsiderEccentricity;
            }

            if (IsActive(21))
            {
                this.Length = Quantity.FromSample(mJoint.BentPlateLength, this.Length);
            }

            if (IsActive(22))
            {
                this.BPlatetp = Quantity.FromSample(mJoint.BentPlateThickness, this.BPlatetp);
            }

            if (IsActive(23))
            {
                this.RadioCur = Quantity.FromSample(mJoint.BendingRadius, this.RadioCur);
            }

            if (IsActive(24))
            {
                this.PosC = mJoint.PosOfConnection;
            }

            if (IsActive(25))
            {
                this.DistTopEdge = Quantity.FromSample(mJoint.DistTopEdge, this.DistTopEdge);
            }

            // From here on, the beam-side checks use the fastening type just read from the joint.
            if (IsActive(26))
            {
                this.BeamPlateBoltsBolted = mJoint.BeamConnectionType;
            }

            if (IsActive(27))
            {
                if (mJoint.BoltsBeam != null) this.BeamPlateBoltsBolt = mJoint.BoltsBeam.Name;
            }

            if (IsActive(28))
            {
                this.BeamPlateBoltsNcol = mJoint.BentPlateBeamNcol;
            }

            if (IsActive(29))
            {
                this.BeamPlateBoltsNrow = mJoint.BentPlateBeamNrow;
            }

            if (IsActive(30))
            {
                this.BeamPlateBoltsSpaH = Quantity.FromSample(mJoint.BentPlateBeamSpaH, this.BeamPlateBoltsSpaH);
            }

            if (IsActive(31))
            {
                this.BeamPlateBoltsSpaV = Quantity.FromSample(mJoint.BentPlateBeamSpaV, this.BeamPlateBoltsSpaV);
            }

            if (IsActive(32))
            {
                this.BeamSidePlateLev = Quantity.FromSample(mJoint.BentPlateBeamLeV, this.BeamSidePlateLev);
            }

            if (IsActive(33))
            {
                this.BeamSidePlateLehRight = Quantity.FromSample(mJoint.BentPlateBeamLeH, this.BeamSidePlateLehRight);
            }

            if (IsActive(34))
            {
                this.BeamSidePlateaBeam = Quantity.FromSample(mJoint.BentPlateDistToSupport, this.BeamSidePlateaBeam);
            }

            if (IsActive(35))
            {
                this.BPlatebBright = Quantity.FromSample(mJoint.BentPlateWeldedDistanceToSupport, this.BPlatebBright);
            }

            if (IsActive(36))
            {
                this.BeamPlateBoltsBoltHT = mJoint.BeamHoleType;
            }

            if (IsActive(37))
            {
                this.BeamPlateBoltsBoltVertSlot = mJoint.BeamVertSlot;
            }

            if (IsActive(38))
            {
                this.BeamSidePlateBoltHT = mJoint.BentPlateBeamHoleType;
            }

            if (IsActive(39))
            {
                this.BeamSidePlateBoltVertSlot = mJoint.BentPlateBeamVertSlot;
            }

            if (IsActive(40))
            {
                this.BeamHrzFilletLength = Quantity.FromSample(mJoint.BentPlateLengthOfHrzFilletsBeam, this.BeamHrzFilletLength);
            }

            if (IsActive(41))
            {
                if (mJoint.WeldBeam != null) this.BeamPlateWeldsWeld = mJoint.WeldBeam.Name;
            }

            if (IsActive(42))
            {
                this.BeamPlateWeldsWeldD = mJoint.BeamWeldD;
            }

            // The support group below is gated by the type just read from the joint.
            if (IsActive(43))
            {
                this.SupportPlateBoltsBolted = mJoint.SupportConnectionType;
            }

            if (IsActive(44))
            {
                if (mJoint.BoltsSupport != null) this.SupportPlateBoltsBolt = mJoint.BoltsSupport.Name;
            }

            if (IsActive(45))
            {
                this.SupportPlateBoltsNcol = mJoint.BentPlateSupportNcol;
            }

            if (IsActive(46))
            {
                this.SupportPlateBoltsNrow = mJoint.BentPlateSupportNrow;
            }

            if (IsActive(47))
            {
                this.SupportPlateBoltsSpaH = Quantity.FromSample(mJoint.BentPlateSupportSpaH, this.SupportPlateBoltsSpaH);
            }

            if (IsActive(48))
            {
                this.SupportPlateBoltsSpaV = Quantity.FromSample(mJoint.BentPlateSupportSpaV, this.SupportPlateBoltsSpaV);
            }

            if (IsActive(49))
            {
                this.SupSidePlateLev = Quantity.FromSample(mJoint.BentPlateSupportLeV, this.SupSidePlateLev);
            }

            if (IsActive(50))
            {
                this.SuppSidePlateLehRight = Quantity.FromSample(mJoint.BentPlateSupportLeH, this.SuppSidePlateLehRight);
            }

            if (IsActive(51))
            {
                this.SupSidePlateAright = Quantity.FromSample(mJoint.BentPlateRightDistToBeam, this.SupSidePlateAright);
            }

            if (IsActive(52))
            {
                this.BentPlateWeldedDistanceToBeam = Quantity.FromSample(mJoint.BentPlateWeldedDistanceToBeam, this.BentPlateWeldedDistanceToBeam);
            }

            if (IsActive(53))
            {
                this.SupportPlateBoltsBoltHT = mJoint.SupportHoleType;
            }

            if (IsActive(54))
            {
                this.SupportPlateBoltsBoltVertSlot = mJoint.SupportVertSlot;
            }

            if (IsActive(55))
            {
                this.SupSidePlateBoltHT = mJoint.BentPlateSupportHoleType;
            }

            if (IsActive(56))
            {
                this.SupSidePlateBoltVertSlot = mJoint.BentPlateSupportVertSlot;
            }

            if (IsActive(57))
            {
                if (mJoint.WeldSupport != null) this.SupportPlateWeldsWeld = mJoint.WeldSupport.Name;
            }

            if (IsActive(58))
            {
                this.SupportPlateWeldsWeldD = mJoint.SupportWeldD;
            }

            if (IsActive(59))
            {
                this.SuppHrzFilletLength = Quantity.FromSample(mJoint.BentPlateLengthOfHrzFilletsSupport, this.SuppHrzFilletLength);
            }

        }

        /// <summary>
        /// Runs base.ResetToDefaults and then the defaults, both through
        /// AssignDefaultVariablesValue. Loads is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the Loads table, then one key per input. The keys must match
        /// those in Load exactly, and renaming one orphans values already saved.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as ints, so renumbering DesignCode, PosC, ConnectionTypes,
            // HoleTypes or SlotDirection values would change the meaning of saved data.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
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
        /// Reads in the same order as Save. Each Read gets the current value as its fallback, so a
        /// key that is absent keeps the constructor's default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            // The stored int is cast straight back to the enum, and C# accepts any int in the
            // cast, including values with no named member.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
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

        /// <summary>
        /// Maps a VariableName code, valid only for Location 0, to an input ID and its display
        /// string. It returns an invalid result when that input is inactive and throws
        /// ArgumentException for any other location or code. Codes are not the input IDs; for
        /// example, code 15 yields ID 7.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        // When the input is inactive, break leaves the inner switch, the outer
                        // break follows, and CreateAsInvalid is returned.
                        case 15: if (!this.IsActive(7)) break; return new EditionVariableData(7, this.BeamSection);
                        case 16: if (!this.IsActive(8)) break; return new EditionVariableData(8, this.BeamPlateMaterial);
                        case 12: if (!this.IsActive(9)) break; return new EditionVariableData(9, this.SkewAngle.ToSmartString());
                        // Quantities are converted to the current unit system before ToSmartString
                        // formats them.
                        case 86: if (!this.IsActive(10)) break; return new EditionVariableData(10, this.ConnEccHrz.ToUnitSystem().ToSmartString());
                        case 14: if (!this.IsActive(11)) break; return new EditionVariableData(11, this.Setback.ToUnitSystem().ToSmartString());
                        case 18: if (!this.IsActive(12)) break; return new EditionVariableData(12, this.Dc1.ToUnitSystem().ToSmartString());
                        case 17: if (!this.IsActive(13)) break; return new EditionVariableData(13, this.Ct.ToUnitSystem().ToSmartString());
                        case 20: if (!this.IsActive(14)) break; return new EditionVariableData(14, this.Dc2.ToUnitSystem().ToSmartString());
                        case 19: if (!this.IsActive(15)) break; return new EditionVariableData(15, this.Cb.ToUnitSystem().ToSmartString());
                        case 35: if (!this.IsActive(16)) break; return new EditionVariableData(16, this.SupportSection);
                        case 36: if (!this.IsActive(17)) break; return new EditionVariableData(17, this.SupportPlateMaterial);
                        case 54: if (!this.IsActive(18)) break; return new EditionVariableData(18, this.CangleMaterial);
                        case 51: if (!this.IsActive(21)) break; return new EditionVariableData(21, this.Length.ToUnitSystem().ToSmartString());
                        case 6: if (!this.IsActive(27)) break; return new EditionVariableData(27, this.BeamPlateBoltsBolt);
                        case 2: if (!this.IsActive(30)) break; return new EditionVariableData(30, this.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        case 1: if (!this.IsActive(31)) break; return new EditionVariableData(31, this.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        case 4: if (!this.IsActive(32)) break; return new EditionVariableData(32, this.BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        case 5: if (!this.IsActive(33)) break; return new EditionVariableData(33, this.BeamSidePlateLehRight.ToUnitSystem().ToSmartString());
                        case 84: if (!this.IsActive(34)) break; return new EditionVariableData(34, this.BeamSidePlateaBeam.ToUnitSystem().ToSmartString());
                        // Enum inputs are shown through their report descriptions rather than
                        // their names.
                        case 7: if (!this.IsActive(36)) break; return new EditionVariableData(36, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT));
                        case 8: if (!this.IsActive(37)) break; return new EditionVariableData(37, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
                        case 9: if (!this.IsActive(38)) break; return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltHT));
                        case 10: if (!this.IsActive(39)) break; return new EditionVariableData(39, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltVertSlot));
                        // Weld size passes no third value and "/16" as the fourth, so a size of 3
                        // shows as "3" with that suffix.
                        case 11: if (!this.IsActive(42)) break;
                            return new EditionVariableData(42, this.BeamPlateWeldsWeldD.ToString(), null, "/16");
                        case 30: if (!this.IsActive(44)) break; return new EditionVariableData(44, this.SupportPlateBoltsBolt);
                        case 26: if (!this.IsActive(47)) break; return new EditionVariableData(47, this.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        case 25: if (!this.IsActive(48)) break; return new EditionVariableData(48, this.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        case 28: if (!this.IsActive(49)) break; return new EditionVariableData(49, this.SupSidePlateLev.ToUnitSystem().ToSmartString());
                        case 29: if (!this.IsActive(50)) break; return new EditionVariableData(50, this.SuppSidePlateLehRight.ToUnitSystem().ToSmartString());
                        case 85: if (!this.IsActive(51)) break; return new EditionVariableData(51, this.SupSidePlateAright.ToUnitSystem().ToSmartString());
                        case 31: if (!this.IsActive(53)) break; return new EditionVariableData(53, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltHT));
                        case 32: if (!this.IsActive(54)) break; return new EditionVariableData(54, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
                        case 33: if (!this.IsActive(55)) break; return new EditionVariableData(55, LanguageStrings.LanguageReport.Description(SupSidePlateBoltHT));
                        case 34: if (!this.IsActive(56)) break; return new EditionVariableData(56, LanguageStrings.LanguageReport.Description(SupSidePlateBoltVertSlot));
                        case 37: if (!this.IsActive(58)) break;
                            return new EditionVariableData(58, this.SupportPlateWeldsWeldD.ToString(), null, "/16");
                        // Any code not listed, including one for an input without an edit field,
                        // throws rather than returning invalid.
                        default: throw new ArgumentException();

                    }
                    break;
                default: throw new ArgumentException();
            }
            // Reached only when a listed input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies joint-level data from a model joint. DesignCode and OppositeConnection are always
        /// overwritten, while beam and column data change only when those members exist. Both casts
        /// are dereferenced without null tests, so the arguments must implement the interfaces
        /// named in ModelAttribute.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb mModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC mModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = mModelDesignParameters.DesignCode;
            OppositeConnection = mModelJoint.HasOppositeConnection;
            if (mModelJoint.Beam != null) this.BeamSection = mModelJoint.Beam.Section;
            if (mModelJoint.Beam != null) this.BeamPlateMaterial = mModelJoint.Beam.Material;
            if (mModelJoint.Beam != null) this.SkewAngle = mModelJoint.Beam.SkewAngle;
            // FromSample takes the model's double with the current Setback as the sample.
            if (mModelJoint.Beam != null) this.Setback = Quantity.FromSample(mModelJoint.Beam.SetBack, this.Setback);
            if (mModelJoint.Column != null) this.SupportSection = mModelJoint.Column.Section;
            if (mModelJoint.Column != null) this.SupportPlateMaterial = mModelJoint.Column.Material;
        }

        /// <summary>
        /// The four cnxBentPlateSup*_Visible methods split Double by the support fastening type.
        /// With only Bolted and Welded in use, exactly one of them returns true.
        /// </summary>
        public bool cnxBentPlateSupBoltDoub_Visible()
        {
            return this.Double && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool cnxBentPlateSupWeldDoub_Visible()
        {
            return this.Double && this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool cnxBentPlateSupBoltSing_Visible()
        {
            return !this.Double && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool cnxBentPlateSupWeldSing_Visible()
        {
            return !this.Double && this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// The beam-side pair works the same way on BeamPlateBoltsBolted.
        /// </summary>
        public bool cnxBentPlateColWebBolt_Visible()
        {
            return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool cnxBentPlateColWebWeld_Visible()
        {
            return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        /// <summary>
        /// True when the top cope pair is complete and the bottom pair is not. Example: Dc1 2, Ct
        /// 3, Dc2 0 returns true; adding Dc2 1 and Cb 1 returns false, and CnxCopedSupInf_Visible
        /// takes over.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (this.Dc1.ToDouble() > 0)
                if (this.Ct.ToDouble() > 0)
                {
                    if (this.Dc2.ToDouble() > 0)
                        return !(this.Cb.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Mirror of the top-cope test: true when Dc2 and Cb are both above zero and Dc1 with Ct
        /// are not.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (this.Dc2.ToDouble() > 0)
                if (this.Cb.ToDouble() > 0)
                {
                    if (this.Dc1.ToDouble() > 0)
                        return !(this.Ct.ToDouble() > 0);
                    return true;
                }
            return false;
        }
        /// <summary>
        /// True only when all four cope values are above zero, which is exactly the case the two
        /// single-cope methods exclude.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (this.Dc1.ToDouble() > 0)
                if (this.Ct.ToDouble() > 0)
                    if (this.Dc2.ToDouble() > 0)
                        if (this.Cb.ToDouble() > 0)
                            return true;
            return false;
        }
        /// <summary>
        /// Lists all four pairings of Bolted and Welded, so it is false only when a fastening type
        /// holds some other ConnectionTypes value.
        /// </summary>
        public bool BentPlateTotalWidth_Visible()
        {
            return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) ||
                    (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                    (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                    (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// Three of the four pairings. Only welded on both sides hides it, while IsActive(21)
        /// enables Length for that pairing alone.
        /// </summary>
        public bool BentPlateLength_Visible()
        {
            return (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) ||
                    (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Welded) ||
                    (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// True whenever the beam side is Bolted or Welded. WidthToTheSupport_Visible applies the
        /// same test to the support side.
        /// </summary>
        public bool WidthToTheBeam_Visible()
        {
            return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted ||
                    this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
        public bool WidthToTheSupport_Visible()
        {
            return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted ||
                    this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Collects every reason the model joint cannot be used instead of stopping at the first.
        /// It returns true only when the list is empty, and Errors always receives an array, empty
        /// on success.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb mModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC mModelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
            List<int> tErrors = new List<int>();

            // Non-prismatic members add 16 and unsymmetrical flanges add 66. Both can appear
            // together, in that order.
            if (!(mModelJoint.AreMembersPrismatic)) tErrors.Add(16);
            if (!(mModelJoint.AreSymmetricFlangesMembers)) tErrors.Add(66);
            Errors = tErrors.ToArray();
            return tErrors.Count == 0;
        }
    }
}
