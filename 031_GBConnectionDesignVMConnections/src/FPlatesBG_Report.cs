/*
 * Writes a flange-plate connection's inputs and derived values into a report as a tree of titled
 * sections. The constructor stores a connection and a joint. Run then makes a fixed sequence of
 * TitleBegin, Value, Bitmap and TitleEnd calls on the supplied reporter. Each row is gated by one
 * of the connection's _Visible checks or by IsActive with a fixed index, so a hidden or inactive
 * input is left out rather than printed empty.
 */
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using General.Core;
using GBConnectionDesign.Connections;

namespace GBConnectionDesignVM.Connections
{
    #region BEGIN REPORT, DO NOT CHANGE
    /// <summary>
    /// Holds no state besides the two references, and Run changes neither of them, so each call
    /// reports the values the connection and joint hold at that moment.
    /// </summary>
    public class FPlatesBG_Report : IConnectionDataReport
    {
        #region private variables
        private readonly FPlatesBG mConnection;
        /// <summary>
        /// Read only in the Properties section, for the top plate description, the top plate
        /// length, the beam column count and the bottom plate edge distance.
        /// </summary>
        private readonly FlangePlateJoint mJoint;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Connection">connection</param>
        /// <param name="Joint">joint</param>
        public FPlatesBG_Report(FPlatesBG Connection, FlangePlateJoint Joint)
        {
            // Neither argument is checked for null. With a null connection, Run writes its first
            // titles and then fails at the first visibility check; with a null joint, it fails on
            // reaching Properties.
            mConnection = Connection;
            mJoint = Joint;
        }
        #endregion

