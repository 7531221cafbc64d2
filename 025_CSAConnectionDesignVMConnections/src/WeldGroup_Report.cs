/*
 * Writes the weld group connection's inputs to a report through IDataReporterCallback. Run opens
 * nested titled sections with TitleBegin and closes each with TitleEnd, so those calls must stay
 * balanced. The first section adds a sketch bitmap for each weld group shape the connection
 * reports as visible. The second lists the weld properties the connection reports as active, with
 * quantities converted by ToUnitSystem.
 */
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
  public class WeldGroup_Report : IConnectionDataReport
  {
    private readonly CSAConnectionDesign.Connections.WeldGroup mConnection;
    private readonly ConnectionDesignFramework.Joint.WeldGroupJoint mJoint;

    public WeldGroup_Report(CSAConnectionDesign.Connections.WeldGroup Connection, ConnectionDesignFramework.Joint.WeldGroupJoint Joint)
    {
      mConnection = Connection;
      mJoint = Joint;
    }

    public void Run(IDataReporterCallback Reporter)
    {
      // This outer title and the empty-titled one after it are closed by the two TitleEnd calls
      // that follow the empty sections below.
      Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000052);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
      // Each shape is tested on its own, so every bitmap whose visibility check is true is added,
      // in this fixed order.
      if (mConnection.LineWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "LineWeldGroup.bmp");
      if (mConnection.DoubleLineWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "DoubleLineWeldGroup.bmp");
      if (mConnection.ChannelsToeToToeVertWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "ChannelsToeToToeVertWeldGroup.bmp");
      if (mConnection.ChannelsToeToToeHorzWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "ChannelsToeToToeHorzWeldGroup.bmp");
      if (mConnection.ChannelsUnequalFlangesWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "ChannelsUnequalFlangesWeldGroup.bmp");
      if (mConnection.ChannelsWithLipsWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "ChannelsWithLipsWeldGroup.bmp");
      if (mConnection.RectangleWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "RectangleWeldGroup.bmp");
      if (mConnection.ISectionWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "ISectionWeldGroup.bmp");
      if (mConnection.CircularWeldGroup_Visible())
        Reporter.Bitmap(string.Empty, "CircularWeldGroup.bmp");
      Reporter.TitleEnd();
      // These two titled sections are opened and closed with nothing in between.
      Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000047);
      Reporter.TitleEnd();
      Reporter.TitleBegin(CSAStrings.LABEL_DEP_00000048);
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // The second top-level section is again opened as three nested titles, which the three
      // TitleEnd calls at the end close.
      Reporter.TitleBegin(CSAStrings.LABEL_CAR_0000000D);
      Reporter.TitleBegin(string.Empty);
      Reporter.TitleBegin(CSAStrings.LABEL_DEP_0000004E);
      // Each line prints only when IsActive is true for that property's WeldGroup_Properties value
      // cast to int. Quantities go through ToUnitSystem and ToSmartString, the flag through
      // ToYesNoString, and the group type through LanguageReport.Description.
      if (mConnection.IsActive((int)WeldGroup_Properties.Weld)) Reporter.Value(CSAStrings.LABEL_DEP_00000045, mConnection.Weld);
      if (mConnection.IsActive((int)WeldGroup_Properties.WeldSize)) Reporter.Value(CSAStrings.LABEL_DEP_00000158, mConnection.WeldSize.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int)WeldGroup_Properties.WeldGroupType)) Reporter.Value(CSAStrings.LABEL_CAR_00000008, LanguageReport.Description(mConnection.WeldGroupType));
      if (mConnection.IsActive((int)WeldGroup_Properties.ShearResistedForAlignedElementsOnly)) Reporter.Value(CSAStrings.LABEL_CAR_00000009, mConnection.ShearResistedForAlignedElementsOnly.ToYesNoString());
      if (mConnection.IsActive((int)WeldGroup_Properties.FilletGroupWeldSizeD)) Reporter.Value(CSAStrings.LABEL_CAR_0000000A, mConnection.FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int)WeldGroup_Properties.FilletGroupWeldSizeB)) Reporter.Value(CSAStrings.LABEL_CAR_0000000B, mConnection.FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
      if (mConnection.IsActive((int)WeldGroup_Properties.FilletGroupWeldSizeA)) Reporter.Value(CSAStrings.LABEL_CAR_0000000C, mConnection.FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }
  }
}
