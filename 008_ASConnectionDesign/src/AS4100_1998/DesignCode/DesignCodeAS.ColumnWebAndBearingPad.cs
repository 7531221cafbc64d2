using ASConnectionDesign.AS4100_1998.Equations;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
	/// <summary>
	/// Lists all Australian Steel Standards Design Code calculations
	/// </summary>
	public partial class DesignCodeAS
	{
		#region Loads on BEP Components

		public double BoltedEndPlate4_4BoltStiffColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double d11, double d12, double d13, double spi, double spo, double sg, double ah, double sp1, double sp3)
		 {
			if ( bepTopLimitDistance == true )	
			{
				// The flag only chooses between the CalcTrue and CalcFalse formulas. The argument
				// order passed differs from this method's parameter order, so callers must keep
				// the Eq signature in step.
				return EqBEP4_4BoltStiffenedColumnYieldPattern.CalcTrue(bfc, d10, ah, d11, spo, d12, spi, d13, sg, sp1, sp3);
			}
	
			return EqBEP4_4BoltStiffenedColumnYieldPattern.CalcFalse(bfc, d10, ah, d11, spo, d12, spi, d13, sg, sp1, sp3);
		}

		public double BoltedEndPlate_2BoltInUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d11, double spi, double sg, double ah)
		{
			if (bepTopLimitDistance == true)
			{
				return EqBEP_2BoltInUnstiffenedColumnYieldPattern.CalcTrue(bfc, d11, ah, sg, spi);
			}

			return EqBEP_2BoltInUnstiffenedColumnYieldPattern.CalcFalse(bfc, d11, ah, sg, spi);
		}

		public double BoltedEndPlate_2BoltOutUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double sg, double ah, double spo)
		{
			if (bepTopLimitDistance == true)
			{
				return EqBEP_2BoltOutUnstiffenedColumnYieldPattern.CalcTrue(bfc, d10, ah, sg, spo);
			}

			return EqBEP_2BoltOutUnstiffenedColumnYieldPattern.CalcFalse(bfc, d10, ah, sg, spo);
		}

		public double BoltedEndPlate2_2BoltUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double d11, double spi, double sg, double ah, double sp2)
		{
			if (bepTopLimitDistance == true)
			{
				// spi is accepted but not passed to either formula, so changing it has no effect
				// on the result.
				return EqBEP2_2BoltUnstiffenedColumnYieldPattern.CalcTrue(bfc, d11, ah, d10, sg, sp2);
			}

			return EqBEP2_2BoltUnstiffenedColumnYieldPattern.CalcFalse(bfc, d11, ah, d10, sg, sp2);
		}

		public double BoltedEndPlate2_4BoltUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double d11, double d12, double sp3, double sg, double ah, double sp2)
		{
			if (bepTopLimitDistance == true)
			{
				// The arguments are reordered relative to the parameter list. Keep the positions
				// aligned with the Eq class when editing.
				return EqBEP2_4BoltUnstiffenedColumnYieldPattern.CalcTrue(bfc, d10, ah, d12, sg, sp2, d11, sp3);
			}

			return EqBEP2_4BoltUnstiffenedColumnYieldPattern.CalcFalse(bfc, d10, ah, d12, sg, sp2, d11, sp3);
		}

		public double BoltedEndPlate2_6BoltUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double d11, double d13, double sp2, double d12, double sg, double ah, double sp3)
		{
			if (bepTopLimitDistance == true)
			{
				// The argument order here differs from the parameter order, including sg before
				// d13 and ah after sp2.
				return EqBEP2_6BoltUnstiffenedColumnYieldPattern.CalcTrue(bfc, d10, sg, d13, sp3, sp2, ah, d11, d12);
			}

			return EqBEP2_6BoltUnstiffenedColumnYieldPattern.CalcFalse(bfc, d10, sg, d13, sp3, sp2, ah, d11, d12);
		}


		public double BoltedEndPlate4_4BoltUnstiffenedColumnYieldPattern(bool bepTopLimitDistance, double bfc, double d10, double d11, double d12, double d13, double sp2, double sg, double ah, double sp1, double sp3)
		{
			if (bepTopLimitDistance == true)
			{
				// spo and spi are not parameters of this overload. The same ten values go to both
				// branches, and only the formula differs.
				return EqBEP4_4BoltUnstiffenedColumnYieldPattern.CalcTrue(bfc, d10, ah, d13, sg, sp1, sp2, sp3, d11, d12);
			}

			return EqBEP4_4BoltUnstiffenedColumnYieldPattern.CalcFalse(bfc, d10, ah, d13, sg, sp1, sp2, sp3, d11, d12);
		}

		#endregion Loads on BEP Components

		#region UnstiffenedColumnWeb

		/// <summary>
		/// Clause 9.1.2 - Column web panel in shear
		/// </summary>
		/// <param name="fywc">yield stress of column web [Pa]</param>
		/// <param name="awc">area resisting shear [m²]</param>
		/// <param name="kn">Panel axial factor</param>
		/// <returns>column web panel shear capacity [N]</returns>
		public double ColumnPanelInShear( double fywc, double awc, double kn)
		{
			return EqColumnWebPanelInShearCapacity.Calc(PhiShear, fywc, awc, kn);
		}

		/// <summary>
		/// Clause (9.1.2(a), 13.5.3.1(a) and d) calculation for Area resisting shear force
		/// </summary>
		/// <param name="builtUp">bool: Built up column sections</param>
		/// <param name="dc">Column depth [m]</param>
		/// <param name="tfcTop">Column flange thickness at top flange to column [m]</param>
		/// <param name="tfcBot">Column flange thickness at bottom flange to column [m]</param>
		/// <param name="twc">Column web thickness [m]</param>
		/// <returns>Area of web resisting shear [m]²</returns>
		public double AreaOfWebResistingShear( bool builtUp, double dc, double tfcTop, double tfcBot, double twc)
		{
			// Built-up sections use both flange thicknesses, while rolled sections use only depth
			// and web thickness.
			if ( builtUp == true)
			{
				return EqAreaOfShearResistingShearForce.CalcTrue(dc, tfcTop, tfcBot, twc);
			}
			
			return EqAreaOfShearResistingShearForce.CalcFalse(dc, twc);
		}

		/// <summary>
		/// Clause (9.2.1.3(b)(i)) calculation of column web Panel axial factor, Kn.
		/// </summary>
		/// <param name="designAxialAbove">bool checks upper and lower limits of axial</param>
		/// <param name="axial">Axial load in column [N]</param>
		/// <param name="phiNs">Column member section capacity [N]</param>
		/// <returns>column web panel axial factor based on limits</returns>
		public double UnstiffenedColumnPanelKn( bool designAxialAbove, double axial, double phiNs)
		{
			// Below the axial limit the factor does not depend on load, so axial and phiNs are
			// ignored on that path.
			if ( designAxialAbove == true )
			{
				return EqUnstiffenedColumnPanelKn.CalcTrue(axial, phiNs);
			}
			return EqUnstiffenedColumnPanelKn.CalcFalse();
		}



		/// <summary>
		/// Clause (6.2) Determines the nominal section capacity in axial compression
		/// </summary>
		/// <param name="fyc">Yield stress of the column web [Pa]</param>
		/// <param name="an">net area [m²]</param>
		/// <param name="kf">form factor = 1.0</param>
		/// <returns>Nominal section capacity, phiNs [N]</returns>
		public double NominalSectionCapacity( double fyc, double an, double kf)
		{
			return EqNominalSectionCapacity.Calc(fyc, an, kf);
		}

		/// <summary>
		/// Clause (9.2.1.3(b)(ii)) calculation of form factor of column panel
		/// </summary>
		/// <param name="ae">Effective area [m²]</param>
		/// <param name="ag">Gross area [m²]</param>
		/// <returns>Form factor of column panel</returns>
		public double ColumnPanelFormFactor( double ae, double ag)
		{
			return EqColumnPanelFormFactor.Calc(ae, ag);
		}

		/// <summary>
		/// 9.3.1
		/// Unstiffened column web compression buckling capacity
		/// </summary>
		/// <param name="alphaC">imperfection factor</param>
		/// <param name="kf">Form factor</param>
		/// <param name="awc">Column web area at buckling</param>
		/// <param name="fywc">column web yield stress</param>
		/// <returns>compression buckling capacity of unstiffened column web</returns>
		public double UnstiffenedColumnWebCompressionBuckling( double alphaC, double kf, double awc, double fywc)
		{
			return EqUnstiffenedColumnWebCompressionBucklingCapacity.Calc(alphaC, kf, awc, fywc);
		}


		/// <summary>
		/// Clause (9.3.1.4(b)) 
		/// Determination of the dispersion distance from the flange of the beam on the column
		/// This dispersion along the column moves at a ratio of 2:5
		/// </summary>
		/// <param name="bsc">Distance along the column [m]</param>
		/// <param name="tfc">Column top flange [m]</param>
		/// <param name="d5">Distance from bottom flange of beam to bottom of column [m]</param>
		/// <returns></returns>
		public double DWUnstiffenedColumnDispersionLine(double bsc, double tfc, double d5)
		{
			return EqDispersionDistance.Calc(bsc, tfc, d5);
		}

		/// <summary>
		/// Clause E3(1)(b)
		/// Determination of the area of unstiffened column with buckling
		/// </summary>
		/// <param name="bbc">column web buckling width</param>
		/// <param name="twc">Column web thickness [m]</param>
		/// <returns>the net area of column web [m²]</returns>
		public double UnstiffenedColumnBucklingArea( double bbc, double twc)
		{
			return EqUnstiffenedColumnBucklingArea.Calc(bbc, twc);
		}

		/// <summary>
		/// Clauses (9.3.1.4(c), 13.5.3.4(c)(i) and 13.5.3.6(i)(c)(i))
		/// Determination of the capacity where beam tension flange is welded to the unstiffened column flange
		/// Design for a limit state of local bending failure
		/// The required deptch of the column flange is calculated from the limiting design strength
		/// The demand calculation is in the typical template
		/// </summary>
		/// <param name="tfc">Column flange thickness [m]</param>
		/// <param name="fycf">design stress for column flange</param>
		/// <param name="ct">effective length = N + 4t </param>
		/// <returns>the required column flange thickness [m]</returns>
		public double DWUnstiffenedLocalBendingOfColumnFlangeAtBeamTensionFlange( double tfc, double fycf, double ct)
		{
			return EqDWLocalBendingOfColumnStiffFlangeWidthBeamTensionFlange.Calc(tfc, fycf, ct);
		}

		/// <summary>
		/// Clause (9.3.1.4(b)) Check key dimensions for column flange yielding design
		/// Effective length of the section
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="kc">fillet of column</param>
		/// <param name="ct">Beam weld length along the column flange</param>
		/// <param name="twc">unstiffened column web thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <returns>design strength for web yield for beam tension flange to unstiffened column web</returns>
		public double DWUnstiffenedLocalYieldingOfColumnWebAtBeamTensionFlange( double bsc, double kc, double ct, double twc, double fycw)
		{
			return EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange.Calc(PhiYielding, bsc, kc, ct, twc, fycw);
		}

		/// <summary>
		/// Clause (9.3.1.4(b)(ii) and 13.5.3.5(b))
		/// Effective length of the section
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="tfc">fillet of column</param>
		/// <param name="ct">Beam weld length along the column flange</param>
		/// <param name="twc">unstiffened column web thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <returns>design strength for web yield for beam compression flange to unstiffened column web</returns>
		public double DWUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange( double bsc, double tfc, double ct, double twc, double fycw)
		{
			return EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.Calc(bsc, tfc, ct, twc, fycw);
		}		

		/// <summary>
		/// Clause (9.3.2.1(c)) and 13.8.2.2(b)(ii))
		/// Determination of beam section bearing
		/// </summary>
		/// <param name="isFilletWeld">weldType</param>
		/// <param name="tfb">beam flange thickness</param>
		/// <param name="tw">web thickness</param>
		/// <returns>Dimension required for stiff column web due to beam tension</returns>
		public double DWStiffBearingDimension(bool isFilletWeld, double tfb, double tw)
		{
			// The non-fillet path ignores tw and depends on flange thickness alone.
			if(isFilletWeld == true)
			{
				return EqDWStiffBearingDimension.CalcTrue(tfb, tw);
			}
			return EqDWStiffBearingDimension.CalcFalse(tfb);

		}

		/// <summary>
		/// Clause (9.3.1.4(b))
		/// Determination of unstiffened column yielding demand of beam tension flange.
		/// </summary>
		/// <param name="isColumnEnd">beam location</param>
		/// <param name="h1">height of beam centre to column web</param>
		/// <param name="dc">column depth</param>
		/// <returns>effective length for column yielding</returns>
		public double ApplicationOfCtTermForYieldingAtTensionFlange(bool isColumnEnd, double h1, double dc)
		{
			// When the beam is not at the column end, or h1 is at least the column depth, the
			// CalcTrue effective length is used. Only a column-end beam closer than dc to the end
			// uses CalcFalse.
			if (isColumnEnd == false||MathEx.IsGreaterOrEqualThan(h1, dc))
			{
				return EqDWUnstiffenedColumnYieldingCt.CalcTrue();
			}
			return EqDWUnstiffenedColumnYieldingCt.CalcFalse();
		}

		/// <summary>
		/// Clause (9.3.1.4(b))
		/// Determination of unstiffened column bending demand of beam tension flange.
		/// </summary>
		/// <param name="isColumnEnd">beam location</param>
		/// <param name="h1">height of beam centre to column web</param>
		/// <param name="tfc">column flange thickness</param>
		/// <param name="stiffenedColumnWeb">Stiffener used</param>
		/// <returns>effective length for column yielding</returns>
		public double ApplicationOfCtTermForBendingAtTensionFlange(bool isColumnEnd, double h1, double tfc, bool stiffenedColumnWeb)
		{
			// The column-end reduction is skipped when h1 is at least 10 tfc. For example, with
			// tfc of 20 mm the limit is 200 mm.
			bool heightTopLimit = MathEx.IsGreaterOrEqualThan(h1, 10 * tfc);
			// When the connection is below 10 tfc but the web is stiffened, the full CalcTrue
			// length is still used. heightTopLimit and heightBottomLimit cannot both be true.
			bool heightBottomLimit = MathEx.IsLessThan(h1, 10 * tfc) && (stiffenedColumnWeb == true);
			if(isColumnEnd == false || heightTopLimit == true||heightBottomLimit == true)
			{
				return EqDWUnstiffenedColumnYieldingCt.CalcTrue();
			}
			return EqDWUnstiffenedColumnYieldingCt.CalcFalse();
		}


		/// <summary>
		/// Clause (9.3.1.4(b)(iii)) and 13.8.2.2(b)(iii)
		/// determination of compression flange web crippling of column web
		/// </summary>
		/// <param name="isColumnEnd">Identify location of beam in structure</param>
		/// <param name="h1">height from column web to beam centre</param>
		/// <param name="dc">column depth</param>
		/// <param name="bsc">column element/dispersion length</param>
		/// <param name="twc">web thickness</param>
		/// <param name="tfc">top flange thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <returns>column web crippling capacity</returns>
		public double UnstiffenedColumnWebCripplingAtBeamCompressionFlange(bool isColumnEnd, double h1, double dc, double bsc, double twc, double tfc, double fycw)
		{
			if(isColumnEnd == false || MathEx.IsGreaterOrEqualThan(h1, 0.5 * dc))
			{
				return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
			}

			// dc is the divisor here, so a zero column depth gives an infinite or NaN ratio. NaN
			// fails this comparison and falls to arrangement III.
			if (MathEx.IsLessOrEqualThan(bsc / dc, 0.2))
			{
				return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeII.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
			}

			return EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeIII.Calc(PhiCrippling, twc, bsc, dc, tfc, fycw);
		}

		/// <summary>
		/// Clause (E7(a)(v))
		/// Determination of the dispersion distance from the flange of the beam on the column
		/// This dispersion along the column moves at a ratio of 2:5
		/// </summary>
		/// <param name="bsc">Distance along the column [m]</param>
		/// <param name="ti">k-rad depth + flange tip radius [m]</param>
		/// <param name="tfc">Column top flange [m]</param>
		/// <param name="d5">Distance from bottom flange of beam to bottom of column [m]</param>
		/// <returns></returns>
		public double BEPUnstiffenedColumnDispersionLine(double bsc, double ti, double tfc, double d5)
		{
			return EqBEPDispersionDistance.Calc(bsc, ti, tfc, d5);
		}

		/// <summary>
		/// Clause (9.2.1.4(a))
		/// Calculation of Column web panel design shear force
		/// </summary>
		/// <param name="Mf">Force in beam tension flange [N]</param>
		/// <param name="db">depth of beam [m]</param>
		/// <param name="tfb">Beam flange thickness [m]</param>
		/// <param name="Ncm">Axial compression in column [N]</param>
		/// <returns>The Column web panel design shear force</returns>
		public double DesignForcesTensionFlange( double Mf, double db, double tfb, double Ncm)
		{
			return EqDesignForcesBeamTensionFlange.Calc(Mf, db, tfb, Ncm);
		}

		/// <summary>
		/// Clause (9.2.1.4(b))
		/// Calculation of Column web panel design shear force
		/// </summary>
		/// <param name="Mf">Force in beam tension flange [N]</param>
		/// <param name="db">depth of beam [m]</param>
		/// <param name="tfb">Beam flange thickness [m]</param>
		/// <param name="Nf">Tension in column flange [N]</param>
		/// <returns>The Column web panel design shear force</returns>
		public double DesignForcesCompressionFlange(double Mf, double db, double tfb, double Nf)
		{
			return EqDesignForcesBeamCompressionFlange.Calc(Mf, db, tfb, Nf);
		}

		#endregion UnstiffenedColumnWeb

		#region DoublerPlateStiffenedColumn

		

		/// <summary>
		/// Clause (B3.5.1)
		/// Diagonal stiffener shear resistance 
		/// </summary>
		/// <param name="fys">The specified minimum yield stress of the stiffener [Pa]</param>
		/// <param name="stiffenersArea">The sectional area of the stiffener [m²]</param>
		/// <returns>The shear resistance of the stiffener [N]</returns>
		public double DiagonalStiffenerShearResistance( double fys, double stiffenersArea)
		{
			return EqDiagonalStiffenerShearResistance.Calc(fys, stiffenersArea);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// Diagonal stiffener buckling capacity
		/// </summary>
		/// <param name="alpha_c">Imperfection factor</param>
		/// <param name="k_f">Form factor</param>
		/// <param name="A_s">Area of stiffener [m²]</param>
		/// <param name="f_ys">The specified minimum yield stress [Pa]</param>
		/// <returns>Compression buckling capacity of stiffener [N]</returns>
		public double DiagonalStiffenerBucklingCapacity( double alpha_c, double k_f, double A_s, double f_ys)
		{
			return EqDiagonalStiffenerBucklingCapacity.Calc(alpha_c, k_f, A_s, f_ys);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// Diagonal stiffener lambda_n
		/// </summary>
		/// <param name="le">Effective length of compression member [m]</param>
		/// <param name="rc">Asymptotic squash load [N]</param>
		/// <param name="kf">Form factor</param>
		/// <param name="fys">The specified minimum yield stress [Pa]</param>
		/// <returns>Slenderness of compression member</returns>
		public double DiagonalStiffenerLambdaN( double le, double rc, double kf, double fys)
		{
			return EqDiagonalStiffenerLambdaN.Calc(le, rc, kf, fys);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// le - Effective length of stiffener, limits
		/// </summary>
		/// <param name="lds">Diagonal stiffener angle to beam [°]</param>
		/// <returns>Effective length of stiffener [m]</returns>
		public double DiagonalStiffenerLe( double lds)
		{
			return EqDiagonalStiffenerLe.Calc(lds);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// le - Effective length of stiffener at centre
		/// </summary>
		/// <param name="lds">Diagonal stiffener angle to beam [°]</param>
		/// <returns>Effective length of stiffener [m]</returns>
		public double DiagonalStiffenerLeAtCentre( double lds)
		{
			return EqDiagonalStiffenerLeAtCentre.Calc(lds);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// Diagonal stiffener root radius
		/// </summary>
		/// <param name="l_st">Length of stiffener [m]</param>
		/// <param name="a_st">Flange angle of stiffener [°]</param>
		/// <returns>Root radius [m]</returns>
		public double DiagonalStiffenerRootRadius( double l_st, double a_st)
		{
			return EqDiagonalStiffenerRootRadius.Calc(l_st, a_st);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// Diagonal stiffener second moment inertia
		/// </summary>
		/// <param name="b_s">The distance outstanding from the face of the flange to the end fo the stiffener[m]</param>
		/// <param name="t_s">The thickness of the flange of the stiffener[m]</param>
		/// <returns>The second moment of inertia[m^4]</returns>
		public double DiagonalStiffenerSecondMomentInertia( double b_s, double t_s)
		{
			return EqDiagonalStiffenerSecondMomentInertia.Calc(b_s, t_s);
		}

		/// <summary>
		/// Clause (B3.5.2)
		/// Diagonal stiffener slenderness ratio
		/// </summary>
		/// <param name="l_e">Effective length of compression member [m]</param>
		/// <param name="r_ds">Radius of gyration about relevent axis [m]</param>
		/// <returns></returns>
		public double DiagonalStiffenerSlendernessRatio( double l_e, double r_ds)
		{
			return EqDiagonalStiffenerSlendernessRatio.Calc(l_e, r_ds);
		}

		/// <summary>
		/// 
		/// Clause (B3.5.3)
		/// Check key dimensions for column flange yielding design
		/// Effective length of the section
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="kc">fillet of column</param>
		/// <param name="ct">Beam weld length along the column flange</param>
		/// <param name="twc">unstiffened column web thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <param name="nd">Doubler plate design factor</param>
		/// <returns>design strength for web yield for beam tension flange to unstiffened column web</returns>
		public double DWStiffenedLocalYieldingOfColumnWebAtBeamTensionFlange( double bsc, double kc, double ct, double twc, double fycw, double nd)
		{
			return EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, kc, ct, twc, fycw, nd);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// Effective length of the section
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="tfc">fillet of column</param>
		/// <param name="ct">Beam weld length along the column flange</param>
		/// <param name="twc">unstiffened column web thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <param name="nd">Doubler plate design factor</param>
		/// <returns>design strength for web yield for beam compression flange to unstiffened column web</returns>
		public double DWStiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange( double bsc, double tfc, double ct, double twc, double fycw, double nd)
		{
			return EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, tfc, ct, twc, fycw, nd);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// Effective length of the section for web yielding at beam tension flange to column
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="ti">Distance from beam flange to k-radius [m]</param>
		/// <param name="ct">Beam weld length along the column flange [m]</param>
		/// <param name="kc">The bottom and top flange k-radius [m]</param>
		/// <param name="twc">unstiffened column web thickness [m]</param>
		/// <param name="fycw">Column web yield stress [Pa]</param>
		/// <param name="nd">Number of doubler plate design factor []</param>
		/// <returns>Web local yielding for tension flange to beam connection [N]</returns>
		public double BEPStiffenedLocalYieldingOfColumnWebAtBeamTensionFlange( double bsc, double ti, double ct, double kc, double twc, double fycw, double nd)
		{
			return EqBEPLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, ti, ct, kc, twc, fycw, nd);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// Effective length of the section
		/// ct = N + 5tfc : D <= N
		/// ct = N + 2.5tfc + 0.5D: D>N up to maximum of ct = N + 5tfc
		/// </summary>
		/// <param name="bsc">effective length</param>
		/// <param name="ti">Distance from beam flange to k-radius [m]</param>
		/// <param name="ct">Beam weld length along the column flange [m]</param>
		/// <param name="tfc">The top flange thickness [m]</param>
		/// <param name="twc">unstiffened column web thickness [m]</param>
		/// <param name="fycw">Column web yield stress [Pa]</param>
		/// <param name="nd">Number of doubler plate design factor []</param>
		/// <returns>Web local yielding for compression flange to beam connection [N]</returns>
		public double BEPStiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(double bsc, double ti, double ct, double tfc, double twc, double fycw, double nd)
		{
			return EqBEPLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler.Calc(PhiYielding, bsc, ti, ct, tfc, twc, fycw, nd);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// determination of the column web crippling capacity
		/// </summary>
		/// <param name="isColumnEnd">Identify location of beam in structure</param>
		/// <param name="h1">height from column web to beam centre</param>
		/// <param name="dc">column depth</param>
		/// <param name="bsc">column element/dispersion length</param>
		/// <param name="twcd">column web and doubler thickness</param>
		/// <param name="tfc">top flange thickness</param>
		/// <param name="fycw">Column web yield stress</param>
		/// <returns>column web crippling capacity with doublers</returns>
		public double StiffenedColumnWebCripplingAtBeamCompressionFlange(bool isColumnEnd, double h1, double dc, double bsc, double twcd, double tfc, double fycw)
		{
			// This uses the same selection as the unstiffened crippling check, but with the
			// combined web and doubler thickness twcd.
			if (isColumnEnd == false || MathEx.IsGreaterOrEqualThan(h1, 0.5 * dc))
			{
				return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeI.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
			}

			// The ratio is compared through MathEx.IsLessOrEqualThan, so its tolerance decides the
			// exact 0.2 boundary.
			if (MathEx.IsLessOrEqualThan(bsc / dc, 0.2))
			{
				return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
			}

			return EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.Calc(PhiCrippling, twcd, bsc, dc, tfc, fycw);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// determination of the stiffened column web compression buckling capacity
		/// </summary>
		/// <param name="alphaC">imperfection factor</param>
		/// <param name="kf">Form factor</param>
		/// <param name="awd">Column web and doubler area at buckling</param>
		/// <param name="fycw">column web yield stress</param>
		/// <returns>compression buckling capacity of column web with doublers</returns>
		public double StiffenedColumnWebCompressionBuckling( double alphaC, double kf, double awd, double fycw)
		{
			return EqCompressionBucklingOfColumnWebWithDoubler.Calc(PhiBuckcling, alphaC, kf, awd, fycw);
		}

		/// <summary>
		/// Clause (B3.5.3)
		/// Determination of the net area of column web and Width of doubler plates.
		/// </summary>
		/// <param name="bbc">Buckling length of column web [m]</param>
		/// <param name="twc">Column web thickness [m]</param>
		/// <param name="nd">number of doubler plates []</param>
		/// <returns>column web plus doubler area [m²]</returns>
		public double BucklingColumnWebWidthDoublerArea( double bbc, double twc, double nd)
		{
			return EqBucklingColumnWebWithDoublerArea.Calc(bbc, twc, nd);
		}

		/// <summary>
		/// Clause (B3.5.4)
		/// Column web panel in shear with doublers
		/// </summary>
		/// <param name="fywc">yield stress of column web [Pa]</param>
		/// <param name="awd">area of column web plus doubler resisting shear [m²]</param>
		/// <param name="kn">Panel axial factor</param>
		/// <returns>column web panel shear capacity plus doubler [N]</returns>
		public double ColumnWebPanelWidthDoublerInShear( double fywc, double awd, double kn)
		{
			return EqColumnWebPanelWidthDoublerInShearCapacity.Calc(PhiShear, fywc, awd, kn);
		}

		/// <summary>
		/// Clause (B3.5.4c)
		/// Area resisting shear force in column web plus doubler
		/// </summary>
		/// <param name="dc">Column depth [m]</param>
		/// <param name="twc">Column web thickness [m]</param>
		/// <param name="bs">sum of thickness of doubler plates [m]</param>
		/// <returns>Area of web plus doubler resisting shear [m²]</returns>
		public double ColumnWebWidthDoublerArea(double twc, double dc, double bs)
		{
			return EqColumnWebAreaWidthDoublerOfResistingShearForce.Calc(twc, dc, bs);
		}

		/// <summary>
		/// Clause (B3.6.1c)
		/// Column web doubler plate width
		/// </summary>
		/// <param name="dc">Column depth [m]</param>
		/// <param name="kcTop">Column top flange stiffener +5mm [m]</param>
		/// <param name="kcBot">Column bottom flange stiffener +5mm [m]</param>
		/// <returns>Column web doubler minimum plate width [m]</returns>
		public double ColumnWebDoublerMinimumWidth(double dc, double kcTop, double kcBot)
		{
			return EqColumnWebDoublerWidth.Calc(dc, kcTop, kcBot);
		}

		/// <summary>
		/// Clause (B3.6.1d)
		/// Column web doubler minimum plate length
		/// </summary>
		/// <param name="dc">Column depth [m]</param>
		/// <param name="db">Beam depth [m]</param>
		/// <returns>Column web doubler minimum plate length [m]</returns>
		public double ColumnWebDoublerMinimumLength(double dc, double db)
		{
			return EqColumnWebDoublerLength.Calc(dc, db);
		}

		/// <summary>
		/// Clause (B3.6.1e)
		/// Column web doubler minimum plate thickness
		/// </summary>
		/// <param name="twc">Column web thickness [m]</param>
		/// <returns>Column web doubler minimum plate thickness [m]</returns>
		public double ColumnWebDoublerMinimumThickness(double twc)
		{
			return EqColumnWebDoublerThickness.Calc(twc);
		}

		/// <summary>
		/// Clause (B3.6.1f)
		/// Column web doubler tension flange minimum weld length
		/// </summary>
		/// <param name="connectorType">designate whether beam has stiffeners</param>
		/// <param name="kc">Column k-radius at the tension flange [m]</param>
		/// <returns>Column web doubler tension flange minimum weld length [m]</returns>
		public double ColumnWebDoublerTensionFlangeMinimumLength(bool connectorType, double kc)
		{
			// Both branches depend only on kc; the flag selects the formula.
			if(connectorType == true)
			{
				return EqColWebDoublerTensionFlangeMinLength.CalcTrue(kc);
			}
			return EqColWebDoublerTensionFlangeMinLength.CalcFalse(kc);

		}

		/// <summary>
		/// Clause (B3.6.1g)
		/// Column web doubler compression flange minimum weld length
		/// </summary>
		/// <param name="connectorType">designate whether beam has stiffeners</param>
		/// <param name="ti">Distance from flange to k-radius of column [m]</param>
		/// <param name="kc">Column k-radius at the tension flange [m]</param>
		/// <returns>Column web doubler compression flange minimum weld length [m]</returns>
		public double ColumnWebDoublerCompressionFlangeMinimumLength(bool connectorType, double ti, double kc)
		{
			// ti affects the result only when connectorType is true.
			if(connectorType == true)
			{
				return EqColWebDoublerCompressionFlangeMinLength.CalcTrue(ti, kc);
			}
			return EqColWebDoublerCompressionFlangeMinLength.CalcFalse(kc);
		}

		/// <summary>
		/// Clause (B4.5.1)
		/// Determination of the capacity where beam tension flange is welded to the stiffened column flange
		/// </summary>
		/// <param name="fycf">capacity of flange of unstiffened column at beam tension flange [Pa]</param>
		/// <param name="tfc">thickness of flange of unstiffened column at beam tension flange [m]</param>
		/// <param name="fyd">The plate yield stress [Pa]</param>
		/// <param name="td">The thickness of the plate [m]</param>
		/// <param name="yc">distance from column to the end of the weld for the plate [m]</param>
		/// <returns>capacity of the stiffened column flange</returns>
		public double BEPLocalBendingOfColumnFlangeWidthFlangeDoublerPlatesAtBeamTensionFlange( double fycf, double tfc, double fyd, double td, double yc)
		{
			return EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange.Calc(PhiBending, fycf, tfc, fyd, td, yc);
		}

		/// <summary>
		/// Clause (8.5.1)
		/// Determination of the capacity where beam tension flange is welded to the unstiffened column flange
		/// </summary>
		/// <param name="fycf">capacity of flange of unstiffened column at beam tension flange [Pa]</param>
		/// <param name="tfc">thickness of flange of unstiffened column at beam tension flange [m]</param>
		/// <param name="fyd">The plate yield stress [Pa]</param>
		/// <param name="td">The thickness of the plate [m]</param>
		/// <param name="ct">Beam length to column web [m]</param>
		/// <returns>capacity of the stiffened column flange</returns>
		public double DWLocalBendingOfColumnFlangeWidthFlangeDoublerPlatesAtBeamTensionFlange( double fycf, double tfc, double fyd, double td, double ct)
		{
			return EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange.Calc(PhiBending, fycf, tfc, fyd, td, ct);
		}		

		/// <summary>
		/// 
		/// Clause (B4.5.2)
		/// The total axial force that can be resisted by the double-sided web plus the web section is less than the force required to produce local bending failure of the flange. 
		/// </summary>
		/// <param name="phiMbt">moment capacity of flange due to tension force [N.m]</param>
		/// <param name="phiMs">sum of moments supplied by web plates [N.m]</param>
		/// <returns>The total force moment capacity of flange plates [N.m]</returns>
		public double BEPLocalBendingOfColumnFlangeWidthFlangeDoublerPlatesAtBeamTensionFlangeDemand(double phiMbt, double phiMs)
		{
			return EqBEPLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlangeDemand.Calc(phiMbt, phiMs);
		}

		/// <summary>
		/// Clause (B4.5.3)
		/// Determines whether the flange doubler plate width is the minimum values possible
		/// </summary>
		/// <param name="bfb">The flange width of the beam [m]</param>
		/// <param name="twc">Column web thickness [m]</param>
		/// <param name="rc">Root radius to flange [m]</param>
		/// <returns>doubler plate width</returns>
		public double MinimumFlangeDoublerWidth( double bfb, double twc, double rc)
		{
			return EqMinFlangeDoublerWidth.Calc(bfb, twc, rc);
		}

		/// <summary>
		/// Clause (B4.5.12)
		/// Determines whether the flange doubler plate width is the maximum value possible
		/// </summary>
		/// <param name="filletWeld">weld type</param>
		/// <param name="bfc">profile flange width of weld is fillet</param>
		/// <param name="twc">Thickness of column web [m]</param>
		/// <param name="rc">root radius of column [m]</param>
		/// <param name="twEdge">profile web thickness if fillet weld</param>
		/// <returns>doubler plate width</returns>
		public double MaximumFlangeDoublerWidth(bool filletWeld, double bfc, double twc, double rc, double twEdge)
		{
			if(filletWeld == true)
			{
				return EqMaxFlangeDoublerWidth.CalcTrue(bfc, twc, rc, twEdge);
			}
			return EqMaxFlangeDoublerWidth.CalcFalse(bfc, twc, rc, twEdge);
		}

		/// <summary>
		/// Clause (B4.5.13)
		/// Minimum flange doubler plate welded length
		/// </summary>
		/// <param name="connectorType">Determine if beam has stiffeners</param>
		/// <param name="tfb">Flange thickness of beam [m]</param>
		/// <param name="ti">Distance from beam flange to flange proile of column [m]</param>
		/// <param name="tfc">profiled flange thickness of the column [m]</param>
		/// <param name="tfd">doubler flange thickness [m]</param>
		/// <returns>minimum welded length to the column flange</returns>
		public double MinimumFlangeDoublerLength(bool connectorType, double tfb, double ti, double tfc, double tfd)
		{
			// ti is used only on the true path; the other path uses the beam and column flange and
			// doubler thicknesses only.
			if(connectorType == true)
			{
				return EqMinFlangeDoublerLength.CalcTrue(tfb, ti, tfc, tfd);
			}
			return EqMinFlangeDoublerLength.CalcFalse(tfb, tfc, tfd);
		}

		#endregion DoublerPlateStiffenedColumn

		#region BeamStiffener

		/// <summary>
		/// Clause (B2.5.4)
		/// Minimum required thickness of unstiffened beam web connected to beam [m]
		/// </summary>
		/// <param name="t_wb">Beam web thickness [m]</param>
		/// <param name="f_yw">The yield stress of the column web [Pa]</param>
		/// <param name="f_ys">Yield stress of plate connected to beam [Pa]</param>
		/// <param name="d_s">Root width of stiffener [m]</param>
		/// <param name="E">Modulus of elasticity [Pa]</param>
		/// <returns>Required thickness to prevent in-plane bearing buckling of beam web [m]</returns>
		public double? MinBeamStiffenerThickness(double t_wb, double f_yw, double f_ys, double d_s, double E)
		{
			// The nullable return lets the equation report no required thickness, so callers must
			// test it before using the value.
			return EqMinimumStiffenerThickness.Calc(t_wb, f_yw, f_ys, d_s, E);
		}

		/// <summary>
		/// Clause(B2.5.4)
		/// Weld strength of stiffener ends to beam flange in horizontal direction
		/// </summary>
		/// <param name="phiv_w">Reduction factor - shear strength of weld at stiffener end to beam flange</param>
		/// <param name="b_s">Width of stiffener [m]</param>
		/// <returns>Horizontal weld strength at stiffener end to connected beam flange [N]</returns>
		public double StiffenerToBeamWeldCapacity(double phiv_w, double b_s)
		{
			return EqWeldStiffenerBeamFlange.Calc(phiv_w, b_s);
		}

		/// <summary>
		/// Clause (B2.5.4)
		/// Weld strength of stiffener ends to plate in vertical direction
		/// </summary>
		/// <param name="phiv_w">Reduction factor - shear strength of weld at stiffener end to plate</param>
		/// <param name="d_s">Depth of stiffener to plate [m]</param>
		/// <returns>Vertical weld strength at stiffener end to 1 side of connected plate [N]</returns>
		public double StiffenerToPlateWeldCapacity(double phiv_w, double d_s)
		{
			return EqWeldStiffenerEndPlate.Calc(phiv_w, d_s);
		}

		/// <summary>
		/// Clause (B2.5.4)
		/// Yield capacity of stiffeners in horizontal direction to beam flanges
		/// </summary>
		/// <param name="b_s">Width of stiffener [m]</param>
		/// <param name="t_s">Thickness of stiffener [m]</param>
		/// <param name="f_ys">Yield stress of plate to be stiffened</param>
		/// <returns>Horizontal weld strength at stiffener end to connected beam flange [N]</returns>
		public double StiffenerToBeamShearCapacity(double b_s, double t_s, double f_ys)
		{
			return EqWeldStiffenerBeamFlangeForce.Calc(b_s, t_s, f_ys);
		}

		/// <summary>
		/// Clause (B2.5.4)
		/// Capacity of stiffener in tension
		/// </summary>
		/// <param name="d_s">Depth of stiffener to plate [m]</param>
		/// <param name="t_s">Thickness of stiffener [m]</param>
		/// <param name="f_ys">Yield stress of plate to be stiffened</param>
		/// <returns>Vertical weld strength at stiffener end to 1 side of connected plate [N]</returns>
		public double StiffenerToPlateTensionCapacity(double d_s, double t_s, double f_ys)
		{
			return EqWeldStiffenerEndPlateForce.Calc(d_s, t_s, f_ys);
		}

		#endregion BeamStiffener

		#region BearingPlates
		/// <summary>
		/// Clause (B2.5.3)Checking bearing buckling load, NPB [4.23] [Bjorhovde, Colson & Brozzetti (1990)]
		/// for calculating the width
		/// </summary>
		/// <param name="d1">Distance from beam to column flange,it is the same as [m]</param>
		/// <param name="tf">Flange thickness of continuous member (beam) [m]</param>
		/// <param name="tp">Plate to be stiffened by stiffeners [m]</param>
		/// <param name="bs">Width of stiffener [m]</param>
		/// <returns>Minimum length of bearing buckling [m]</returns>
		public double BearingBucklingLength( double d1, double tf, double tp, double bs)
		{
			// The arguments are passed in the order d1, bs, tf, tp, which differs from the order
			// of this method's own parameters.
			return EqBearingBucklingLengthEndPlate.Calc(d1, bs, tf, tp);
		}

		/// <summary>
		/// Clause (5.3.3))
		/// Design bearing buckling strength of end plate welded to column
		/// </summary>
		/// <param name="bb">Unbraced length about flange to plate (bearing, buckling) [m]</param>
		/// <param name="tw">Thickness of stiffener [m]</param>
		/// <param name="d1">Distance from beam flange to column web [m]</param>
		/// <param name="fy">Yield stress of plate [Pa]</param>
		/// <returns>Bearing buckling strength [N]</returns>
		public double DesignBearingBucklingStrength( double bb, double tw, double d1, double fy)
		{
			// The area used for capacity is the full bearing length times the thickness, while the
			// slenderness below is taken with tw / 2.5 as the second argument, so the two use the
			// thickness differently.
			double lenOffLegs = bb * tw;
			// The form factor of 1.0 feeds both the slenderness and the final capacity; only the
			// local kf of 0.5 enters the lambda step.
			double formFactor = 1.0;

			//Effective slenderness ratio of web
			const double kf = 0.5; //(kf = 0.5 for elements symmetric about minor axis)
			
			// The steps depend on each other in order: slenderness, then alphaA, lambda, the
			// imperfection factor, epsilon and the reduction factor. Each result is an input to
			// the next, so they cannot be reordered.
			double slen = EqMemberCompressiveModifiedSlenderness.Calc(d1, tw / 2.5, formFactor, fy);
			double alphaA = EqCompressiveMemberFactorAlphaA.Calc(slen);
			double lambda = EqMemberCompressiveSlendernessLambda.Calc(slen, alphaA, kf);
			double alphaC = EqMemberCompressiveImperfectionFactor.Calc(lambda);
			double epsilon = EqMemberCompressiveEpsilonFactor.Calc(lambda, alphaC);
			double alphaCFactor = EqMemberCompressiveReductionFactorAlphaC.Calc(epsilon, lambda);

			// This returns the capacity in N, combining the reduction factor, the form factor, the
			// bearing area and the yield stress.
			return EqTransverseStiffenerBucklingCapacityAndWebTogether.Calc(alphaCFactor, formFactor, lenOffLegs, fy);
		}

		/// <summary>
		/// Available standard plate thicknesses [m]
		/// </summary>
		/// <returns>array of plate thicknesses</returns>
		private double[] AllowedPlateThicknesses()
		{
			// Sizes are exact multiples of the millimetre unit, and IsAllowedPlateThickness
			// matches against them by exact equality, so a thickness computed by arithmetic that
			// drifts from these values by rounding will not be found.
			return new [] {5 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm
				, 8 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm
				, 12 * GlobalUnitSystem.Length.mm, 16 * GlobalUnitSystem.Length.mm	
				, 20 * GlobalUnitSystem.Length.mm, 25 * GlobalUnitSystem.Length.mm
				, 28 * GlobalUnitSystem.Length.mm, 32 * GlobalUnitSystem.Length.mm
				, 36 * GlobalUnitSystem.Length.mm, 40 * GlobalUnitSystem.Length.mm
				, 45 * GlobalUnitSystem.Length.mm, 50 * GlobalUnitSystem.Length.mm};
		}

		/// <summary>
		/// Clause (3.5.2)
		/// Returns the maximum allowed cleat yield stress according to the code.
		/// </summary>
		/// <returns> maximum allowed yield stress [MPa].</returns>
		public double BracingCleatMaximumYieldStress()
		{
			return 450 * GlobalUnitSystem.Stress.MPa;
		}

		/// <summary>
		/// Clause (3.5.2)
		/// Returns the maximum allowed yield stress according to the code.
		/// </summary>
		/// <returns> maximum allowed yield stress [MPa].</returns>
		public double HollowMemberMaximumYieldStress()
		{
			return 460 * GlobalUnitSystem.Stress.MPa;
		}

		/// <summary>
		/// Clause (3.5.2)
		/// Returns the minimum allowed attached plate width to hollow member in the end.
		/// </summary>
		/// <param name="sectionWidth"> Width of attached member according to the code [m]</param>
		/// <returns> minimum allowed width of attached plate attached to hollow member.</returns>
		public double AttachedToHollowBracePlateMinimumWidth(double sectionWidth)
		{
			// The minimum plate width is the section width plus a fixed 20 mm; for example, a 100
			// mm section needs at least a 120 mm plate.
			return sectionWidth + 20 * GlobalUnitSystem.Length.mm;
		}

		
		/// <summary>
		/// Clause (3.5.2) - Table 3.4(A)
		/// Returns the minimum required weld size of the minimum thickness of connecting elements
		/// </summary>
		/// <returns>minimum weld size [m] [6e-3m]</returns>
		public double BracingComponentsMinimumWeldSize()
		{
			return 6 * GlobalUnitSystem.Length.mm;
		}

		/// <summary>
		/// Clause (B5.4.2)
		/// Returns the depth ratio of the hollow member based on its width.
		/// </summary>
		/// <param name="depth">Member depth [m].</param>
		/// <param name="shape">Member section shape.</param>
		/// <param name="width">Member width [m]</param>
		/// <returns>Depth ratio.</returns>
		public double GussetDepthRatio(double depth, SectionShapes shape, double width)
		{
			// Only hollow rectangular and round shapes are accepted; any other SectionShapes value
			// throws ArgumentException with no message.
			switch (shape)
			{
					case SectionShapes.HSS_RECT:
					{
						return EqGussetDepthRatioRectangularMember.Calc(depth, width);
					}

					case SectionShapes.HSS_CIRC:
					{
						return EqGussetDepthRatioRoundMember.Calc(depth, width);
					}

				default:
					// An unsupported shape is reported by an exception rather than a default
					// ratio, so callers must catch it or filter shapes beforehand.
					throw new ArgumentException();
			}
		}
		
		/// <summary>
		/// Clause B5.4.2
		/// Returns the minimum value of the depth ratio       
		/// </summary>
		/// <returns>minimum value of gusset plate depth ratio (1.0).</returns>
		public double GussetDepthRatioMinimumValue()
		{
			// This is the lower bound paired with GussetDepthRatioMaximumValue, so valid depth
			// ratios lie from 1 to 4.
			return 1;
		}

		/// <summary>
		/// Clause B5.4.2
		/// Returns the maximum value of the depth ratio       
		/// </summary>
		/// <returns>maximum value of gusset plate depth ratio or area of restraint (4.0).</returns>
		public double GussetDepthRatioMaximumValue()
		{
			return 4;
		}

		/// <summary>
		/// Clause B5.4.2
		/// Returns the gusset plate edge buckling slenderness
		/// </summary>
		/// <param name="Leb">Effective length of plate connected to gusset plate [m]</param>
		/// <param name="tp">Gusset plate thickness [m]</param>
		/// <returns>Slenderness of gusset plate [-]</returns>
		public double GussetEdgeBucklingSlenderness(double Leb, double tp)
		{
			return EqGussetEdgeSlenderness.Calc(Leb, tp);
		}

		/// <summary>
		/// Clause B5.4.7.2c
		/// Returns the gusset plate edge buckling slenderness limit
		/// </summary>
		/// <param name="E">Modulus of elasticity in Mpa x10^6 [MPa]</param>
		/// <param name="fyp">Yield stress of the gusset plate [Pa]</param>
		/// <returns>Gusset edge slenderness limit to not buckle [-]</returns>
		public double GussetEdgeBucklingSlendernessLimit(double E, double fyp)
		{
			// The constant 2.06 is passed as the first argument and is not adjustable by callers;
			// E is documented here as a scaled MPa value, so its units must match what
			// EqGussetEdgeSlendernessLimit expects.
			return EqGussetEdgeSlendernessLimit.Calc(2.06, E, fyp);
		}

		/// <summary>
		/// Clause (3.5.2)
		/// Gets the minimum slope angle allowed.
		/// </summary>
		/// <returns>The minimum allowed slope angle [deg].</returns>
		public double BracingMinimumSlopeAngle()
		{
			return 30;
		}

		/// <summary>
		/// Clause (3.5.2)
		/// Checks if the thickness is standard or not.
		/// </summary>
		/// <param name="thickness">The thinckness to be checked.</param>
		/// <returns>True if it is standard or false if it is not.</returns>
		public bool IsAllowedPlateThickness(double thickness)
		{
			// ArrayList.Contains boxes each double and compares with Equals, so there is no
			// tolerance here, unlike the MathEx comparisons used elsewhere; for example 0.012 m
			// matches only if the caller's value is bit-for-bit the 12 mm entry.
			return (new ArrayList(AllowedPlateThicknesses()).Contains(thickness));
		}

		/// <summary>
		/// Clause (B2.5.3)
		/// Returns the minimum allowed depth of the bearing pad in the end.
		/// </summary>
		/// <returns>Minimum allowed depth [m]</returns>
		public double BearingPadEndPlateMinimumDepth()
		{
			return EqBearingPadEndPlateMinimumDepth.Calc();
		}


		/// <summary>
		/// Clause (B2.5.2)
		/// Returns the minimum allowed depth of the bearing pad.
		/// </summary>
		/// <returns>Minimum allowed depth [m]</returns>
		public double BearingPadMinimumDepth()
		{
			return EqBearingPadMinimumDepth.Calc();
		}

		/// <summary>
		/// Clause (B2.5.2)
		/// Returns the minimum allowed width of the bearing pad.
		/// </summary>
		/// <param name="bi">Beam width of each flange [m]</param>
		/// <returns>Minimum allowed width value [m].</returns>
		public double BearingPadMinimumWidth(double bi)
		{
			return EqBearingPadMinimumWidth.Calc(bi);
		}


		/// <summary>
		/// Clause (B2.5.2)
		/// Returns the minimum allowed thickness of the bearing pad.
		/// </summary>
		/// <param name="ti">Beam thickness of flange [m]</param>
		/// <returns>Minimum allowed thickness value [m].</returns>
		public double BearingPadMinimumThickness(double ti)
		{
			return EqBearingPadMinimumThickness.Calc(ti);
		}


		/// <summary>
		/// Clause (B2.5.2)
		/// Returns the maximum allowed thickness of the bearing pad - 50mm and less than the web height below the bottom flange.
		/// </summary>
		/// <param name="ti">Beam thickness of flange[m]</param>
		/// <returns>Maximum allowed thickness value [m].</returns>
		public double BearingPadMaximumThickness(double ti)
		{
			return EqBearingPadMaximumThickness.Calc(ti);
		}

		/// <summary>
		/// Clause (B2.5.3)
		/// Returns the minimum allowed thickness of the bearing pad, end plate.
		/// </summary>
		/// <returns>Minimum allowed thickness value [m].</returns>
		public double BearingPadEndPlateMinimumThickness()
		{
			return EqBearingPadEndPlateMinimumThickness.Calc();
		}

		/// <summary>
		/// Clause (B2.5.3) 
		/// Returns the maximum allowed rotation of bearing pad, end plate
		/// </summary>
		/// <param name="lengthToEndPlateEnd">Length of end plate to end [m]</param>
		/// <returns>Maximum allowed distance value of rotation of the ends [m].</returns>
		public double BearingPadMaximumRotation(double lengthToEndPlateEnd)
		{
			// alpha_b is fixed at zero and tan(0) is 0, so this returns 0 for every input,
			// including negative or very large lengths.
			var alpha_b = 0.0;
			return lengthToEndPlateEnd * Math.Tan(alpha_b);
		}


		/// <summary>
		/// Clause (B2.5.3)
		/// Returns the minimum allowed distance from bottom flange to top of beam connection.
		/// </summary>
		/// <param name="db">Depth of beam [m].</param>
		/// <returns>Minimum allowed value [m]</returns>
		public double? BearingPadEndPlateMinimumDistanceFromBottomFlangeToTop(double db)
		{
			// The result is nullable, so a missing value must be handled by callers instead of
			// being read as zero.
			return EqBearingPadEndPlateMinimumDistanceFromBottomFlangeToTop.Calc(db);
		}


		/// <summary>
		/// Clause (B2.5.3)
		/// Returns the maximum allowed distance from bottom flange to top of beam connection.
		/// </summary>
		/// <param name="db">Depth of beam [m].</param>
		/// <param name="tw">Width of beam [m]</param>
		/// <returns>Maximum allowed value [m]</returns>
		public double? BearingPadEndPlateMaximumDistanceFromBottomFlangeToTop(double db, double tw)
		{
			// The result is nullable here as well, so callers must check for a missing value
			// before comparing limits.
			return EqBearingPadEndPlateMaximumDistanceFromBottomFlangeToTop.Calc(db, tw);
		}
		
		/// <summary>
		/// Clause (8.15.1)
		/// Returns the minimum allowed angle cleat thickness.
		/// </summary>
		/// <returns>Minimum allowed thickness of cleat [m].</returns>
		public double AngleCleatMinThickness()
		{
			return EqCAMinThickness.Calc();
		}


		/// <summary>
		/// Clause (8.15.1)
		/// Returns the maximum thickness allowed. - 20mm
		/// </summary>
		/// <returns>Maximum allowed thickness of cleat [m].</returns>
		public double AngleCleatMaxThickness()
		{
			return EqCAMaxThickness.Calc();
		}

		/// <summary>
		/// Clause 9.7.3.2
		/// Returns the minimum allowed fillet weld size.
		/// </summary>
		/// <param name="thinnestConnectedPartThickness">Thickness of the thinnest connected part [m].</param>
		/// <returns>Minimum allowed size [m].</returns>
		public double MinimumFilletWeldSize( double thinnestConnectedPartThickness)
		{
			double t;

			// The bands are tested in order and the first match wins. Thicknesses up to 7 mm (plus
			// MathEx.ZERO) fall through to the final else and get 3 mm, above 7 mm and below 10 mm
			// give 4 mm, from 10 mm to below 15 mm give 5 mm, and 15 mm and above give 6 mm.
			if (thinnestConnectedPartThickness > 7 * GlobalUnitSystem.Length.mm + MathEx.ZERO
				&& thinnestConnectedPartThickness < 10 * GlobalUnitSystem.Length.mm + MathEx.ZERO)
			{
				t = 4 * GlobalUnitSystem.Length.mm;
			}
			else if (thinnestConnectedPartThickness > 10 * GlobalUnitSystem.Length.mm - MathEx.ZERO
					 && thinnestConnectedPartThickness < 15 * GlobalUnitSystem.Length.mm + MathEx.ZERO)
			{
				t = 5 * GlobalUnitSystem.Length.mm;
			}
			else if (thinnestConnectedPartThickness > 15 * GlobalUnitSystem.Length.mm - MathEx.ZERO)
			{
				t = 6 * GlobalUnitSystem.Length.mm;
			}
			else
			{
				// This also catches zero, negative and NaN thicknesses, because every comparison
				// above is false for them, so bad input still yields the 3 mm size rather than an
				// error.
				t = 3 * GlobalUnitSystem.Length.mm;
			}

			// The band only picks t; the returned size is whatever EqMinimumSizeOfFilletWelds
			// makes of it.
			return EqMinimumSizeOfFilletWelds.Calc(t);
		}

		/// <summary>
		/// Clause (9.7.3.5)
		/// Returns the maximum allowed size of fillet weld.
		/// </summary>
		/// <param name="thinnestConnectedPartThickness">Thickness of the thinnest connected part [m].</param>
		/// <returns>Maximum allowed size [m].</returns>
		public double MaximumFilletWeldSize(double thinnestConnectedPartThickness)
		{
			// Which of the two formulas applies is decided inside
			// EqMaximumSizeOfFilletWelds.Condition, not by a threshold in this class.
			if (EqMaximumSizeOfFilletWelds.Condition(thinnestConnectedPartThickness))
			{
				return EqMaximumSizeOfFilletWelds.CalcTrue(thinnestConnectedPartThickness);
			}
			
			return EqMaximumSizeOfFilletWelds.CalcFalse(thinnestConnectedPartThickness);
		}

		/// <summary>
		/// Clause (8.7.1.1)
		/// Weld Size MINIMUM LENGTH - END PLATE
		/// </summary>
		/// <param name="db">Depth of beam [m]</param>
		/// <returns>Minimum length fillet weld</returns>
		public double BearingPadEndPlateMinimumVerticalWeldLength( double db)
		{
			return EqBearingPadEndPlateMinimumVerticalWeldLength.Calc(db);
		}

		/// <summary>
		/// Clause 5.13.3: bearing capacity of the pad interface.
		/// </summary>
		public double BearingPadBearingCapacity(double fyb, double tb, double bb)
		{
			return EqBearingPadBearingCapacity.Calc(PhiYielding, fyb, tb, bb);
		}

		public double BearingPadInterfaceThickness(double ti, double tj)
		{
			return EqBearingPadInterfaceThickness.Calc(ti, tj);
		}

		public double BearingPadInterfaceYieldStress(double fyi, double fyj)
		{
			return EqBearingPadInterfaceYieldStress.Calc(fyi, fyj);
		}

		public double BearingPadInterfaceWidth(double bi, double bj)
		{
			return EqBearingPadInterfaceWidth.Calc(bi, bj);
		}

		public double BearingPadEndPlateSectionArea(double bi, double ti)
		{
			return EqBearingPadEndPlateArea.Calc(bi, ti);
		}

		/// <summary>
		/// DG6 Part D Sec. D6: compression and shear capacity of the pad.
		/// </summary>
		public double BearingPadCompressionAndShearCapacity(double fyj, double bj, double tj, double dj)
		{
			return EqBearingPadCompressionShearCapacity.Calc(PhiYielding, fyj, bj, tj, dj);
		}

		public double BearingPadWeldToEndPlateLength(bool weldAcrossBeamFlanges, double dew, double bi, double twb)
		{
			return weldAcrossBeamFlanges ? EqBearingPadEndPlateWeldLengthAcrossBeamFlanges.Calc(dew, bi, twb) : EqBearingPadEndPlateWeldLength.Calc(dew);
		}

		public double BearingPadWeldLength(bool weldAcrossBottomPad, double dj, double bw)
		{
			return weldAcrossBottomPad ? EqBearingPadWeldLengthAcrossBottomPad.Calc(dj, bw) : EqBearingPadWeldLength.Calc(dj);
		}

		public double BearingPadSupportShearEccentricity(double dj)
		{
			return EqBearingPadSupportShearEccentricity.Calc(dj);
		}

		public double BearingPadSupportShearTransferDepth(double dj, double eb)
		{
			return EqBearingPadSupportShearTransferDepth.Calc(dj, eb);
		}
		#endregion BearingPlates
	}
}
