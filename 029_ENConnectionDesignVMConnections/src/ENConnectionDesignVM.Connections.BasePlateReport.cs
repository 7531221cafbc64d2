/*
 * Writes a nested report of a base plate connection's input data through a reporter callback. The
 * constructor stores a connection and a joint, and Run walks a fixed sequence of sections: it
 * opens each with TitleBegin and closes it with TitleEnd, and emits shape pictures, single values
 * and one data table in between. Most values are emitted only when the connection's IsActive check
 * passes for that field's code, so the report lists only the fields that apply to the current
 * setup. Three anchor values come from the joint instead and are always emitted. Quantities are
 * converted to the current unit system and then formatted.
 */
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    using General.Core;
    using ENConnectionDesign.Connections;
    using Bentley.Structural.Units;

    /// <summary>
    /// Pairs the connection with the joint. The connection supplies nearly every value and the
    /// IsActive gating, and the joint supplies the anchor total length and the two anchor
    /// strengths.
    /// </summary>
    public class BasePlate_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of the gated input fields and shape-visibility checks; Run reads it from its
        /// first shape test onward.
        /// </summary>
        private readonly BasePlate mConnection;
        /// <summary>
        /// Source of the ungated anchor values that Run reads near the end of the anchors section.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.BasePlateJoint mJoint;

        /// <summary>
        /// Stores both references without checking them. A null connection throws on the first
        /// shape test in Run, after some titles have already gone to the reporter.
        /// </summary>
        public BasePlate_Report(BasePlate Connection, ConnectionDesignFramework.Joint.BasePlateJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        #region IConnectionDataReport Members

        /// <summary>
        /// The report is a strict nesting of a top section, an untitled group, and titled
        /// subsections holding values, and every TitleBegin is matched by a TitleEnd in this order.
        /// A new field must go between the right pair, or every later section ends up at the wrong
        /// depth.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top section: an untitled group whose first subsection holds the shape
            // pictures.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000094);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            // Each visibility test is independent, so this subsection gets no picture, one picture
            // or several, depending on how many tests pass. The bitmaps carry an empty caption.
            if (mConnection.BasePlateShapeIWithoutStiffener_Visible()) { Reporter.Bitmap(string.Empty, @"BasePlateShapeIWithoutStiffener.bmp"); }
            if (mConnection.BasePlateShapeHSSRectWithoutStiffener_Visible()) { Reporter.Bitmap(string.Empty, @"BasePlateShapeHSSRectWithoutStiffener.bmp"); }
            if (mConnection.BasePlateShapeHSSCirc_Visible()) { Reporter.Bitmap(string.Empty, @"BasePlateShapeHSSCirc.bmp"); }
            if (mConnection.BasePlateShapeCEN_Visible()) { Reporter.Bitmap(string.Empty, @"BasePlateShapeCEN.bmp"); }
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000083);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000084);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000085);
            Reporter.TitleEnd();
            // Closes the untitled group and the first top section.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000095);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000087);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000088);
            Reporter.TitleEnd();
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000089);
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Third top section, column data; from here on each value is emitted only when
            // IsActive passes for its code.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000096);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000006);
            // The codes rise by one per field without gaps, from 0x35 here to 0x78 at the end, in
            // the same order the fields are written. A field added in the middle needs its own
            // code and must keep its line next to that code.
            if (mConnection.IsActive(0x35)) { Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.ColumnSection); }
            if (mConnection.IsActive(0x36)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ColumnMaterial); }
            // Length quantities are converted to the unit system before formatting. Section and
            // material names are passed as they are.
            if (mConnection.IsActive(0x37)) { Reporter.Value(ENStrings.LABEL_SCR_0000004A, mConnection.ColumnLongitudinalOffset.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x38)) { Reporter.Value(ENStrings.LABEL_SCR_0000004B, mConnection.ColumnTransversalOffset.ToUnitSystem().ToSmartString()); }
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            // Fourth top section, with the same heading as the shape-picture subsection of the
            // first one; it holds every remaining subsection down to the end of the method.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000097);
            Reporter.TitleBegin(string.Empty);
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000008C);
            // Enumerated choices are written as their Description text, not their raw value.
            if (mConnection.IsActive(0x39)) { Reporter.Value(ENStrings.LABEL_SCR_0000004C, mConnection.BasePlateLocation.Description()); }
            if (mConnection.IsActive(0x3A)) { Reporter.Value(ENStrings.LABEL_SCR_0000004D, mConnection.BasePlateLongitudinalOffset.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x3B)) { Reporter.Value(ENStrings.LABEL_SCR_0000004E, mConnection.BasePlateTransversalOffset.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x3C)) { Reporter.Value(ENStrings.LABEL_SCR_0000004F, mConnection.BasePlateLongitudinalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x3D)) { Reporter.Value(ENStrings.LABEL_SCR_00000050, mConnection.BasePlateTransversalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x3E)) { Reporter.Value(ENStrings.LABEL_SCR_00000051, mConnection.BasePlateThickness.ToUnitSystem().ToSmartString()); }
            // The same material label is reused for the column, plate, shear lug, stub, support
            // and anchor. Only the code and the property tell these entries apart, not the label.
            if (mConnection.IsActive(0x3F)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.BasePlateMaterial); }
            if (mConnection.IsActive(0x40)) { Reporter.Value(ENStrings.LABEL_SCR_00000052, mConnection.BasePlateWeld); }
            if (mConnection.IsActive(0x41)) { Reporter.Value(ENStrings.LABEL_SCR_00000053, mConnection.BasePlateWeldSize.ToUnitSystem().ToSmartString()); }
            // Booleans are written through ToYesNoString.
            if (mConnection.IsActive(0x42)) { Reporter.Value(ENStrings.LABEL_SCR_00000054, mConnection.OverrideConcreteAreaPlateAreaRatio.ToYesNoString()); }
            // The area ratio is formatted without ToUnitSystem, unlike the lengths around it, so
            // it is shown as a plain number.
            if (mConnection.IsActive(0x43)) { Reporter.Value(ENStrings.LABEL_SCR_00000055, mConnection.ConcreteAreaPlateAreaRatio.ToSmartString()); }
            if (mConnection.IsActive(0x44)) { Reporter.Value(ENStrings.LABEL_SCR_00000056, mConnection.ShearKeyType.Description()); }
            Reporter.TitleEnd();
            // Shear lug subsection.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000008D);
            if (mConnection.IsActive(0x45)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.ShearLugMaterial); }
            if (mConnection.IsActive(0x46)) { Reporter.Value(ENStrings.LABEL_SCR_00000057, mConnection.ShearLugOrientation.Description()); }
            if (mConnection.IsActive(0x47)) { Reporter.Value(ENStrings.LABEL_SCR_00000058, mConnection.ConsiderShearLugWidthAsBasePlate.ToYesNoString()); }
            if (mConnection.IsActive(0x48)) { Reporter.Value(ENStrings.LABEL_SCR_00000059, mConnection.ShearLugWidth.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x49)) { Reporter.Value(ENStrings.LABEL_SCR_0000005A, mConnection.ShearLugDepth.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x4A)) { Reporter.Value(ENStrings.LABEL_SCR_0000005B, mConnection.ShearLugThickness.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x4B)) { Reporter.Value(ENStrings.LABEL_SCR_0000005C, mConnection.ShearLugWeldType.Description()); }
            if (mConnection.IsActive(0x4C)) { Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.ShearLugWeld); }
            if (mConnection.IsActive(0x4D)) { Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.ShearLugWeldSize.ToUnitSystem().ToSmartString()); }
            Reporter.TitleEnd();
            // Stub subsection. Its weld and weld size reuse the weld labels of the shear lug
            // subsection.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000008E);
            if (mConnection.IsActive(0x4E)) { Reporter.Value(ENStrings.LABEL_SCR_00000048, mConnection.StubSection); }
            if (mConnection.IsActive(0x4F)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.StubMaterial); }
            if (mConnection.IsActive(0x50)) { Reporter.Value(ENStrings.LABEL_SCR_0000005F, mConnection.StubEffectiveDepth.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x51)) { Reporter.Value(ENStrings.LABEL_SCR_0000005D, mConnection.ShearStubWeld); }
            if (mConnection.IsActive(0x52)) { Reporter.Value(ENStrings.LABEL_SCR_0000005E, mConnection.ShearStubWeldSize.ToUnitSystem().ToSmartString()); }
            Reporter.TitleEnd();
            // Support subsection, covering the pedestal, the support body and the grout.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_0000008F);
            if (mConnection.IsActive(0x53)) { Reporter.Value(ENStrings.LABEL_SCR_00000060, mConnection.SupportWithPedestal.ToYesNoString()); }
            if (mConnection.IsActive(0x54)) { Reporter.Value(ENStrings.LABEL_SCR_00000061, mConnection.SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x55)) { Reporter.Value(ENStrings.LABEL_SCR_00000062, mConnection.SupportPedestalTransversalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x56)) { Reporter.Value(ENStrings.LABEL_SCR_00000063, mConnection.SupportLongitudinalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x57)) { Reporter.Value(ENStrings.LABEL_SCR_00000064, mConnection.SupportTransversalDim.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x58)) { Reporter.Value(ENStrings.LABEL_SCR_0000005B, mConnection.SupportThickness.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x59)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.SupportMaterial); }
            if (mConnection.IsActive(0x5A)) { Reporter.Value(ENStrings.LABEL_SCR_00000065, mConnection.SupportConsiderGrout.ToYesNoString()); }
            if (mConnection.IsActive(0x5B)) { Reporter.Value(ENStrings.LABEL_SCR_00000066, mConnection.SupportGroutThickness.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x5C)) { Reporter.Value(ENStrings.LABEL_SCR_00000067, mConnection.SupportCover.ToUnitSystem().ToSmartString()); }
            Reporter.TitleEnd();
            // Anchors subsection. Its heading label is the same one later used for the single
            // anchor value at code 0x67.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000072);
            if (mConnection.IsActive(0x5D)) { Reporter.Value(ENStrings.LABEL_SCR_00000068, mConnection.AnchorGeometry.Description()); }
            // The anchor coordinates are emitted as a table rather than a single value.
            if (mConnection.IsActive(0x5E)) { Reporter.DataTable(ENStrings.LABEL_SCR_00000069, mConnection.AnchorCoordinates); }
            // Row and per-row counts are plain integers written with ToString, with no unit
            // conversion.
            if (mConnection.IsActive(0x5F)) { Reporter.Value(ENStrings.LABEL_SCR_0000006A, mConnection.AnchorsNrRows.ToString()); }
            if (mConnection.IsActive(0x60)) { Reporter.Value(ENStrings.LABEL_SCR_0000006B, mConnection.AnchorsNrPerRow.ToString()); }
            if (mConnection.IsActive(0x61)) { Reporter.Value(ENStrings.LABEL_SCR_0000006C, mConnection.AnchorsLeV.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x62)) { Reporter.Value(ENStrings.LABEL_SCR_0000006D, mConnection.AnchorsLeH.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x63)) { Reporter.Value(ENStrings.LABEL_SCR_0000006E, mConnection.AnchorsSpa.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x64)) { Reporter.Value(ENStrings.LABEL_SCR_0000006F, mConnection.AnchorType.Description()); }
            if (mConnection.IsActive(0x65)) { Reporter.Value(ENStrings.LABEL_SCR_00000070, mConnection.AnchorHeadType.Description()); }
            if (mConnection.IsActive(0x66)) { Reporter.Value(ENStrings.LABEL_SCR_00000071, mConnection.AnchorLockNutProvided.ToYesNoString()); }
            if (mConnection.IsActive(0x67)) { Reporter.Value(ENStrings.LABEL_SCR_00000072, mConnection.Anchor); }
            if (mConnection.IsActive(0x68)) { Reporter.Value(ENStrings.LABEL_SCR_00000073, mConnection.AnchorsLength.ToUnitSystem().ToSmartString()); }
            // Not gated by IsActive, so the total anchor length appears even when every anchor
            // input around it is hidden. The joint's value goes through Quantity.FromSample with a
            // zero-inch quantity parsed here on each call, and is then converted and formatted
            // like the other lengths.
            Reporter.Value(ENStrings.LABEL_SCR_00000098, Quantity.FromSample(mJoint.AnchorsTotalLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(0x69)) { Reporter.Value(ENStrings.LABEL_SCR_00000049, mConnection.AnchorMaterial); }
            // Also ungated. The anchor yield and ultimate strengths use a sample parsed from a
            // newton-per-square-millimetre string, and they come right after the anchor material.
            Reporter.Value(ENStrings.LABEL_SCR_00000099, Quantity.FromSample(mJoint.AnchorFy, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());
            Reporter.Value(ENStrings.LABEL_SCR_0000009A, Quantity.FromSample(mJoint.AnchorFu, Quantity.ParsePersistenceString("0 nw mm-2")).ToUnitSystem().ToSmartString());
            // Yes/no design options for the anchor checks close the anchors subsection.
            if (mConnection.IsActive(0x6A)) { Reporter.Value(ENStrings.LABEL_SCR_00000074, mConnection.SplittingFailure.ToYesNoString()); }
            if (mConnection.IsActive(0x6B)) { Reporter.Value(ENStrings.LABEL_SCR_00000075, mConnection.CrackedConcrete.ToYesNoString()); }
            if (mConnection.IsActive(0x6C)) { Reporter.Value(ENStrings.LABEL_SCR_00000076, mConnection.AnchorBrittleSteel.ToYesNoString()); }
            if (mConnection.IsActive(0x6D)) { Reporter.Value(ENStrings.LABEL_SCR_00000077, mConnection.AnchorsWelded.ToYesNoString()); }
            if (mConnection.IsActive(0x6E)) { Reporter.Value(ENStrings.LABEL_SCR_00000078, mConnection.LeverArm.ToYesNoString()); }
            Reporter.TitleEnd();
            // Anchor reinforcement subsection: tension bars first, then shear bars.
            Reporter.TitleBegin(ENStrings.LABEL_SCR_00000090);
            if (mConnection.IsActive(0x6F)) { Reporter.Value(ENStrings.LABEL_SCR_00000079, mConnection.AnchorTensionReinforcement.ToYesNoString()); }
            if (mConnection.IsActive(0x70)) { Reporter.Value(ENStrings.LABEL_SCR_0000007A, mConnection.AnchorTensionReinforcementDiameter.Description()); }
            // The reinforcement grade is a quantity, so it is unit-converted like the lengths,
            // while the bar diameter is a choice shown through Description.
            if (mConnection.IsActive(0x71)) { Reporter.Value(ENStrings.LABEL_SCR_0000007B, mConnection.AnchorTensionReinforcementGrade.ToUnitSystem().ToSmartString()); }
            if (mConnection.IsActive(0x72)) { Reporter.Value(ENStrings.LABEL_SCR_0000007C, mConnection.AnchorTensionReinforcementBarsNumber.ToString()); }
            if (mConnection.IsActive(0x73)) { Reporter.Value(ENStrings.LABEL_SCR_0000007D, mConnection.AnchorShearReinforcement.ToYesNoString()); }
            if (mConnection.IsActive(0x74)) { Reporter.Value(ENStrings.LABEL_SCR_0000007E, mConnection.AnchorShearReinforcementSurface.ToYesNoString()); }
            if (mConnection.IsActive(0x75)) { Reporter.Value(ENStrings.LABEL_SCR_0000007F, mConnection.AnchorShearReinforcementDiameter.Description()); }
            if (mConnection.IsActive(0x76)) { Reporter.Value(ENStrings.LABEL_SCR_00000080, mConnection.AnchorShearReinforcementGrade.ToUnitSystem().ToSmartString()); }
            // Bar counts for the major and minor axes are plain integers.
            if (mConnection.IsActive(0x77)) { Reporter.Value(ENStrings.LABEL_SCR_00000081, mConnection.AnchorShearReinforcementBarsNumberMajorAxis.ToString()); }
            if (mConnection.IsActive(0x78)) { Reporter.Value(ENStrings.LABEL_SCR_00000082, mConnection.AnchorShearReinforcementBarsNumberMinorAxis.ToString()); }
            // Closes the reinforcement subsection, then the untitled group and the fourth top
            // section, which brings the nesting back to zero.
            Reporter.TitleEnd();
            Reporter.TitleEnd();
            Reporter.TitleEnd();
        }

        #endregion
    }
}
