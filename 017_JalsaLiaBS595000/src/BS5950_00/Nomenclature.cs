namespace JalsaLia.BS5950_00
{
	/// <summary>
	/// Symbols the BS 5950 equations write to the design log. Each symbol shows under the name it
	/// is known by (the enum member or field name); the ~...~ fields are the report's format tokens.
	/// </summary>
	public static class Nomenclature
	{
		public const string Unit1 = "~Unit1~";
		public const string sB = "~*B~";
		public const string sI = "~*I~";
		public const string sS = "~*S~";
		public const string ss = "~*s~";
		public const string symbol = "~symbol~";

		public static readonly Symbol AlfaCoefficient = new Symbol("AlfaCoefficient");
		public static readonly Symbol AlfaLT = new Symbol("AlfaLT");
		public static readonly Symbol Asymbol = new Symbol("Asymbol");
		public static readonly Symbol BS_u_factor = new Symbol("BS_u_factor");
		public static readonly Symbol BS_v_factor = new Symbol("BS_v_factor");
		public static readonly Symbol B_b = new Symbol("B_b");
		public static readonly Symbol B_c = new Symbol("B_c");
		public static readonly Symbol BetaW = new Symbol("BetaW");
		public static readonly Symbol Column_Depth = new Symbol("Column_Depth");
		public static readonly Symbol DepthWeb = new Symbol("DepthWeb");
		public static readonly Symbol Depth_Effective_Column = new Symbol("Depth_Effective_Column");
		public static readonly Symbol DftsymbolDefault = new Symbol("DftsymbolDefault");
		public static readonly Symbol Diameter_Holes = new Symbol("Diameter_Holes");
		public static readonly Symbol Distance_Between_Plastic_Hinges = new Symbol("Distance_Between_Plastic_Hinges");
		public static readonly Symbol Distance_Flange_to_End_Plate = new Symbol("Distance_Flange_to_End_Plate");
		public static readonly Symbol DitelSymbol = new Symbol("DitelSymbol");
		public static readonly Symbol DsymbolDefault = new Symbol("DsymbolDefault");
		public static readonly Symbol EQbfc = new Symbol("EQbfc");
		public static readonly Symbol EQbfc_1_Bb = new Symbol("EQbfc_1_Bb");
		public static readonly Symbol EQbfc_1_T = new Symbol("EQbfc_1_T");
		public static readonly Symbol EQbfc_1_Tb = new Symbol("EQbfc_1_Tb");
		public static readonly Symbol EQbfc_1_b = new Symbol("EQbfc_1_b");
		public static readonly Symbol EQbfc_1_pyb = new Symbol("EQbfc_1_pyb");
		public static readonly Symbol EQbl = new Symbol("EQbl");
		public static readonly Symbol EbSymbol = new Symbol("EbSymbol");
		public static readonly Symbol Edge_Distance = new Symbol("Edge_Distance");
		public static readonly Symbol Edge_Distance_End = new Symbol("Edge_Distance_End");
		public static readonly Symbol Edge_Distance_Side = new Symbol("Edge_Distance_Side");
		public static readonly Symbol EgSymbol = new Symbol("EgSymbol");
		public static readonly Symbol Element_Depth = new Symbol("Element_Depth");
		public static readonly Symbol EpsilonConstant = new Symbol("EpsilonConstant");
		public static readonly Symbol Equivalent_slenderness = new Symbol("Equivalent_slenderness");
		public static readonly Symbol EtSymbol = new Symbol("EtSymbol");
		public static readonly Symbol EtaCompressive = new Symbol("EtaCompressive");
		public static readonly Symbol EtaLT = new Symbol("EtaLT");
		public static readonly Symbol Extent_Doubler = new Symbol("Extent_Doubler");
		public static readonly Symbol F_v = new Symbol("F_v");
		public static readonly Symbol FactorBeta1Web = new Symbol("FactorBeta1Web");
		public static readonly Symbol FactorBetaWall = new Symbol("FactorBetaWall");
		public static readonly Symbol FactorEta1Web = new Symbol("FactorEta1Web");
		public static readonly Symbol FilletWeldLength = new Symbol("FilletWeldLength");
		public static readonly Symbol FlangeThickness = new Symbol("FlangeThickness");
		public static readonly Symbol Gauge_Connector = new Symbol("Gauge_Connector");
		public static readonly Symbol HasOppositeConnectionSymbol = new Symbol("HasOppositeConnectionSymbol");
		public static readonly Symbol Horizontal_Pitch = new Symbol("Horizontal_Pitch");
		public static readonly Symbol Leg_Distance = new Symbol("Leg_Distance");
		public static readonly Symbol Length_Doubler = new Symbol("Length_Doubler");
		public static readonly Symbol Length_From_Top_Hinge_to_Contraflexure = new Symbol("Length_From_Top_Hinge_to_Contraflexure");
		public static readonly Symbol M_c = new Symbol("M_c");
		public static readonly Symbol Maximum_Prying_Distance_Ratio = new Symbol("Maximum_Prying_Distance_Ratio");
		public static readonly Symbol Notch_Back_Distance = new Symbol("Notch_Back_Distance");
		public static readonly Symbol Optimum_Vertical_Edge_Distance = new Symbol("Optimum_Vertical_Edge_Distance");
		public static readonly Symbol P_o = new Symbol("P_o");
		public static readonly Symbol P_spSymbol = new Symbol("P_spSymbol");
		public static readonly Symbol P_yfSymbol = new Symbol("P_yfSymbol");
		public static readonly Symbol Pitch_Distance = new Symbol("Pitch_Distance");
		public static readonly Symbol Radius_Root_Element = new Symbol("Radius_Root_Element");
		public static readonly Symbol Shear_Area = new Symbol("Shear_Area");
		public static readonly Symbol Size_Fillet_Weld_Doubler = new Symbol("Size_Fillet_Weld_Doubler");
		public static readonly Symbol Slenderness = new Symbol("Slenderness");
		public static readonly Symbol SlendernessL0 = new Symbol("SlendernessL0");
		public static readonly Symbol SlendernessZero = new Symbol("SlendernessZero");
		public static readonly Symbol T_b = new Symbol("T_b");
		public static readonly Symbol Thickness_Doubler = new Symbol("Thickness_Doubler");
		public static readonly Symbol Thickness_Element = new Symbol("Thickness_Element");
		public static readonly Symbol Thickness_Web = new Symbol("Thickness_Web");
		public static readonly Symbol U_scSymbol = new Symbol("U_scSymbol");
		public static readonly Symbol WeldTai = new Symbol("WeldTai");
		public static readonly Symbol Weld_LengthPerWeld = new Symbol("Weld_LengthPerWeld");
		public static readonly Symbol Width = new Symbol("Width");
		public static readonly Symbol Width_t = new Symbol("Width_t");
		public static readonly Symbol Yield_strength_of_material = new Symbol("Yield_strength_of_material");
		public static readonly Symbol Z_xSymbol = new Symbol("Z_xSymbol");
		public static readonly Symbol a = new Symbol("a");
		public static readonly Symbol alphaCompressive = new Symbol("alphaCompressive");
		public static readonly Symbol alphaLT = new Symbol("alphaLT");
		public static readonly Symbol dsymbol = new Symbol("dsymbol");
		public static readonly Symbol e_t = new Symbol("e_t");
		public static readonly Symbol e_t1Symbol = new Symbol("e_t1Symbol");
		public static readonly Symbol g = new Symbol("g");
		public static readonly Symbol leftL_tright = new Symbol("leftL_tright");
		public static readonly Symbol lowerL_vs = new Symbol("lowerL_vs");
		public static readonly Symbol nSymbol = new Symbol("nSymbol");
		public static readonly Symbol n_gSymbol = new Symbol("n_gSymbol");
		public static readonly Symbol n_vs = new Symbol("n_vs");
		public static readonly Symbol p = new Symbol("p");
		public static readonly Symbol pSymbol = new Symbol("pSymbol");
		public static readonly Symbol p_yb = new Symbol("p_yb");
		public static readonly Symbol tsymbol = new Symbol("tsymbol");
		public static readonly Symbol x = new Symbol("x");

		public enum EnumSymbols { E, K0FactorLTB, K0Max, L, LeffBoltRow, LeffPatternI, LeffPatternII, LeffPatternIII, LeffPatternV, LeffPatternVI, ThetaFloored, kappaFactorLTB, lambda0, lambda_L0, lambda_b, n, p, p_yPlus, r_y, u, v }

		public enum EnumType { A_g, F_c, L, L_e, L_guw, L_sg, L_z, P_c, P_s, P_si, P_sl, P_sp, P_ss, R_1, R_2, S, b_s, b_sn, cc, d, f_c, p_y, p_ys, p_yw, r_y, s, s_g, t_c, t_s, t_w }

		public enum ID { BSNABoltTensionCapacity, BSNBBoltAngle, BSNCCleatTensionCapacity }

		public enum Parameter { A, A_net, A_sg, A_w, B, B_b, B_c, D_eff, D_eff_max, D_eff_min, D_h, F_b, F_sm, F_smh, F_smv, F_sv, F_t, F_v, F_vx, I, K_e, L_AB, LeverArm, M_uA, M_uB, P_r, P_r1, P_r2, P_r3, Pnt, Q, R_y, T_b, Z, _1_T_c, a, beta_1, c_r, epsilon, g, l, l_1, l_2, l_we, m, p_w, p_y, p_yb, p_yc, r, r_c, s, s_FEP_x, t_c, t_p, t_v, t_w }

		public enum Parameters { A_m, A_s, A_sg, B_1, F_ri, F_rj, I_2, L_t, Size_B, b_c, b_n_s, b_sg, cc, epsilon, h_s, m, m_2L, m_2U, p_y, t_c, t_s }

		public enum Prop { B, C, D1, DF, D_c, DistanceBetweenConnectors, EC_IsSectionRHS, F_btb, F_v, Force1, Force2, HasDoubleCoped, IsColumnEnd, L_ew, M_w, MaxNotchLengthStability, MinimumSBetweenBolts, P, P_ct, P_cv, P_v, P_vBC, T, T_b, T_c, WebThicknessOnConnectedLeg, b_e, c, d, l_bsb, l_bsc, p_bsb, p_bsf, p_y, r_c, s_wf, t_1, t_f, t_p, t_w, w }

		public enum PropertyNames { A_v, D_c, E, F_1, F_2, F_c1, F_c2, F_v, F_wt, M_pb, P_cd, P_tc, P_v, beta, eta, gamma, lambda, m, m_w_c, r_u, sigma_F, t_bcw, t_c, t_wc }

		public enum SYMBOLS { A, A_g, A_n, D, D_h, F_1, F_2, F_c, F_t, F_tie, L_t1, L_t2, P_bb, P_bsTop, P_sTop, P_ss, S_x, SigmaL_t, SigmaP_bs, SigmaP_s, gamma_LTB, l, n_b, t_f, u_b }

		public enum TypeID { EFFECTIVE_LENGTH, SHEAR_BUCKLING_SLENDERNESS, STIFFENER_DIMENSION, STIFFENER_THICKNESS }

		public static string DisplayName(System.Enum Symbol)
		{
			return Symbol.ToString();
		}

		public static string DisplayName(Symbol Symbol)
		{
			return Symbol.Name;
		}

		/// <summary>
		/// A named symbol of the log.
		/// </summary>
		public sealed class Symbol
		{
			public readonly string Name;

			public Symbol(string Name)
			{
				this.Name = Name;
			}

			public string DisplayName()
			{
				return Name;
			}
		}
	}
}
