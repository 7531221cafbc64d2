/*
 * Writes a structured report of a web side plate connection to an IDataReporterCallback. Run walks
 * a fixed tree of titled sections: general settings, then the beam and support members, then the
 * plate with its bolts and welds. Most values come from the connection and are emitted only when
 * the connection's IsActive check for that field's integer passes. A few plate dimensions and one
 * distance come from the single plate joint instead. Each TitleBegin is paired with a TitleEnd, so
 * the reporter sees balanced nesting at most three levels deep, and the class keeps no state
 * beyond the two objects given to its constructor.
 */
using System;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Pairs a connection with its joint so one report can mix the connection's settings with the
    /// joint's plate geometry.
    /// </summary>
    public class WebSidePlateBCF_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies the visibility and IsActive checks that gate every conditional line, as well as
        /// most of the reported values.
        /// </summary>
        private readonly WebSidePlateBCF mConnection;
        private readonly SinglePlateJoint mJoint;

        /// <summary>
        /// Stores both references as given, without checks; the joint must be non-null by the time
        /// Run reaches the plate section, which reads it unconditionally.
        /// </summary>
        public WebSidePlateBCF_Report(WebSidePlateBCF Connection, SinglePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
        /// <summary>
        /// Emits sections in a fixed order. Within each section a value line appears only if its
        /// gate returns true, so an inactive field leaves no line at all rather than an empty one.
        /// Length-like values go through ToUnitSystem before ToSmartString so they print in the
        /// current unit system, while angles and the friction coefficient are formatted as they
        /// are.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000058);
            // An untitled level sits between the top heading and its subsections; the plate
            // section opens the same way, keeping both at the same depth.
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // The three image checks are independent, so zero, one or several of these diagrams
            // can be added.
            if(mConnection.ASWebSidePlateBCF_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASWebSidePlateBCF.bmp");
            }
            if(mConnection.ASWebSidePlateRHS_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASWebSidePlateRHS.bmp");
            }
            if(mConnection.ASWebSidePlateCHS_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASWebSidePlateCHS.bmp");
            }
            Reporter.TitleEnd();
            // This heading is opened and closed at once, so it shows with nothing beneath it.
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E);
            // The integer passed to IsActive selects which field's gate to check; the numbers rise
            // from 2 to 42 in report order, and each is checked once.
            if(mConnection.IsActive(2))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
            }
            if(mConnection.IsActive(5))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000147, mConnection.FrictionCoefficient.ToSmartString());
            }
            if(mConnection.IsActive(6))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(mConnection.WeldCategory));
            }
            // These three closes end the general subsection, the untitled level and the top
            // heading, returning to depth zero before the member section opens.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C);
            // The same label is reused as the heading for both the beam and support property
            // groups, and the material label likewise appears for beam, support and plate.
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if(mConnection.IsActive(7))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.BeamSection);
            }
            if(mConnection.IsActive(8))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.BeamPlateMaterial);
            }
            if(mConnection.IsActive(9))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000BD, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(10))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000025, mConnection.SkewAngle.ToSmartString());
            }
            if(mConnection.IsActive(11))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000026, mConnection.slopeAngle.ToSmartString());
            }
            if(mConnection.IsActive(12))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000027, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(13))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000028, mConnection.Setback.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(14))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(mConnection.BeamFlangePosition));
            }
            if(mConnection.IsActive(15))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000218, LanguageReport.Description(mConnection.Rotation));
            }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000051);
            // Cope diagrams are chosen by their own visibility checks, separate from the IsActive
            // gates on the cope dimensions that follow.
            if(mConnection.ASSingleCopedSup_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASSingleCopedSup.bmp");
            }
            if(mConnection.ASSingleCopedInf_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASSingleCopedInf.bmp");
            }
            if(mConnection.ASDoubleCoped_Visible())
            {
                Reporter.Bitmap(String.Empty, "ASDoubleCoped.bmp");
            }
            if(mConnection.IsActive(16))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002A, mConnection.dc1.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(17))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002B, mConnection.ct.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(18))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002C, mConnection.dc2.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(19))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000002D, mConnection.cb.ToUnitSystem().ToSmartString());
            }
            Reporter.TitleEnd();
            // Closes the cope group and the beam subsection; the support subsection that follows
            // stays under the same member heading.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000050);
            if(mConnection.IsActive(20))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000076, mConnection.SupportSection);
            }
            if(mConnection.IsActive(21))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.SupportPlateMaterial);
            }
            if(mConnection.IsActive(22))
            {
                // The flag is printed through ToYesNoString rather than as a raw boolean.
                Reporter.Value(ASStrings.LABEL_SER_00000030, mConnection.ColumnEnd.ToYesNoString());
            }
            if(mConnection.IsActive(23))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(mConnection.SupportFlangePosition));
            }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000206);
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(ASStrings.LABEL_SER_00000054);
            // Description, width and length come from the joint and are written with no gate, so
            // they always appear in this section.
            Reporter.Value(ASStrings.LABEL_SER_00000076, mJoint.Description);
            // The joint's raw number becomes a quantity whose unit is taken from the parsed "0 mm"
            // sample, and is then converted to the display unit system; for example, a width of
            // 150 is read as 150 mm before conversion.
            Reporter.Value(ASStrings.LABEL_SER_00000207, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ASStrings.LABEL_SER_00000208, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(24))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001CF, mConnection.plateTp.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(25))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000033, mConnection.PlateMaterial);
            }
            if(mConnection.IsActive(26))
            {
                Reporter.Value(ASStrings.LABEL_SER_000000C1, LanguageReport.Description(mConnection.PlateType));
            }
            if(mConnection.IsActive(27))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001D2, LanguageReport.Description(mConnection.PosC));
            }
            if(mConnection.IsActive(28))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003A, mConnection.Bolt);
            }
            if(mConnection.IsActive(29))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000209, mConnection.DistBeamTopFirstBoltsRow.ToUnitSystem().ToSmartString());
            }
            // This line shares its label with the one above, but it reads the joint's value and is
            // gated by a visibility check instead of IsActive. The two checks are independent, so
            // if both pass the label appears twice.
            if(mConnection.DistFromTopBoltToBeamTopEdge_Visible())
            {
                Reporter.Value(ASStrings.LABEL_SER_00000209, Quantity.FromSample(mJoint.DistFromTopBoltToBeamTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(30))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000213, mConnection.A.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(31))
            {
                // Row and column counts are plain integers, printed with ToString and no unit
                // conversion.
                Reporter.Value(ASStrings.LABEL_SER_000001BB, mConnection.Nrow.ToString());
            }
            if(mConnection.IsActive(32))
            {
                Reporter.Value(ASStrings.LABEL_SER_000001BC, mConnection.Ncol.ToString());
            }
            if(mConnection.IsActive(33))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003D, mConnection.SpaH.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(34))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003E, mConnection.SpaV.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(35))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000003F, mConnection.Lev.ToUnitSystem().ToSmartString());
            }
            if(mConnection.IsActive(36))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000040, mConnection.Leh.ToUnitSystem().ToSmartString());
            }
            // The next four enum lines cover the plate bolts and then the beam plate bolts, each
            // turned into readable text by LanguageReport.Description.
            if(mConnection.IsActive(37))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000124, LanguageReport.Description(mConnection.PlateBoltsHT));
            }
            if(mConnection.IsActive(38))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000125, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            }
            if(mConnection.IsActive(39))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000041, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            }
            if(mConnection.IsActive(40))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000042, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            }
            if(mConnection.IsActive(41))
            {
                Reporter.Value(ASStrings.LABEL_SER_0000004B, mConnection.Weld);
            }
            if(mConnection.IsActive(42))
            {
                Reporter.Value(ASStrings.LABEL_SER_00000205, mConnection.WeldSize.ToUnitSystem().ToSmartString());
            }
            // Closes the plate subsection, the untitled level and the plate heading, so every
            // TitleBegin in Run is matched by a TitleEnd.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

    }
}
