/*
 * Sends a connection's input data and a joint's computed values to an IDataReporterCallback as a
 * nested report. PRBCF_Report holds one connection and one joint, and its Run method walks four
 * top-level sections in a fixed order, emitting bitmaps and label/value rows. Each row is gated
 * either by the connection's numbered IsActive check or by a named *_Visible check, so rows that
 * fail their check are left out. Raw joint lengths are turned into quantities before they are
 * formatted. Each TitleBegin is paired with a TitleEnd, so the nesting depth is back at zero after
 * each section.
 */
namespace AISCConnectionDesignVM.Connections {
  using AISCConnectionDesign.Connections;
  using AISCConnectionDesign.LanguageStrings;
  using Bentley.Structural.Units;
  using ConnectionDesignFramework.Joint;
  using ConnectionDesignFramework.Reports;
  using General.Core;

  /// <summary>
  /// Keeps no state besides the two references, so calling Run again on unchanged objects emits the
  /// same sequence of calls.
  /// </summary>
  public class PRBCF_Report : IConnectionDataReport {
    /// <summary>
    /// Source of nearly every reported value, and of the IsActive and *_Visible checks that decide
    /// which rows appear.
    /// </summary>
    private readonly PRBCF mConnection;
    /// <summary>
    /// Supplies the derived values: connector and stiffener lengths, stiffener descriptions and the
    /// support bolt row count.
    /// </summary>
    private readonly PRConnectorJoint mJoint;

    /// <summary>
    /// Both arguments must be non-null for Run to finish: mConnection is used on the first line
    /// after the title calls, and mJoint is read without any guard for the support bolt row count.
    /// </summary>
    public PRBCF_Report(PRBCF Connection, PRConnectorJoint Joint) {
      mConnection = Connection;
      mJoint = Joint;
    }

    #region IConnectionDataReport Members

