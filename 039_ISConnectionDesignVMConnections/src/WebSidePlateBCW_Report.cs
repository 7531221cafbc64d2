/*
 * Builds a nested report of a web side plate connection's inputs and its resulting single plate
 * joint by sending titles, bitmaps and label/value pairs to an IDataReporterCallback. The
 * constructor only stores the connection and joint, and Run reads both and writes a fixed sequence
 * of sections: a header with diagrams and the friction coefficient, parameters for the beam, its
 * notch and the support, then the joint. Every TitleBegin in Run is matched by a TitleEnd, which
 * keeps the reporter's nesting balanced. Most values appear only when the connection's IsActive
 * returns true for a fixed integer index, and lengths are converted to the current unit system
 * before they are formatted.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using General.Core;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using Bentley.Structural.Units;
using System;

namespace ISConnectionDesignVM.Connections
{

    /// <summary>
    /// Writes the report for a WebSidePlateBCW and the SinglePlateJoint passed with it, through the
    /// IConnectionDataReport contract.
    /// </summary>
    public class WebSidePlateBCW_Report : IConnectionDataReport
    {
        #region Private Fields

        /// <summary>
        /// Source of the diagram visibility checks, the IsActive gates and nearly every reported
        /// value.
        /// </summary>
        private readonly WebSidePlateBCW mConnection;
        /// <summary>
        /// Supplies the joint description, plate width and single plate length, which are reported
        /// without any IsActive check.
        /// </summary>
        private readonly SinglePlateJoint mJoint;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Connection">Connection</param>
        /// <param name="Joint">Joint</param>
        public WebSidePlateBCW_Report(WebSidePlateBCW Connection, SinglePlateJoint Joint)
        {
            // Neither argument is checked for null here, so a null connection or joint only fails
            // later, when Run dereferences it.
            mConnection = Connection;
            mJoint = Joint;
        }

        #endregion

        #region Base Class Override

        public void Run(IDataReporterCallback Reporter)
        {
            // Opens three nested titles: the header, an untitled group and a subgroup that holds
            // the diagrams.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B); //Header
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);

            // The three diagram checks are independent, so every visible variant adds its bitmap,
            // and none is added if all three return false.
            if (mConnection.ISWebSidePlateBCW_Visible())
                Reporter.Bitmap(String.Empty, "ISWebSidePlateBCW.bmp");

            if (mConnection.ISWebSidePlateRHS_Visible())
                Reporter.Bitmap(String.Empty, "ISWebSidePlateRHS.bmp");

            if (mConnection.ISWebSidePlateCHS_Visible())
                Reporter.Bitmap(String.Empty, "ISWebSidePlateCHS.bmp");

            // Closes the diagram subgroup, so the next two titles become its siblings inside the
            // untitled group.
            Reporter.TitleEnd();

            // Written as an empty titled section, with no values between its begin and end.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E); //Loads
            // The friction coefficient is a plain value, so it is formatted with ToSmartString and
            // has no unit conversion.
            if (mConnection.IsActive(8))
                Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString());
            Reporter.TitleEnd();

            // Closes the untitled group opened by the second TitleBegin, and the next TitleEnd
            // closes the header.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            
            // Opens the parameters title, the beam title under it and a first beam subsection for
            // the section, material and geometry.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C); //Parameters
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F); // Beam
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);

            if (mConnection.IsActive(11))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
            if (mConnection.IsActive(12))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
            if (mConnection.IsActive(13))
                Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(14))
                Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString());
            if (mConnection.IsActive(15))
                Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.slopeAngle.ToSmartString());
            if (mConnection.IsActive(16))
                Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEcc.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(17))
                Reporter.Value(ISStrings.LABEL_SER_000000D9, mConnection.Setback.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(18))
                Reporter.Value(ISStrings.LABEL_SER_00000170, mConnection.IsBeamEndInsideSupport.ToYesNoString());
            if (mConnection.IsActive(19))
                Reporter.Value(ISStrings.LABEL_SER_00000171, mConnection.StiffenPlate.ToYesNoString());
            if (mConnection.IsActive(20))
                Reporter.Value(ISStrings.LABEL_SER_000000DA, LanguageReport.Description(mConnection.BeamFlangePosition));
            if (mConnection.IsActive(21))
                Reporter.Value(ISStrings.LABEL_SER_00000176, LanguageReport.Description(mConnection.Rotation));

            // Closes the first beam subsection, so the notch subsection sits beside it, still
            // under the beam title.
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE); // WebNotch

            // Each notch diagram is added on its own check, so several can appear together or none
            // at all.
            if (mConnection.ENSingleNotchedSup_Visible())
                Reporter.Bitmap(String.Empty, "ENSingleNotchedSup.bmp");

            if (mConnection.ENSingleNotchedInf_Visible())
                Reporter.Bitmap(String.Empty, "ENSingleNotchedInf.bmp");

            if (mConnection.ENDoubleNotched_Visible())
                Reporter.Bitmap(String.Empty, "ENDoubleNotched.bmp");

            if (mConnection.IsActive(22))
                Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.dc1.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.ct.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.dc2.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(25))
                Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();

            // Closes the beam title, so the support title that follows is its sibling under
            // parameters.
            Reporter.TitleEnd();

            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005); //Support
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // Mirrors the beam subsection, reusing the same section and material labels for the
            // support members.
            if (mConnection.IsActive(26))
                Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
            if (mConnection.IsActive(27))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
            if (mConnection.IsActive(28))
                Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
            if (mConnection.IsActive(29))
                Reporter.Value(ISStrings.LABEL_SER_000000BA, LanguageReport.Description(mConnection.SupportFlangePosition));
            Reporter.TitleEnd();

            Reporter.TitleEnd();

            // Closes parameters, so the joint section starts again at the top level, like the
            // header.
            Reporter.TitleEnd(); //Parameters

            // Opens the joint title, an untitled group and a subgroup, in the same pattern as the
            // header.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000016D); //Joint
            Reporter.TitleBegin(String.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // These three joint values are always written; the rest of this section still depends
            // on IsActive.
            Reporter.Value(ISStrings.LABEL_SER_00000021 , mJoint.Description);
            // The parsed "0 mm" quantity is the sample passed to Quantity.FromSample with the raw
            // plate width, and the result is then converted and formatted like the other lengths.
            Reporter.Value(ISStrings.LABEL_SER_0000016E, Quantity.FromSample(mJoint.PlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            Reporter.Value(ISStrings.LABEL_SER_000000F0, Quantity.FromSample(mJoint.SinglePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(30))
                Reporter.Value(ISStrings.LABEL_SER_00000168, mConnection.plateTp.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(31))
                Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.PlateMaterial);
            if (mConnection.IsActive(32))
                Reporter.Value(ISStrings.LABEL_SER_000000E1, LanguageReport.Description(mConnection.PosC));
            if (mConnection.IsActive(33))
                Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopPlateEdge.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(34))
                Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.Bolt);
            // Row and column counts are plain numbers, so they use ToString with no unit
            // conversion.
            if (mConnection.IsActive(35))
                Reporter.Value(ISStrings.LABEL_SER_00000169, mConnection.Nrow.ToString());
            if (mConnection.IsActive(36))
                Reporter.Value(ISStrings.LABEL_SER_0000016A, mConnection.Ncol.ToString());
            if (mConnection.IsActive(37))
                Reporter.Value(ISStrings.LABEL_SER_00000136, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(38))
                Reporter.Value(ISStrings.LABEL_SER_00000135, mConnection.SpaH.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(39))
                Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.Lev.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(40))
                Reporter.Value(ISStrings.LABEL_SER_00000137, mConnection.Leh.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(41))
                Reporter.Value(ISStrings.LABEL_SER_0000016B, mConnection.A.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(42))
                Reporter.Value(ISStrings.LABEL_SER_00000094, LanguageReport.Description(mConnection.PlateBoltsHT));
            if (mConnection.IsActive(43))
                Reporter.Value(ISStrings.LABEL_SER_00000095, LanguageReport.Description(mConnection.PlateBoltsVertSlot));
            if (mConnection.IsActive(44))
                Reporter.Value(ISStrings.LABEL_SER_000000E9, LanguageReport.Description(mConnection.BeamPlateBoltsHT));
            if (mConnection.IsActive(45))
                Reporter.Value(ISStrings.LABEL_SER_000000EA, LanguageReport.Description(mConnection.BeamPlateBoltsVertSlot));
            if (mConnection.IsActive(46))
                Reporter.Value(ISStrings.LABEL_SER_000000C7, mConnection.Weld);
            if (mConnection.IsActive(47))
                Reporter.Value(ISStrings.LABEL_SER_0000016C, mConnection.WeldSize.ToUnitSystem().ToSmartString());

            // These three TitleEnd calls close the subgroup, the untitled group and the joint
            // title, in reverse order of opening.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd(); // Joint
        }

        #endregion


    }
}
