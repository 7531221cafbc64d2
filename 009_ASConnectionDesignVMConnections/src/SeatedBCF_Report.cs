/*
 * Builds the printed report for a seated beam connection by writing headings, sketch bitmaps and
 * labelled values to an IDataReporterCallback. The SeatedBCF connection supplies nearly every
 * value, along with the flags that decide whether each one is shown. The FlangeAnglesJoint
 * supplies two values: the seat length and the top angle beam bolt row count. Run writes
 * everything in one pass as nested title blocks, and every TitleBegin must be matched by a
 * TitleEnd. Each value is turned into report text according to its kind: a plain string, an enum
 * description, a yes/no word, a unit-formatted quantity or an integer.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
  /// <summary>
  /// Implements IConnectionDataReport for the seated connection type. It keeps no state apart from
  /// the two objects passed to the constructor, so calling Run again on the same instance writes
  /// the same content again.
  /// </summary>
  public class SeatedBCF_Report : IConnectionDataReport
  {
    /// <summary>
    /// Source of the property values and of the IsActive and _Visible checks that decide which rows
    /// and bitmaps are written.
    /// </summary>
    readonly ASConnectionDesign.Connections.SeatedBCF mConnection;
    /// <summary>
    /// Joint data read only for the seat length row and the top angle beam bolt row count; every
    /// other row comes from mConnection.
    /// </summary>
    readonly ConnectionDesignFramework.Joint.FlangeAnglesJoint mJoint;

    /// <summary>
    /// Stores both references without checking them. A null connection fails as soon as Run makes
    /// its first visibility check, and a null joint fails only when Run reaches the seat length
    /// row.
    /// </summary>
    public SeatedBCF_Report(ASConnectionDesign.Connections.SeatedBCF Connection, ConnectionDesignFramework.Joint.FlangeAnglesJoint Joint)
    {
      this.mConnection = Connection;
      this.mJoint = Joint;
    }


    /// <summary>
    /// run the report
    /// </summary>
    /// <param name="Reporter">output destination for the report.</param>
    public void Run(IDataReporterCallback Reporter)
    {
      // Opens the first group: "Connection sketch", then an untitled level, then "Sketch". That
      // makes three open levels, and the group is closed back to zero after the design locks.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000058); // Connection sketch
      Reporter.TitleBegin("");
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Sketch
      // The three visibility checks are independent and there is no else, so the sketch shows as
      // many bitmaps as checks return true, from none up to three, always in the order bolted
      // angle, tee, welded angle.
      if (mConnection.ASSeatingAngleBolted_Visible())
      {
        Reporter.Bitmap("", "ASSeatingAngleBolted.bmp");
      }
      if (mConnection.ASSeatingTee_Visible())
      {
        Reporter.Bitmap("", "ASSeatingTee.bmp");
      }
      if (mConnection.ASSeatingAngleWelded_Visible())
      {
        Reporter.Bitmap("", "ASSeatingAngleWelded.bmp");
      }
      Reporter.TitleEnd();
      // The design parameters heading is opened and closed with no rows between, so it prints as a
      // heading only. The design locks heading then opens at the same depth, under the untitled
      // level.
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004D); // Design Parameters
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // Design locks
      // A design lock row is written only when its property is active. The enum member is cast to
      // int because IsActive takes an integer property id. Rows for inactive locks are left out
      // entirely rather than printed blank.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.DesignLock_ConnectionType))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000001F, LanguageReport.Description(mConnection.EdgeType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.DesignLock_Corrosion))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000020, this.mConnection.IsCorrosionExposed.ToYesNoString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.DesignLock_WeldCategory))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000022, LanguageReport.Description(this.mConnection.WeldCategory));
      }
      // The first TitleEnd closes "Design locks", the second closes the untitled level and the
      // third closes "Connection sketch", bringing the depth back to zero before the summary
      // starts.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // The design summary holds two sibling groups, Beam and Column/Girder, each with a single
      // General sub-block.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000059);  // Design summary
      Reporter.TitleBegin(ASStrings.LABEL_SER_0000000C); // Beam
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // General
      // Every row below follows the same pattern: check IsActive for the matching property id,
      // then write a label and a text value. Section and material are written as the strings they
      // already are.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamSection))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.BeamSection);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamMaterial))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.BeamMaterial);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamHorizontalEccentricity))
      {
        // Quantities are converted to the current unit system before ToSmartString formats them.
        // Every length row in the report goes through this same chain, so they all share one unit
        // display.
        Reporter.Value(ASStrings.LABEL_SER_00000027, this.mConnection.HorizontalEccentricity.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamSetback))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000028, this.mConnection.Setback.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamFlangePosition))
      {
        // Enum values go through LanguageReport.Description so the printed text comes from the
        // language layer rather than from the enum member name.
        Reporter.Value(ASStrings.LABEL_SER_00000029, LanguageReport.Description(this.mConnection.BeamFlangePosition));
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000005);  // Column/Girder
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // General
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportSection))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.SupportSection);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportMaterial))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.SupportMaterial);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportFlangePosition))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000031, LanguageReport.Description(this.mConnection.SupportFlangePosition));
      }
      // Boolean values are written with ToYesNoString, so this row shows a yes/no word instead of
      // True or False.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.ColumnEnd))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000030, this.mConnection.ColumnEnd.ToYesNoString());
      }
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      // Three ends close General, Column/Girder and then the design summary, leaving no level
      // open.
      Reporter.TitleEnd();
      // Opens the seat group as Seat, Sketch and General, three levels deep. Support Connection
      // and Beam Connection are later opened as siblings of General, and the Top Angle group is
      // nested inside Seat instead of starting at the top level.
      Reporter.TitleBegin(ASStrings.LABEL_SER_000001CB); // Seat
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000054); // Sketch
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // General
      if (this.mConnection.IsActive((int)SeatedBCF.Property.ConnectorType))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001AF, LanguageReport.Description(this.mConnection.ConnectorType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatAngleSection))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000076, this.mConnection.SeatAngleSection);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatAngleMaterial))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000033, this.mConnection.SeatAngleMaterial);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatAngleShortSideOnBeam))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000034, this.mConnection.AngleShortSideOnBeam.ToYesNoString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatAngleLengthWhenWelded))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B0, this.mConnection.AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
      }
      // This row has no IsActive check, so it is written every time. The raw horizontal length
      // from the joint is wrapped into a Quantity using a sample parsed from "0 in", which lets it
      // pass through the same unit conversion and formatting as the other lengths.
      Reporter.Value(ASStrings.LABEL_SER_000001CD, Quantity.FromSample(this.mJoint.LengthHorizontal, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
      if (this.mConnection.IsActive((int)SeatedBCF.Property.HasSeatAngleStiffener))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B1, this.mConnection.HasAngleStiffener.ToYesNoString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatStiffenerThickness))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B2, this.mConnection.StiffenerThickness.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatStiffenerMaterial))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B3, this.mConnection.SeatStiffenerMaterial);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatedStiffenerWeldToPlate))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B4, this.mConnection.SeatStiffenerWeldToPlate);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SeatedStiffenerWeldSize))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001B5, this.mConnection.SeatStiffenerWeldSize.ToUnitSystem().ToSmartString());
      }
      // The tee plate rows depend only on their own active flags. They follow the angle and
      // stiffener rows inside the same General block, so whichever seat rows are active all print
      // together under one heading.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TeeSeatPlateWidth))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000007, this.mConnection.TeeSeatPlateWidth.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TeeSeatPlateLength))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000008, this.mConnection.TeeSeatPlateLength.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TeeSeatPlateThickness))
      {
        Reporter.Value(ASStrings.LABEL_MAR_00000009, this.mConnection.TeeSeatPlateThickness.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TeePlateVerticalDepth))
      {
        Reporter.Value(ASStrings.LABEL_MAR_0000000A, this.mConnection.TeePlateVerticalDepth.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TeePlateVerticalThickness))
      {
        Reporter.Value(ASStrings.LABEL_MAR_0000000B, this.mConnection.TeePlateVerticalThickness.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // The support connection block lists bolt, hole, slot and weld data for the seat. Each row
      // is optional, so a bolted seat and a welded seat end up showing different subsets of these
      // rows.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000056); // Support Connection
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportConnectionType))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000039, LanguageReport.Description(this.mConnection.SupportConnectionType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBolts))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.SupportBolts);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBoltsNrow))
      {
        // Bolt row and column counts are integers, so they are written with plain ToString and
        // carry no unit.
        Reporter.Value(ASStrings.LABEL_SER_000001BB, this.mConnection.SupportBoltsNrow.ToString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBoltsNcol))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BC, this.mConnection.SupportBoltsNcol.ToString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBoltsSpaH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BD, this.mConnection.SupportBoltsSpaH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBoltsSpaV))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BE, this.mConnection.SupportBoltsSpaV.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.AngleSupportBoltsLeH))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000040, this.mConnection.AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.AngleSupportBoltsLeV))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003F, this.mConnection.AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
      }
      // The angle support hole and slot rows and the general support hole and slot rows are gated
      // by separate property ids, so both pairs can appear in this block when both are active.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.AngleSupportBoltsHoleType))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000043, LanguageReport.Description(this.mConnection.AngleSupportBoltsHoleType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.AngleSupportBoltsVertSlot))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000044, LanguageReport.Description(this.mConnection.AngleSupportBoltsVertSlot));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BoltsHoleType))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000049, LanguageReport.Description(this.mConnection.SupportBoltsHoleType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportBoltsVertSlot))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000004A, LanguageReport.Description(this.mConnection.SupportBoltsVertSlot));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.AngleSupportWeld))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000004B, this.mConnection.SupportWeld);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.SupportWeldSize))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BF, this.mConnection.SupportWeldSize.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // The beam connection block for the seat writes only the bolt designation and horizontal
      // spacing, each behind its own active flag.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000055); // Beam Connection
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamBolts))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.BeamBolts);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.BeamBoltsSpaH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BD, this.mConnection.BeamBoltsSpaH.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // This end closes the Sketch level opened for the seat, leaving Seat open so that Top Angle
      // becomes its child.
      Reporter.TitleEnd();
      // Opens the top angle group under Seat with three sibling blocks: General, Beam Connection
      // and Support Connection.
      Reporter.TitleBegin(ASStrings.LABEL_SER_000001CC); // Top Angle
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000050); // General
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleLocation))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C0, LanguageReport.Description(this.mConnection.TopAngleLocation));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSection))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C1, this.mConnection.TopAngleSection);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleMaterial))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C2, this.mConnection.TopAngleMaterial);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleLengthWhenWelded))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C3, this.mConnection.TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleShortSideOnBeam))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000034, this.mConnection.TopAngleShortSideOnBeam.ToYesNoString());
      }
      Reporter.TitleEnd();
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000055); // Beam connection        
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamConnectionType))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C4, LanguageReport.Description(this.mConnection.TopAngleBeamConnectionType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamBolts))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.TopAngleBeamBolts);
      }
      // Unlike the rows around it, this one is gated by a _Visible method rather than IsActive,
      // and its value is read from the joint rather than from the connection.
      if (this.mConnection.TopAngleBeamBoltsNrow_Visible())
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C9, this.mJoint.TopAngleBeamBoltsNrow.ToString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamBoltsNcol))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001BC, this.mConnection.TopAngleBeamBoltsNcol.ToString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamBoltsSpaH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C5, this.mConnection.TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamBoltsLeH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C6, this.mConnection.TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamBoltsLeV))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C7, this.mConnection.TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamWeld))
      {
        Reporter.Value(ASStrings.LABEL_SER_00000045, this.mConnection.TopAngleBeamWeld);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleBeamWeldSize))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C8, this.mConnection.TopAngleBeamWeldSize.ToUnitSystem().ToSmartString());
      }
      Reporter.TitleEnd();
      // The support connection block for the top angle mirrors the beam connection block above it,
      // drawing on the TopAngleSupport properties and following the same pattern of one active
      // check per row.
      Reporter.TitleBegin(ASStrings.LABEL_SER_00000056); // Support Connection
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportConnectionType))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C4, LanguageReport.Description(this.mConnection.TopAngleSupportConnectionType));
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportBolts))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000003A, this.mConnection.TopAngleSupportBolts);
      }
      // Only a column count is written for the top angle support bolts. This block has no
      // row-count row.
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportBoltsNcol))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C9, this.mConnection.TopAngleSupportBoltsNcol.ToString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportBoltsSpaH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C5, this.mConnection.TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportBoltsLeH))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C6, this.mConnection.TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportBoltsLeV))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001C7, this.mConnection.TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportWeld))
      {
        Reporter.Value(ASStrings.LABEL_SER_0000004B, this.mConnection.TopAngleSupportWeld);
      }
      if (this.mConnection.IsActive((int)SeatedBCF.Property.TopAngleSupportWeldSize))
      {
        Reporter.Value(ASStrings.LABEL_SER_000001CA, this.mConnection.TopAngleSupportWeldSize.ToUnitSystem().ToSmartString());
      }
      // The last three ends close Support Connection, Top Angle and Seat. Begins and ends across
      // Run then balance at nineteen each, so any added heading needs a matching end at the same
      // level.
      Reporter.TitleEnd();
      Reporter.TitleEnd();
      Reporter.TitleEnd();
    }

  }
}
