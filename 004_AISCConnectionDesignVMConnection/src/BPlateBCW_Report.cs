/*
 * Writes a bent-plate connection's design data to a report callback as nested titled sections,
 * which a report writer can render however it likes. Run always emits the same set of headings in
 * the same order. Inside those headings, each picture and each labelled value appears only when a
 * visibility method or an IsActive flag on the connection allows it. Most values come from the
 * BPlateBCW connection, but the total width, length and two width distances come from the
 * BentPlateJoint. Every TitleBegin is matched by a TitleEnd, so the callback sees a properly
 * balanced tree of sections.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Report adapter that pairs one connection with its joint and reads from both when Run is
    /// called; it holds no other state and does no calculation of its own.
    /// </summary>
    public class BPlateBCW_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the visibility predicates, IsActive flags and most reported values.
        /// </summary>
        private readonly BPlateBCW mConnection;
        /// <summary>
        /// Source of the four dimensions reported through Quantity.FromSample rather than read from
        /// the connection.
        /// </summary>
        private readonly BentPlateJoint mJoint;

        /// <summary>
        /// Only stores the two references; nothing is read from them until Run, so their values at
        /// report time are what gets written.
        /// </summary>
        public BPlateBCW_Report(BPlateBCW Connection, BentPlateJoint Joint)
        {
            this.mConnection = Connection;
            this.mJoint = Joint;
        }

        /// <summary>
        /// Builds the report top to bottom: a picture group, then a group with the beam and support
        /// subsections, then a group with the plate subsections. The nesting depends on the exact
        /// order of TitleBegin and TitleEnd calls, so moving or dropping one end call would push
        /// every later section one level deeper.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // The outermost heading wraps an untitled heading, which in turn holds the picture
            // group and three more titled headings.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                Reporter.TitleBegin(string.Empty);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        // These checks are independent, so zero, one or several bitmaps may be
                        // emitted under this heading, in the listed order, depending on which
                        // predicates return true.
                        if (this.mConnection.cnxBentPlateSupBoltDoub_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateSupBoltDoub.bmp");

                        if (this.mConnection.cnxBentPlateSupWeldDoub_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateSupWeldDoub.bmp");

                        if (this.mConnection.cnxBentPlateSupBoltSing_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateSupBoltSing.bmp");

                        if (this.mConnection.cnxBentPlateSupWeldSing_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateSupWeldSing.bmp");

                        if (this.mConnection.cnxBentPlateColWebBolt_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateColWebBolt.bmp");

                        if (this.mConnection.cnxBentPlateColWebWeld_Visible())
                            Reporter.Bitmap(string.Empty, "cnxBentPlateColWebWeld.bmp");

                    }
                    Reporter.TitleEnd();

                    // These three headings are opened and closed at once, so they appear with no
                    // entries under them.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    Reporter.TitleEnd();

                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    Reporter.TitleEnd();
                    
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

            }
            Reporter.TitleEnd();

            // Two headings are opened back to back here. The inner one is closed after the beam
            // subsections, and the outer one stays open around the support subsection until the
            // second of the two consecutive TitleEnd calls below.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                {
                    // The integer passed to IsActive picks which entry may appear. Each value
                    // keeps its own index, running upward from 7 through 59 in the order the
                    // entries are written, so adding an entry means choosing a matching index on
                    // the connection.
                    if (this.mConnection.IsActive(7))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);

                    if (this.mConnection.IsActive(8))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);

                    if (this.mConnection.IsActive(9))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString());

                    // Length values are turned into the active unit system before formatting, so
                    // the text depends on the current unit settings rather than on any stored
                    // unit.
                    if (this.mConnection.IsActive(10))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());

                    if (this.mConnection.IsActive(11))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // The cope pictures use their own visibility methods rather than IsActive. The
                // four cope dimensions after them are gated separately, so dimensions can be
                // listed even when no picture is shown.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);
                {
                    if (this.mConnection.CnxCopedSup_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");

                    if (this.mConnection.CnxCopedInf_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedInf.bmp");

                    if (this.mConnection.CnxCopedSupInf_Visible())
                        Reporter.Bitmap(string.Empty, "CnxCopedSupInf.bmp");

                    if (this.mConnection.IsActive(12))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000072, this.mConnection.Dc1.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(13))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000073, this.mConnection.Ct.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(14))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000074, this.mConnection.Dc2.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(15))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000075, this.mConnection.Cb.ToUnitSystem().ToSmartString());

                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // The support subsection reuses the same sub-heading label as the beam subsection.
            // Only its enclosing heading and its values tell the two apart.
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                {
                    if (this.mConnection.IsActive(16))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);

                    if (this.mConnection.IsActive(17))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
            // Closes the group opened together with the beam subsection heading above; this pairs
            // with the first of the two TitleBegin calls there.
            Reporter.TitleEnd();

            // As with the second group, an outer titled heading wraps an untitled one, and both
            // are closed by the last two TitleEnd calls in Run.
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000002);
            Reporter.TitleBegin(string.Empty);
            {
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                {
                    // Boolean options are written with ToYesNoString and plain lengths with
                    // ToUnitSystem, so each entry's text format follows its data type.
                    if (this.mConnection.IsActive(18))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.CangleMaterial);
                    if (this.mConnection.IsActive(19))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000079, mConnection.Double.ToYesNoString());
                    if (this.mConnection.IsActive(20))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000078, mConnection.SumEcc.ToYesNoString());
                    if (this.mConnection.IsActive(21))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007A, mConnection.Length.ToUnitSystem().ToSmartString());

                    // The joint's width and length are wrapped by Quantity.FromSample, using a
                    // zero-inch quantity parsed from a persistence string as the sample, before
                    // unit conversion. Their visibility comes from dedicated methods on the
                    // connection, not from IsActive.
                    if (this.mConnection.BentPlateTotalWidth_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000067, (Quantity.FromSample(this.mJoint.BentPlateTotalWidth, Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());

                    if (this.mConnection.BentPlateLength_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_0000009E, (Quantity.FromSample(this.mJoint.BentPlateLength, Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());

                    // Plate thickness and the value shown after it come from the connection as
                    // quantities and are converted directly, unlike the joint-sourced dimensions
                    // just before them.
                    if (this.mConnection.IsActive(22))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007B, this.mConnection.BPlatetp.ToUnitSystem().ToSmartString());

                    if (this.mConnection.IsActive(23))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007C, this.mConnection.RadioCur.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();

                // Beam-side entries are emitted in a fixed order: bolting choice, bolt, counts,
                // spacings, edge and side distances, slot and hole options, then weld data.
                // Enum-like values are shown via Description and counts via ToString.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                {
                    if (this.mConnection.IsActive(24))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007D, mConnection.PosC.Description());
                    if (this.mConnection.IsActive(25))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(26))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.BeamPlateBoltsBolted.Description());
                    if (this.mConnection.IsActive(27))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
                    if (this.mConnection.IsActive(28))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
                    if (this.mConnection.IsActive(29))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
                    if (this.mConnection.IsActive(30))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(31))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(32))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(33))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLehRight.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(34))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000086, mConnection.BeamSidePlateaBeam.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(35))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000087, mConnection.BPlatebBright.ToUnitSystem().ToSmartString());
                    // This entry shares its label with the support-side welded distance below, but
                    // it reads a joint value and is gated by a visibility method rather than an
                    // IsActive index.
                    if (this.mConnection.WidthToTheBeam_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_00000090, (Quantity.FromSample(this.mJoint.WidthToTheBeam, Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());
                    // The hole-type and slot labels used for the beam-plate bolts differ from
                    // those used for the support-plate bolts. The two side-plate labels that
                    // follow are shared by both sections.
                    if (this.mConnection.IsActive(36))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000088, mConnection.BeamPlateBoltsBoltHT.Description());
                    if (this.mConnection.IsActive(37))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000089, mConnection.BeamPlateBoltsBoltVertSlot.Description());
                    if (this.mConnection.IsActive(38))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008A, mConnection.BeamSidePlateBoltHT.Description());
                    if (this.mConnection.IsActive(39))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008B, mConnection.BeamSidePlateBoltVertSlot.Description());
                    if (this.mConnection.IsActive(40))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008C, mConnection.BeamHrzFilletLength.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(41))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
                    if (this.mConnection.IsActive(42))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());

                }
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099); //support plate
                {
                    // Mirrors the beam-side bolt entries with the same labels, but reads the
                    // support-plate members and uses IsActive indices 43 onward.
                    if (this.mConnection.IsActive(43))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000030, mConnection.SupportPlateBoltsBolted.Description());
                    if (this.mConnection.IsActive(44))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
                    if (this.mConnection.IsActive(45))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SupportPlateBoltsNcol.ToString());
                    if (this.mConnection.IsActive(46))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
                    if (this.mConnection.IsActive(47))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(48))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(49))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(50))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SuppSidePlateLehRight.ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(51))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008F, mConnection.SupSidePlateAright.ToUnitSystem().ToSmartString());
                    // Reads the welded distance from the connection under the same label that the
                    // beam section uses for the joint's width to the beam.
                    if (this.mConnection.IsActive(52))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000090, mConnection.BentPlateWeldedDistanceToBeam.ToUnitSystem().ToSmartString());
                    // As in the beam section, the joint's width to the support is wrapped through
                    // FromSample with an inch sample and gated by its own visibility method.
                    if (this.mConnection.WidthToTheSupport_Visible())
                        Reporter.Value(AISCStrings.LABEL_SCR_0000009F, (Quantity.FromSample(this.mJoint.WidthToTheSupport, Quantity.ParsePersistenceString("0 in"))).ToUnitSystem().ToSmartString());
                    if (this.mConnection.IsActive(53))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000091, mConnection.SupportPlateBoltsBoltHT.Description());
                    if (this.mConnection.IsActive(54))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000092, mConnection.SupportPlateBoltsBoltVertSlot.Description());
                    if (this.mConnection.IsActive(55))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008A, mConnection.SupSidePlateBoltHT.Description());
                    if (this.mConnection.IsActive(56))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008B, mConnection.SupSidePlateBoltVertSlot.Description());
                    if (this.mConnection.IsActive(57))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
                    if (this.mConnection.IsActive(58))
                        Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
                    if (this.mConnection.IsActive(59))
                        Reporter.Value(AISCStrings.LABEL_SCR_0000008C, mConnection.SuppHrzFilletLength.ToUnitSystem().ToSmartString());

                }
                // Closes the support-plate heading; the two calls that follow close the untitled
                // heading and then the outer heading of the last group.
                Reporter.TitleEnd();
            }
            // Removing either of these final calls would leave the report tree unbalanced at the
            // end of Run.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

    }
}
