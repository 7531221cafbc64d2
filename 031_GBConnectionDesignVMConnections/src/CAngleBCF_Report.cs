/*
 * Writes the clip-angle connection's input data to a report as a tree of titled sections. Run
 * opens each section with TitleBegin, writes bitmaps or label/value rows beneath it, and closes it
 * with TitleEnd, so begins and ends pair up like brackets in the order written. Almost every row
 * comes from the stored CAngleBCF and is written only when that connection's IsActive check for
 * the row's code, or a visibility method, returns true. The stored ClipAngleJoint supplies one row
 * only. The report ends with three top-level groups: joint properties, beam (with the support
 * section nested inside it) and angle component.
 */
using System;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Holds one connection and joint pair and writes their data to whichever reporter is passed to
    /// Run.
    /// </summary>
    public class CAngleBCF_Report : IConnectionDataReport
    {
        #region Global variables...

        //  Used for calculation report generation.
        readonly CAngleBCF mConnection; 
        /// <summary>
        /// Read in Run only for one Distance from Top Edge row, and only when DistTopEdge_Visible
        /// returns true; every other row comes from mConnection.
        /// </summary>
        readonly ClipAngleJoint mJoint;

        #endregion

        /// <summary>
        /// Neither argument is checked for null; a null connection fails once Run first reads it,
        /// while a null joint fails only if DistTopEdge_Visible returns true.
        /// </summary>
        public CAngleBCF_Report(CAngleBCF Connection, ClipAngleJoint Joint)
        {
            //  Store parameters
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// Each top-level group returns the nesting depth to zero before the next one begins. Rows
        /// inside a section are written in the order listed, and that order fixes the row order in
        /// the report.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // Connection Properties
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047);      // Name

            // Joint Properties Group...
            Reporter.TitleBegin(string.Empty);

            // General
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);      // Preview
            // The four preview checks are independent ifs, not else-ifs, so Preview can hold none,
            // one or several bitmaps; each bitmap gets an empty caption and only a file name.
            if (mConnection.CnxClipAngleColFlangeBolt_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeBolt.bmp");
            if (mConnection.CnxClipAngleColFlangeBoltHSS_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleColFlangeBoltHSS.bmp");
            if (mConnection.CnxClipAngleSupBoltDoub_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltDoub.bmp");
            if (mConnection.CnxClipAngleSupBoltSing_Visible())
                Reporter.Bitmap(string.Empty, "CnxClipAngleSupBoltSing.bmp");
            Reporter.TitleEnd();

            //  Structural Analysis...
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);                          // User Shear Design Force
            Reporter.TitleEnd();
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006B);                          // Factored Demand Shear Forces in Bolts
            Reporter.TitleEnd();
            // These two ends close the unnamed group and then the Name group, bringing the depth
            // back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();

            //  Beam Part...
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);      // Title
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);                          // Geometric properties
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);                          // Section Type

            // Each row has its own IsActive code, and the codes rise by one from 0x3 here to 0x2a
            // at the end; a false check drops only that row, and its heading is still written even
            // if all of its rows are dropped.
            if (mConnection.IsActive(0x3)) Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);        // Section     
            if (mConnection.IsActive(0x4)) Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);         // Material 
            // Angles are formatted with ToSmartString alone, while lengths such as eccentricity
            // and setback pass through ToUnitSystem before formatting.
            if (mConnection.IsActive(0x5)) Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString());         // Skew Angle
            if (mConnection.IsActive(0x6)) Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString());         // Slope Angle
            if (mConnection.IsActive(0x7)) Reporter.Value(GBStrings.LABEL_RCL_00000052, mConnection.ConnEccHrz.ToUnitSystem().ToSmartString());         // Eccentricity
            if (mConnection.IsActive(0x8)) Reporter.Value(GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());           // Setback

            Reporter.TitleEnd();
            // Closes only Geometric properties; the beam group stays open, so the Support group
            // below is nested inside it and is closed along with it after the support rows.
            Reporter.TitleEnd();

            //  Support Part...
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001);

            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);      // Section Type
            if (mConnection.IsActive(0x9)) Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);     // Section
            if (mConnection.IsActive(0xa)) Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);    // Material
            // Boolean flags are written through ToYesNoString rather than as raw bools.
            if (mConnection.IsActive(0xb)) Reporter.Value(GBStrings.LABEL_RCL_00000056, mConnection.ColumnEnd.ToYesNoString());     // Support is Column End
            Reporter.TitleEnd();

            Reporter.TitleEnd();
            // Closes the Support group and then the beam group that holds it, returning the depth
            // to zero.
            Reporter.TitleEnd();

            // Angle Part...
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006F);                          // Component
            // Unnamed group holding the three angle sub-sections: Preview, Detailed and On
            // Support.
            Reporter.TitleBegin(string.Empty);

            // General.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);                         // Preview
            // Reuses the Preview label, but here it holds angle rows rather than bitmaps.
            if (mConnection.IsActive(0xc)) Reporter.Value(GBStrings.LABEL_RCL_00000057, mConnection.Angle);             // Angle section whose geometry is to be generated on the beam 
            if (mConnection.IsActive(0xd)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.CangleMaterial);         // Material
            if (mConnection.IsActive(0xe)) Reporter.Value(GBStrings.LABEL_RCL_00000058, mConnection.ShortSideOnBeam.ToYesNoString());     // Short Leg On Beam
            if (mConnection.IsActive(0xf)) Reporter.Value(GBStrings.LABEL_RCL_00000059, mConnection.Double.ToYesNoString());       // Use Double Angle
            if (mConnection.IsActive(0x10)) Reporter.Value(GBStrings.LABEL_RCL_0000005A, mConnection.Clearance.ToUnitSystem().ToSmartString());      // Clearance required at the end of section
            Reporter.TitleEnd();

            // Detailed.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006D);                         // Detailed
            // Settings such as position, hole types and slots are written as their Description()
            // text.
            if (mConnection.IsActive(0x11)) Reporter.Value(GBStrings.LABEL_RCL_0000005B, mConnection.PosC.Description());        // Position
            // Distance from Top Edge can appear twice under the same label, once from the
            // connection when code 0x12 is active and once from the joint when DistTopEdge_Visible
            // returns true, because the two checks are independent.
            if (mConnection.IsActive(0x12)) Reporter.Value(GBStrings.LABEL_RCL_0000005C, mConnection.DistTopEdge.ToUnitSystem().ToSmartString());    // Distance from Top Edge
            // Builds a Quantity from the joint's DistTopEdge with Quantity.FromSample, using a
            // quantity parsed from the persistence string "0 mm" as the sample, then formats it
            // like the other lengths.
            if (mConnection.DistTopEdge_Visible()) Reporter.Value(GBStrings.LABEL_RCL_0000005C, Quantity.FromSample(mJoint.DistTopEdge, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());    // Distance from Top Edge
            if (mConnection.IsActive(0x13)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.BeamPlateBoltsBolt);         // Bolt Name
            if (mConnection.IsActive(0x14)) Reporter.Value(GBStrings.LABEL_RCL_0000005E, mConnection.BeamPlateBoltSlidingCoe.ToSmartString());         // Sliding coefficient
            // Bolt column and row counts are written as plain integers, while spacings and edge
            // distances use the unit-system length formatting.
            if (mConnection.IsActive(0x15)) Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.BeamPlateBoltsNcol.ToString());   // No. of Cols
            if (mConnection.IsActive(0x16)) Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.BeamPlateBoltsNrow.ToString());   // No. of Rows
            if (mConnection.IsActive(0x17)) Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());      // Horizontal Spacing
            if (mConnection.IsActive(0x18)) Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());      // Vertical Spacing
            if (mConnection.IsActive(0x19)) Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.BeamSidePlateLev.ToUnitSystem().ToSmartString());        // Vertical Edge
            if (mConnection.IsActive(0x1a)) Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.BeamSidePlateLeh.ToUnitSystem().ToSmartString());        // Horizontal Edge
            // Here the hole-type and slot rows use labels 65 and 66, and the support group uses 69
            // and 6A for the same fields; the unused-bolt rows share labels 67 and 68 across both
            // groups.
            if (mConnection.IsActive(0x1b)) Reporter.Value(GBStrings.LABEL_RCL_00000065, mConnection.BeamPlateBoltsBoltHT.Description());      // Angle Bolts Holes Type
            if (mConnection.IsActive(0x1c)) Reporter.Value(GBStrings.LABEL_RCL_00000066, mConnection.BeamPlateBoltsBoltVertSlot.Description());   // Angle Bolt Vertical Slot
            if (mConnection.IsActive(0x1d)) Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.BeamSidePlateBoltHT.Description());    // Angle Unused Bolts Holes Type
            if (mConnection.IsActive(0x1e)) Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.BeamSidePlateBoltVertSlot.Description());     // Angle Unused Bolts Vertical Slot
            Reporter.TitleEnd();

            // On Support.
            Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006E);                      // On Support
            // Repeats the Detailed bolt rows field by field with the SupportPlate and SupSidePlate
            // members under codes 0x1f to 0x2a, but has no position or top-edge rows.
            if (mConnection.IsActive(0x1f)) Reporter.Value(GBStrings.LABEL_RCL_0000005D, mConnection.SupportPlateBoltsBolt);     // Bolt Name
            if (mConnection.IsActive(0x20)) Reporter.Value(GBStrings.LABEL_RCL_0000005E, mConnection.SupportPlateBoltSlidingCoe.ToSmartString());     // Sliding coefficient
            if (mConnection.IsActive(0x21)) Reporter.Value(GBStrings.LABEL_RCL_0000005F, mConnection.SupportPlateBoltsNcol.ToString());       // No. of Cols
            if (mConnection.IsActive(0x22)) Reporter.Value(GBStrings.LABEL_RCL_00000060, mConnection.SupportPlateBoltsNrow.ToString());       // No. of Rows
            if (mConnection.IsActive(0x23)) Reporter.Value(GBStrings.LABEL_RCL_00000061, mConnection.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());      // Horizontal Spacing
            if (mConnection.IsActive(0x24)) Reporter.Value(GBStrings.LABEL_RCL_00000062, mConnection.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());      // Vertical Spacing
            if (mConnection.IsActive(0x25)) Reporter.Value(GBStrings.LABEL_RCL_00000063, mConnection.SupSidePlateLev.ToUnitSystem().ToSmartString());      // Vertical Edge
            if (mConnection.IsActive(0x26)) Reporter.Value(GBStrings.LABEL_RCL_00000064, mConnection.SupSidePlateLeh.ToUnitSystem().ToSmartString());      // Horizontal Edge
            if (mConnection.IsActive(0x27)) Reporter.Value(GBStrings.LABEL_RCL_00000069, mConnection.SupportPlateBoltsBoltHT.Description());      // Angle Bolts Holes Type
            if (mConnection.IsActive(0x28)) Reporter.Value(GBStrings.LABEL_RCL_0000006A, mConnection.SupportPlateBoltsBoltVertSlot.Description());     // Angle Bolt Vertical Slot
            if (mConnection.IsActive(0x29)) Reporter.Value(GBStrings.LABEL_RCL_00000067, mConnection.SupSidePlateBoltHT.Description());    // Angle Unused Bolts Holes Type
            if (mConnection.IsActive(0x2a)) Reporter.Value(GBStrings.LABEL_RCL_00000068, mConnection.SupSidePlateBoltVertSlot.Description());     // Angle Unused Bolts Vertical Slot
            Reporter.TitleEnd();
            // Closes the unnamed angle group; the final end closes Component, leaving the depth at
            // zero, as it was before Run wrote anything.
            Reporter.TitleEnd();

            Reporter.TitleEnd();
        }
    }
}
