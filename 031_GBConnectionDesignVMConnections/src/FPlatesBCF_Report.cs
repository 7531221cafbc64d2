/*
 * Writes a fixed report of one flange-plate beam-to-column connection's input data to an
 * IDataReporterCallback. The single Run method works through four top-level groups in a fixed
 * order: a first group of diagrams, then beam data, flange plates and stiffeners. Each group is
 * opened with TitleBegin and closed with a matching TitleEnd, so the callback receives a nested
 * tree of titled sections. Inside a section, a value or bitmap is written only when a check on the
 * stored connection allows it, either an IsActive(n) index or a named *_Visible method. Most
 * values come from the connection object, while descriptions and a few computed lengths and counts
 * come from the joint object stored with it.
 */
using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;

using General.Core;

using GBConnectionDesign.Connections;

using ConnectionDesignFramework.Joint;

using LanguageStrings = GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections 
{
    /// <summary>
    /// Implements IConnectionDataReport by holding one connection and one joint and replaying their
    /// data into a reporter. It keeps no other state, so repeated Run calls send the same sequence
    /// as long as the predicates and values it reads return the same results.
    /// </summary>
    public class FPlatesBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every IsActive and *_Visible check and of most reported values. It is
        /// readonly, so the report always reads from the object given to the constructor.
        /// </summary>
        private readonly FPlatesBCF mConnection;

        /// <summary>
        /// Supplies the plate and stiffener descriptions, the lengths converted through
        /// Quantity.FromSample and the bolt column count. Its members are only read; whether each
        /// one is written is decided by a check on the connection, or it is written
        /// unconditionally.
        /// </summary>
        private readonly FlangePlateJoint mJoint;


        /// <summary>
        /// Stores both references as given, with no validation. Run dereferences each of them, so
        /// both must be non-null when Run is called. Otherwise it throws a NullReferenceException
        /// at the first access, after some titles have already been sent to the reporter.
        /// </summary>
        public FPlatesBCF_Report(FPlatesBCF Connection, FlangePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }


        /// <summary>
        /// Every TitleBegin below is paired with a later TitleEnd, so the reporter ends at the same
        /// nesting depth it started at. Section titles are always written, even when every value
        /// under them is suppressed. For example, if IsActive(3) and IsActive(4) both return false,
        /// the parameters section is still opened and closed with nothing inside it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Three titles are opened before any content. The third is closed first, right after
            // the diagrams, and the first two are closed back to back further down.
            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000047);

            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000049);

            // The four diagram checks are independent ifs, not an else chain, so this code allows
            // zero, one or several diagrams depending on which predicates return true. Each bitmap
            // is passed by file name with an empty caption.
            if (mConnection.CnxFlangeplateBoltHss_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateBoltHss.bmp");
            }

            if (mConnection.CnxFlangeplateWeldHss_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateWeldHss.bmp");
            }

            if (mConnection.CnxFlangeplateBCFBolt_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateBCFBolt.bmp");
            }

            if (mConnection.CnxFlangeplateBCFWeld_Visible())
            {
                Reporter.Bitmap(string.Empty, "CnxFlangeplateBCFWeld.bmp"); 
            }

            // Closes the title opened just above the diagrams. The next two titles are opened and
            // closed at once, so they appear as headings with nothing under them.
            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000003D);

            Reporter.TitleEnd();

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006B);

            Reporter.TitleEnd();

            // These two calls close the empty-string title and then the first title of the run,
            // returning to depth zero before the beam data group opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            // Beam Data

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000048);

            // This untitled level is closed right after the parameters section. The beam section,
            // left-side beam and supporting column groups below are therefore siblings of it under
            // the beam data title, not children of it.
            Reporter.TitleBegin(string.Empty);

            // Parameters

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000008D);

            // Booleans are written through ToYesNoString rather than as raw true or false text.
            // The IsActive indices in this method run from 3 to 76, each used once and in
            // increasing order down the report.
            if (mConnection.IsActive(3))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000072, mConnection.HasOppositeConnection.ToYesNoString());
            }

            if (mConnection.IsActive(4))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000073, mConnection.CenteredBeamMembers.ToYesNoString());
            }

            Reporter.TitleEnd();

            // Closes the untitled level opened above the parameters, leaving only the beam data
            // title open.
            Reporter.TitleEnd();

            // Beam Section

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000008);

            // Each of the three member groups below has the same two-level shape. An outer title
            // names the member, an inner title uses the same label in all three groups, and both
            // are closed together at the end of the group.
            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006C);

            if (mConnection.IsActive(5))
            {
                // Section and material values are passed straight to Reporter.Value, with no
                // conversion or formatting here.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
            }

            if (mConnection.IsActive(6))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive(7))
            {
                // Angles are formatted with ToSmartString(DataType.Default) directly, without
                // ToUnitSystem. Lengths such as the setback below are first converted to the
                // current unit system and then formatted.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString(DataType.Default));
            }

            if (mConnection.IsActive(8))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString(DataType.Default));
            }

            if (mConnection.IsActive(9))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(10))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000052, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Beam Connected To Left Side of Web

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000091);

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006C);

            if (mConnection.IsActive(11))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001A, mConnection.LeftBeamSection);
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001F, mConnection.LeftBeamMaterial);
            }

            if (mConnection.IsActive(13))
            {
                // The skew and slope labels are the same ones used for the main beam, so only the
                // enclosing title tells the left-side beam's values apart.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000050, mConnection.LeftBeamSkewAngle.ToSmartString(DataType.Default));
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000051, mConnection.LeftBeamSlopeAngle.ToSmartString(DataType.Default));
            }

            if (mConnection.IsActive(15))
            {
                // Enumerated choices are turned into text by LanguageReport.Description rather
                // than by ToString.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007B, LanguageStrings.LanguageReport.Description(mConnection.LeftBeamConnectorType));
            }

            if (mConnection.IsActive(16))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007C, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Supporting Column

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000001);

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006C);

            if (mConnection.IsActive(17))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
            }

            if (mConnection.IsActive(18))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);
            }

            if (mConnection.IsActive(19))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000056, mConnection.ColumnEnd.ToYesNoString());
            }

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Closes the beam data title, returning the reporter to depth zero.
            Reporter.TitleEnd();

            // Flange Plates

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_000000EC);

            // The flange plates group nests three deep: the group title, an untitled level, and
            // then one subsection at a time (plates, bolt dimensions, weld dimensions), each
            // closed before the next opens.
            Reporter.TitleBegin(string.Empty);

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000049);

            // The top plate description is written unconditionally, so this entry appears even
            // when no other top-plate value is active.
            Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000ED, mJoint.TopFlangePlateDescription);

            // The connection decides visibility, but the length itself is read from the joint. It
            // goes through the same FromSample conversion as the transverse stiffener length
            // further down, then ToUnitSystem, before formatting.
            if (mConnection.TopFlangePlateLength_Visible())
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000EE, Quantity.FromSample(mJoint.TopFlangePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); 
            }

            // The connection's own plate length, width and thickness follow, each gated
            // separately. The report may therefore show the joint's length, the connection's
            // length, both or neither, depending on what the checks return.
            if (mConnection.IsActive(20))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000B9, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(21))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000BA, mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(22))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DA, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString()); 
            }

            // Bottom Flange Plate

            Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000EF, mJoint.BottomFlangePlateDescription);

            // As with the top plate, the bottom plate description just above is written
            // unconditionally, and the joint-side length is gated by a connection check.
            if (mConnection.BottomFlangePlateLength_Visible())
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000F0, Quantity.FromSample(mJoint.BottomFlangePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.IsActive(23))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000BB, mConnection.BottomFPlateL.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(24))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DB, mConnection.BottomFPlateB.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(25))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DC, mConnection.BottomFPlateTp.ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.IsActive(26))
            {
                // The ws and wh values and the plate material are written after the bottom plate
                // values but still inside the plates subsection, each converted as a length except
                // the material.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DD, mConnection.ws.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(27))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DE, mConnection.wh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(28))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000DF, mConnection.TopFPlateMaterial); 
            }

            // Closes the plates subsection. The untitled level and the group title stay open for
            // the bolt and weld subsections.
            Reporter.TitleEnd();

            // Bolt Dimensions

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006D);

            if (mConnection.IsActive(29))
            {
                // Bolt dimensions mix three sources: enum descriptions, raw values from the
                // connection, and the joint's bolt column count.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000020, LanguageStrings.LanguageReport.Description(mConnection.FPlateBeamPlateBoltsBolted));
            }

            if (mConnection.IsActive(30))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000005D, mConnection.FPlateBeamPlateBoltsBolt);
            }

            if (mConnection.FlangePlateBeamNcol_Visible())
            {
                // The column count comes from the joint and is written with plain ToString, so no
                // unit conversion applies. The row count below is read from the connection instead
                // and formatted the same way.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000005F, mJoint.FlangePlateBeamNcol.ToString());
            }

            if (mConnection.IsActive(31))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000060, mConnection.FPlateBeamPlateBoltsNrow.ToString());
            }

            if (mConnection.IsActive(32))
            {
                // Bolt spacings and edge distances are lengths, so each goes through ToUnitSystem
                // before ToSmartString.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000061, mConnection.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(33))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000062, mConnection.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(34))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E0, mConnection.FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(35))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E1, mConnection.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(36))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E2, mConnection.FPlateTopef.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(37))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E3, mConnection.FPlateBottomFPlateLev.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(38))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E4, mConnection.FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString());
            }

            // Bottom Flange Beam and Plate Bolt Distance to Beam Edge

            if (mConnection.BottomFlangePlateDistToBeamEdge_Visible())
            {
                // This branch and the IsActive(39) branch below are independent. When both are
                // true, two entries are written in sequence, the first from the joint and the
                // second from the connection.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E5, Quantity.FromSample(mJoint.BottomFlangePlateDistToBeamEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(39))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E5, mConnection.FPlateBotef.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(40))
            {
                // The following entries are enum settings for the beam-plate, top-plate and
                // bottom-plate bolts, each turned into text through LanguageReport.Description.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000065, LanguageStrings.LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(41))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000066, LanguageStrings.LanguageReport.Description(mConnection.FPBeamPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive(42))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000066, LanguageStrings.LanguageReport.Description(mConnection.TopFPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(43))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000B3, LanguageStrings.LanguageReport.Description(mConnection.TopFPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive(44))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000B4, LanguageStrings.LanguageReport.Description(mConnection.BottomFPlateBoltsBoltHT));
            }

            if (mConnection.IsActive(45))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000B5, LanguageStrings.LanguageReport.Description(mConnection.BottomFPlateBoltsBoltVertSlot));
            }

            if (mConnection.IsActive(46))
            {
                // Weld values are passed through as returned, while weld sizes further on are
                // lengths and go through ToUnitSystem.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000B6, mConnection.FPlateBeamPlateWeldsWeld);
            }

            if (mConnection.IsActive(47))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E6, LanguageStrings.LanguageReport.Description(mConnection.FPlateArrangeF));
            }

            if (mConnection.IsActive(48))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E7, mConnection.TopFPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(49))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E8, mConnection.BottomFPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            // Closes the bolt dimensions subsection before the weld dimensions subsection opens at
            // the same depth.
            Reporter.TitleEnd();

            // Weld Dimensions

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000006E);

            if (mConnection.IsActive(50))
            {
                // Both flange plate weld types are enum descriptions. The member-to-plate weld and
                // its size follow, with the size converted as a length.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000E9, LanguageStrings.LanguageReport.Description(mConnection.TopFlangePlateWeldType));
            }

            if (mConnection.IsActive(51))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000EA, LanguageStrings.LanguageReport.Description(mConnection.BottomFlangePlateWeldType));
            }

            if (mConnection.IsActive(52))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000086, mConnection.MemberPlateWeldsWeld);
            }

            if (mConnection.IsActive(53))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_000000EB, mConnection.MemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            }

            // These three calls close the weld dimensions subsection, then the untitled level,
            // then the flange plates group, returning to depth zero.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Stiffeners

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000092);

            // The stiffener group has the same shape as the flange plate group: a title, an
            // untitled level, then two subsections closed one after the other.
            Reporter.TitleBegin(string.Empty);

            // Transverse Web Stiffeners

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_0000008F);

            // The diagram is written before any values, so when it is visible it heads this
            // subsection's output.
            if (mConnection.cnxTransverseStiffeners_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
            }

            if (mConnection.TransStiffenerDescription_Visible())
            {
                // This description comes from the joint and is gated by the connection's
                // visibility check rather than by an IsActive index.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001A, mJoint.TransStiffenerDescription); 
            }

            if (mConnection.IsActive(54))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007D, LanguageStrings.LanguageReport.Description(mConnection.TransverseStiffenersLocation));
            }

            if (mConnection.IsActive(55))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007E, mConnection.IsFullDepth.ToYesNoString());
            }

            if (mConnection.IsActive(56))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007F, mConnection.IsSloped.ToYesNoString());
            }

            if (mConnection.TransStiffenerLength_Visible())
            {
                // FromSample reads the stored number in the global unit system; the "0 mm" sample
                // gives it the unit of the other joint lengths before conversion.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000093, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(57))
            {
                // The connection's Ls value is written after the joint-derived length above. Both
                // can appear, since each has its own check.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000080, mConnection.Ls.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(58))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000081, mConnection.Bs.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(59))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000082, mConnection.CcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(60))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000083, mConnection.CcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(61))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000084, mConnection.Ts.ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.IsActive(62))
            {
                // The material and weld are passed through unconverted, the weld type goes through
                // LanguageReport.Description, and the weld size is converted as a length, the same
                // pattern as the flange plate welds.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001F, mConnection.StiffenersMaterial);
            }

            if (mConnection.IsActive(63))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000085, LanguageStrings.LanguageReport.Description(mConnection.StiffenerWeldType));
            }

            if (mConnection.IsActive(64))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000086, mConnection.StiffenersWeld);
            }

            if (mConnection.IsActive(65))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000087, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();

            // Panel Zone Stiffeners

            Reporter.TitleBegin(LanguageStrings.GBStrings.LABEL_RCL_00000090);

            // Two independent diagram checks, so neither, either or both bitmaps may appear before
            // the panel zone values.
            if (mConnection.cnxDiagonalStiffener_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
            }

            if (mConnection.cnxDoubler_Visible())
            {
                Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
            }

            if (mConnection.PanelZoneStiffenerDescription_Visible())
            {
                // The two descriptions are checked separately and written in this order. When both
                // predicates are true, the reporter receives two consecutive entries under the
                // same label.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneStiffenerDescription);
            }

            if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneDiagonalStiffenerDescription);
            }

            if (mConnection.IsActive(66))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000088, LanguageStrings.LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
            }

            if (mConnection.IsActive(67))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000007D, LanguageStrings.LanguageReport.Description(mConnection.DoublerLocation));
            }

            if (mConnection.IsActive(68))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000089, mConnection.DoublersFlush.ToYesNoString());
            }

            if (mConnection.IsActive(69))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000008A, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.PanelZoneStiffenerWidth_Visible())
            {
                // Width and length read from the joint use the same "0 mm" sample as every other
                // joint length in this method, then ToUnitSystem for display.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000094, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.PanelZoneStiffenerLength_Visible())
            { 
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000093, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.IsActive(70))
            {
                // The connection's thickness, cope sizes, material and weld values follow the
                // joint-derived sizes, each behind its own IsActive index.
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000008B, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString()); 
            }

            if (mConnection.IsActive(71))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000082, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(72))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000083, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(73))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000001F, mConnection.WebStiffenerMaterial);
            }

            if (mConnection.IsActive(74))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_0000008C, LanguageStrings.LanguageReport.Description(mConnection.WebStiffenerWeldType));
            }

            if (mConnection.IsActive(75))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000086, mConnection.WebStiffenerWeld);
            }

            if (mConnection.IsActive(76))
            {
                Reporter.Value(LanguageStrings.GBStrings.LABEL_RCL_00000087, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            }

            // These three calls close the panel zone subsection, the untitled level and the
            // stiffeners group. After them the reporter is back at the depth it had when Run
            // began.
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            Reporter.TitleEnd();            
        }
    }
}
