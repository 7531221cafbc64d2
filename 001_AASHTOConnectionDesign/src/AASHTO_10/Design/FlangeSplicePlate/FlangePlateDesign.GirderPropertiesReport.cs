/*
 * Builds two report tables of girder cross-section properties, one for the left girder and one for
 * the right, as part of the flange splice plate design. For each girder it first reads the bare
 * steel properties. It then calls CalculateCompositeSectionProperties four times, with the
 * argument pairs (1, true), (3, true), (1, false) and (3, false), and copies the composite area,
 * centroid, moment of inertia and section moduli right after each call. The five resulting sets
 * fill the five columns of a ten-row GirderProperties array, which is handed to
 * m_designer.ReportDataTable. The work runs only when Location is 1, so calls for any other
 * location add no tables.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
	/// <summary>
	/// Outlines the design of the flange splice plate and points to sub-helpers needed
	/// </summary>
	internal partial class FlangePlateDesign : IDesignReport
	{
		/// <summary>
		/// Returns nothing. Its result is two ReportDataTable calls, left girder first, built from
		/// LeftBeam, RightBeam and the beams' section property calculations.
		/// </summary>
		public void ReportGirderProperties()
		{
			//only report if at Location=1
			if (Location != 1) return;

			// beam1 supplies every value in the LEFT GIRDER PROPERTIES table and beam2 every value
			// in the RIGHT one, so swapping these two lines swaps the tables' contents under
			// unchanged titles.
			var beam1 = LeftBeam;
			var beam2 = RightBeam;

			//This report in AASHTO Example, Page=54
			double projLength = 1.0;  //Assume projection length of 1.0 at moment to simplify
			// Adds one low-priority equation entry to ReferencesStorage, with both text arguments
			// empty, before any section property is computed.
			ReferencesStorage.AddEquation(string.Empty, "", PriorityType.Low);

			// The SteelOnly column comes from the plain section properties (Area, CGy, Ixx and the
			// Sxx values), not from the Composite properties, and these are read before the first
			// CalculateCompositeSectionProperties call on this beam.
			double steelOnlyArea1 = beam1.Area;
			// CGy fills the centroid row, which the table labels as measured from the top of the
			// top flange.
			double compSteelOnlyCG1 = beam1.CGy;
			double compSteelOnlyIxx1 = beam1.Ixx;
			// Every section modulus is stored as a magnitude. If a property returned, say, -250
			// for a face on one side of the centroid, the table would show 250, so every S row is
			// non-negative whatever sign the beam's properties carry.
			double steelOnlyTF11 = System.Math.Abs(beam1.SxxTopFlangeTop);
			// The mid-thickness moduli of the top and bottom flanges become the "S MID" rows,
			// placed between the outer-face and web-face rows.
			double steelOnlyTF1M = System.Math.Abs(beam1.SxxMidFlangeThicknessTop);
			double steelOnlyTw1 = System.Math.Abs(beam1.SxxTopWeb);
			double steelOnlyBW1 = System.Math.Abs(beam1.SxxBotWeb);
			double steelOnlyBFM1 = System.Math.Abs(beam1.SxxMidFlangeThicknessBottom);
			double steelOnlyBF11 = System.Math.Abs(beam1.SxxBotFlangeBottom);

			//Run for Short Term, with effective Section
			beam1.CalculateCompositeSectionProperties(projLength, true);

			// These reads belong to the (projLength, true) call just made, with projLength fixed
			// at 1.0, and they fill the SteelAndRebar column. The same Composite properties are
			// read again after every later call, so moving any of these reads below the next call
			// would put another pass's value in this column.
			double CompSteelAndRebarArea1 = beam1.CompositeArea;
			double CompSteelAndRebarEffeciveCG1 = beam1.CompositeCG;
			double CompSteelAndRebarEffeciveIxx1 = beam1.CompositeIxx;
			// Only the six steel face moduli are read for the true-flag passes; the slab-top
			// modulus is not read here, which is why the slab row shows 0 in this column.
			double CompSteelAndRebarEffective_STTF11 = System.Math.Abs(beam1.CompositeSxxTopFlangeTop);
			double CompSteelAndRebarEffective_STTF1M = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessTop);
			double CompSteelAndRebarEffective_STTw1 = System.Math.Abs(beam1.CompositeSxxTopWeb);
			double CompSteelAndRebarEffective_STBw1 = System.Math.Abs(beam1.CompositeSxxBotWeb);
			double CompSteelAndRebarEffective_STBFM1 = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessBottom);
			double CompSteelAndRebarEffective_STBF11 = System.Math.Abs(beam1.CompositeSxxBotFlangeBottom);

			//Run for Composite Section Long Term, with 3n effective
			beam1.CalculateCompositeSectionProperties(3d, true);

			// Second pass, with first argument 3 instead of 1 and the flag still true. These
			// values fill the SteelAndRebar3N column and must be read before the call below
			// replaces them.
			double CompSteelAndRebarNeffeciveArea1 = beam1.CompositeArea;
			double CompSteelAndRebarNeffeciveCG1 = beam1.CompositeCG;
			double CompSteelAndRebarNeffeciveIxx1 = beam1.CompositeIxx;
			double CompSteelAndRebarNeffective_STTF11 = System.Math.Abs(beam1.CompositeSxxTopFlangeTop);
			double CompSteelAndRebarNeffective_STTF1M = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessTop);
			double CompSteelAndRebarNeffective_STTw1 = System.Math.Abs(beam1.CompositeSxxTopWeb);
			double CompSteelAndRebarNeffective_STBw1 = System.Math.Abs(beam1.CompositeSxxBotWeb);
			double CompSteelAndRebarNeffective_STBFM1 = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessBottom);
			double CompSteelAndRebarNeffective_STBF11 = System.Math.Abs(beam1.CompositeSxxBotFlangeBottom);

			// With the flag false, the code also reads a slab-top section modulus
			// (CompositeSxxSlabTop). Only the two false-flag passes supply the slab row, and this
			// pass, with first argument 1, fills the CompN column.
			beam1.CalculateCompositeSectionProperties(1d, false);

			double CompNeffeciveArea1 = beam1.CompositeArea;
			double CompNeffeciveCG1 = beam1.CompositeCG;
			double CompNeffeciveIxx1 = beam1.CompositeIxx;
			// The slab-top value feeds the fourth table row, "S TOP of Slab", which is the only
			// row with nonzero entries in just the last two columns.
			double CompNeffective_LTSlabTop1 = System.Math.Abs(beam1.CompositeSxxSlabTop);

			// The remaining six moduli from this pass fill the CompN column of the face rows, in
			// the same face order as the earlier passes.
			double CompNeffective_LTTF11 = System.Math.Abs(beam1.CompositeSxxTopFlangeTop);
			double CompNeffective_LTTF1M = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessTop);
			double CompNeffective_LTTw1 = System.Math.Abs(beam1.CompositeSxxTopWeb);
			double CompNeffective_LTBw1 = System.Math.Abs(beam1.CompositeSxxBotWeb);
			double CompNeffective_LTBFM1 = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessBottom);
			double CompNeffective_LTBF11 = System.Math.Abs(beam1.CompositeSxxBotFlangeBottom);

			// Last pass for beam1, with arguments (3, false), feeding the Comp3N column. After it,
			// beam1's Composite properties hold this pass's results, not those of any earlier
			// pass.
			beam1.CalculateCompositeSectionProperties(3d, false);

			double Comp3NeffeciveArea1 = beam1.CompositeArea;
			double Comp3NeffeciveCG1 = beam1.CompositeCG;
			double Comp3NeffeciveIxx1 = beam1.CompositeIxx;
			// As in the (1, false) pass, the slab-top modulus is read here because the flag is
			// false, and it supplies the Comp3N entry of the slab row.
			double Comp3Neffective_LTSlabTop1 = System.Math.Abs(beam1.CompositeSxxSlabTop);

			double Comp3Neffective_LTTF11 = System.Math.Abs(beam1.CompositeSxxTopFlangeTop);
			double Comp3Neffective_LTTF1M = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessTop);
			double Comp3Neffective_LTTw1 = System.Math.Abs(beam1.CompositeSxxTopWeb);
			double Comp3Neffective_LTBw1 = System.Math.Abs(beam1.CompositeSxxBotWeb);
			double Comp3Neffective_LTBFM1 = System.Math.Abs(beam1.CompositeSxxMidFlangeThicknessBottom);
			double Comp3Neffective_LTBF11 = System.Math.Abs(beam1.CompositeSxxBotFlangeBottom);

			//Do that all over again for Beam 2
			double steelOnlyArea2 = beam2.Area;
			// The right girder goes through the same five reads in the same order. Each beam2
			// variable maps to the same column and row as its beam1 counterpart, and the names
			// ending in 2 or 12 mark right-girder values.
			double compSteelOnlyCG2 = beam2.CGy;
			double compSteelOnlyIxx2 = beam2.Ixx;
			double steelOnlyTF22 = System.Math.Abs(beam2.SxxTopFlangeTop);
			double steelOnlyTF2M = System.Math.Abs(beam2.SxxMidFlangeThicknessTop);
			double steelOnlyTw2 = System.Math.Abs(beam2.SxxTopWeb);
			double steelOnlyBW2 = System.Math.Abs(beam2.SxxBotWeb);
			double steelOnlyBFM2 = System.Math.Abs(beam2.SxxMidFlangeThicknessBottom);
			double steelOnlyBF22 = System.Math.Abs(beam2.SxxBotFlangeBottom);

			//Run for Short Term, with effective Section
			beam2.CalculateCompositeSectionProperties(projLength, true);

			// First composite pass for beam2, with arguments (projLength, true), read before the
			// next call overwrites the Composite properties. This pass fills the right table's
			// SteelAndRebar column.
			double CompSteelAndRebarArea2 = beam2.CompositeArea;
			double CompSteelAndRebarEffeciveCG2 = beam2.CompositeCG;
			double CompSteelAndRebarEffeciveIxx2 = beam2.CompositeIxx;
			double CompSteelAndRebarEffective_STTF12 = System.Math.Abs(beam2.CompositeSxxTopFlangeTop);
			double CompSteelAndRebarEffective_STTF2M = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessTop);
			double CompSteelAndRebarEffective_STTw2 = System.Math.Abs(beam2.CompositeSxxTopWeb);
			double CompSteelAndRebarEffective_STBw2 = System.Math.Abs(beam2.CompositeSxxBotWeb);
			double CompSteelAndRebarEffective_STBFM2 = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessBottom);
			double CompSteelAndRebarEffective_STBF12 = System.Math.Abs(beam2.CompositeSxxBotFlangeBottom);

			//Run for Composite Section Long Term, with 3n effective
			beam2.CalculateCompositeSectionProperties(3d, true);

			// Arguments (3, true) for beam2, feeding the right table's SteelAndRebar3N column.
			double CompSteelAndRebarNeffeciveArea2 = beam2.CompositeArea;
			double CompSteelAndRebarNeffeciveCG2 = beam2.CompositeCG;
			double CompSteelAndRebarNeffeciveIxx2 = beam2.CompositeIxx;
			double CompSteelAndRebarNeffective_STTF12 = System.Math.Abs(beam2.CompositeSxxTopFlangeTop);
			double CompSteelAndRebarNeffective_STTF2M = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessTop);
			double CompSteelAndRebarNeffective_STTw2 = System.Math.Abs(beam2.CompositeSxxTopWeb);
			double CompSteelAndRebarNeffective_STBw2 = System.Math.Abs(beam2.CompositeSxxBotWeb);
			double CompSteelAndRebarNeffective_STBFM2 = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessBottom);
			double CompSteelAndRebarNeffective_STBF12 = System.Math.Abs(beam2.CompositeSxxBotFlangeBottom);

			// Arguments (1, false) for beam2. It adds the slab-top read and fills the right
			// table's CompN column.
			beam2.CalculateCompositeSectionProperties(1d, false);

			double CompNeffeciveArea2 = beam2.CompositeArea;
			double CompNeffeciveCG2 = beam2.CompositeCG;
			double CompNeffeciveIxx2 = beam2.CompositeIxx;
			// Right-girder slab-top modulus for the CompN column of the slab row.
			double CompNeffective_LTSlabTop2 = System.Math.Abs(beam2.CompositeSxxSlabTop);

			double CompNeffective_LTTF12 = System.Math.Abs(beam2.CompositeSxxTopFlangeTop);
			double CompNeffective_LTTF2M = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessTop);
			double CompNeffective_LTTw2 = System.Math.Abs(beam2.CompositeSxxTopWeb);
			double CompNeffective_LTBw2 = System.Math.Abs(beam2.CompositeSxxBotWeb);
			double CompNeffective_LTBFM2 = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessBottom);
			double CompNeffective_LTBF12 = System.Math.Abs(beam2.CompositeSxxBotFlangeBottom);

			// Final pass for beam2, with arguments (3, false), feeding the Comp3N column. It
			// leaves beam2's Composite properties holding this pass's results.
			beam2.CalculateCompositeSectionProperties(3d, false);

			double Comp3NeffeciveArea2 = beam2.CompositeArea;
			double Comp3NeffeciveCG2 = beam2.CompositeCG;
			double Comp3NeffeciveIxx2 = beam2.CompositeIxx;
			// Right-girder slab-top modulus for the Comp3N column of the slab row.
			double Comp3Neffective_LTSlabTop2 = System.Math.Abs(beam2.CompositeSxxSlabTop);

			double Comp3Neffective_LTTF12 = System.Math.Abs(beam2.CompositeSxxTopFlangeTop);
			double Comp3Neffective_LTTF2M = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessTop);
			double Comp3Neffective_LTTw2 = System.Math.Abs(beam2.CompositeSxxTopWeb);
			double Comp3Neffective_LTBw2 = System.Math.Abs(beam2.CompositeSxxBotWeb);
			double Comp3Neffective_LTBFM2 = System.Math.Abs(beam2.CompositeSxxMidFlangeThicknessBottom);
			double Comp3Neffective_LTBF12 = System.Math.Abs(beam2.CompositeSxxBotFlangeBottom);

			// Ten rows in fixed order: area, centroid, moment of inertia, then seven section
			// moduli running from the top of the slab down to the bottom of the bottom flange. The
			// columns are the five passes in order: steel only, (1, true), (3, true), (1, false),
			// (3, false). The slab row sets the first three columns to 0 because only the
			// false-flag passes read a slab-top modulus.
			GirderProperties[] gpList = new GirderProperties[10]
			{
				new GirderProperties()
				{
					Description = string.Format("A (in2):", "~*S~"),
					SteelOnly = Quantity.FromL2(steelOnlyArea1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL2(CompSteelAndRebarArea1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL2(CompSteelAndRebarNeffeciveArea1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL2(CompNeffeciveArea1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL2(Comp3NeffeciveArea1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("CG from Top of TOPFL (in):", "~*S~"),
					SteelOnly = Quantity.FromL(compSteelOnlyCG1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL(CompSteelAndRebarEffeciveCG1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL(CompSteelAndRebarNeffeciveCG1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL(CompNeffeciveCG1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL(Comp3NeffeciveCG1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("I (in4):", "~*S~"),
					SteelOnly = Quantity.FromL4(compSteelOnlyIxx1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL4(CompSteelAndRebarEffeciveIxx1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL4(CompSteelAndRebarNeffeciveIxx1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL4(CompNeffeciveIxx1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL4(Comp3NeffeciveIxx1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of Slab (in3):", "~*S~"),
					SteelOnly = 0,
					SteelAndRebar = 0,
					SteelAndRebar3N = 0,
					CompN = Quantity.FromL3(CompNeffective_LTSlabTop1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTSlabTop1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of TOPFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTF11, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTF11, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTF11, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTF11, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTF11, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S MID of TOPFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTF1M, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTF1M, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTF1M, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTF1M, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTF1M, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of Web (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTw1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTw1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTw1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTw1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTw1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S BOT of Web (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBW1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBw1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBw1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBw1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBw1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S MID BOTFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBFM1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBFM1, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBFM1, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBFM1, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBFM1, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S BOT BOTFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBF11, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBF11, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBF11, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBF11, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBF11, LengthUnit.Inch).ToDouble()
				}
			};
			// The array is wrapped in a StructArrayDataTable and reported under the left girder
			// title. gpList is then pointed at a new array instead of having its rows edited, so
			// this code never writes right-girder values into the array passed here.
			m_designer.ReportDataTable("LEFT GIRDER PROPERTIES", new StructArrayDataTable<GirderProperties>(gpList));

			// Same ten-row, five-column layout as the left table, with every entry taken from the
			// beam2 variables.
			gpList = new GirderProperties[10]
			{
				new GirderProperties()
				{
					// The row labels match the left table exactly, so rows in the two tables line
					// up one for one.
					Description = string.Format("A (in2):", "~*S~"),
					SteelOnly = Quantity.FromL2(steelOnlyArea2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL2(CompSteelAndRebarArea2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL2(CompSteelAndRebarNeffeciveArea2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL2(CompNeffeciveArea2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL2(Comp3NeffeciveArea2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("CG from Top of TOPFL (in):", "~*S~"),
					SteelOnly = Quantity.FromL(compSteelOnlyCG2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL(CompSteelAndRebarEffeciveCG2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL(CompSteelAndRebarNeffeciveCG2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL(CompNeffeciveCG2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL(Comp3NeffeciveCG2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("I (in4):", "~*S~"),
					SteelOnly = Quantity.FromL4(compSteelOnlyIxx2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL4(CompSteelAndRebarEffeciveIxx2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL4(CompSteelAndRebarNeffeciveIxx2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL4(CompNeffeciveIxx2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL4(Comp3NeffeciveIxx2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of Slab (in3):", "~*S~"),
					SteelOnly = 0,
					SteelAndRebar = 0,
					SteelAndRebar3N = 0,
					CompN = Quantity.FromL3(CompNeffective_LTSlabTop2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTSlabTop2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of TOPFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTF22, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTF12, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTF12, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTF12, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTF12, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S MID of TOPFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTF2M, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTF2M, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTF2M, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTF2M, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTF2M, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S TOP of Web (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyTw2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STTw2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STTw2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTTw2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTTw2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S BOT of Web (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBW2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBw2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBw2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBw2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBw2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S MID BOTFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBFM2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBFM2, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBFM2, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBFM2, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBFM2, LengthUnit.Inch).ToDouble()
				},
				new GirderProperties()
				{
					Description = string.Format("S BOT BOTFL (in3):", "~*S~"),
					SteelOnly = Quantity.FromL3(steelOnlyBF22, LengthUnit.Inch).ToDouble(),
					SteelAndRebar = Quantity.FromL3(CompSteelAndRebarEffective_STBF12, LengthUnit.Inch).ToDouble(),
					SteelAndRebar3N = Quantity.FromL3(CompSteelAndRebarNeffective_STBF12, LengthUnit.Inch).ToDouble(),
					CompN = Quantity.FromL3(CompNeffective_LTBF12, LengthUnit.Inch).ToDouble(),
					Comp3N = Quantity.FromL3(Comp3Neffective_LTBF12, LengthUnit.Inch).ToDouble()
				}
			};
			// Called second, after the left girder table, and it is the last step of the method.
			m_designer.ReportDataTable("RIGHT GIRDER PROPERTIES", new StructArrayDataTable<GirderProperties>(gpList));
		}
	}
}
