/*
 * Reports section properties for the left and right girders as two tables, but only when Location
 * is 1. For each girder the method first reads the steel-only properties. It then calls
 * CalculateCompositeSectionProperties four times, with 1.0 or 3.0 and true or false, and copies
 * the composite results into locals after each call. Those locals fill a ten-row GirderProperties
 * array, one row per property, in five columns, and m_designer.ReportDataTable emits it under a
 * title. The same array is then refilled row by row for the right girder and reported again.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
	// ReSharper disable InconsistentNaming
	internal partial class WebPlateDesign : IDesignReport
	{
		/// <summary>
		/// Each table has five value columns, and each column comes from one beam state: SteelOnly
		/// from the plain properties, SteelAndRebar from (1.0, true), SteelAndRebar3N from (3.0,
		/// true), CompN from (1.0, false) and Comp3N from (3.0, false). The ten rows are area,
		/// centroid depth, moment of inertia and seven section moduli.
		/// </summary>
		public void ReportGirderProperties()
		{
			// Any other Location value skips the whole body, so no girder table is reported and no
			// composite calculation is run.
			if (Location == 1)
			{
				// Every read below goes through these locals, so both tables and all four
				// composite calculations per side work on the beams fetched here.
				var leftBeam = LeftBeam;
				var rightBeam = RightBeam;
				ReferencesStorage.AddEquation("","");
				// The steel-only values are taken before any CalculateCompositeSectionProperties
				// call, so they reflect the beam as it stood on entry. They fill the SteelOnly
				// column of the left table.
				var leftBeamArea = leftBeam.Area;
				var leftBeamCGy = leftBeam.CGy;
				var leftBeamIxx = leftBeam.Ixx;
				var leftBeamSxxTopFlangeTop = leftBeam.SxxTopFlangeTop;
				var leftBeamSxxMidFlangeThicknessTop = leftBeam.SxxMidFlangeThicknessTop;
				var leftBeamSxxTopWeb = leftBeam.SxxTopWeb;
				var leftBeamSxxBotWeb = leftBeam.SxxBotWeb;
				var leftBeamSxxMidFlangeThicknessBottom = leftBeam.SxxMidFlangeThicknessBottom;
				var leftBeamSxxBotFlangeBottom = leftBeam.SxxBotFlangeBottom;
				// Each composite call is followed at once by reads of CompositeArea, CompositeCG,
				// CompositeIxx and the CompositeSxx values, so each group of locals holds the
				// results of that one call. If a read were moved below a later call, its column
				// would show that later call's state instead.
				leftBeam.CalculateCompositeSectionProperties(1.0, true);
				var leftBeamCompositeArea1 = leftBeam.CompositeArea;
				var leftBeamCompositeCg1 = leftBeam.CompositeCG;
				var leftBeamCompositeIxx1 = leftBeam.CompositeIxx;
				var leftBeamCompositeSxxTopFlangeTop1 = leftBeam.CompositeSxxTopFlangeTop;
				var leftBeamCompositeSxxMidFlangeThicknessTop1 = leftBeam.CompositeSxxMidFlangeThicknessTop;
				var leftBeamCompositeSxxTopWeb1 = leftBeam.CompositeSxxTopWeb;
				var leftBeamCompositeSxxBotWeb1 = leftBeam.CompositeSxxBotWeb;
				var leftBeamCompositeSxxMidFlangeThicknessBottom1 = leftBeam.CompositeSxxMidFlangeThicknessBottom;
				var leftBeamCompositeSxxBotFlangeBottom1 = leftBeam.CompositeSxxBotFlangeBottom;
				// The 3.0/true state feeds the SteelAndRebar3N column.
				leftBeam.CalculateCompositeSectionProperties(3.0, true);
				var leftBeamCompositeArea3 = leftBeam.CompositeArea;
				var leftBeamCompositeCg3 = leftBeam.CompositeCG;
				var leftBeamCompositeIxx3 = leftBeam.CompositeIxx;
				// Only in this state are the section moduli passed through Math.Abs, so this
				// column shows magnitudes while the other columns keep whatever sign the beam
				// returns. For example, a CompositeSxxTopFlangeTop of -850 here is reported as
				// 850.
				var leftBeamCompositeSxxTopFlangeTop3 = Math.Abs(leftBeam.CompositeSxxTopFlangeTop);
				var leftBeamCompositeSxxMidFlangeThicknessTop3 = Math.Abs(leftBeam.CompositeSxxMidFlangeThicknessTop);
				var leftBeamCompositeSxxTopWeb3 = Math.Abs(leftBeam.CompositeSxxTopWeb);
				var leftBeamCompositeSxxBotWeb3 = Math.Abs(leftBeam.CompositeSxxBotWeb);
				var leftBeamCompositeSxxMidFlangeThicknessBottom3 = Math.Abs(leftBeam.CompositeSxxMidFlangeThicknessBottom);
				var leftBeamCompositeSxxBotFlangeBottom3 = Math.Abs(leftBeam.CompositeSxxBotFlangeBottom);
				// With false as the second argument, CompositeSxxSlabTop is read as well. Its 1.0
				// and 3.0 results are the only nonzero entries of the slab-top row.
				leftBeam.CalculateCompositeSectionProperties(1.0, false);
				var leftBeamCompositeArea1S = leftBeam.CompositeArea;
				var leftBeamCompositeCg1S = leftBeam.CompositeCG;
				var leftBeamCompositeIxx1S = leftBeam.CompositeIxx;
				// This value goes to the CompN column of the "S TOP of Slab" row.
				var leftBeamCompositeSxxSlabTop1S = leftBeam.CompositeSxxSlabTop;
				var leftBeamCompositeSxxTopFlangeTop1S = leftBeam.CompositeSxxTopFlangeTop;
				var leftBeamCompositeSxxMidFlangeThicknessTop1S = leftBeam.CompositeSxxMidFlangeThicknessTop;
				var leftBeamCompositeSxxTopWeb1S = leftBeam.CompositeSxxTopWeb;
				var leftBeamCompositeSxxBotWeb1S = leftBeam.CompositeSxxBotWeb;
				var leftBeamCompositeSxxMidFlangeThicknessBottom1S = leftBeam.CompositeSxxMidFlangeThicknessBottom;
				var leftBeamCompositeSxxBotFlangeBottom1S = leftBeam.CompositeSxxBotFlangeBottom;
				// This is the last of the four left-beam states, and it feeds Comp3N. The left
				// beam is not recalculated after this in the method, so its composite properties
				// are left as this call set them.
				leftBeam.CalculateCompositeSectionProperties(3.0, false);
				var leftBeamCompositeArea3S = leftBeam.CompositeArea;
				var leftBeamCompositeCg3S = leftBeam.CompositeCG;
				var leftBeamCompositeIxx3S = leftBeam.CompositeIxx;
				var leftBeamCompositeSxxSlabTop3S = leftBeam.CompositeSxxSlabTop;
				var leftBeamCompositeSxxTopFlangeTop3S = leftBeam.CompositeSxxTopFlangeTop;
				var leftBeamCompositeSxxMidFlangeThicknessTop3S = leftBeam.CompositeSxxMidFlangeThicknessTop;
				var leftBeamCompositeSxxTopWeb3S = leftBeam.CompositeSxxTopWeb;
				var leftBeamCompositeSxxBotWeb3S = leftBeam.CompositeSxxBotWeb;
				var leftBeamCompositeSxxMidFlangeThicknessBottom3S = leftBeam.CompositeSxxMidFlangeThicknessBottom;
				var leftBeamCompositeSxxBotFlangeBottom3S = leftBeam.CompositeSxxBotFlangeBottom;
				// The right girder repeats the left sequence: steel-only reads first, then the
				// same four argument pairs in the same order, each followed at once by its reads.
				var rightBeamArea = rightBeam.Area;
				var rightBeamCGy = rightBeam.CGy;
				var rightBeamIxx = rightBeam.Ixx;
				var rightBeamSxxTopFlangeTop = rightBeam.SxxTopFlangeTop;
				var rightBeamSxxMidFlangeThicknessTop = rightBeam.SxxMidFlangeThicknessTop;
				var rightBeamSxxTopWeb = rightBeam.SxxTopWeb;
				var rightBeamSxxBotWeb = rightBeam.SxxBotWeb;
				var rightBeamSxxMidFlangeThicknessBottom = rightBeam.SxxMidFlangeThicknessBottom;
				var rightBeamSxxBotFlangeBottom = rightBeam.SxxBotFlangeBottom;
				// This right-beam call feeds the SteelAndRebar column of the right table.
				rightBeam.CalculateCompositeSectionProperties(1.0, true);
				var rightBeamCompositeArea1 = rightBeam.CompositeArea;
				var rightBeamCompositeCg1 = rightBeam.CompositeCG;
				var rightBeamCompositeIxx1 = rightBeam.CompositeIxx;
				var rightBeamCompositeSxxSlabTop1 = rightBeam.CompositeSxxSlabTop;
				var rightBeamCompositeSxxTopFlangeTop1 = rightBeam.CompositeSxxTopFlangeTop;
				var rightBeamCompositeSxxMidFlangeThicknessTop1 = rightBeam.CompositeSxxMidFlangeThicknessTop;
				var rightBeamCompositeSxxTopWeb1 = rightBeam.CompositeSxxTopWeb;
				var rightBeamCompositeSxxBotWeb1 = rightBeam.CompositeSxxBotWeb;
				var rightBeamCompositeSxxMidFlangeThicknessBottom1 = rightBeam.CompositeSxxMidFlangeThicknessBottom;
				var rightBeamCompositeSxxBotFlangeBottom1 = rightBeam.CompositeSxxBotFlangeBottom;
				// As on the left, only the 3.0/true section moduli are made non-negative with
				// Math.Abs before they reach SteelAndRebar3N.
				rightBeam.CalculateCompositeSectionProperties(3.0, true);
				var rightBeamCompositeArea3 = rightBeam.CompositeArea;
				var rightBeamCompositeCg3 = rightBeam.CompositeCG;
				var rightBeamCompositeIxx3 = rightBeam.CompositeIxx;
				var rightBeamCompositeSxxSlabTop3 = Math.Abs(rightBeam.CompositeSxxSlabTop);
				var rightBeamCompositeSxxTopFlangeTop3 = Math.Abs(rightBeam.CompositeSxxTopFlangeTop);
				var rightBeamCompositeSxxMidFlangeThicknessTop3 = Math.Abs(rightBeam.CompositeSxxMidFlangeThicknessTop);
				var rightBeamCompositeSxxTopWeb3 = Math.Abs(rightBeam.CompositeSxxTopWeb);
				var rightBeamCompositeSxxBotWeb3 = Math.Abs(rightBeam.CompositeSxxBotWeb);
				var rightBeamCompositeSxxMidFlangeThicknessBottom3 = Math.Abs(rightBeam.CompositeSxxMidFlangeThicknessBottom);
				var rightBeamCompositeSxxBotFlangeBottom3 = Math.Abs(rightBeam.CompositeSxxBotFlangeBottom);
				// The false-argument states give the CompN and Comp3N columns for the right table,
				// including the slab-top values.
				rightBeam.CalculateCompositeSectionProperties(1.0, false);
				var rightBeamCompositeArea1S = rightBeam.CompositeArea;
				var rightBeamCompositeCg1S = rightBeam.CompositeCG;
				var rightBeamCompositeIxx1S = rightBeam.CompositeIxx;
				var rightBeamCompositeSxxSlabTop1S = rightBeam.CompositeSxxSlabTop;
				var rightBeamCompositeSxxTopFlangeTop1S = rightBeam.CompositeSxxTopFlangeTop;
				var rightBeamCompositeSxxMidFlangeThicknessTop1S = rightBeam.CompositeSxxMidFlangeThicknessTop;
				var rightBeamCompositeSxxTopWeb1S = rightBeam.CompositeSxxTopWeb;
				var rightBeamCompositeSxxBotWeb1S = rightBeam.CompositeSxxBotWeb;
				var rightBeamCompositeSxxMidFlangeThicknessBottom1S = rightBeam.CompositeSxxMidFlangeThicknessBottom;
				var rightBeamCompositeSxxBotFlangeBottom1S = rightBeam.CompositeSxxBotFlangeBottom;
				// This is the final state of the right beam in this method, and it supplies the
				// Comp3N column.
				rightBeam.CalculateCompositeSectionProperties(3.0, false);
				var rightBeamCompositeArea3S = rightBeam.CompositeArea;
				var rightBeamCompositeCg3S = rightBeam.CompositeCG;
				var rightBeamCompositeIxx3S = rightBeam.CompositeIxx;
				var rightBeamCompositeSxxSlabTop3S = rightBeam.CompositeSxxSlabTop;
				var rightBeamCompositeSxxTopFlangeTop3S = rightBeam.CompositeSxxTopFlangeTop;
				var rightBeamCompositeSxxMidFlangeThicknessTop3S = rightBeam.CompositeSxxMidFlangeThicknessTop;
				var rightBeamCompositeSxxTopWeb3S = rightBeam.CompositeSxxTopWeb;
				var rightBeamCompositeSxxBotWeb3S = rightBeam.CompositeSxxBotWeb;
				var rightBeamCompositeSxxMidFlangeThicknessBottom3S = rightBeam.CompositeSxxMidFlangeThicknessBottom;
				var rightBeamCompositeSxxBotFlangeBottom3S = rightBeam.CompositeSxxBotFlangeBottom;

				// n is the row cursor. Each row's last assignment, to Comp3N, uses n++, so the
				// next row starts at the next index, and the ten blocks leave n at 10.
				var n = 0;
				// The length 10 matches the ten row blocks below exactly, so adding a row means
				// enlarging the array. Elements are written field by field without construction,
				// which relies on GirderProperties being a value type.
				var girderProperties = new GirderProperties[10];
				// Row 0 is area. Each row block sets Description first and then the five columns
				// in table order.
				girderProperties[n].Description = "A (in2):";
				// The Quantity helper used for each row matches the power of length in its label:
				// FromL for the centroid in inches, FromL2 for area, FromL3 for section moduli and
				// FromL4 for inertia. Every row passes LengthUnit.Inch.
				girderProperties[n].SteelOnly = Quantity.FromL2(leftBeamArea, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL2(leftBeamCompositeArea1, LengthUnit.Inch).ToDouble(); ;
				girderProperties[n].SteelAndRebar3N = Quantity.FromL2(leftBeamCompositeArea3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL2(leftBeamCompositeArea1S, LengthUnit.Inch).ToDouble();
				// The post-increment on this last field of the row is what moves the cursor, so
				// Comp3N must stay the last assignment in each block.
				girderProperties[n++].Comp3N = Quantity.FromL2(leftBeamCompositeArea3S, LengthUnit.Inch).ToDouble(); ;

				// Row 1 is the centroid depth, labelled as measured from the top of the top
				// flange. It uses FromL because it is a single length.
				girderProperties[n].Description = "CG from Top of TOPFL (in):";
				girderProperties[n].SteelOnly = Quantity.FromL(leftBeamCGy, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL(leftBeamCompositeCg1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL(leftBeamCompositeCg3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL(leftBeamCompositeCg1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL(leftBeamCompositeCg3S, LengthUnit.Inch).ToDouble();

				// Row 2 is the moment of inertia. The doubled semicolon is only an empty
				// statement.
				girderProperties[n].Description = "I (in4):"; ;
				girderProperties[n].SteelOnly = Quantity.FromL4(leftBeamIxx, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL4(leftBeamCompositeIxx1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL4(leftBeamCompositeIxx3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL4(leftBeamCompositeIxx1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL4(leftBeamCompositeIxx3S, LengthUnit.Inch).ToDouble();

				// Row 3 is the slab top. The three steel-based columns are fixed at 0.0 because no
				// steel-only or true-argument value is read for this row.
				girderProperties[n].Description = "S TOP of Slab (in3):";
				girderProperties[n].SteelOnly = 0.0;
				girderProperties[n].SteelAndRebar = 0.0;
				girderProperties[n].SteelAndRebar3N = 0.0;
				// Only the CompN and Comp3N cells of this row come from the beam, taken from the
				// (1.0, false) and (3.0, false) states.
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxSlabTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxSlabTop3S, LengthUnit.Inch).ToDouble();

				// Rows 4 to 9 are section moduli, ordered from the top of the section down: top of
				// the top flange, middle of the top flange, top and bottom of the web, middle of
				// the bottom flange, and bottom of the bottom flange.
				girderProperties[n].Description = "S TOP of TOPFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxTopFlangeTop, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxTopFlangeTop1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxTopFlangeTop3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxTopFlangeTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxTopFlangeTop3S, LengthUnit.Inch).ToDouble();

				// In this row the SteelAndRebar3N cell is the Math.Abs magnitude, while
				// SteelAndRebar keeps the sign it was read with.
				girderProperties[n].Description = "S MID of TOPFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxMidFlangeThicknessTop, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessTop1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessTop3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessTop3S, LengthUnit.Inch).ToDouble();

				// This is the web-top modulus, filled the same way as the flange rows in all five
				// columns.
				girderProperties[n].Description = "S TOP of Web (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxTopWeb, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxTopWeb1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxTopWeb3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxTopWeb1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxTopWeb3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "S BOT of Web (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxBotWeb, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxBotWeb1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxBotWeb3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxBotWeb1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxBotWeb3S, LengthUnit.Inch).ToDouble();

				// In this row the SteelAndRebar3N value is again the absolute value taken from the
				// 3.0/true state.
				girderProperties[n].Description = "S MID BOTFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxMidFlangeThicknessBottom, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessBottom1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessBottom3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessBottom1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxMidFlangeThicknessBottom3S, LengthUnit.Inch).ToDouble();

				// This is the last row, index 9. After its Comp3N assignment n is 10, which equals
				// the array length.
				girderProperties[n].Description = "S BOT BOTFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(leftBeamSxxBotFlangeBottom, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(leftBeamCompositeSxxBotFlangeBottom1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(leftBeamCompositeSxxBotFlangeBottom3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(leftBeamCompositeSxxBotFlangeBottom1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(leftBeamCompositeSxxBotFlangeBottom3S, LengthUnit.Inch).ToDouble();

				// The filled array is wrapped as a data table, and the left table is reported
				// before the array is refilled below.
				var ds = new StructArrayDataTable<GirderProperties>(girderProperties);
				// The report call happens here, while the array still holds the left girder's
				// values.
				m_designer.ReportDataTable("LEFT GIRDER PROPERTIES", ds);

				// Resetting n to 0 makes the right girder reuse the same ten slots. Every field of
				// every row is assigned again, so no left value is left in the right table.
				n = 0;
				// The right-table rows follow the same labels, order and unit helpers as the left
				// table, with the right-beam locals in place of the left ones.
				girderProperties[n].Description = "A (in2):";
				girderProperties[n].SteelOnly = Quantity.FromL2(rightBeamArea, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL2(rightBeamCompositeArea1, LengthUnit.Inch).ToDouble(); ;
				girderProperties[n].SteelAndRebar3N = Quantity.FromL2(rightBeamCompositeArea3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL2(rightBeamCompositeArea1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL2(rightBeamCompositeArea3S, LengthUnit.Inch).ToDouble(); ;

				girderProperties[n].Description = "CG from Top of TOPFL (in):";
				girderProperties[n].SteelOnly = Quantity.FromL(rightBeamCGy, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL(rightBeamCompositeCg1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL(rightBeamCompositeCg3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL(rightBeamCompositeCg1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL(rightBeamCompositeCg3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "I (in4):"; ;
				girderProperties[n].SteelOnly = Quantity.FromL4(rightBeamIxx, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL4(rightBeamCompositeIxx1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL4(rightBeamCompositeIxx3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL4(rightBeamCompositeIxx1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL4(rightBeamCompositeIxx3S, LengthUnit.Inch).ToDouble();

				// The slab-top row again zeroes the three steel-based columns. Only the two
				// false-argument states supply values.
				girderProperties[n].Description = "S TOP of Slab (in3):";
				girderProperties[n].SteelOnly = 0.0;
				girderProperties[n].SteelAndRebar = 0.0;
				girderProperties[n].SteelAndRebar3N = 0.0;
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxSlabTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxSlabTop3S, LengthUnit.Inch).ToDouble();

				// This row takes its SteelAndRebar3N value from the Math.Abs result of the right
				// beam's 3.0/true state.
				girderProperties[n].Description = "S TOP of TOPFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxTopFlangeTop, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxTopFlangeTop1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxTopFlangeTop3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxTopFlangeTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxTopFlangeTop3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "S MID of TOPFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxMidFlangeThicknessTop, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessTop1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessTop3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessTop1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessTop3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "S TOP of Web (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxTopWeb, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxTopWeb1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxTopWeb3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxTopWeb1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxTopWeb3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "S BOT of Web (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxBotWeb, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxBotWeb1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxBotWeb3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxBotWeb1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxBotWeb3S, LengthUnit.Inch).ToDouble();

				girderProperties[n].Description = "S MID BOTFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxMidFlangeThicknessBottom, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessBottom1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessBottom3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessBottom1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxMidFlangeThicknessBottom3S, LengthUnit.Inch).ToDouble();

				// This is the final right-table row. The post-increment leaves n at 10, matching
				// the ten-slot array.
				girderProperties[n].Description = "S BOT BOTFL (in3):";
				girderProperties[n].SteelOnly = Quantity.FromL3(rightBeamSxxBotFlangeBottom, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar = Quantity.FromL3(rightBeamCompositeSxxBotFlangeBottom1, LengthUnit.Inch).ToDouble();
				girderProperties[n].SteelAndRebar3N = Quantity.FromL3(rightBeamCompositeSxxBotFlangeBottom3, LengthUnit.Inch).ToDouble();
				girderProperties[n].CompN = Quantity.FromL3(rightBeamCompositeSxxBotFlangeBottom1S, LengthUnit.Inch).ToDouble();
				girderProperties[n++].Comp3N = Quantity.FromL3(rightBeamCompositeSxxBotFlangeBottom3S, LengthUnit.Inch).ToDouble();

				// The refilled array is wrapped in a new data table for the right girder.
				var ds1 = new StructArrayDataTable<GirderProperties>(girderProperties);
				// The right table is reported after the left one, so the report shows LEFT before
				// RIGHT.
				m_designer.ReportDataTable("RIGHT GIRDER PROPERTIES", ds1);
			}
		}
	}
}
