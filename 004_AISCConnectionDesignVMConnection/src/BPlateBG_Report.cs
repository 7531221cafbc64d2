/*
 * Builds a bent-plate connection report by walking a fixed tree of titled sections on a reporter
 * callback, adding bitmaps and labeled values inside them. Input values come from a BPlateBG
 * connection, and a few computed dimensions come from a BentPlateJoint; both are supplied at
 * construction and held read-only. Each item is written only when the connection reports its index
 * as active, or when a matching _Visible method returns true, so the report's content follows the
 * connection's state at the moment Run is called. Nesting is expressed only by call order, and
 * every TitleBegin here is matched by a TitleEnd.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds nothing but the two references, so Run can be called more than once, and each call
    /// makes a fresh pass over the connection's current values.
    /// </summary>
    public class BPlateBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of nearly every condition and value in Run; each IsActive or _Visible test reads
        /// from it.
        /// </summary>
        private readonly BPlateBG mConnection;
        /// <summary>
        /// Read only for the four computed plate dimensions. It is touched only when the matching
        /// _Visible test on the connection passes.
        /// </summary>
        private readonly BentPlateJoint mJoint;
        /// <summary>
        /// Neither argument is checked here. mConnection is dereferenced by the first item test in
        /// Run, and mJoint only when one of its four dimension rows is enabled, so both must be
        /// usable by then.
        /// </summary>
        public BPlateBG_Report( BPlateBG Connection, BentPlateJoint Joint)
            {
                mConnection = Connection;
                mJoint = Joint;
            } 
        /// <summary>
        /// Writes three top-level sections in a fixed order and returns nothing; the reporter
        /// receives all output. The order of calls is the order of the report, so moving a Value
        /// call between a TitleBegin and TitleEnd pair moves that row into a different section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
            {
                // Adds one more nesting level so that the four subsections below sit inside the
                // first top-level title rather than directly under it.
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        // The six diagram tests are independent ifs, so this code adds every
                        // bitmap whose test passes, each by file name. Which combinations actually
                        // occur is decided by the connection's _Visible methods.
                        if (mConnection.cnxBentPlateSupBoltDoub_Visible())
                            Reporter.Bitmap("", "cnxBentPlateSupBoltDoub.bmp");
                        if (mConnection.cnxBentPlateSupWeldDoub_Visible())
                            Reporter.Bitmap("", "cnxBentPlateSupWeldDoub.bmp");
                        if (mConnection.cnxBentPlateSupBoltSing_Visible())
                            Reporter.Bitmap("", "cnxBentPlateSupBoltSing.bmp");
                        if (mConnection.cnxBentPlateSupWeldSing_Visible())
                            Reporter.Bitmap("", "cnxBentPlateSupWeldSing.bmp");
                        if (mConnection.cnxBentPlateGirderBolt_Visible())
                            Reporter.Bitmap("", "cnxBentPlateGirderBolt.bmp");
                        if (mConnection.cnxBentPlateGirderWeld_Visible())
                            Reporter.Bitmap("", "cnxBentPlateGirderWeld.bmp");
                    }
                    // Closes the diagram subsection before the three sibling subsections that
                    // follow.
                    Reporter.TitleEnd();
                    // This subsection and the next two emit a heading pair with no items written
                    // between them.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
                    {
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
                    {
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
                    {
                    }
                    Reporter.TitleEnd();
                }
                // Closes the extra nesting level opened above; the next call closes the first
                // top-level section itself.
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();
            //******************************************************************************************//
            Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
            {
                // Second top-level section: a group of input values with a nested detail
                // subsection and cope diagrams, followed by a second group for the support side.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        // IsActive takes an integer index. The indices in this method rise from 7
                        // here to 61 in the last section, in the same order the rows are written,
                        // and _Visible-gated rows are interleaved among them.
                        if (mConnection.IsActive(7))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
                        if (mConnection.IsActive(8))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
                        // Unlike the length rows below, the angle goes straight to ToSmartString
                        // without a ToUnitSystem call.
                        if (mConnection.IsActive(9))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString());
                        // Choice-type settings such as centered are passed through
                        // LanguageReport.Description to get display text. Strings such as the
                        // section and material names above are written as they are.
                        if (mConnection.IsActive(10))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000A1, LanguageReport.Description(mConnection.centered));
                        // Length quantities are first converted with ToUnitSystem and then
                        // formatted. This pattern repeats for every dimension row in the method.
                        if (mConnection.IsActive(11))
                            Reporter.Value(AISCStrings.LABEL_SCR_000000A2, mConnection.DistTopGirder.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(12))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(13))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000097);
                    {
                        // The three cope diagrams are tested separately, like the diagrams in the
                        // first section.
                        if (mConnection.CnxCopedSup_Visible())
                            Reporter.Bitmap("", "CnxCopedSup.bmp");
                        if (mConnection.CnxCopedInf_Visible())
                            Reporter.Bitmap("", "CnxCopedInf.bmp");
                        if (mConnection.CnxCopedSupInf_Visible())
                            Reporter.Bitmap("", "CnxCopedSupInf.bmp");
                        // Cope dimensions use indices 14 to 17, continuing the sequence after the
                        // beam group.
                        if (mConnection.IsActive(14))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(15))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(16))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(17))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
                // The support side gets its own subsection, reusing LABEL_SCR_00000096 as the
                // heading of its inner group, so two groups with the same heading appear under
                // different parents.
                Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000A3);
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
                    {
                        // Indices 18 and 19 cover the support section name and material, written
                        // as plain strings.
                        if (mConnection.IsActive(18))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
                        if (mConnection.IsActive(19))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the second top-level section; the third starts with its own title and an
            // extra nesting level as in the first.
            Reporter.TitleEnd();
            //******************************************************************************************//
            Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000002);
            {
                // Mirrors the first section's structure: an inner level holding a general plate
                // group, then a beam-side group and a support-side group.
                Reporter.TitleBegin("");
                {
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
                    {
                        if (mConnection.IsActive(20))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.CangleMaterial);
                        // Boolean settings are rendered with ToYesNoString rather than ToString.
                        if (mConnection.IsActive(21))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000079, mConnection.Double.ToYesNoString());
                        if (mConnection.IsActive(22))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000078, mConnection.SumEcc.ToYesNoString());
                        if (mConnection.IsActive(23))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007A, mConnection.Length.ToUnitSystem().ToSmartString());
                        // Joint dimensions differ from the connection's own: the joint value goes
                        // through Quantity.FromSample with a sample parsed from "0 in" before
                        // ToUnitSystem, while connection properties call ToUnitSystem directly.
                        // These rows are gated by _Visible methods, not IsActive indices.
                        if (mConnection.BentPlateTotalWidth_Visible()) 
                            Reporter.Value(AISCStrings.LABEL_SCR_00000067, Bentley.Structural.Units.Quantity.FromSample(mJoint.BentPlateTotalWidth, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        // Same FromSample conversion as the total width row above, with its own
                        // visibility test.
                        if (mConnection.BentPlateLength_Visible())
                            Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Bentley.Structural.Units.Quantity.FromSample(mJoint.BentPlateLength, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(24))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.BPlatetp.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(25))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007C, mConnection.RadioCur.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
                    {
                        // Beam-side group, indices 26 to 44, with one joint dimension row in
                        // between.
                        if (mConnection.IsActive(26))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007D, LanguageReport.Description( mConnection.PosC));
                        if (mConnection.IsActive(27))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(28))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description( mConnection.BeamPlateBoltsBolted));
                        if (mConnection.IsActive(29))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
                        // Bolt column and row counts use ToString, with no unit conversion.
                        if (mConnection.IsActive(30))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
                        if (mConnection.IsActive(31))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
                        if (mConnection.IsActive(32))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(33))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(34))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(35))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLehRight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(36))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000086, mConnection.BeamSidePlateaBeam.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(37))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000087, mConnection.BPlatebBright.ToUnitSystem().ToSmartString());
                        // Another joint dimension row, converted through FromSample like the two
                        // in the general group.
                        if (mConnection.WidthToTheBeam_Visible()) 
                            Reporter.Value(AISCStrings.LABEL_SCR_00000090, Bentley.Structural.Units.Quantity.FromSample(mJoint.WidthToTheBeam, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        // Hole-type and slot settings for the plate bolts and the side-plate bolts
                        // use Description, like the other choice-type rows.
                        if (mConnection.IsActive(38))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.BeamPlateBoltsBoltHT));
                        if (mConnection.IsActive(39))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.BeamPlateBoltsBoltVertSlot));
                        if (mConnection.IsActive(40))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.BeamSidePlateBoltHT));
                        if (mConnection.IsActive(41))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008B, LanguageReport.Description(mConnection.BeamSidePlateBoltVertSlot));
                        if (mConnection.IsActive(42))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008C, mConnection.BeamHrzFilletLength.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(43))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
                        // The weld size row uses ToString rather than ToUnitSystem, as on the
                        // support side.
                        if (mConnection.IsActive(44))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());
                    }
                    Reporter.TitleEnd();
                    // Support-side group. It reuses the beam-side labels for matching rows
                    // (bolted, bolt, columns, rows, spacings, edge distances, hole and slot rows),
                    // so the two groups read alike under different headings.
                    Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
                    {
                        if (mConnection.IsActive(45))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.SupportPlateBoltsBolted));
                        if (mConnection.IsActive(46))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
                        if (mConnection.IsActive(47))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.SupportPlateBoltsNcol.ToString());
                        if (mConnection.IsActive(48))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
                        if (mConnection.IsActive(49))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(50))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(51))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(52))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.SuppSidePlateLehRight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(53))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008F, mConnection.SupSidePlateAright.ToUnitSystem().ToSmartString());
                        // Uses LABEL_SCR_00000090, the same label as the WidthToTheBeam row in the
                        // beam-side group, but the value here is a connection property converted
                        // directly.
                        if (mConnection.IsActive(54))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000090, mConnection.BentPlateWeldedDistanceToBeam.ToUnitSystem().ToSmartString());
                        // The last joint dimension row, converted through FromSample and gated by
                        // its own _Visible method.
                        if (mConnection.WidthToTheSupport_Visible()) 
                            Reporter.Value(AISCStrings.LABEL_SCR_0000009F, Bentley.Structural.Units.Quantity.FromSample(mJoint.WidthToTheSupport, Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(55))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.SupportPlateBoltsBoltHT));
                        if (mConnection.IsActive(56))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.SupportPlateBoltsBoltVertSlot));
                        if (mConnection.IsActive(57))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008A, LanguageReport.Description(mConnection.SupSidePlateBoltHT));
                        if (mConnection.IsActive(58))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008B, LanguageReport.Description(mConnection.SupSidePlateBoltVertSlot));
                        if (mConnection.IsActive(59))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
                        if (mConnection.IsActive(60))
                            Reporter.Value(AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
                        // On this side the horizontal fillet length comes after the weld rows,
                        // while on the beam side it comes before them, even though both use
                        // LABEL_SCR_0000008C.
                        if (mConnection.IsActive(61))
                            Reporter.Value(AISCStrings.LABEL_SCR_0000008C, mConnection.SuppHrzFilletLength.ToUnitSystem().ToSmartString());

                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            // Closes the third top-level section. With every TitleBegin matched by now, the
            // reporter is back at the depth it had when Run began.
            Reporter.TitleEnd();
        }
    }
}
