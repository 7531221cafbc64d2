/*
 * Writes the inputs of a DWeldedBCF connection into an IDataReporterCallback as nested titled
 * groups: images, then analysis loads with beam, connected beam and support data, then additional
 * plates. Run walks these sections in a fixed order. Every TitleBegin is paired with a TitleEnd,
 * so each section closes back to the top level before the next one opens. A row appears only when
 * the connection reports its index active through IsActive or when a matching *_Visible check
 * passes. The connection supplies nearly every value and every visibility decision, while the
 * joint supplies only stiffener descriptions and sizes.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
  /// <summary>
  /// Implements IConnectionDataReport and keeps no state besides the two references given at
  /// construction, so each call to Run reads the current values again.
  /// </summary>
  public class DWeldedBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of every reported value except the joint-held stiffener fields, and of every IsActive
    /// and *_Visible decision that filters rows.
    /// </summary>
    readonly DWeldedBCF mConnection;
    /// <summary>
    /// Read only for stiffener descriptions and sizes, and only after the connection's matching
    /// *_Visible check returns true.
    /// </summary>
    readonly DWJoint    mJoint;

    /// <summary>
    /// Stores both references without checks. Run dereferences the connection on every call, but it
    /// touches the joint only behind visibility checks.
    /// </summary>
    public DWeldedBCF_Report(DWeldedBCF Connection, DWJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }
    /// <summary>
    /// Emits the whole report in one pass, with titles nested at most three deep: section, group,
    /// subgroup. Each row's label, value and filter sit on one line, so rows can be moved or
    /// removed individually. Any added title must keep its TitleBegin and TitleEnd paired, or later
    /// sections end up under the wrong heading.
    /// </summary>
    public void Run(IDataReporterCallback Reporter)
    {
      // The outer heading is followed by an untitled group that holds the drawing subgroup and the
      // two beam-end headings.
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000047); //Images 
      Reporter.TitleBegin(string.Empty);  //Connection 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000049);  //   Drawn Connection
      // The two drawing checks are independent, so the report may show none, one or both bitmaps,
      // each referenced by file name with an empty caption.
      if (mConnection.cnxDWeldedFlangesFlangeHss_Visible())
        Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlangeHss.bmp");
      if (mConnection.cnxDWeldedFlangesFlange_Visible())
        Reporter.Bitmap(string.Empty, "cnxDWeldedFlangesFlange.bmp");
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
      // Closes the images section; the end just above closes the untitled group opened at its
      // start.
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000048);  //Analysis Loads 
      // This untitled group is closed right after the flange rows, so the Beam, Connected Beam and
      // Support groups sit directly under the analysis heading instead of inside it.
      Reporter.TitleBegin(string.Empty);  //Analysis Loads 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008D);  //   Flange Connection
      // IsActive indices run consecutively from 3 here to 54 at the end of Run, each paired with
      // one row; when editing, keep every index on the line of its own property.
      if (mConnection.IsActive(3)) Reporter.Value(GBStrings.LABEL_RCL_00000072, mConnection.HasOppositeConnection.ToYesNoString());
      if (mConnection.IsActive(4)) Reporter.Value(GBStrings.LABEL_RCL_00000073, mConnection.CenteredBeamMembers.ToYesNoString());
      Reporter.TitleEnd();
      // Closes the untitled group opened after the analysis heading, not the analysis section
      // itself.
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000008);  //     Beam
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);  //       General
      // Section and material values are passed as they are. Skew and slope angles go straight to
      // ToSmartString without the ToUnitSystem step that the dimension rows below get.
      if (mConnection.IsActive(5)) Reporter.Value(GBStrings.LABEL_RCL_0000004E, mConnection.BeamSection);
      if (mConnection.IsActive(6)) Reporter.Value(GBStrings.LABEL_RCL_0000004F, mConnection.BeamPlateMaterial);
      if (mConnection.IsActive(7)) Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.SkewAngle.ToSmartString());
      if (mConnection.IsActive(8)) Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.SlopeAngle.ToSmartString());
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008E);  //       Plastic Hinge Zone (PHZ)
      // Booleans go through ToYesNoString, and RBS dimensions, distances and shear go through
      // ToUnitSystem before formatting. In this method, whether the RBS dimension rows appear
      // depends only on their own IsActive indices, not on the IsRBS value printed above them.
      if (mConnection.IsActive(9)) Reporter.Value(GBStrings.LABEL_RCL_00000074, mConnection.IsRBS.ToYesNoString());
      if (mConnection.IsActive(10)) Reporter.Value(GBStrings.LABEL_RCL_00000075, mConnection.RBSa.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(11)) Reporter.Value(GBStrings.LABEL_RCL_00000076, mConnection.RBSb.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(12)) Reporter.Value(GBStrings.LABEL_RCL_00000077, mConnection.RBSc.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(13)) Reporter.Value(GBStrings.LABEL_RCL_00000078, mConnection.HingeLocationDistance.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(14)) Reporter.Value(GBStrings.LABEL_RCL_00000079, mConnection.LengthBetweenSupports.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(15)) Reporter.Value(GBStrings.LABEL_RCL_0000007A, mConnection.GravityPlasticHingeShear.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();
      // Closes the Beam group, leaving the analysis section open for the next group.
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000091);  //     Connected Beam
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);  //       General
      // Same layout as the Beam group, but fed from the Left-prefixed properties. It adds the
      // connector type, shown through Description, and the connector thickness, converted to the
      // unit system.
      if (mConnection.IsActive(16)) Reporter.Value(GBStrings.LABEL_RCL_0000001A, mConnection.LeftBeamSection);
      if (mConnection.IsActive(17)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.LeftBeamMaterial);
      if (mConnection.IsActive(18)) Reporter.Value(GBStrings.LABEL_RCL_00000050, mConnection.LeftBeamSkewAngle.ToSmartString());
      if (mConnection.IsActive(19)) Reporter.Value(GBStrings.LABEL_RCL_00000051, mConnection.LeftBeamSlopeAngle.ToSmartString());
      if (mConnection.IsActive(20)) Reporter.Value(GBStrings.LABEL_RCL_0000007B, mConnection.LeftBeamConnectorType.Description());
      if (mConnection.IsActive(21)) Reporter.Value(GBStrings.LABEL_RCL_0000007C, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
      //-------------------------------------------
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008E);  //       Plastic Hinge Zone (PHZ)
      // Mirrors the Beam PHZ rows with the same labels but reads the Left-prefixed values under
      // their own indices, 22 to 28.
      if (mConnection.IsActive(22)) Reporter.Value(GBStrings.LABEL_RCL_00000074, mConnection.LeftIsRBS.ToYesNoString());
      if (mConnection.IsActive(23)) Reporter.Value(GBStrings.LABEL_RCL_00000075, mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(24)) Reporter.Value(GBStrings.LABEL_RCL_00000076, mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(25)) Reporter.Value(GBStrings.LABEL_RCL_00000077, mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(26)) Reporter.Value(GBStrings.LABEL_RCL_00000078, mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(27)) Reporter.Value(GBStrings.LABEL_RCL_00000079, mConnection.LeftLengthBetweenSupports.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(28)) Reporter.Value(GBStrings.LABEL_RCL_0000007A, mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
      //-------------------------------------------
      Reporter.TitleEnd();
      // Closes Connected Beam, so Support opens as a sibling under the analysis section.
      Reporter.TitleEnd();
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000001); //Support 
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000006C);  //General 
      //-------------------------------------------
      if (mConnection.IsActive(29)) Reporter.Value(GBStrings.LABEL_RCL_00000054, mConnection.SupportSection);
      if (mConnection.IsActive(30)) Reporter.Value(GBStrings.LABEL_RCL_00000055, mConnection.SupportPlateMaterial);
      if (mConnection.IsActive(31)) Reporter.Value(GBStrings.LABEL_RCL_00000056, mConnection.IsColumnEnd.ToYesNoString());
      //-------------------------------------------
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // Closes the analysis section once General and Support have been closed above.
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000092);  //Additional Plates 
      Reporter.TitleBegin(string.Empty);  //Additional Plates 
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_0000008F);  //   Transverse Stiffeners
      // Images and description rows in this group are gated by named visibility methods rather
      // than indices, and the description text is read from the joint.
      if (mConnection.cnxTransverseStiffeners_Visible())
        Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
      if (mConnection.TransStiffenerDescription_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.TransStiffenerDescription);
      //-------------------------------------------
      if (mConnection.IsActive(32)) Reporter.Value(GBStrings.LABEL_RCL_0000007D, mConnection.TransverseStiffenersLocation.Description());
      // Both flags are shown as yes/no text, with the same per-index filtering as the location row
      // above them.
      if (mConnection.IsActive(33)) Reporter.Value(GBStrings.LABEL_RCL_0000007E, mConnection.IsFullDepth.ToYesNoString());
      if (mConnection.IsActive(34)) Reporter.Value(GBStrings.LABEL_RCL_0000007F, mConnection.IsSloped.ToYesNoString());
      //-------------------------------------------
      if (mConnection.TransStiffenerLength_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_00000093, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      // The length row just above wraps the joint's value with Quantity.FromSample and a 0 mm
      // sample, so it follows the same ToUnitSystem and ToSmartString path as the connection's
      // quantities. From here to the weld size, every row reads from the connection.
      if (mConnection.IsActive(35)) Reporter.Value(GBStrings.LABEL_RCL_00000080, mConnection.Ls.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(36)) Reporter.Value(GBStrings.LABEL_RCL_00000081, mConnection.Bs.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(37)) Reporter.Value(GBStrings.LABEL_RCL_00000082, mConnection.CcLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(38)) Reporter.Value(GBStrings.LABEL_RCL_00000083, mConnection.CcWidth.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(39)) Reporter.Value(GBStrings.LABEL_RCL_00000084, mConnection.Ts.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(40)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.StiffenersMaterial);
      // The weld type is an enum shown through Description, and the weld itself is passed as it
      // is. Only the weld size is unit-converted.
      if (mConnection.IsActive(41)) Reporter.Value(GBStrings.LABEL_RCL_00000085, mConnection.StiffenerWeldType.Description());
      if (mConnection.IsActive(42)) Reporter.Value(GBStrings.LABEL_RCL_00000086, mConnection.StiffenersWeld);
      if (mConnection.IsActive(43)) Reporter.Value(GBStrings.LABEL_RCL_00000087, mConnection.StiffenersWeldSize.ToUnitSystem().ToSmartString());
      //-------------------------------------------
      Reporter.TitleEnd();
      //-------------------------------------------
      //-------------------------------------------
      Reporter.TitleBegin(GBStrings.LABEL_RCL_00000090);  //   Panel Zone Stiffening / Bracing
      //-------------------------------------------
      if (mConnection.cnxDiagonalStiffener_Visible())
        Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
      if (mConnection.cnxDoubler_Visible())
        Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
      // The two description checks are separate, so both joint descriptions can appear one after
      // the other under the same label.
      if (mConnection.PanelZoneStiffenerDescription_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneStiffenerDescription);
      if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_0000001A, mJoint.PanelZoneDiagonalStiffenerDescription);
      //-------------------------------------------
      if (mConnection.IsActive(44)) Reporter.Value(GBStrings.LABEL_RCL_00000088, mConnection.WebPanelZoneStiffenersType.Description());
      // Doubler location reuses the location label of the transverse stiffener group but reads its
      // own property and index.
      if (mConnection.IsActive(45)) Reporter.Value(GBStrings.LABEL_RCL_0000007D, mConnection.DoublerLocation.Description());
      if (mConnection.IsActive(46)) Reporter.Value(GBStrings.LABEL_RCL_00000089, mConnection.DoublersFlush.ToYesNoString());
      if (mConnection.IsActive(47)) Reporter.Value(GBStrings.LABEL_RCL_0000008A, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
      //-------------------------------------------
      if (mConnection.PanelZoneStiffenerWidth_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_00000094, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      // Width and length use the same FromSample conversion with a 0 mm sample as the transverse
      // stiffener length, reading the joint's values.
      if (mConnection.PanelZoneStiffenerLength_Visible())
        Reporter.Value(GBStrings.LABEL_RCL_00000093, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 mm")).ToUnitSystem().ToSmartString());
      //-------------------------------------------
      if (mConnection.IsActive(48)) Reporter.Value(GBStrings.LABEL_RCL_0000008B, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
      // Length and width reuse the labels of the transverse stiffener rows but read the web
      // stiffener properties.
      if (mConnection.IsActive(49)) Reporter.Value(GBStrings.LABEL_RCL_00000082, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(50)) Reporter.Value(GBStrings.LABEL_RCL_00000083, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive(51)) Reporter.Value(GBStrings.LABEL_RCL_0000001F, mConnection.WebStiffenerMaterial);
      if (mConnection.IsActive(52)) Reporter.Value(GBStrings.LABEL_RCL_0000008C, mConnection.WebStiffenerWeldType.Description());
      if (mConnection.IsActive(53)) Reporter.Value(GBStrings.LABEL_RCL_00000086, mConnection.WebStiffenerWeld);
      if (mConnection.IsActive(54)) Reporter.Value(GBStrings.LABEL_RCL_00000087, mConnection.WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
      // Closes the panel zone group; the next two ends close the untitled group and the additional
      // plates section.
      Reporter.TitleEnd();
      //-------------------------------------------
      Reporter.TitleEnd();
      // Closes the additional plates section, the last title still open, so Run returns with the
      // nesting back at the top level.
      Reporter.TitleEnd();
    }
  }
}
