/*
 * Writes the inputs of a DWeldedBCW connection into an IDataReporterCallback as titled groups:
 * images, then analysis loads with beam and support data, then extension plate and stiffener data.
 * It follows the same pattern as the DWeldedBCF report, with balanced TitleBegin and TitleEnd
 * pairs and rows filtered by IsActive, here using indices 3 to 18. It has no connected beam or
 * panel zone groups, and the joint supplies only one description row.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
  /// <summary>
  /// Keeps no state besides the two references, so each Run reads the current connection and joint
  /// values.
  /// </summary>
  public class DWeldedBCW_Report : IConnectionDataReport
  {
    readonly DWeldedBCW mConnection;
    /// <summary>
    /// Only its Description is read, and only when the connection's Description_Visible returns
    /// true.
    /// </summary>
    readonly DWJoint    mJoint;

    /// <summary>
    /// Stores both references unchecked; the connection is dereferenced on every Run.
    /// </summary>
    public DWeldedBCW_Report(DWeldedBCW Connection, DWJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }
    /// <summary>
    /// Each top-level section opens and closes its own titles in balanced pairs. Unlike the images
    /// and extension plate sections, the analysis section here has no untitled wrapper group.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047); //Images
      Reporter.TitleBegin(string.Empty);  //Connection 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);  //   Drawn Connection
      if (mConnection.cnxDWeldedFlangesFlangeHss_Visible())
        Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlangeHss.bmp");
      // The two drawing checks are independent, so zero, one or both bitmaps may be shown.
      if (mConnection.cnxDWeldedFlangesWeb_Visible())
        Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesWeb.bmp");
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003D);  //     Left Hand Beam End
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000003E);  //     Right Hand Beam End
      Reporter.TitleEnd();
      //-------------------------------------------
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);  //Analysis Loads 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);  //     Beam
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);  //       General
      if (mConnection.IsActive(3)) Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
      if (mConnection.IsActive(4)) Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
      if (mConnection.IsActive(5)) Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString());
      if (mConnection.IsActive(6)) Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString());
      // Setback goes through ToUnitSystem before formatting, while the two angles above are
      // formatted directly.
      if (mConnection.IsActive(7)) Reporter.Value(GBStrings.LABEL_RCL_00000053, mConnection.Setback.ToUnitSystem().ToSmartString());
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001); //Support 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);  //General 
      //-------------------------------------------
      if (mConnection.IsActive(8)) Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
      if (mConnection.IsActive(9)) Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);
      if (mConnection.IsActive(10)) Reporter.Value(GBStrings.LABEL_RCL_00000056, mConnection.IsColumnEnd.ToYesNoString());
      //-------------------------------------------
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // Closes the analysis section after the General and Support groups are closed above.
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000009F);  //Extension Plate 
      Reporter.TitleBegin(string.Empty);  //Extension Plate 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);  //   Drawn Connection
      //-------------------------------------------
      if (mConnection.Description_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.Description);
      // The description row above comes from the joint; every row from here on comes from the
      // connection and is filtered by its own index. Thickness and weld sizes are unit-converted,
      // while materials and welds are passed as they are.
      if (mConnection.IsActive(11)) Reporter.Value(GBStrings.LABEL_RCL_00000095, mConnection.ExtensionPlateTp.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(12)) Reporter.Value(GBStrings.LABEL_RCL_00000096, mConnection.ExtensionPlateMaterial);
      if (mConnection.IsActive(13)) Reporter.Value(GBStrings.LABEL_RCL_00000097, mConnection.ExtensionPlateWeldsWeld);
      if (mConnection.IsActive(14)) Reporter.Value(GBStrings.LABEL_RCL_00000098, mConnection.ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(15)) Reporter.Value(GBStrings.LABEL_RCL_00000099, mConnection.WeldColumnWeb);
      if (mConnection.IsActive(16)) Reporter.Value(GBStrings.LABEL_RCL_0000009A, mConnection.WeldColumnWebSize.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000009E);  //   Stiffeners
      //-------------------------------------------
      if (mConnection.IsActive(17)) Reporter.Value(GBStrings.LABEL_RCL_0000009B, mConnection.StiffenerVerticalWeld);
      // Together with the row above, this uses indices 17 and 18, the last in this report.
      if (mConnection.IsActive(18)) Reporter.Value(GBStrings.LABEL_RCL_0000009C, mConnection.StiffenerVerticalWeldSize.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();
      //-------------------------------------------
      Reporter.TitleEnd();
      // Closes the extension plate section, returning the nesting to the top level.
      Reporter.TitleEnd();
    }
  }
}
