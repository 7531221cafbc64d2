/*
 * Builds the input summary for a SeatedBCF connection by pushing calls into an
 * IDataReporterCallback in one fixed sequence. First it opens three nested titles and, inside the
 * innermost, adds one bitmap for each seat sketch whose visibility check passes. Then it closes
 * two of the titles and writes one captioned value for each input ID from 2 to 66 that IsActive
 * accepts. It closes the outer title last. Every Reporter call is inline in Run, so the order of
 * lines is the order of the report.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the SeatedBCF connection, as the part's other reports do: the
    /// sketches, then each input the connection reports as active, under the caption its own
    /// VariableName gives it, in the order of its variable IDs.
    /// </summary>
    public class SeatedBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every visibility check, IsActive answer and value written by Run. It is set
        /// once by the constructor and read again on each Run, so the report always reflects the
        /// connection's state at the moment Run is called.
        /// </summary>
        private readonly SeatedBCF mConnection;
        private readonly FlangeAnglesJoint mJoint;

        /// <summary>
        /// Only stores the two references, with no checks. A null Connection is accepted here and
        /// fails only when Run first dereferences mConnection.
        /// </summary>
        public SeatedBCF_Report(SeatedBCF Connection, FlangeAnglesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Writes the whole report in a single pass and keeps no state between calls. Calling Run
        /// twice on the same reporter writes the full sequence twice.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Three levels open here, but only two close after the sketches. The outermost level
            // stays open around all the values and is closed by the final TitleEnd, so every added
            // TitleBegin needs a matching TitleEnd in the right place.
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003F);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(NZSStrings.LABEL_CAR_0000003B);
            // The three sketch checks are independent ifs, not an if/else chain. Every visible
            // sketch is added, and if none is visible the group is still opened and closed with
            // nothing inside.
            if (mConnection.ASSeatingAngleBolted_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingAngleBolted.bmp");
            if (mConnection.ASSeatingTee_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingTee.bmp");
            if (mConnection.ASSeatingAngleWelded_Visible())
                Reporter.Bitmap(string.Empty, "ASSeatingAngleWelded.bmp");
            // These two calls close the sketch group and the level with the empty caption. That
            // leaves the first-opened title as the parent of every value below.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Each input is guarded by its own ID, and the IDs rise by one per block from 2 to 66.
            // An inactive input is left out entirely rather than written blank. Enum-like values
            // go through Description() and booleans through ToYesNoString().
            if (mConnection.IsActive(2))
                Reporter.Value(NZSStrings.LABEL_CAR_00000002, mConnection.EdgeType.Description());
            if (mConnection.IsActive(3))
                Reporter.Value(NZSStrings.LABEL_CAR_00000003, mConnection.IsCorrosionExposed.ToYesNoString());
            if (mConnection.IsActive(4))
                Reporter.Value(NZSStrings.LABEL_CAR_00000004, mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(5))
                Reporter.Value(NZSStrings.LABEL_CAR_00000007, mConnection.WeldCategory.Description());
            // The caption LABEL_CAR_0000005F is reused for beam (6), support (11) and seat angle
            // (16) sections, and LABEL_CAR_0000001A for their materials (7, 12, 17). A reader
            // tells these apart only by where they appear, so reordering the blocks changes which
            // member each caption seems to describe.
            if (mConnection.IsActive(6))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.BeamSection);
            if (mConnection.IsActive(7))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.BeamMaterial);
            // Lengths are first converted with ToUnitSystem() and then formatted with
            // ToSmartString(). All dimensions, spacings, edge distances and weld sizes in this
            // method follow this pattern.
            if (mConnection.IsActive(8))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000E, mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(9))
                Reporter.Value(NZSStrings.LABEL_CAR_0000000F, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(10))
                Reporter.Value(NZSStrings.LABEL_CAR_00000010, mConnection.BeamFlangePosition.Description());
            if (mConnection.IsActive(11))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SupportSection);
            if (mConnection.IsActive(12))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SupportMaterial);
            if (mConnection.IsActive(13))
                Reporter.Value(NZSStrings.LABEL_CAR_00000018, mConnection.SupportFlangePosition.Description());
            // ColumnEnd is written as a yes/no answer, like the other boolean inputs.
            if (mConnection.IsActive(14))
                Reporter.Value(NZSStrings.LABEL_CAR_00000017, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(15))
                Reporter.Value(NZSStrings.LABEL_MAR_00000002, mConnection.ConnectorType.Description());
            if (mConnection.IsActive(16))
                Reporter.Value(NZSStrings.LABEL_CAR_0000005F, mConnection.SeatAngleSection);
            if (mConnection.IsActive(17))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001A, mConnection.SeatAngleMaterial);
            if (mConnection.IsActive(18))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001B, mConnection.AngleShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(NZSStrings.LABEL_MAR_00000003, mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(NZSStrings.LABEL_MAR_00000004, mConnection.HasAngleStiffener.ToYesNoString());
            if (mConnection.IsActive(21))
                Reporter.Value(NZSStrings.LABEL_MAR_00000005, mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(NZSStrings.LABEL_MAR_00000006, mConnection.SeatStiffenerMaterial);
            if (mConnection.IsActive(23))
                Reporter.Value(NZSStrings.LABEL_MAR_00000007, mConnection.SeatStiffenerWeldToPlate);
            if (mConnection.IsActive(24))
                Reporter.Value(NZSStrings.LABEL_MAR_00000008, mConnection.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(NZSStrings.LABEL_MAR_00000009, mConnection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(26))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000A, mConnection.TeeSeatPlateLength.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(27))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000B, mConnection.TeeSeatPlateThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(28))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000C, mConnection.TeePlateVerticalDepth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(29))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000D, mConnection.TeePlateVerticalThickness.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(NZSStrings.LABEL_CAR_00000020, mConnection.SupportConnectionType.Description());
            if (mConnection.IsActive(31))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.SupportBolts);
            // Bolt row and column counts are written with plain ToString(). They get no unit
            // conversion, unlike the spacings that follow.
            if (mConnection.IsActive(32))
                Reporter.Value(NZSStrings.LABEL_CAR_00000169, mConnection.SupportBoltsNrow.ToString());
            if (mConnection.IsActive(33))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016A, mConnection.SupportBoltsNcol.ToString());
            if (mConnection.IsActive(34))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000E, mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000F, mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(36))
                Reporter.Value(NZSStrings.LABEL_CAR_00000027, mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(37))
                Reporter.Value(NZSStrings.LABEL_CAR_00000026, mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002A, mConnection.AngleSupportBoltsHoleType.Description());
            if (mConnection.IsActive(39))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002B, mConnection.AngleSupportBoltsVertSlot.Description());
            if (mConnection.IsActive(40))
                Reporter.Value(NZSStrings.LABEL_CAR_00000030, mConnection.SupportBoltsHoleType.Description());
            if (mConnection.IsActive(41))
                Reporter.Value(NZSStrings.LABEL_CAR_00000031, mConnection.SupportBoltsVertSlot.Description());
            if (mConnection.IsActive(42))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.SupportWeld);
            if (mConnection.IsActive(43))
                Reporter.Value(NZSStrings.LABEL_MAR_00000010, mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
            // LABEL_CAR_00000021 captions four different bolt inputs: support (31), beam (44), top
            // angle beam side (52) and top angle support side (60). LABEL_MAR_0000000E is shared
            // by IDs 34 and 45, so position alone separates them.
            if (mConnection.IsActive(44))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.BeamBolts);
            if (mConnection.IsActive(45))
                Reporter.Value(NZSStrings.LABEL_MAR_0000000E, mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
            // IDs 46 to 66 cover the top angle. The beam-side connection (51–58) and the
            // support-side connection (59–66) follow the same pattern and reuse captions
            // MAR_00000015 to MAR_00000018. The column-count captions differ: ID 53 uses
            // CAR_0000016A and ID 61 uses MAR_0000001A.
            if (mConnection.IsActive(46))
                Reporter.Value(NZSStrings.LABEL_MAR_00000011, mConnection.TopAngleLocation.Description());
            if (mConnection.IsActive(47))
                Reporter.Value(NZSStrings.LABEL_MAR_00000012, mConnection.TopAngleSection);
            if (mConnection.IsActive(48))
                Reporter.Value(NZSStrings.LABEL_MAR_00000013, mConnection.TopAngleMaterial);
            if (mConnection.IsActive(49))
                Reporter.Value(NZSStrings.LABEL_MAR_00000014, mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(50))
                Reporter.Value(NZSStrings.LABEL_CAR_0000001B, mConnection.TopAngleShortSideOnBeam.ToYesNoString());
            if (mConnection.IsActive(51))
                Reporter.Value(NZSStrings.LABEL_MAR_00000015, mConnection.TopAngleBeamConnectionType.Description());
            if (mConnection.IsActive(52))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.TopAngleBeamBolts);
            if (mConnection.IsActive(53))
                Reporter.Value(NZSStrings.LABEL_CAR_0000016A, mConnection.TopAngleBeamBoltsNcol.ToString());
            if (mConnection.IsActive(54))
                Reporter.Value(NZSStrings.LABEL_MAR_00000016, mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(55))
                Reporter.Value(NZSStrings.LABEL_MAR_00000017, mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(56))
                Reporter.Value(NZSStrings.LABEL_MAR_00000018, mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(57))
                Reporter.Value(NZSStrings.LABEL_CAR_0000002C, mConnection.TopAngleBeamWeld);
            if (mConnection.IsActive(58))
                Reporter.Value(NZSStrings.LABEL_MAR_00000019, mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(59))
                Reporter.Value(NZSStrings.LABEL_MAR_00000015, mConnection.TopAngleSupportConnectionType.Description());
            if (mConnection.IsActive(60))
                Reporter.Value(NZSStrings.LABEL_CAR_00000021, mConnection.TopAngleSupportBolts);
            if (mConnection.IsActive(61))
                Reporter.Value(NZSStrings.LABEL_MAR_0000001A, mConnection.TopAngleSupportBoltsNcol.ToString());
            if (mConnection.IsActive(62))
                Reporter.Value(NZSStrings.LABEL_MAR_00000016, mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(63))
                Reporter.Value(NZSStrings.LABEL_MAR_00000017, mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(64))
                Reporter.Value(NZSStrings.LABEL_MAR_00000018, mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(65))
                Reporter.Value(NZSStrings.LABEL_CAR_00000032, mConnection.TopAngleSupportWeld);
            if (mConnection.IsActive(66))
                Reporter.Value(NZSStrings.LABEL_MAR_0000001B, mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
            // Closes the outermost title opened at the start of Run. It must stay the last call so
            // that all values remain inside that title.
            Reporter.TitleEnd();
        }
    }
}
