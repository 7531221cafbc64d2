/*
 * Builds a structured report of a bent-plate connection's inputs by making a fixed sequence of
 * calls on an IDataReporterCallback: nested TitleBegin/TitleEnd sections, Bitmap entries for
 * diagrams, and Value entries that pair a label with formatted text. Nearly every value comes from
 * the connection object; four plate dimensions are read from the joint instead. Each entry is
 * emitted only when a check on the connection returns true, either IsActive with an integer key or
 * a *_Visible method. The constructor only stores the two objects, and Run reads them and keeps
 * nothing between calls, so the report reflects their contents at the moment it runs. Sections
 * come in a fixed order: diagrams first, then beam and support data, then the plate with its
 * beam-side and support-side fastening.
 */
using System;
using ConnectionDesignFramework.Reports;
using General.Core;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using Connection = AISCConnectionDesign.Connections.BPlateBCF;

namespace AISCConnectionDesignVM.Connections
{
  /// <summary>
  /// Implements IConnectionDataReport for the BPlateBCF type, aliased as Connection in the using
  /// directives. One instance is bound to one connection and one joint, and Run only reads from
  /// them.
  /// </summary>
  public class BPlateBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Supplies nearly every reported value, and every IsActive and _Visible check in Run that
    /// decides which entries appear.
    /// </summary>
    private readonly Connection mConnection;
    /// <summary>
    /// Used only for four dimensions: total width, length, width to the beam and width to the
    /// support. Each is read only after the matching _Visible check on mConnection passes.
    /// </summary>
    private readonly BentPlateJoint mJoint;

    /// <summary>
    /// Stores both references as given, with no validation. A null connection is dereferenced by
    /// the first check in Run. A null joint is touched only if one of the four joint-backed values
    /// is visible.
    /// </summary>
    public BPlateBCF_Report(Connection Connection, BentPlateJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }

    /// <summary>
    /// Emits the whole report in one pass, and the call order is the layout. Every Value or Bitmap
    /// belongs to the innermost title opened before it. Each TitleBegin is closed by a later
    /// TitleEnd, which yields three top-level sections. Moving a call across a TitleEnd moves that
    /// entry into a different section.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
            // First top-level section. It holds an unlabeled group containing the diagram
            // subsection and three further subsections.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064);