        #region Run Report
        /// <summary>
        /// Run Report
        /// </summary>
        /// <param name="Reporter">Document that is provided to the method</param>
        public void Run(IDataReporterCallback Reporter)
        {
            // Every TitleBegin in this method has exactly one matching TitleEnd, and the order of
            // these calls decides where each row lands, so add or remove them in pairs.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047); // Flange Plates GWS & GBE
            {
                // Opens an untitled level around Description, Reference and Notes, closed by the
                // first of the two consecutive TitleEnd calls below.
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049); // Description
                {
                    // The bolted and welded checks are independent, so the description can show
                    // neither, one or both diagrams, each without a caption.
                    if (mConnection.CnxFlangePlateGirderBolted_Visible()) Reporter.Bitmap(string.Empty, "CnxFlangePlateGirderBolted.bmp");
                    if (mConnection.CnxFlangePlateGirderWelded_Visible()) Reporter.Bitmap(string.Empty, "CnxFlangePlateGirderWelded.bmp");
                }
                Reporter.TitleEnd();
                // Reference and Notes are written as titles with no rows.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D); // Reference
                Reporter.TitleEnd();
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B); // Notes
                Reporter.TitleEnd();
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048); // Beam & Plate Materials & Slope
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008); // Plate
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C); // Materials
                {
                    // IsActive indices run from 4 to 33 in the order the rows appear, and each
                    // index is used once in this method.
                    if (mConnection.IsActive(4)) Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
                    if (mConnection.IsActive(5)) Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
                    if (mConnection.IsActive(6)) Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString());
                }
                Reporter.TitleEnd();
                Reporter.TitleBegin(GBStrings.LABEL_RCL_000000F9); // Geometry
                {
                    if (mConnection.CnxCopedSup_Visible()) Reporter.Bitmap(string.Empty, "CnxCopedSup.bmp");
                    // Lengths pass through ToUnitSystem before ToSmartString turns them into text.
                    if (mConnection.IsActive(7)) Reporter.Value(GBStrings.LABEL_RCL_000000F5, mConnection.Dc1.ToUnitSystem().ToSmartString());
                    if (mConnection.IsActive(8)) Reporter.Value(GBStrings.LABEL_RCL_000000F6, mConnection.Ct.ToUnitSystem().ToSmartString());
                }
                Reporter.TitleEnd();
            }
            // This call closes the Plate title. The section opened for beam and plate materials
            // stays open and also encloses Member Material, until the TitleEnd after it.
            Reporter.TitleEnd();
            
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000071); // Member Material
            {
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C); // Materials
                {
                    if (mConnection.IsActive(9)) Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.MemberSection);
                    if (mConnection.IsActive(10)) Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.MemberPlateMaterial);
                }
                Reporter.TitleEnd();
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            Reporter.TitleBegin(GBStrings.LABEL_RCL_000000EC); // Properties
            {
                Reporter.TitleBegin(string.Empty);
                Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049); // Description
                // This is the only row in Properties written without a visibility or activity
                // check.
                Reporter.Value(GBStrings.LABEL_RCL_000000ED, mJoint.TopFlangePlateDescription);
                // The joint holds a plain value, so it is wrapped as a Quantity modelled on a
                // parsed 0 mm sample before conversion. This row and the next share a label but
                // are gated separately, so either, both or neither may appear.
                if (mConnection.TopFlangePlateLength_Visible()) Reporter.Value(GBStrings.LABEL_RCL_000000B9, Quantity.FromSample(mJoint.TopFlangePlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(11)) Reporter.Value(GBStrings.LABEL_RCL_000000B9, mConnection.TopFPlateL.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(12)) Reporter.Value(GBStrings.LABEL_RCL_000000BA, mConnection.TopFPlateB.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(13)) Reporter.Value(GBStrings.LABEL_RCL_000000F7, mConnection.TopFPlateTp.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(14)) Reporter.Value(GBStrings.LABEL_RCL_000000DF, mConnection.TopFPlateMaterial);
                Reporter.TitleEnd();

                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006D); // Bolts
                // Enumerated choices go through Description(). The bolt and weld names on other
                // rows are passed to Value as they are.
                if (mConnection.IsActive(15)) Reporter.Value(GBStrings.LABEL_RCL_00000020, mConnection.FPlateBeamPlateBoltsBolted.Description());
                if (mConnection.IsActive(16)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.FPlateBeamPlateBoltsBolt);
                // The column count comes from the joint and is written with ToString, so it gets
                // no unit formatting.
                if (mConnection.FlangePlateBeamNcol_Visible()) Reporter.Value(GBStrings.LABEL_RCL_0000005F, mJoint.FlangePlateBeamNcol.ToString());
                if (mConnection.IsActive(17)) Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.FPlateBeamPlateBoltsNrow.ToString());
                if (mConnection.IsActive(18)) Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(19)) Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(20)) Reporter.Value(GBStrings.LABEL_RCL_000000E0, mConnection.FPlateTopFPlateLev.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(21)) Reporter.Value(GBStrings.LABEL_RCL_000000E1, mConnection.FPlateTopFPlateLeh.ToUnitSystem().ToSmartString());
                // Uses the same sample-based wrapping as the top plate length, here for the
                // joint's bottom plate edge distance.
                if (mConnection.BottomFlangePlateDistToBeamEdge_Visible()) Reporter.Value(GBStrings.LABEL_RCL_000000E5, Quantity.FromSample(mJoint.BottomFlangePlateDistToBeamEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(22)) Reporter.Value(GBStrings.LABEL_RCL_000000E2, mConnection.FPlateTopef.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(23)) Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.FPBeamPlateBoltsBoltHT.Description());
                if (mConnection.IsActive(24)) Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.FPBeamPlateBoltsBoltVertSlot.Description());
                if (mConnection.IsActive(25)) Reporter.Value(GBStrings.LABEL_RCL_000000B2, mConnection.TopFPlateBoltsBoltHT.Description());
                if (mConnection.IsActive(26)) Reporter.Value(GBStrings.LABEL_RCL_000000B3, mConnection.TopFPlateBoltsBoltVertSlot.Description());
                if (mConnection.IsActive(27)) Reporter.Value(GBStrings.LABEL_RCL_000000B6, mConnection.FPlateBeamPlateWeldsWeld);
                if (mConnection.IsActive(28)) Reporter.Value(GBStrings.LABEL_RCL_000000E6, mConnection.FPlateArrangeF.Description());
                if (mConnection.IsActive(29)) Reporter.Value(GBStrings.LABEL_RCL_000000E7, mConnection.FPlateBeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                if (mConnection.IsActive(30)) Reporter.Value(GBStrings.LABEL_RCL_000000F8, mConnection.TopWeldSetback.ToUnitSystem().ToSmartString());
                Reporter.TitleEnd();

                // The Welds title is written even when all three weld rows are inactive, as with
                // every title here.
                Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006E); // Welds
                if (mConnection.IsActive(31)) Reporter.Value(GBStrings.LABEL_RCL_000000E9, mConnection.TopFlangePlateWeldType.Description());
                if (mConnection.IsActive(32)) Reporter.Value(GBStrings.LABEL_RCL_000000EA, mConnection.MemberPlateWeldsWeld);
                if (mConnection.IsActive(33)) Reporter.Value(GBStrings.LABEL_RCL_000000EB, mConnection.MemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                Reporter.TitleEnd();
            }
            // These two calls close the untitled level first and then Properties.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

        }
        #endregion
    }
    #endregion
}
