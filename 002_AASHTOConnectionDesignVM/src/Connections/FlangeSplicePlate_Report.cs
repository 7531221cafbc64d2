/*
 * Writes the input data of a bolted flange splice plate connection into a nested report by calling
 * an IDataReporterCallback in a fixed order. The connection supplies the sketches, the entered
 * values and an IsActive(n) gate for each row, and the joint supplies the finished plate sizes and
 * descriptions at the end. Run opens three top-level titled sections, each holding an untitled
 * level and then titled groups of rows. Every TitleBegin is matched by a TitleEnd in the same
 * block, so the reporter's nesting depth is back to where it started when Run returns.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using System.Linq;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionDataReport and holds no state of its own beyond the two objects passed
    /// in. All the work is in Run, which can be called more than once; each call walks the same
    /// tree again and reads the connection and joint as they are at that moment.
    /// </summary>
    public class FlangeSplicePlate_Report : IConnectionDataReport
    {
        #region Fields

        /// <summary>
        /// Source of almost every row: the sketch visibility checks, the IsActive gates and every
        /// entered property. It is dereferenced from the first statement of Run.
        /// </summary>
        private readonly FlangeSplicePlate mConnection;
        /// <summary>
        /// Used only for the last six rows of Run: top and bottom plate length and width, and the
        /// two plate descriptions. Nothing else in the report reads it.
        /// </summary>
        private readonly BeamFlangeSpliceJoint mJoint;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Stores both references as given, with no null check or copy. A null connection makes Run
        /// throw at its first visibility check. A null joint makes Run throw only after every
        /// connection row has been written, when the plate sizes are read.
        /// </summary>
        public FlangeSplicePlate_Report(FlangeSplicePlate Connection, BeamFlangeSpliceJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }

        #endregion Constructors

        /// <summary>
        /// Emits the report as a depth-first tree. Each TitleBegin pushes a level, each Value or
        /// Bitmap adds a leaf to the current level, and each TitleEnd pops it. Headings are written
        /// unconditionally, while nearly every value row sits behind mConnection.IsActive(n). If
        /// every row in a group is inactive, the group heading still appears with nothing under it.
        /// The gate numbers run without gaps from 8 to 141 in the order the rows are written, so a
        /// new row needs its own number and a matching IsActive entry. Adding or moving a
        /// TitleBegin without its TitleEnd shifts the nesting of everything after it.
        /// </summary>
        public void Run(IDataReporterCallback Reporter)
        {
            // First top-level section: only sketches and two caption-only headings, with no value
            // rows.
            Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000064);
            {
                // Untitled level: string.Empty is passed as the caption, so this adds nesting
                // depth without heading text. The same pattern opens the other two top-level
                // sections.
                Reporter.TitleBegin(string.Empty);
                {
                    // The same label is used again for the first group of the third section.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000066);
                    {
                        // The two sketch checks are independent ifs, not an if/else. If both
                        // return true, both bitmaps are written one after the other. If neither
                        // does, this group is an empty heading. Each bitmap is passed an empty
                        // caption and only a file name.
                        if (mConnection.AASHTOFlangeSplicePlateBoltedDoublePlate_Visible())
                            Reporter.Bitmap(string.Empty, "AASHTOFlangeSplicePlateBoltedDoublePlate.bmp");
                        // Checked separately from the double-plate sketch above, so its result
                        // does not depend on that one.
                        if (mConnection.AASHTOFlangeSplicePlateBolted_Visible())
                            Reporter.Bitmap(string.Empty, "AASHTOFlangeSplicePlateBolted.bmp");
                    }
                    Reporter.TitleEnd();
                    // Both headings are opened and closed on the same line, so each shows as a
                    // caption with no rows under it. They still count as begin/end pairs and must
                    // stay balanced.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000005C); Reporter.TitleEnd();
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000005D); Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Second top-level section: splice setup, then the right beam, then the left beam,
            // each in its own titled group under this heading.
            Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000065);
            {
                // Untitled level that holds only the setup group. The beam groups below are
                // siblings of it, not children.
                Reporter.TitleBegin(string.Empty);
                {
                    // Setup rows use gates 8 to 10. Enumerations are written through
                    // Description(), and the setback length goes through ToUnitSystem before
                    // ToSmartString.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000C9);
                    {
                        if (mConnection.IsActive(8))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002BE, mConnection.SpliceMemberType.Description());
                        // The setback is converted with ToUnitSystem before formatting, so it is
                        // shown in the active unit system whatever unit it is stored in.
                        if (mConnection.IsActive(9))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002BF, mConnection.Setback.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(10))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C0, mConnection.GirderAlignment.Description());
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Right beam group, gates 11 to 15. Section and material objects are handed to
                // Value directly rather than as strings, so the reporter's overload for those
                // types decides how they appear.
                Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000D);
                {
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);
                    {
                        // Section and material rows here use different labels from the matching
                        // left-beam rows at gates 16 and 17. The three flange and web material
                        // rows share their labels with the left beam.
                        if (mConnection.IsActive(11))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000028, mConnection.RightBeamSection);
                        if (mConnection.IsActive(12))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.RightBeamMaterial);
                        if (mConnection.IsActive(13))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.RightBeamTopFlangeMaterial);
                        if (mConnection.IsActive(14))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.RightBeamBottomFlangeMaterial);
                        if (mConnection.IsActive(15))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.RightBeamWebMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();

                // Left beam group, gates 16 to 20. It is laid out the same way as the right beam
                // group above and uses the same inner group label.
                Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_0000000E);
                {
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000096);
                    {
                        // The order is section, material, then top flange, bottom flange and web
                        // material. This is the same order as the right beam, so rows in the two
                        // groups line up one for one.
                        if (mConnection.IsActive(16))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C6, mConnection.LeftBeamSection);
                        if (mConnection.IsActive(17))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C7, mConnection.LeftBeamMaterial);
                        if (mConnection.IsActive(18))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C3, mConnection.LeftBeamTopFlangeMaterial);
                        if (mConnection.IsActive(19))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C4, mConnection.LeftBeamBottomFlangeMaterial);
                        if (mConnection.IsActive(20))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C5, mConnection.LeftBeamWebMaterial);
                    }
                    Reporter.TitleEnd();
                }
                Reporter.TitleEnd();
            }
            Reporter.TitleEnd();

            // Third top-level section: every design parameter, ending with the tub girder group
            // and the plate sizes computed by the joint. It is by far the largest part of the
            // tree.
            Reporter.TitleBegin(AASHTOStrings.LABEL_SER_00000016);
            {
                // Untitled level. Every titled group in this section, from the general parameters
                // to the tub girder group, is a child of it.
                Reporter.TitleBegin(string.Empty);
                {
                    // General parameters, gates 21 to 34, in four runs: splice options, composite
                    // deck geometry, deck rebar, and the two bolt configurations.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_00000066);
                    {
                        // Yes/no flags go through ToYesNoString. The hole reduction factor that
                        // follows has no unit, so it is formatted with ToSmartString alone and
                        // never passes through ToUnitSystem.
                        if (mConnection.IsActive(21))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002C8, mConnection.HasInteriorPlates.ToYesNoString());
                        // The factor is formatted without unit conversion, unlike the lengths and
                        // areas in the rest of this section.
                        if (mConnection.IsActive(22))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027B, mConnection.HoleReductionFactor.ToSmartString());
                        if (mConnection.IsActive(23))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000033, mConnection.IncludeThreads.ToYesNoString());
                        if (mConnection.IsActive(24))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027D, mConnection.SurfaceCondition.Description());
                        if (mConnection.IsActive(25))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027E, mConnection.IsCompositeSection.ToYesNoString());

                        // Deck geometry rows, gates 26 to 29. Each row is gated on its own, so if
                        // gate 26 is off but 27 is on, the thickness is printed without the width
                        // before it. Only the material object is passed as a raw value.
                        if (mConnection.IsActive(26))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000027F, mConnection.DeckConcreteWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(27))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000280, mConnection.DeckConcreteThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(28))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000281, mConnection.HaunchThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(29))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000282, mConnection.DeckConcreteMaterial);

                        // Deck rebar position, area and material, gates 30 to 32. Position and
                        // area are both converted with ToUnitSystem, so the area is shown in the
                        // area unit of the active system.
                        if (mConnection.IsActive(30))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000034, mConnection.DeckRebarPosition.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(31))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002F3, mConnection.DeckRebarArea.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(32))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002F4, mConnection.DeckRebarMaterial);

                        // Top and bottom flange bolt configurations, gates 33 and 34, written as
                        // enumeration descriptions.
                        if (mConnection.IsActive(33))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CA, mConnection.TopFlangeBoltConfiguration.Description());
                        if (mConnection.IsActive(34))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CB, mConnection.BottomFlangeBoltConfiguration.Description());
                    }
                    Reporter.TitleEnd();

                    // Left-side factors, gates 35 to 37. The two hybrid factors have no unit and
                    // are only formatted; the nominal shear resistance is converted first.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CA);
                    {
                        // These factors are left as plain numbers, with no ToUnitSystem call.
                        if (mConnection.IsActive(35))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E7, mConnection.LHybridFactorTopFlange.ToSmartString());
                        if (mConnection.IsActive(36))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E9, mConnection.LHybridFactorBottomFlange.ToSmartString());
                        // The resistance is converted to the active unit system before formatting,
                        // like every other physical quantity in the report.
                        if (mConnection.IsActive(37))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002EB, mConnection.LNominalShearResistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Right-side counterpart of the group above, gates 38 to 40, with the same
                    // three kinds of rows in the same order.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000000CB);
                    {
                        if (mConnection.IsActive(38))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002EC, mConnection.RHybridFactorTopFlange.ToSmartString());
                        if (mConnection.IsActive(39))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002EE, mConnection.RHybridFactorBottomFlange.ToSmartString());
                        if (mConnection.IsActive(40))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002F0, mConnection.RNominalShearResistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Top flange outside plate, gates 41 to 44: material, thickness, hole type and
                    // slot direction. The labels for these four rows are reused for the other
                    // plate groups.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002D8);
                    {
                        if (mConnection.IsActive(41))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.TopFlangeOutsidePlateMaterial);
                        // The thickness is converted before formatting. The material on the row
                        // above is passed as an object.
                        if (mConnection.IsActive(42))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.TopFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(43))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, mConnection.TopFlangeOutsidePlateHoleType.Description());
                        if (mConnection.IsActive(44))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, mConnection.TopFlangeOutsidePlateSlotDirection.Description());
                    }
                    Reporter.TitleEnd();

                    // Top flange inside plate, gates 45 to 49. It has the four outside-plate rows
                    // plus a width row at the end, which the outside plate groups do not have.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002D9);
                    {
                        if (mConnection.IsActive(45))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.TopFlangeInsidePlateMaterial);
                        if (mConnection.IsActive(46))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.TopFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(47))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, mConnection.TopFlangeInsidePlateHoleType.Description());
                        if (mConnection.IsActive(48))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, mConnection.TopFlangeInsidePlateSlotDirection.Description());
                        // The width row comes only in the inside plate groups, here and at gate
                        // 74, and shares its label with that one.
                        if (mConnection.IsActive(49))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000003F, mConnection.TopFlangeInsidePlateWidth.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Top flange uniform bolt pattern, gates 50 to 57: the bolt object, row and
                    // column counts, spacings, edge distances and crossover distance.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DA);
                    {
                        // The bolt object is passed to Value as is. The same label starts each of
                        // the four bolt groups.
                        if (mConnection.IsActive(50))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.TopFlangeUniformBolts);
                        // Counts are written with plain ToString, so the active unit system does
                        // not change them.
                        if (mConnection.IsActive(51))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000035, mConnection.TopFlangeUniformBoltNrows.ToString());
                        if (mConnection.IsActive(52))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000036, mConnection.TopFlangeUniformBoltNcols.ToString());

                        // Spacings, edge distances and the crossover distance come in longitudinal
                        // then transversal pairs. The same five labels are reused for the
                        // staggered and bottom flange bolt groups.
                        if (mConnection.IsActive(53))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.TopFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(54))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.TopFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(55))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.TopFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(56))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.TopFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(57))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.TopFlangeUniformBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Top flange staggered bolt pattern, gates 58 to 65. It mirrors the uniform
                    // group, but its row and column counts use their own labels, which the bottom
                    // staggered group also uses.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DB);
                    {
                        if (mConnection.IsActive(58))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.TopFlangeStaggeredBolts);
                        // The counts use plain ToString like the uniform group, but with labels
                        // kept for the staggered groups.
                        if (mConnection.IsActive(59))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CC, mConnection.TopFlangeStaggeredBoltNrows.ToString());
                        if (mConnection.IsActive(60))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CD, mConnection.TopFlangeStaggeredBoltNcols.ToString());

                        if (mConnection.IsActive(61))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.TopFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(62))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.TopFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(63))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.TopFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(64))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.TopFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(65))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.TopFlangeStaggeredBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Bottom flange outside plate, gates 66 to 69. It has the same rows and labels
                    // as the top flange outside plate.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DC);
                    {
                        if (mConnection.IsActive(66))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.BottomFlangeOutsidePlateMaterial);
                        if (mConnection.IsActive(67))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.BottomFlangeOutsidePlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(68))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, mConnection.BottomFlangeOutsidePlateHoleType.Description());
                        if (mConnection.IsActive(69))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, mConnection.BottomFlangeOutsidePlateSlotDirection.Description());
                    }
                    Reporter.TitleEnd();

                    // Bottom flange inside plate, gates 70 to 74. It mirrors the top inside plate
                    // group, including the width row at the end.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DD);
                    {
                        // The material here is read from BottomInsideFlangePlateMaterial, whose
                        // word order differs from the thickness, hole and slot properties beside
                        // it. The name is used as it stands.
                        if (mConnection.IsActive(70))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000002D, mConnection.BottomInsideFlangePlateMaterial);
                        if (mConnection.IsActive(71))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_00000037, mConnection.BottomFlangeInsidePlateThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(72))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016D, mConnection.BottomFlangeInsidePlateHoleType.Description());
                        if (mConnection.IsActive(73))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000016E, mConnection.BottomFlangeInsidePlateSlotDirection.Description());
                        if (mConnection.IsActive(74))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000003F, mConnection.BottomFlangeInsidePlateWidth.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Bottom flange uniform bolt pattern, gates 75 to 82. It has the same rows and
                    // labels as the top uniform group, so both flanges look the same in the
                    // report.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DE);
                    {
                        if (mConnection.IsActive(75))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.BottomFlangeUniformBolts);
                        if (mConnection.IsActive(76))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000035, mConnection.BottomFlangeUniformBoltNrows.ToString());
                        if (mConnection.IsActive(77))
                            Reporter.Value(AASHTOStrings.LABEL_DEI_00000036, mConnection.BottomFlangeUniformBoltNcols.ToString());

                        if (mConnection.IsActive(78))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.BottomFlangeUniformBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(79))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.BottomFlangeUniformBoltsTransversalSpacing.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(80))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.BottomFlangeUniformBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(81))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.BottomFlangeUniformBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(82))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.BottomFlangeUniformBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Bottom flange staggered bolt pattern, gates 83 to 90. It matches the top
                    // staggered group row for row.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002DF);
                    {
                        if (mConnection.IsActive(83))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_0000007F, mConnection.BottomFlangeStaggeredBolts);
                        if (mConnection.IsActive(84))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CC, mConnection.BottomFlangeStaggeredBoltNrows.ToString());
                        if (mConnection.IsActive(85))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CD, mConnection.BottomFlangeStaggeredBoltNcols.ToString());

                        if (mConnection.IsActive(86))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CE, mConnection.BottomFlangeStaggeredBoltsLongitudinalSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(87))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002CF, mConnection.BottomFlangeStaggeredBoltsTransversalSpacing.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(88))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D0, mConnection.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(89))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D1, mConnection.BottomFlangeStaggeredBoltsTransversalEdgeDistance.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(90))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E1, mConnection.BottomFlangeStaggeredBoltsTransverseCrossoverDistance.ToUnitSystem().ToSmartString());
                    }
                    Reporter.TitleEnd();

                    // Beam-side bolt data, gates 91 to 96: distances to the member end for each
                    // flange, then hole type and slot direction for the top and bottom flange
                    // bolts.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_SCR_000002E0);
                    {
                        //! Bolt row distance from end of member to the bolt centerline
                        if (mConnection.IsActive(91))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E5, mConnection.TopFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());
                        // The bottom flange distance is gated on its own. One flange's distance
                        // can appear without the other's.
                        if (mConnection.IsActive(92))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002E6, mConnection.BottomFlangeBoltLongitudinalDistanceToMemberEnd.ToUnitSystem().ToSmartString());

                        // Hole type and slot direction rows for the beam flanges, written as
                        // enumeration descriptions. Their labels are separate from the splice
                        // plate hole rows above.
                        if (mConnection.IsActive(93))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D4, mConnection.BeamTopFlangeBoltHoleType.Description());
                        if (mConnection.IsActive(94))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D5, mConnection.BeamTopFlangeBoltSlotDirection.Description());
                        if (mConnection.IsActive(95))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D6, mConnection.BeamBottomFlangeBoltHoleType.Description());
                        if (mConnection.IsActive(96))
                            Reporter.Value(AASHTOStrings.LABEL_SCR_000002D7, mConnection.BeamBottomFlangeBoltSlotDirection.Description());
                    }
                    Reporter.TitleEnd();

                    // Gates 97 to 141 cover the tub girder inputs. The joint plate rows at the end
                    // of this group are also written here, whatever the tub girder flag is.
                    Reporter.TitleBegin(AASHTOStrings.LABEL_RCL_0000003A);//Tub Girder Parameters
                    {
                        // The tub girder flag is just another gated row. The tub property rows
                        // after it have their own gates and are not nested under this flag in the
                        // code.
                        if (mConnection.IsActive(97))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000000F, mConnection.IsTubGirder.ToYesNoString());

                        // Material strengths come in sets of six in a fixed order: left top,
                        // bottom and web, then right top, bottom and web. Each is converted to the
                        // active unit system. After the Fy set come the Fu and E sets.
                        if (mConnection.IsActive(98))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000010, mConnection.LeftBeamTubTopFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(99))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000011, mConnection.LeftBeamTubBottomFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(100))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000012, mConnection.LeftBeamTubWebFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(101))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000013, mConnection.RightBeamTubTopFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(102))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000014, mConnection.RightBeamTubBottomFy.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(103))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000015, mConnection.RightBeamTubWebFy.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(104))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000016, mConnection.LeftBeamTubTopFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(105))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000017, mConnection.LeftBeamTubBottomFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(106))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000018, mConnection.LeftBeamTubWebFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(107))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000019, mConnection.RightBeamTubTopFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(108))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001A, mConnection.RightBeamTubBottomFu.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(109))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001B, mConnection.RightBeamTubWebFu.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(110))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001C, mConnection.LeftBeamTubTopE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(111))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001D, mConnection.LeftBeamTubBottomE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(112))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001E, mConnection.LeftBeamTubWebE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(113))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000001F, mConnection.RightBeamTubTopE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(114))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000020, mConnection.RightBeamTubBottomE.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(115))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000021, mConnection.RightBeamTubWebE.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(116))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000022, mConnection.LeftBeamTubBottomFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(117))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000023, mConnection.RightBeamTubBottomFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(118))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000024, mConnection.LeftBeamTubBottomFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(119))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000025, mConnection.RightBeamTubBottomFlangeThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(120))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000026, mConnection.LeftBeamTubWebHeight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(121))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000027, mConnection.RightBeamTubWebHeight.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(122))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000028, mConnection.LeftBeamTubWebThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(123))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000029, mConnection.RightBeamTubWebThickness.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(124))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002A, mConnection.LeftBeamTubWebTopOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(125))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002B, mConnection.RightBeamTubWebTopOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(126))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002C, mConnection.LeftBeamTubWebBottomOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(127))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002D, mConnection.RightBeamTubWebBottomOffset.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(128))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002E, mConnection.LeftBeamTubTopFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(129))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_0000002F, mConnection.RightBeamTubTopFlangeWidth.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(130))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000030, mConnection.LeftBeamTubTopFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(131))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000031, mConnection.RightBeamTubTopFlangeThickness.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(132))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000032, mConnection.LeftBeamTubTopFlangeWebOffset.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(133))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000033, mConnection.RightBeamTubTopFlangeWebOffset.ToUnitSystem().ToSmartString());

                        if (mConnection.IsActive(134))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000034, mConnection.LeftBeamTubTopLateralBracingSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(135))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000035, mConnection.RightBeamTubTopLateralBracingSpacing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(136))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000036, mConnection.LeftBeamTubTopDistanceBetweenWebs.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(137))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000037, mConnection.RightBeamTubTopDistanceBetweenWebs.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(138))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000038, mConnection.LeftBeamTubAreaTopLateralBracing.ToUnitSystem().ToSmartString());
                        if (mConnection.IsActive(139))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000039, mConnection.RightBeamTubAreaTopLateralBracing.ToUnitSystem().ToSmartString());

                        // The two web angles are formatted with ToSmartString only, with no
                        // ToUnitSystem call, unlike the tub dimensions above them.
                        if (mConnection.IsActive(140))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000044, mConnection.LeftBeamTetaVertAngleWebTub.ToSmartString());
                        if (mConnection.IsActive(141))
                            Reporter.Value(AASHTOStrings.LABEL_RCL_00000045, mConnection.RightBeamTetaVertAngleWebTub.ToSmartString());

                        // These six rows have no IsActive gate and always appear. Each raw plate
                        // size from the joint is turned into a Quantity with Quantity.FromSample,
                        // using a sample parsed from the persistence string "0 in". The result
                        // then goes through ToUnitSystem and ToSmartString like the connection's
                        // own lengths.
                        Reporter.Value(AASHTOStrings.LABEL_SER_00000004, Quantity.FromSample(mJoint.TopPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AASHTOStrings.LABEL_SER_00000005, Quantity.FromSample(mJoint.TopPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AASHTOStrings.LABEL_SER_00000007, Quantity.FromSample(mJoint.BottomPlateLength, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        Reporter.Value(AASHTOStrings.LABEL_SER_00000008, Quantity.FromSample(mJoint.BottomPlateWidth, Quantity.ParsePersistenceString("0 in")).ToUnitSystem().ToSmartString());
                        // The plate descriptions are read from the joint as they are and written
                        // without any formatting.
                        Reporter.Value(AASHTOStrings.LABEL_SCR_00000143, mJoint.TopPlateDescription);
                        Reporter.Value(AASHTOStrings.LABEL_SCR_00000145, mJoint.BottomPlateDescription);
                    }
                    // Closes the tub girder group, which also holds the joint plate rows.
                    Reporter.TitleEnd();
                }
                // Closes the untitled level of the third section.
                Reporter.TitleEnd();
            }
            // Closes the third top-level section. The reporter's nesting is now back to where it
            // was before Run began.
            Reporter.TitleEnd();
        }
    }
}