    /// <summary>
    /// The reporter is driven purely by call order, and each Value or Bitmap lands under the
    /// innermost title still open. Moving a call across a TitleBegin or TitleEnd moves the row into
    /// a different group.
    /// </summary>
    public void Run(IDataReporterCallback Reporter) {
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000064);
      // The empty-string title adds an unlabelled nesting level, so the labelled groups below it
      // sit at depth three under the section title.
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
      {
        // The two bitmap checks are independent, so this group can show both pictures, either one
        // or none, each with an empty caption.
        if (mConnection.CnxPRL_Visible())
          Reporter.Bitmap(string.Empty, "CnxPRL.bmp");
      }
      {
        if (mConnection.CnxPRT_Visible())
          Reporter.Bitmap(string.Empty, "CnxPRT.bmp");
      }
      Reporter.TitleEnd();
      // These three titles are opened and closed with nothing between them, so they appear as
      // headings with no rows.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005C);
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000005D);
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000095);
      Reporter.TitleEnd();
      // Closes the empty-titled level, and the next line closes the section title, bringing the
      // depth from two back to zero before the next section opens.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000065);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000C9);
      {
        // IsActive takes the connection's own index for each input. When it returns false, the row
        // is omitted entirely rather than printed blank.
        if (mConnection.IsActive(9))
          Reporter.Value(AISCStrings.LABEL_SCR_000000A0, mConnection.HasOppositeConnection.ToYesNoString());
      }
      {
        if (mConnection.IsActive(10))
          Reporter.Value(AISCStrings.LABEL_SCR_000000BB, mConnection.CenteredBeamMembers.ToYesNoString());
      }
      Reporter.TitleEnd();
      // Closes only the empty-titled level opened above. The groups opened at 55, 71 and 133 are
      // therefore siblings of that level, directly under the section title, and not inside it.
      Reporter.TitleEnd();
      // Tracing the depth: the section title is 1 and this title is 2. The group below it is 3,
      // and closing both at 69 and 70 returns the depth to 1 for the next sibling.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000003);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
      {
        if (mConnection.IsActive(11))
          Reporter.Value(AISCStrings.LABEL_SCR_0000006D, mConnection.BeamSection);
      }
      {
        if (mConnection.IsActive(12))
          Reporter.Value(AISCStrings.LABEL_SCR_0000006E, mConnection.BeamPlateMaterial);
      }
      {
        // Lengths are converted with ToUnitSystem before ToSmartString formats them, so the text
        // follows the active unit system rather than the stored unit.
        if (mConnection.IsActive(13))
          Reporter.Value(AISCStrings.LABEL_SCR_00000071, mConnection.Setback.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_0000011A);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
      {
        if (mConnection.IsActive(14))
          Reporter.Value(AISCStrings.LABEL_SCR_00000028, mConnection.LeftBeamSection);
      }
      {
        if (mConnection.IsActive(15))
          Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.LeftBeamMaterial);
      }
      {
        // Angles are formatted with ToSmartString directly, with no ToUnitSystem step.
        if (mConnection.IsActive(16))
          Reporter.Value(AISCStrings.LABEL_SCR_0000006F, mConnection.LeftBeamSkewAngle.ToSmartString());
      }
      {
        if (mConnection.IsActive(17))
          Reporter.Value(AISCStrings.LABEL_SCR_000000E8, mConnection.LeftBeamSlopeAngle.ToSmartString());
      }
      {
        // Enum-like inputs go through LanguageReport.Description, which gives the report text for
        // the value instead of its raw name.
        if (mConnection.IsActive(18))
          Reporter.Value(AISCStrings.LABEL_SCR_00000108, LanguageReport.Description(mConnection.LeftBeamConnectorType));
      }
      {
        if (mConnection.IsActive(19))
          Reporter.Value(AISCStrings.LABEL_SCR_0000007B, mConnection.LeftConnectorThickness.ToUnitSystem().ToSmartString());
      }
      {
        // The weld size is written with plain ToString, so it gets neither unit conversion nor
        // smart formatting, unlike the lengths around it.
        if (mConnection.IsActive(20))
          Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.LeftConnectorWeldD.ToString());
      }
      Reporter.TitleEnd();
      // Opened at depth three right after the previous group closes at 101, so it sits beside that
      // group under the same member title.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000117);
      {
        if (mConnection.IsActive(21))
          Reporter.Value(AISCStrings.LABEL_SCR_00000101, mConnection.LeftIsRBS.ToYesNoString());
      }
      {
        if (mConnection.IsActive(22))
          Reporter.Value(AISCStrings.LABEL_SCR_00000102, mConnection.LeftRBSa.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(23))
          Reporter.Value(AISCStrings.LABEL_SCR_00000103, mConnection.LeftRBSb.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(24))
          Reporter.Value(AISCStrings.LABEL_SCR_00000104, mConnection.LeftRBSc.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(25))
          Reporter.Value(AISCStrings.LABEL_SCR_00000105, mConnection.LeftHingeLocationDistance.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(26))
          Reporter.Value(AISCStrings.LABEL_SCR_00000106, mConnection.LeftLengthBetweenSupports.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(27))
          Reporter.Value(AISCStrings.LABEL_SCR_00000107, mConnection.LeftGravityPlasticHingeShear.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // Closes the member title at 71, leaving the depth at 1 so the support member group opens as
      // a sibling.
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000005);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000096);
      {
        if (mConnection.IsActive(28))
          Reporter.Value(AISCStrings.LABEL_SCR_00000076, mConnection.SupportSection);
      }
      {
        if (mConnection.IsActive(29))
          Reporter.Value(AISCStrings.LABEL_SCR_00000077, mConnection.SupportPlateMaterial);
      }
      {
        if (mConnection.IsActive(30))
          Reporter.Value(AISCStrings.LABEL_SCR_000000E9, mConnection.ColumnEnd.ToYesNoString());
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // Three closes in a row here: the group at 134, the title at 133, then the section title at
      // 42, bringing the depth back to zero.
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_JOA_0000000F);
      // As in the first section, the empty title nests all three groups of this section one level
      // deeper. This time it stays open until 299.
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000066);
      {
        if (mConnection.IsActive(31))
          Reporter.Value(AISCStrings.LABEL_SCR_00000212, LanguageReport.Description(mConnection.PRAngle));
      }
      {
        if (mConnection.IsActive(32))
          Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.TopLPlateMaterial);
      }
      {
        if (mConnection.IsActive(33))
          Reporter.Value(AISCStrings.LABEL_SCR_000000EA, mConnection.TopLAngle);
      }
      {
        if (mConnection.IsActive(34))
          Reporter.Value(AISCStrings.LABEL_SCR_000000B4, mConnection.Tee);
      }
      {
        if (mConnection.IsActive(35))
          Reporter.Value(AISCStrings.LABEL_SCR_000000C1, mConnection.TopLShortSideOnBeam.ToYesNoString());
      }
      {
        if (mConnection.IsActive(36))
          Reporter.Value(AISCStrings.LABEL_SCR_00000030, LanguageReport.Description(mConnection.TopLBoltsbeamBolted));
      }
      {
        // The joint holds these lengths as bare numbers. Each is passed to Quantity.FromSample
        // with a quantity parsed from the string "0 in" as the sample, and the result then goes
        // through the same ToUnitSystem and ToSmartString steps as the connection's lengths.
        if (mConnection.PRConnectorLength_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000295, Quantity.FromSample(mJoint.PRConnectorLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.ConnectorLengthOnBeam_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000296, Quantity.FromSample(mJoint.ConnectorLengthOnBeam, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.ConnectorLengthOnSupport_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000297, Quantity.FromSample(mJoint.ConnectorLengthOnSupport, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000098);
      {
        // The bolt, row and column labels used here appear again in the group at 256. Only the
        // enclosing title tells the two bolt groups apart in the report.
        if (mConnection.IsActive(38))
          Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopLBoltsbeamBolt);
      }
      {
        if (mConnection.IsActive(39))
          Reporter.Value(AISCStrings.LABEL_SCR_00000081, mConnection.TopLBoltsbeamNrow.ToString());
      }
      {
        if (mConnection.IsActive(40))
          Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopLBoltsbeamNcol.ToString());
      }
      {
        if (mConnection.IsActive(41))
          Reporter.Value(AISCStrings.LABEL_SCR_00000292, mConnection.TopLBoltsbeamSpah.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(42))
          Reporter.Value(AISCStrings.LABEL_SCR_00000293, mConnection.TopBspah2.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(43))
          Reporter.Value(AISCStrings.LABEL_SCR_00000083, mConnection.TopLBoltsbeamSpav.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(44))
          Reporter.Value(AISCStrings.LABEL_SCR_00000216, mConnection.BeamPlateLev.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(45))
          Reporter.Value(AISCStrings.LABEL_SCR_00000294, mConnection.BeamPlateLeh.ToUnitSystem().ToSmartString());
      }
      {
        // The two hole-type and vertical-slot rows here and the two at 232 are separate inputs
        // with distinct labels. The first pair of labels is reused at 283 and 287 in the next
        // group.
        if (mConnection.IsActive(46))
          Reporter.Value(AISCStrings.LABEL_SCR_00000218, LanguageReport.Description(mConnection.TopLBoltsbeamBoltHT));
      }
      {
        if (mConnection.IsActive(47))
          Reporter.Value(AISCStrings.LABEL_SCR_00000219, LanguageReport.Description(mConnection.TopLBoltsbeamBoltVertSlot));
      }
      {
        if (mConnection.IsActive(48))
          Reporter.Value(AISCStrings.LABEL_SCR_00000088, LanguageReport.Description(mConnection.PRBeamPlateBoltsBoltHT));
      }
      {
        if (mConnection.IsActive(49))
          Reporter.Value(AISCStrings.LABEL_SCR_00000089, LanguageReport.Description(mConnection.PRBeamPlateBoltsBoltVertSlot));
      }
      {
        if (mConnection.IsActive(50))
          Reporter.Value(AISCStrings.LABEL_SCR_0000008D, mConnection.Weldbeam);
      }
      {
        if (mConnection.IsActive(51))
          Reporter.Value(AISCStrings.LABEL_SCR_000000C8, mConnection.WeldbeamD.ToString());
      }
      {
        if (mConnection.IsActive(52))
          Reporter.Value(AISCStrings.LABEL_SCR_0000013C, LanguageReport.Description(mConnection.Arrange));
      }
      {
        if (mConnection.IsActive(53))
          Reporter.Value(AISCStrings.LABEL_SCR_000000D0, mConnection.WeldSetBack.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000099);
      {
        if (mConnection.IsActive(54))
          Reporter.Value(AISCStrings.LABEL_SCR_0000007F, mConnection.TopLPlateBoltsBolt);
      }
      // Unlike its neighbours, this row has no check and its count comes from the joint rather
      // than the connection. It therefore appears whenever this group is reached, even if every
      // other row in the group is hidden.
      Reporter.Value(AISCStrings.LABEL_SCR_00000081, mJoint.PRConnectorSupportNrow.ToString());
      {
        if (mConnection.IsActive(55))
          Reporter.Value(AISCStrings.LABEL_SCR_00000080, mConnection.TopLPlateBoltsNcol.ToString());
      }
      {
        if (mConnection.IsActive(56))
          Reporter.Value(AISCStrings.LABEL_SCR_0000021A, mConnection.TopLPlateBoltsSpah.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(57))
          Reporter.Value(AISCStrings.LABEL_SCR_0000021B, mConnection.TopSspahVe2.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(58))
          Reporter.Value(AISCStrings.LABEL_SCR_00000084, mConnection.TopLPlateLev.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(59))
          Reporter.Value(AISCStrings.LABEL_SCR_00000085, mConnection.TopLPlateLeh.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(60))
          Reporter.Value(AISCStrings.LABEL_SCR_00000218, LanguageReport.Description(mConnection.TopLPlateBoltsBoltHT));
      }
      {
        if (mConnection.IsActive(61))
          Reporter.Value(AISCStrings.LABEL_SCR_00000219, LanguageReport.Description(mConnection.TopLPlateBoltsBoltVertSlot));
      }
      {
        if (mConnection.IsActive(62))
          Reporter.Value(AISCStrings.LABEL_SCR_00000091, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltHT));
      }
      {
        if (mConnection.IsActive(63))
          Reporter.Value(AISCStrings.LABEL_SCR_00000092, LanguageReport.Description(mConnection.ColumnPlateBoltsBoltVertSlot));
      }
      // Closes this group, the empty-titled level, and then this section's title, returning the
      // depth to zero.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_000000E5);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(AISCStrings.LABEL_JOA_00000009);
      {
        // Bitmaps in this section use named visibility checks instead of IsActive indexes, and the
        // same holds for rows whose values come from mJoint.
        if (mConnection.cnxTransverseStiffeners_Visible())
          Reporter.Bitmap(string.Empty, "cnxTransverseStiffeners.bmp");
      }
      {
        // Shares a label with the left beam section row at 74; it is distinguished only by its
        // place under this section.
        if (mConnection.TransStiffenerDescription_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.TransStiffenerDescription);
      }
      {
        if (mConnection.IsActive(64))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.TransverseStiffenersLocation));
      }
      {
        if (mConnection.IsActive(65))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010B, mConnection.IsFullDepth.ToYesNoString());
      }
      {
        if (mConnection.IsActive(66))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010C, mConnection.IsSloped.ToYesNoString());
      }
      {
        // Uses the same FromSample conversion as the connector lengths, turning the joint's raw
        // stiffener length into a formatted length.
        if (mConnection.TransStiffenerLength_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(mJoint.TransStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(67))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010D, mConnection.Ls.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(68))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010E, mConnection.Bs.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(69))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.CcLength.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(70))
          Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.CcWidth.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(71))
          Reporter.Value(AISCStrings.LABEL_SCR_00000111, mConnection.Ts.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(72))
          Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.StiffenersMaterial);
      }
      {
        if (mConnection.IsActive(73))
          Reporter.Value(AISCStrings.LABEL_SCR_00000041, LanguageReport.Description(mConnection.StiffenerWeldType));
      }
      {
        if (mConnection.IsActive(74))
          Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.StiffenersWeld);
      }
      {
        // Weld size again goes through plain ToString, matching the other weld size rows.
        if (mConnection.IsActive(75))
          Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.StiffenersWeldD.ToString());
      }
      Reporter.TitleEnd();
      // Opened after the group above closes at 364, so it is a sibling at depth three under the
      // same empty-titled level.
      Reporter.TitleBegin(AISCStrings.LABEL_SCR_00000119);
      {
        if (mConnection.cnxDiagonalStiffener_Visible())
          Reporter.Bitmap(string.Empty, "cnxDiagonalStiffener.bmp");
      }
      {
        if (mConnection.cnxDoubler_Visible())
          Reporter.Bitmap(string.Empty, "cnxDoubler.bmp");
      }
      {
        // This row and the next share one label. When both visibility checks pass, the report
        // shows two rows with the same label and different joint descriptions.
        if (mConnection.PanelZoneStiffenerDescription_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.PanelZoneStiffenerDescription);
      }
      {
        if (mConnection.PanelZoneDiagonalStiffenerDescription_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_00000028, mJoint.PanelZoneDiagonalStiffenerDescription);
      }
      {
        if (mConnection.IsActive(76))
          Reporter.Value(AISCStrings.LABEL_SCR_00000112, LanguageReport.Description(mConnection.WebPanelZoneStiffenersType));
      }
      {
        if (mConnection.IsActive(77))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010A, LanguageReport.Description(mConnection.DoublerLocation));
      }
      {
        if (mConnection.IsActive(78))
          Reporter.Value(AISCStrings.LABEL_SCR_00000113, mConnection.DoublersFlush.ToYesNoString());
      }
      {
        if (mConnection.IsActive(79))
          Reporter.Value(AISCStrings.LABEL_SCR_00000114, mConnection.WebStiffenerWidth.ToUnitSystem().ToSmartString());
      }
      {
        // Both panel-zone lengths come from the joint through the FromSample conversion, while the
        // width and thickness around them come from the connection.
        if (mConnection.PanelZoneStiffenerWidth_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_0000003F, Quantity.FromSample(mJoint.PanelZoneStiffenerWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.PanelZoneStiffenerLength_Visible())
          Reporter.Value(AISCStrings.LABEL_SCR_0000009E, Quantity.FromSample(mJoint.PanelZoneStiffenerLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(80))
          Reporter.Value(AISCStrings.LABEL_SCR_00000115, mConnection.WebStiffenerTp.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(81))
          Reporter.Value(AISCStrings.LABEL_SCR_0000010F, mConnection.WebStiffenerCcLength.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(82))
          Reporter.Value(AISCStrings.LABEL_SCR_00000110, mConnection.WebStiffenerCcWidth.ToUnitSystem().ToSmartString());
      }
      {
        if (mConnection.IsActive(83))
          Reporter.Value(AISCStrings.LABEL_SCR_0000002D, mConnection.WebStiffenerMaterial);
      }
      {
        if (mConnection.IsActive(84))
          Reporter.Value(AISCStrings.LABEL_SCR_00000116, LanguageReport.Description(mConnection.WebStiffenerWeldType));
      }
      {
        if (mConnection.IsActive(85))
          Reporter.Value(AISCStrings.LABEL_SCR_00000093, mConnection.WebStiffenerWeld);
      }
      {
        // Last gated row; the three closes after it end the group, the empty level and the section
        // in that order.
        if (mConnection.IsActive(86))
          Reporter.Value(AISCStrings.LABEL_SCR_00000109, mConnection.WebStiffenerWeldD.ToString());
      }
      // Closing all three levels leaves the reporter at the depth it had when Run began. Dropping
      // any TitleEnd would leave later output from the caller nested inside this report.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }

    #endregion
  }
}
