/*
 * Writes the input parameters of a clip-angle connection to an IDataReporterCallback as nested
 * titled sections. Run is the only entry point: it reads values from the connection object and,
 * for one distance, from the joint. Every TitleBegin is paired with a TitleEnd, and each pair
 * nests at most three deep. There are three top-level groups: illustrations, connection and
 * support parameters, and the angle set with its beam-side and support-side bolt data. Each
 * parameter row appears only when the connection reports its numbered slot as active.
 */
using Bentley.Structural.Units;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;


namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Adapts one CAngleBG connection and its ClipAngleJoint to the report interface. It keeps no
    /// state apart from the two references and writes nothing until Run is called.
    /// </summary>
    public class CAngleBG_Report : IConnectionDataReport
    {
        /// <summary>
        /// Supplies every reported value and every visibility test. Run dereferences it without a
        /// null check.
        /// </summary>
        private readonly CAngleBG mConnection;

        /// <summary>
        /// Read only at the top-edge distance row, and only when the connection says that row is
        /// visible.
        /// </summary>
        private readonly ClipAngleJoint mJoint;

        /// <summary>
        /// Stores both references as given, without validation or copying, so the report shows
        /// their state at the time Run executes.
        /// </summary>
        public CAngleBG_Report( CAngleBG Connection, ClipAngleJoint Joint)
        {
            this.mConnection = Connection;
            mJoint = Joint;
        }


        /// <summary>
        /// Output order is fixed: each row and section is emitted in source order, and its nesting
        /// comes only from the TitleBegin and TitleEnd calls. Adding or removing either call
        /// without its partner shifts every later row into the wrong section.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);

            // Illustrations
            Reporter.TitleBegin(string.Empty);

            // Each bitmap is tested separately, so this section can hold zero to three images,
            // depending on the connection's visibility methods.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);
            if (mConnection.CnxClipAngleGirderBolt_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleGirderBolt.bmp");

            if (mConnection.CnxClipAngleSupBoltDoub_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltDoub.bmp");

            if (mConnection.CnxClipAngleSupBoltSing_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltSing.bmp");

            Reporter.TitleEnd();

            // These two titled sections are opened and closed with nothing inside them, so the
            // report shows their headings only.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);
            Reporter.TitleEnd();

            // Closes the untitled section opened above. The next TitleEnd closes the outer
            // illustrations title, so the nesting depth returns to zero before parameters begin.
            Reporter.TitleEnd();

            Reporter.TitleEnd();


            // Slot numbers passed to IsActive run from 3 to 41 through the rest of Run, each
            // mapped to exactly one row. The only row not gated by a slot is the joint-based
            // top-edge distance.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);

            //Connection parameters
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);

            if (mConnection.IsActive(3))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004E, this.mConnection.BeamSection);
            }

            if (mConnection.IsActive(4))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000004F, this.mConnection.BeamPlateMaterial);
            }

            if (mConnection.IsActive(5))
            {
                // Angles are formatted with ToSmartString directly. Lengths such as eccentricity
                // and setback first go through ToUnitSystem, so they show in the current unit
                // system.
                Reporter.Value(GBStrings.LABEL_RCL_00000050, this.mConnection.SkewAngle.ToSmartString());
            }

            if (mConnection.IsActive(6))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000051, this.mConnection.SlopeAngle.ToSmartString());
            }

            if (this.mConnection.IsActive(7))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000052, this.mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());
            }

            if (mConnection.IsActive(8))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());
            }

            Reporter.TitleEnd();
            // Two ends close the inner group and the connection-parameters heading, leaving the
            // outer parameters title open for the support block.
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000071); //Support

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);

            if (mConnection.IsActive(9))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
            }

            if (mConnection.IsActive(10))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);
            }

            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // The third end here closes the outer parameters title opened before the connection
            // parameters.
            Reporter.TitleEnd();


            // Cangle set
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006F);

            // An untitled wrapper groups the angle properties, the beam-side bolts and the
            // support-side bolts under the angle-set heading.
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);

            if (mConnection.IsActive(11))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000057, mConnection.Angle);
            }

            if (mConnection.IsActive(12))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.CangleMaterial);
            }

            if (this.mConnection.IsActive(13))
            {
                // Boolean options are written through ToYesNoString rather than as raw true or
                // false.
                Reporter.Value(GBStrings.LABEL_RCL_00000058, mConnection.ShortSideOnBeam.ToYesNoString());
            }

            if (mConnection.IsActive(14))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000059, mConnection.Double.ToYesNoString());
            }

            if (this.mConnection.IsActive(15))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005A, mConnection.Clearance.ToUnitSystem().ToSmartString());
            }


            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006D);
           
            if (this.mConnection.IsActive(16))
            {
                // Enumerated settings such as position and bolt hole type are shown through
                // Description rather than their enum names.
                Reporter.Value(GBStrings.LABEL_RCL_0000005B, this.mConnection.PosC.Description());
            }

            if (this.mConnection.IsActive(17))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005C, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            }

            // This row uses the same label as slot 17 but takes its value from the joint, not the
            // connection. If slot 17 is active and this test also passes, both rows are written.
            if (mConnection.DistTopEdge_Visible())
            {
                // Builds a Quantity from the joint's raw DistTopEdge, with a parsed "0 mm"
                // quantity passed as the sample. The result is then converted and formatted like
                // the other lengths.
                Quantity q = Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm"));
                Reporter.Value(GBStrings.LABEL_RCL_0000005C, q.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(18))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000070, mConnection.BeamPlateBoltsBolt);
            }

            if (this.mConnection.IsActive(19))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005E, mConnection.BeamPlateBoltSlidingCoe.ToSmartString());
            }

            if (this.mConnection.IsActive(20))
            {
                // Column and row counts are plain ToString output with no unit conversion.
                Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.BeamPlateBoltsNcol.ToString());
            }

            if (this.mConnection.IsActive(21))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.BeamPlateBoltsNrow.ToString());
            }

            if (this.mConnection.IsActive(22))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(23))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(24))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(25))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(26))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.BeamPlateBoltsBoltHT.Description());
            }

            if (this.mConnection.IsActive(27))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.BeamPlateBoltsBoltVertSlot.Description());
            }

            if (this.mConnection.IsActive(28))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.BeamSidePlateBoltHT.Description());
            }
            if (this.mConnection.IsActive(29))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.BeamSidePlateBoltVertSlot.Description());
            }

            Reporter.TitleEnd();


            // Mirrors the beam-side bolt block with the support-side properties and mostly the
            // same labels. Only the heading of this section tells the two blocks apart in the
            // report.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006E);

            if (this.mConnection.IsActive(30))
            {
                // The bolt is passed directly to Value, as on the beam side, with no formatting
                // call.
                Reporter.Value(GBStrings.LABEL_RCL_0000005D, this.mConnection.SupportPlateBoltsBolt);
            }

            if (this.mConnection.IsActive(31))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005E, this.mConnection.SupportPlateBoltSlidingCoe.ToSmartString());
            }

            if (this.mConnection.IsActive(32))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000005F, this.mConnection.SupportPlateBoltsNcol.ToString());
            }

            if (this.mConnection.IsActive(33))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000060, this.mConnection.SupportPlateBoltsNrow.ToString());
            }

            if (this.mConnection.IsActive(34))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(35))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(36))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(37))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());
            }

            if (this.mConnection.IsActive(38))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000069, mConnection.SupportPlateBoltsBoltHT.Description());
            }

            if (this.mConnection.IsActive(39))
            {
                Reporter.Value(GBStrings.LABEL_RCL_0000006A, mConnection.SupportPlateBoltsBoltVertSlot.Description());
            }

            if (this.mConnection.IsActive(40))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.SupSidePlateBoltHT.Description());
            }

            if (this.mConnection.IsActive(41))
            {
                Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.SupSidePlateBoltVertSlot.Description());
            }

            Reporter.TitleEnd();

            // Closes the untitled wrapper, then the angle-set title, returning the nesting depth
            // to zero when Run finishes.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
