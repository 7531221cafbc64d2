/*
 * Writes the column splice connection's inputs as one captioned group, with a row for each ID from
 * 1 to 35 that mConnection.IsActive accepts. Each row is captioned with nameof of the matching
 * FlangePlateColumnSplice property. Unlike the beam splice, it writes a section, material and
 * flange-position trio for the top column (6 to 8) and again for the bottom column (9 to 11), and
 * puts Setback ahead of them at ID 5. Values are formatted by kind: yes/no flags, described
 * choices, unit-converted lengths, ToString counts and raw strings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Writes the input summary of the FlangePlateColumnSplice connection: each input the connection reports as
    /// active, under the caption its own VariableName gives it (no caption of the part names these
    /// inputs yet), in the order of its variable IDs.
    /// </summary>
    public class FlangePlateColumnSplice_Report : IConnectionDataReport
    {
        /// <summary>
        /// Source of every value and IsActive test that Run reads.
        /// </summary>
        private readonly FlangePlateColumnSplice mConnection;
        private readonly FlangePlateColumnSpliceSimpleJoint mJoint;

        /// <summary>
        /// Stores both references unchanged; nothing is read until Run.
        /// </summary>
        public FlangePlateColumnSplice_Report(FlangePlateColumnSplice Connection, FlangePlateColumnSpliceSimpleJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        /// <summary>
        /// One title level is opened and closed, so every row sits at depth 1. Rows follow
        /// ascending IDs 1 to 35, which fixes the printed order.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            Reporter.TitleBegin(ASStrings.LABEL_SER_0000004E); // General
            // The caption is the compile-time identifier from nameof, so it reads exactly as the
            // property is spelled.
            if (mConnection.IsActive(1))
                Reporter.Value(nameof(FlangePlateColumnSplice.EdgeType), LanguageReport.Description(mConnection.EdgeType));
            if (mConnection.IsActive(2))
                Reporter.Value(nameof(FlangePlateColumnSplice.ThreadsIncludedInShearPlane), mConnection.ThreadsIncludedInShearPlane.ToYesNoString());
            if (mConnection.IsActive(3))
                Reporter.Value(nameof(FlangePlateColumnSplice.ConsiderSlipResistance), mConnection.ConsiderSlipResistance.ToYesNoString());
            // FrictionCoefficient skips ToUnitSystem and is formatted as stored, unlike the length
            // rows.
            if (mConnection.IsActive(4))
                Reporter.Value(nameof(FlangePlateColumnSplice.FrictionCoefficient), mConnection.FrictionCoefficient.ToSmartString());
            // Setback is at ID 5, ahead of the column sections, so its row precedes them. In the
            // beam splice report it comes after the beam, at ID 7.
            if (mConnection.IsActive(5))
                Reporter.Value(nameof(FlangePlateColumnSplice.Setback), mConnection.Setback.ToUnitSystem().ToSmartString());
            // Top column section (6), material (7) and flange position (8) are written before the
            // bottom column's trio at 9 to 11. The two flange positions go through
            // LanguageReport.Description.
            if (mConnection.IsActive(6))
                Reporter.Value(nameof(FlangePlateColumnSplice.TopColumnSection), mConnection.TopColumnSection);
            if (mConnection.IsActive(7))
                Reporter.Value(nameof(FlangePlateColumnSplice.TopColumnPlateMaterial), mConnection.TopColumnPlateMaterial);
            if (mConnection.IsActive(8))
                Reporter.Value(nameof(FlangePlateColumnSplice.TopColumnFlangePosition), LanguageReport.Description(mConnection.TopColumnFlangePosition));
            if (mConnection.IsActive(9))
                Reporter.Value(nameof(FlangePlateColumnSplice.BotColumnSection), mConnection.BotColumnSection);
            if (mConnection.IsActive(10))
                Reporter.Value(nameof(FlangePlateColumnSplice.BotColumnPlateMaterial), mConnection.BotColumnPlateMaterial);
            // The bottom flange position property is spelled BottomColumnFlangePosition, while its
            // section and material use the Bot prefix. The caption shows whichever identifier
            // nameof is given.
            if (mConnection.IsActive(11))
                Reporter.Value(nameof(FlangePlateColumnSplice.BottomColumnFlangePosition), LanguageReport.Description(mConnection.BottomColumnFlangePosition));
            if (mConnection.IsActive(12))
                Reporter.Value(nameof(FlangePlateColumnSplice.WeldedAtOneSide), mConnection.WeldedAtOneSide.ToYesNoString());
            if (mConnection.IsActive(13))
                Reporter.Value(nameof(FlangePlateColumnSplice.IncludeInnerPlate), mConnection.IncludeInnerPlate.ToYesNoString());
            if (mConnection.IsActive(14))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateMaterial), mConnection.FlangePlateMaterial);
            if (mConnection.IsActive(15))
                Reporter.Value(nameof(FlangePlateColumnSplice.Bolts), mConnection.Bolts);
            // The counts at 16 and 17 use ToString, so they have no unit or smart formatting.
            if (mConnection.IsActive(16))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateNcol), mConnection.FlangePlateNcol.ToString());
            if (mConnection.IsActive(17))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateNrow), mConnection.FlangePlateNrow.ToString());
            // IDs 18 to 24 are the seven spacing and edge-distance lengths, each converted to the
            // current unit system.
            if (mConnection.IsActive(18))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateSpaTransversal), mConnection.FlangePlateSpaTransversal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(19))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateSpaTransversalBetweenGroups), mConnection.FlangePlateSpaTransversalBetweenGroups.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(20))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateSpaLongitudinal), mConnection.FlangePlateSpaLongitudinal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(21))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateBoltGroupDistanceToCenter), mConnection.FlangePlateBoltGroupDistanceToCenter.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(22))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateSpaLongitudinalBetweenGroups), mConnection.FlangePlateSpaLongitudinalBetweenGroups.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(23))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateLeLongitudinal), mConnection.FlangePlateLeLongitudinal.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(24))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateLeTransversal), mConnection.FlangePlateLeTransversal.ToUnitSystem().ToSmartString());
            // Hole types and slots for plate and member occupy 25 to 28 as described choices.
            if (mConnection.IsActive(25))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateHoleType), LanguageReport.Description(mConnection.FlangePlateHoleType));
            if (mConnection.IsActive(26))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateVertSlot), LanguageReport.Description(mConnection.FlangePlateVertSlot));
            if (mConnection.IsActive(27))
                Reporter.Value(nameof(FlangePlateColumnSplice.MemberHoleType), LanguageReport.Description(mConnection.MemberHoleType));
            if (mConnection.IsActive(28))
                Reporter.Value(nameof(FlangePlateColumnSplice.MemberVertSlot), LanguageReport.Description(mConnection.MemberVertSlot));
            // The weld string comes first, then the WeldsArrangeF choice and the converted weld
            // size at 31.
            if (mConnection.IsActive(29))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateWeld), mConnection.FlangePlateWeld);
            if (mConnection.IsActive(30))
                Reporter.Value(nameof(FlangePlateColumnSplice.WeldsArrangeF), LanguageReport.Description(mConnection.WeldsArrangeF));
            if (mConnection.IsActive(31))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateWeldSize), mConnection.FlangePlateWeldSize.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(32))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateLengthOnWeldedSide), mConnection.FlangePlateLengthOnWeldedSide.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(33))
                Reporter.Value(nameof(FlangePlateColumnSplice.FlangePlateThickness), mConnection.FlangePlateThickness.ToUnitSystem().ToSmartString());
            // Inner plate width and thickness are gated only by their own IDs 34 and 35; this
            // method does not consult IncludeInnerPlate (13) for them.
            if (mConnection.IsActive(34))
                Reporter.Value(nameof(FlangePlateColumnSplice.InnerPlateWidth), mConnection.InnerPlateWidth.ToUnitSystem().ToSmartString());
            if (mConnection.IsActive(35))
                Reporter.Value(nameof(FlangePlateColumnSplice.InnerPlateThickness), mConnection.InnerPlateThickness.ToUnitSystem().ToSmartString());
            // Closes the single group, back to the caller's depth.
            Reporter.TitleEnd();
        }
    }
}