                // String.Empty gives this grouping level no visible heading; it still adds a
                // nesting level. It is closed by the first of the two TitleEnd calls that end this
                // section.
                Reporter.TitleBegin(String.Empty);

                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);

                        // The six diagram checks are independent of one another, and the code
                        // imposes no exclusivity, so anywhere from none to all six bitmaps can be
                        // emitted. Each call passes an empty first argument and a .bmp file name.
                        if (mConnection.cnxBentPlateSupBoltDoub_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateSupBoltDoub.bmp");
                        }

                        if (mConnection.cnxBentPlateSupWeldDoub_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateSupWeldDoub.bmp");
                        }

                        if (mConnection.cnxBentPlateSupBoltSing_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateSupBoltSing.bmp");
                        }

                        if (mConnection.cnxBentPlateSupWeldSing_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateSupWeldSing.bmp");
                        }

                        if (mConnection.cnxBentPlateColFlangeBolt_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateColFlangeBolt.bmp");
                        }

                        if (mConnection.cnxBentPlateColFlangeWeld_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "cnxBentPlateColFlangeWeld.bmp");
                        }

                    // Closes the diagram subsection. The next three subsections are its siblings
                    // inside the unlabeled group.
                    Reporter.TitleEnd();

                // This subsection and the next two are each opened and closed with no call in
                // between, so only their headings reach the reporter.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005C);

                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000005D);

                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000095);

                Reporter.TitleEnd();

            // Closes the unlabeled group opened with String.Empty; the following TitleEnd closes
            // the first top-level section.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Second top-level section: member data, split into a beam subsection and a support
            // subsection.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065);

                // Beam subsection. It has two child subsections: general values, then the coped
                // diagrams with their dimensions.
                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000003);

                    // LABEL_SCR_00000096 heads the general-data subsection for both the beam and
                    // the support, so this heading appears twice in this section under different
                    // parents.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);

                        // IsActive keys increase by one from 6 here to 58 at the end of Run,
                        // following emission order. Only the _Visible-gated entries break the
                        // sequence. This class gives a key no meaning beyond passing it to the
                        // connection.
                        if (mConnection.IsActive(6))
                        {
                            // Section and material values are passed to Value with no formatting
                            // call, unlike the quantities below.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
                        }

                        if (mConnection.IsActive(7))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
                        }

                        if (mConnection.IsActive(8))
                        {
                            // The angle is formatted with DataType.Angle and, unlike every other
                            // quantity here, is not passed through ToUnitSystem first.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000006F, mConnection.SkewAngle.ToSmartString(DataType.Angle));
                        }

                        if (mConnection.IsActive(9))
                        {
                            // Every ToUnitSystem conversion in this report is immediately followed
                            // by ToSmartString to produce the text handed to Value.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000070, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(10))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
                        }

                    Reporter.TitleEnd();

                    // Subsection with up to three CnxCoped diagrams, each gated independently,
                    // followed by the Dc1, Ct, Dc2 and Cb values under keys 11 to 14.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000097);

                        if (mConnection.CnxCopedSup_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "CnxCopedSup.bmp");
                        }

                        if (mConnection.CnxCopedInf_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "CnxCopedInf.bmp");
                        }

                        if (mConnection.CnxCopedSupInf_Visible())
                        {
                            Reporter.Bitmap(String.Empty, "CnxCopedSupInf.bmp");
                        }

                        if (mConnection.IsActive(11))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000072, mConnection.Dc1.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(12))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000073, mConnection.Ct.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(13))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000074, mConnection.Dc2.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(14))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000075, mConnection.Cb.ToUnitSystem().ToSmartString());
                        }

                    Reporter.TitleEnd();

                // Closes the beam subsection; the support subsection follows as its sibling.
                Reporter.TitleEnd();

                Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000005);

                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096);

                        // Only two support values are reported, under keys 15 and 16. They sit
                        // between the beam keys and the plate keys that follow.
                        if (mConnection.IsActive(15))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
                        }

                        if (mConnection.IsActive(16))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
                        }

                    Reporter.TitleEnd();

                Reporter.TitleEnd();

            // Ends the member-data section. Keys 17 onward all belong to the third section.
            Reporter.TitleEnd();

            // Third top-level section, labelled from the JOA string set rather than SCR. Like the
            // first section, it wraps its subsections in an unlabeled String.Empty group.
            Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_00000002);

                Reporter.TitleBegin(String.Empty);

                    // Plate-general subsection. It reuses the LABEL_SCR_00000066 heading that the
                    // diagram subsection in the first section uses.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000066);

                        if (mConnection.IsActive(17))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000002D, mConnection.CangleMaterial);
                        }

                        if (mConnection.IsActive(18))
                        {
                            // SumEcc and Double are rendered with ToYesNoString rather than being
                            // passed to Value directly.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000078, mConnection.SumEcc.ToYesNoString());
                        }

                        if (mConnection.IsActive(19))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000079, mConnection.Double.ToYesNoString());
                        }

                        if (mConnection.IsActive(20))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007A, mConnection.Length.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.BentPlateTotalWidth_Visible())
                        {
                            // Each joint dimension goes through Quantity.FromSample together with
                            // a quantity parsed from the persistence string "0 in", then is
                            // converted and formatted like the connection's own quantities. All
                            // four joint-backed values use this same construction. Because each is
                            // gated by a _Visible check instead of IsActive, none of them takes a
                            // key number, which is why numbering resumes at 21 below.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000067, Quantity.FromSample(mJoint.BentPlateTotalWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.BentPlateLength_Visible())
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(mJoint.BentPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(21))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007B, mConnection.BPlatetp.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(22))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007C, mConnection.RadioCur.ToUnitSystem().ToSmartString());
                        }

                    Reporter.TitleEnd();

                    // Beam-side fastening subsection. Its order is position, plate bolt data,
                    // side-plate values, hole and slot types, fillet length, then weld data.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000098);

                        if (mConnection.IsActive(23))
                        {
                            // PosC and the Bolted settings are rendered through Description(),
                            // while Ncol and Nrow are turned into text with ToString().
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007D, mConnection.PosC.Description());
                        }

                        if (mConnection.IsActive(24))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007E, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(25))
                        {
                            // LABEL_SCR_00000030, 7F, 80 to 85, 8A, 8B, 8C and 90 are also used in
                            // the support-side subsection for the corresponding values. Only the
                            // enclosing heading tells the two sides apart in the output.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030, mConnection.BeamPlateBoltsBolted.Description());
                        }

                        if (mConnection.IsActive(26))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F, mConnection.BeamPlateBoltsBolt);
                        }

                        if (mConnection.IsActive(27))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080, mConnection.BeamPlateBoltsNcol.ToString());
                        }

                        if (mConnection.IsActive(28))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081, mConnection.BeamPlateBoltsNrow.ToString());
                        }

                        if (mConnection.IsActive(29))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(30))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(31))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(32))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085, mConnection.BeamSidePlateLehRight.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(33))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000086, mConnection.BeamSidePlateaBeam.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(34))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000087, mConnection.BPlatebBright.ToUnitSystem().ToSmartString());
                        }

                        // Emitted between keys 34 and 35, so this joint width appears among the
                        // plate dimensions rather than after the hole types.
                        if (mConnection.WidthToTheBeam_Visible())
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000090, Quantity.FromSample(mJoint.WidthToTheBeam, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(35))
                        {
                            // Hole and slot entries come in two pairs: plate bolts, then
                            // side-plate bolts. The side-plate pair shares labels 8A and 8B with
                            // the support side. The plate-bolt pair uses 88 and 89 here and 91 and
                            // 92 on the support side.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000088, mConnection.BeamPlateBoltsBoltHT.Description());
                        }

                        if (mConnection.IsActive(36))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000089, mConnection.BeamPlateBoltsBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive(37))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008A, mConnection.BeamSidePlateBoltHT.Description());
                        }

                        if (mConnection.IsActive(38))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008B, mConnection.BeamSidePlateBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive(39))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008C, mConnection.BeamHrzFilletLength.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(40))
                        {
                            // The weld entry is passed to Value as is, while BeamPlateWeldsWeldD
                            // is turned into text with ToString() instead of the unit-system
                            // formatting. On this side the fillet length (key 39) precedes the
                            // weld entries.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008D, mConnection.BeamPlateWeldsWeld);
                        }

                        if (mConnection.IsActive(41))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008E, mConnection.BeamPlateWeldsWeldD.ToString());
                        }

                    Reporter.TitleEnd();

                    // Support-side fastening subsection, keys 42 to 58, in roughly the same order
                    // as the beam side. It adds BentPlateWeldedDistanceToBeam and a joint-backed
                    // width, and it puts the fillet length after the weld entries instead of
                    // before them.
                    Reporter.TitleBegin(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000099);

                        if (mConnection.IsActive(42))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000030, mConnection.SupportPlateBoltsBolted.Description());
                        }

                        if (mConnection.IsActive(43))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F, mConnection.SupportPlateBoltsBolt);
                        }

                        if (mConnection.IsActive(44))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000080, mConnection.SupportPlateBoltsNcol.ToString());
                        }

                        if (mConnection.IsActive(45))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000081, mConnection.SupportPlateBoltsNrow.ToString());
                        }

                        if (mConnection.IsActive(46))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000082, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(47))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000083, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(48))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000084, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(49))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000085, mConnection.SuppSidePlateLehRight.ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(50))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008F, mConnection.SupSidePlateAright.ToUnitSystem().ToSmartString());
                        }

                        // LABEL_SCR_00000090 here labels BentPlateWeldedDistanceToBeam; on the
                        // beam side the same label is used for the joint's WidthToTheBeam.
                        if (mConnection.IsActive(51))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000090, mConnection.BentPlateWeldedDistanceToBeam.ToUnitSystem().ToSmartString());
                        }

                        // Support-side counterpart of the beam-side joint width, with its own
                        // label 9F. It sits between keys 51 and 52 and uses the same FromSample
                        // construction with "0 in".
                        if (mConnection.WidthToTheSupport_Visible())
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000009F, Quantity.FromSample(mJoint.WidthToTheSupport, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        }

                        if (mConnection.IsActive(52))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000091, mConnection.SupportPlateBoltsBoltHT.Description());
                        }

                        if (mConnection.IsActive(53))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000092, mConnection.SupportPlateBoltsBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive(54))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008A, mConnection.SupSidePlateBoltHT.Description());
                        }

                        if (mConnection.IsActive(55))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008B, mConnection.SupSidePlateBoltVertSlot.Description());
                        }

                        if (mConnection.IsActive(56))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000093, mConnection.SupportPlateWeldsWeld);
                        }

                        if (mConnection.IsActive(57))
                        {
                            // SupportPlateWeldsWeldD is converted with ToString(), matching its
                            // beam-side counterpart under key 41.
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000094, mConnection.SupportPlateWeldsWeldD.ToString());
                        }

                        if (mConnection.IsActive(58))
                        {
                            Reporter.Value(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000008C, mConnection.SuppHrzFilletLength.ToUnitSystem().ToSmartString());
                        }

                    Reporter.TitleEnd();

                Reporter.TitleEnd();

            // Closes the third top-level section, so every title opened in Run is closed by the
            // time it returns.
            Reporter.TitleEnd();
        }
  }
}
