/*
 * Writes a nested report of an end-plate connection to an IDataReporterCallback, using the
 * connection's input values and the results held by a simple end-plate joint. The constructor
 * stores both objects, and Run writes headings, bitmaps and labelled values in a fixed order. Each
 * TitleBegin opens a section that the matching TitleEnd closes, so the sequence of calls decides
 * the nesting. Most rows appear only when the connection reports their numbered item active, or
 * when one of its visibility methods returns true.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
namespace ISConnectionDesignVM.Connections {
    public class EndPlateBCF_Report : IConnectionDataReport {
        /// <summary>
        /// Source of the input values, the IsActive flags and the visibility checks.
        /// </summary>
        private readonly EndPlateBCF mConnection;
        /// <summary>
        /// Source of the joint's description, plate length, plate width and support column count.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.SimpleEndPlateJoint mJoint;

        /// <summary>
        /// Both references are stored unchecked; Run dereferences mConnection at its first IsActive
        /// call and mJoint when writing the joint description, so a null fails only then.
        /// </summary>
        public EndPlateBCF_Report(EndPlateBCF Connection, ConnectionDesignFramework.Joint.SimpleEndPlateJoint Joint) {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Opens three top-level sections, each one three levels deep at most, and leaves the
        /// callback with every title closed. The IsActive item numbers run from 8 to 43 without
        /// gaps, in output order.
        /// </summary>
        public void Run(IDataReporterCallback Reporter) {
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006B);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // Both plate pictures are written every time, whatever the FullDepthEndPlate value
            // reported further down.
            Reporter.Bitmap(string.Empty, "ISFullDepthEndPlate.bmp");
            Reporter.Bitmap(string.Empty, "ISPartialDepthEndPlate.bmp");
            Reporter.TitleEnd();
            // The section is closed at once, so only its heading is written.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005D);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000005E);
            if(mConnection.IsActive(8)) Reporter.Value(ISStrings.LABEL_SER_00000078, mConnection.FrictionCoefficient.ToSmartString()); ;
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Second top-level section, holding a beam block and a support block, each with its
            // own subsection.
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006C);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000000F);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            // The same label is reused for the beam section, the support section and the joint
            // description, and another single label for all three materials.
            if(mConnection.IsActive(9)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.BeamSection);
            if(mConnection.IsActive(10)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.BeamPlateMaterial);
            if(mConnection.IsActive(11)) Reporter.Value(ISStrings.LABEL_SER_0000007F, mConnection.MemberLength1.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(12)) Reporter.Value(ISStrings.LABEL_SER_000000B7, mConnection.SkewAngle.ToSmartString());
            if(mConnection.IsActive(13)) Reporter.Value(ISStrings.LABEL_SER_00000079, mConnection.SlopeAngle.ToSmartString());
            if(mConnection.IsActive(14)) Reporter.Value(ISStrings.LABEL_SER_000000D8, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString()); ;
            if(mConnection.IsActive(15)) Reporter.Value(ISStrings.LABEL_SER_000000DA, mConnection.BeamFlangePosition.Description());
            if(mConnection.IsActive(16)) Reporter.Value(ISStrings.LABEL_SER_00000176, mConnection.Rotation.Description());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000EE);
            // Each notch picture is tested on its own, so none, one or several can appear,
            // depending on what the visibility methods return.
            if(mConnection.ENSingleNotchedSup_Visible()) { Reporter.Bitmap(string.Empty, "ENSingleNotchedSup.bmp"); }
            if(mConnection.ENSingleNotchedInf_Visible()) { Reporter.Bitmap(string.Empty, "ENSingleNotchedInf.bmp"); }
            if(mConnection.ENDoubleNotched_Visible()) { Reporter.Bitmap(string.Empty, "ENDoubleNotched.bmp"); }
            if(mConnection.IsActive(17)) Reporter.Value(ISStrings.LABEL_SER_000000DB, mConnection.Dc1.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(18)) Reporter.Value(ISStrings.LABEL_SER_000000DC, mConnection.Ct.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(19)) Reporter.Value(ISStrings.LABEL_SER_000000DD, mConnection.Dc2.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(20)) Reporter.Value(ISStrings.LABEL_SER_000000DE, mConnection.Cb.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Support block: it opens at the same depth as the beam block, which closed just
            // above.
            Reporter.TitleBegin(ISStrings.LABEL_SER_00000005);
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000CC);
            if(mConnection.IsActive(21)) Reporter.Value(ISStrings.LABEL_SER_00000021, mConnection.SupportSection);
            if(mConnection.IsActive(22)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.SupportPlateMaterial);
            if(mConnection.IsActive(23)) Reporter.Value(ISStrings.LABEL_SER_000000DF, mConnection.ColumnEnd.ToYesNoString());
            if(mConnection.IsActive(24)) Reporter.Value(ISStrings.LABEL_SER_000000BA, mConnection.SupportFlangePosition.Description());
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third top-level section: the joint results next to the end-plate inputs, then welds,
            // then bolts.
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000FC);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ISStrings.LABEL_SER_0000006D);
            // Written unconditionally, unlike most rows in this report.
            Reporter.Value(ISStrings.LABEL_SER_00000021, mJoint.Description);
            // The joint's plate length is passed to Quantity.FromSample, with the quantity parsed
            // from "0 mm" as the sample. The result is then converted to the unit system and
            // formatted like the connection's own lengths. The visibility method, not IsActive,
            // decides whether the row appears.
            if(mConnection.EndPlateLength_Visible()) Reporter.Value(ISStrings.LABEL_SER_000000FD, Quantity.FromSample(mJoint.EndPlateLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            // Built the same way as the length row above, with its own visibility check.
            if(mConnection.EndPlateWidth_Visible()) Reporter.Value(ISStrings.LABEL_SER_000000FE, Quantity.FromSample(mJoint.EndPlateWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(25)) Reporter.Value(ISStrings.LABEL_SER_000000F6, mConnection.FullDepthEndPlate.ToYesNoString());
            if(mConnection.IsActive(26)) Reporter.Value(ISStrings.LABEL_SER_00000082, mConnection.tp.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(27)) Reporter.Value(ISStrings.LABEL_SER_00000022, mConnection.EndPlateMaterial);
            if(mConnection.IsActive(28)) Reporter.Value(ISStrings.LABEL_SER_000000F7, mConnection.FlushExtensionDistance.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A8);
            if(mConnection.IsActive(29)) Reporter.Value(ISStrings.LABEL_SER_000000F8, mConnection.PosC.Description());
            if(mConnection.IsActive(30)) Reporter.Value(ISStrings.LABEL_SER_000000E2, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(31)) Reporter.Value(ISStrings.LABEL_SER_000000F9, mConnection.EndPlateWeldsWeld);
            if(mConnection.IsActive(32)) Reporter.Value(ISStrings.LABEL_SER_000000FA, mConnection.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
            Reporter.TitleEnd();
            Reporter.TitleBegin(ISStrings.LABEL_SER_000000A9);
            if(mConnection.IsActive(33)) Reporter.Value(ISStrings.LABEL_SER_00000093, mConnection.Bolt);
            // The column count comes from the joint and is always written as a plain integer with
            // no unit. The row count on the next line comes from the connection and depends on
            // item 34.
            Reporter.Value(ISStrings.LABEL_SER_000000E3, mJoint.EndPlateSupportNcol.ToString());
            if(mConnection.IsActive(34)) Reporter.Value(ISStrings.LABEL_SER_000000E4, mConnection.Nrow.ToString());
            if(mConnection.IsActive(35)) Reporter.Value(ISStrings.LABEL_SER_000000FB,mConnection.SpaH.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(36)) Reporter.Value(ISStrings.LABEL_SER_0000009B, mConnection.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(37)) Reporter.Value(ISStrings.LABEL_SER_000000E6, mConnection.SpaV.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(38)) Reporter.Value(ISStrings.LABEL_SER_000000E7, mConnection.Lev.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(39)) Reporter.Value(ISStrings.LABEL_SER_000000E8, mConnection.Leh.ToUnitSystem().ToSmartString());
            if(mConnection.IsActive(40)) Reporter.Value(ISStrings.LABEL_SER_000000BB, mConnection.SupportPlateBoltHT.Description());
            if(mConnection.IsActive(41)) Reporter.Value(ISStrings.LABEL_SER_000000BC, mConnection.SupportPlateBoltVertSlot.Description());
            if(mConnection.IsActive(42)) Reporter.Value(ISStrings.LABEL_SER_00000094, mConnection.EndPlateBoltHT.Description());
            if(mConnection.IsActive(43)) Reporter.Value(ISStrings.LABEL_SER_00000095, mConnection.EndPlateBoltVertSlot.Description());
            // The three TitleEnd calls close the bolt subsection, the empty-titled level and the
            // top-level results section, in that order.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }
    }
}
