/*
 * Supplies the names under which the BS 5950 equations show their symbols in the design log, from
 * four sources: string keys, Symbol objects, enum members and numbers into one shared list of
 * symbols. The DisplayName overloads choose the source by the argument's static type: a key shows
 * as itself, a Symbol by its Name, an enum by its member name and an int by its list entry. Only
 * the int overload records use, in a static flag array that lasts for the whole process until
 * ClearUsed resets it, so a report can later ask IsUsed which numbered symbols it showed. The
 * explicit values of ID, All and the Nomenclatures Index members must be keys of that list.
 */
namespace JalsaLia.BS5950_00
{
	/// <summary>
	/// Symbols the BS 5950 equations write to the design log. Each symbol shows under the name it
	/// is known by (the enum member or field name); the ~...~ fields are the report's format tokens.
	/// </summary>
	public static class Nomenclature
	{
		/// <summary>
		/// Being const, these strings are copied into each calling assembly when it is built, so a
		/// changed value reaches a caller only after that caller is rebuilt.
		/// </summary>
		public const string Unit1 = "~Unit1~";
		public const string sB = "~*B~";
		public const string sI = "~*I~";
		public const string sS = "~*S~";
		public const string ss = "~*s~";
		public const string symbol = "~symbol~";

		/// <summary>
		/// Each Symbol's Name equals its field name, so DisplayName(Symbol) shows the field name.
		/// Symbol defines no equality of its own, so a new Symbol with the same name is a different
		/// object from these.
		/// </summary>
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
		/// <summary>
		/// C# names are case sensitive, so these lower-case fields sit beside upper-case names such
		/// as Asymbol without clashing. Field p also sits beside the enum members EnumSymbols.p and
		/// Parameter.p, which live in their own types.
		/// </summary>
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

		/// <summary>
		/// These enums number their members 0, 1, 2 and so on, with no shared value, so ToString
		/// gives exactly the member name; e.g. DisplayName(EnumSymbols.L) gives "L".
		/// </summary>
		public enum EnumSymbols { E, K0FactorLTB, K0Max, L, LeffBoltRow, LeffPatternI, LeffPatternII, LeffPatternIII, LeffPatternV, LeffPatternVI, ThetaFloored, kappaFactorLTB, lambda0, lambda_L0, lambda_b, n, p, p_yPlus, r_y, u, v }

		/// <summary>
		/// Several enums reuse member names such as L, r_y and p_y. They are separate types, yet
		/// they reach the log as the same text, so the log cannot tell which enum a name came from.
		/// </summary>
		public enum EnumType { A_g, F_c, L, L_e, L_guw, L_sg, L_z, P_c, P_s, P_si, P_sl, P_sp, P_ss, R_1, R_2, S, b_s, b_sn, cc, d, f_c, p_y, p_ys, p_yw, r_y, s, s_g, t_c, t_s, t_w }

		/// <summary>
		/// The cleat tension equation passes these by number (see DisplayName(int)): bolt tension
		/// capacity P_t, the cleat angle teta and the cleat tension it gives.
		/// </summary>
		public enum ID { BSNABoltTensionCapacity = 305, BSNBBoltAngle = 377, BSNCCleatTensionCapacity = 376 }

		/// <summary>
		/// _1_T_c shows in the log with its leading underscore, because ToString returns the member
		/// name exactly.
		/// </summary>
		public enum Parameter { A, A_net, A_sg, A_w, B, B_b, B_c, D_eff, D_eff_max, D_eff_min, D_h, F_b, F_sm, F_smh, F_smv, F_sv, F_t, F_v, F_vx, I, K_e, L_AB, LeverArm, M_uA, M_uB, P_r, P_r1, P_r2, P_r3, Pnt, Q, R_y, T_b, Z, _1_T_c, a, beta_1, c_r, epsilon, g, l, l_1, l_2, l_we, m, p_w, p_y, p_yb, p_yc, r, r_c, s, s_FEP_x, t_c, t_p, t_v, t_w }

		public enum Parameters { A_m, A_s, A_sg, B_1, F_ri, F_rj, I_2, L_t, Size_B, b_c, b_n_s, b_sg, cc, epsilon, h_s, m, m_2L, m_2U, p_y, t_c, t_s }

		/// <summary>
		/// Inserting or reordering members shifts the implicit numbers of the members after them.
		/// The log text stays the same, but any stored or cast int value changes.
		/// </summary>
		public enum Prop { B, C, D1, DF, D_c, DistanceBetweenConnectors, EC_IsSectionRHS, F_btb, F_v, Force1, Force2, HasDoubleCoped, IsColumnEnd, L_ew, M_w, MaxNotchLengthStability, MinimumSBetweenBolts, P, P_ct, P_cv, P_v, P_vBC, T, T_b, T_c, WebThicknessOnConnectedLeg, b_e, c, d, l_bsb, l_bsc, p_bsb, p_bsf, p_y, r_c, s_wf, t_1, t_f, t_p, t_w, w }

		public enum PropertyNames { A_v, D_c, E, F_1, F_2, F_c1, F_c2, F_v, F_wt, M_pb, P_cd, P_tc, P_v, beta, eta, gamma, lambda, m, m_w_c, r_u, sigma_F, t_bcw, t_c, t_wc }

		/// <summary>
		/// Members run from 0 to 24 by their order, not by the list of symbols.
		/// DisplayName(SYMBOLS.P_bb) shows "P_bb", yet (int)SYMBOLS.P_bb is 12, while the list
		/// keeps P_bb at 263.
		/// </summary>
		public enum SYMBOLS { A, A_g, A_n, D, D_h, F_1, F_2, F_c, F_t, F_tie, L_t1, L_t2, P_bb, P_bsTop, P_sTop, P_ss, S_x, SigmaL_t, SigmaP_bs, SigmaP_s, gamma_LTB, l, n_b, t_f, u_b }

		public enum TypeID { EFFECTIVE_LENGTH, SHEAR_BUCKLING_SLENDERNESS, STIFFENER_DIMENSION, STIFFENER_THICKNESS }

		/// <summary>
		/// Symbols the equations name by number: the number is the symbol's place in the code's
		/// alphabetical list of symbols. Only the numbers the equations use are listed, each with
		/// the symbol its equation pairs it with.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<int, string> s_symbolsByNumber =
			new System.Collections.Generic.Dictionary<int, string>
		{
			{ 0, "a" }, { 2, "A_e" }, { 9, "A_s" }, { 14, "A_t" }, { 15, "A_v" }, { 16, "A_vN" },
			{ 17, "A_vnet" }, { 19, "A_wp" }, { 25, "B" }, { 32, "B_eff" }, { 40, "b_sn" }, { 42, "beta_2" },
			{ 56, "c_1" }, { 62, "ColumnWebDepthToThicknessLimit" }, { 63, "CorrosiveInfluences" }, { 64, "d" },
			{ 65, "D" }, { 71, "d_emax" }, { 73, "D_h" }, { 79, "DELTA" }, { 81, "e" }, { 82, "E" },
			{ 83, "e_1" }, { 84, "e_2" }, { 85, "e_3" }, { 86, "e_b" }, { 87, "e_b1" }, { 88, "e_b2" },
			{ 89, "e_e" }, { 90, "e_eA" }, { 91, "e_eB" }, { 92, "e_t" }, { 95, "epsilon" }, { 96, "eta" },
			{ 108, "f_b" }, { 116, "F_s" }, { 117, "F_sm" }, { 118, "F_smh" }, { 119, "F_smv" },
			{ 120, "F_sv" }, { 121, "F_t" }, { 125, "F_v" }, { 127, "F_v1A" }, { 128, "F_v2" }, { 130, "g" },
			{ 132, "g_b" }, { 135, "gamma" }, { 140, "HasOppositeConnection" }, { 145, "I_bg" }, { 146, "I_p" },
			{ 147, "InteractionTensionCapacity" }, { 148, "IsColumnSectionCHS" },
			{ 155, "IsSingleLineOfBolts" }, { 164, "k_bs" }, { 165, "K_e" }, { 167, "k_s" }, { 169, "l" },
			{ 170, "L" }, { 172, "L_1" }, { 173, "L_2" }, { 180, "L_e" }, { 181, "L_E" }, { 182, "L_eA" },
			{ 183, "L_eB" }, { 184, "L_eff" }, { 185, "L_effPatternI" }, { 186, "L_effPatternII" },
			{ 188, "L_effPatternIIIm2U" }, { 189, "L_effPatternIIIm2L" }, { 190, "L_effPatternIV" },
			{ 200, "L_j" }, { 205, "l_Preparation" }, { 208, "L_t" }, { 212, "l_w" }, { 217, "lambda" },
			{ 221, "lambda_LT" }, { 222, "lambda_p" }, { 225, "M" }, { 231, "M_b" }, { 239, "m_LT" },
			{ 240, "M_ov" }, { 242, "M_pl" }, { 244, "M_u" }, { 245, "M_uA" }, { 246, "M_uB" },
			{ 248, "Maximum_Prying_Distance_Ratio" }, { 249, "mu" }, { 250, "n" }, { 253, "n_b" },
			{ 257, "n_p" }, { 258, "n_s" }, { 259, "n_t" }, { 260, "p" }, { 261, "P" }, { 263, "P_bb" },
			{ 264, "p_bb" }, { 265, "P_bbt" }, { 266, "P_bg" }, { 267, "P_bmin" }, { 268, "p_bplate" },
			{ 269, "P_bs" }, { 270, "p_bs" }, { 272, "P_bsmin" }, { 275, "P_bst" }, { 276, "P_bsTop" },
			{ 277, "P_c" }, { 281, "p_e" }, { 282, "p_E" }, { 283, "p_eA" }, { 284, "p_eB" }, { 286, "P_o" },
			{ 287, "P_ov" }, { 288, "P_p" }, { 293, "P_s" }, { 294, "p_s" }, { 295, "P_sBolt" },
			{ 296, "P_sg" }, { 298, "P_sl" }, { 299, "P_sp" }, { 300, "P_ss" }, { 302, "P_stiffener" },
			{ 303, "P_sTop" }, { 305, "P_t" }, { 306, "p_t" }, { 307, "P_tf" }, { 308, "p_tr" },
			{ 309, "P_ts" }, { 311, "p_u" }, { 312, "p_ur" }, { 313, "P_v" }, { 317, "P_vN" }, { 320, "p_w" },
			{ 323, "p_y" }, { 324, "p_yb" }, { 326, "p_yf" }, { 327, "p_yp" }, { 328, "P_ys" },
			{ 330, "PartialPenetrationAngle" }, { 334, "PryingRatio" }, { 336, "r_c" }, { 340, "r_y" },
			{ 343, "s" }, { 353, "SigmaP_s" }, { 354, "SpaMax" }, { 358, "SumP_s" }, { 360, "SumSqrDist" },
			{ 362, "t" }, { 364, "T_b" }, { 367, "t_f" }, { 368, "t_p" }, { 369, "t_pa" }, { 371, "t_s" },
			{ 374, "t_w" }, { 376, "Tension" }, { 377, "teta" }, { 378, "teta_1" }, { 379, "teta_2" },
			{ 380, "TyingCapacity" }, { 382, "U_s" }, { 385, "V" }, { 386, "vVonMises" }, { 387, "x" },
			{ 389, "y" }, { 390, "y_1" }, { 392, "Z_bg" }, { 393, "Z_gross" }, { 395, "Z_net" }, { 396, "Z_x" }
		};

		/// <summary>
		/// The size comes from Count(), which is 397 (the highest key, 396, plus one), so every
		/// listed number has a flag. This field must stay declared after s_symbolsByNumber: static
		/// initializers run in text order, and Count() would otherwise read a null dictionary and
		/// fail the type's initialization.
		/// </summary>
		private static readonly bool[] s_used = new bool[Count()];

		/// <summary>
		/// The length of the list of symbols: one past the highest number the equations use.
		/// </summary>
		public static int Count()
		{
			// Scans every key on each call and caches nothing. With keys 0, 2, ... 396 the running
			// maximum of number + 1 ends at 397. Unlisted numbers below the maximum, such as 1,
			// still count, so the result is not the number of entries, and an empty list would
			// give 0.
			int count = 0;
			foreach (int number in s_symbolsByNumber.Keys)
				count = System.Math.Max(count, number + 1);
			return count;
		}

		/// <summary>
		/// The symbol's name; a number no equation uses has none (empty).
		/// </summary>
		public static string Description(int Index)
		{
			string name;
			// TryGetValue avoids the exception the indexer would throw, so any int, negative or
			// past Count(), gives empty instead of failing. E.g. Description(305) is "P_t" and
			// Description(1) is empty; neither marks the symbol used.
			return s_symbolsByNumber.TryGetValue(Index, out name) ? name : string.Empty;
		}

		/// <summary>
		/// Whether a symbol has been shown by number (DisplayName(int)) since the last ClearUsed.
		/// </summary>
		public static bool IsUsed(int Index)
		{
			// Reads the flag array directly, so Index must lie in 0 to Count() - 1 or an
			// IndexOutOfRangeException follows. An unlisted number in that range, such as 1, is
			// never set and stays false.
			return s_used[Index];
		}

		public static void ClearUsed()
		{
			// Clears every flag at once. Because the array is static, this resets usage for all
			// callers in the process, so one report's usage must be read before another report
			// clears it.
			System.Array.Clear(s_used, 0, s_used.Length);
		}

		public static string DisplayName(int Symbol)
		{
			// The indexer throws KeyNotFoundException for a number that is not listed, and it does
			// so before the flag is set, so a failed lookup leaves usage unchanged. E.g.
			// DisplayName(377) returns "teta" and sets s_used[377].
			string name = s_symbolsByNumber[Symbol];
			s_used[Symbol] = true;
			return name;
		}

		public static string DisplayName(string Key)
		{
			// Keys such as the NomenclatureKeys constants need no lookup, are returned unchanged
			// and are not recorded as used.
			return Key;
		}

		public static string DisplayName(System.Enum Symbol)
		{
			// An enum argument binds here, not to the int overload: DisplayName(All.NetLength)
			// shows "NetLength", while DisplayName((int)All.NetLength) shows "L_e" and marks 180
			// used. Where two members share a value (Nomenclatures.IndexL and IndexLPlate are both
			// 170), .NET does not specify which name ToString returns.
			return Symbol.ToString();
		}

		public static string DisplayName(Symbol Symbol)
		{
			// Gives the same result as Symbol.DisplayName(); a null Symbol throws
			// NullReferenceException here.
			return Symbol.Name;
		}

		/// <summary>
		/// A named symbol of the log.
		/// </summary>
		public sealed class Symbol
		{
			/// <summary>
			/// This field is readonly and set only by the constructor, so a Symbol's display name
			/// cannot change after it is created.
			/// </summary>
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

	// Symbol sets the equations name by their own enum; as with the sets above, a symbol shows
	// under its member name.
	public enum NomenlaturePropertyConnection { BearingCapacityPerBolt, BearingCoefficient_kbs, BearingStrength_pbs, BlockShearLength_Lvg, BlockShearLoad_Vp, BlockShearTensionLength_Lt, BoltElasticSectionModulus, BoltHoleSize, BoltNominalMajorDiameter, BoltNumberParallelToAction, BoltSpacing, ConstantEpsilon, DesignStrength, EdgeDistanceParallelToAction, EffectiveNetAreaCoefficient_Ke, EffectiveWidthSLenderWeb_b_eff, HoleCoefficient_k, LocalGeometryRestraintConditionsNonSlip_e, NetShearArea, PlateProjection_c1, PlateThickness, ShearArea, WebCompressiveStress_fcw, WebDesignStrength, WebTensileStress_ftw, WebThickness }

	/// <summary>
	/// Values are implicit, from 0 in order, and are not list numbers. E.g. (int)NomenclatureId.D
	/// is 2, which the list holds as "A_e", and F_c is 6, which the list lacks; so only
	/// DisplayName(System.Enum) gives these members their own names.
	/// </summary>
	public enum NomenclatureId { A_f, A_g, D, d_c1, d_c2, epsilon, F_c, F_c_cover_plate_alt4, F_v, F_v_bolt, IsRatioNegative, IsSingleLineOfBolts, l_w_total, lambda, n, r_1, r_2, v, webClassification_Class1Limit, webClassification_Class2Limit, webClassification_Class3Limit, xFactorLTB }

	/// <summary>
	/// Despite the enum's name, its values are implicit, 0 to 19, not list numbers.
	/// (int)NomenclatureIndex.D_h is 0, which the list holds as "a", whereas the list puts D_h at
	/// 73.
	/// </summary>
	public enum NomenclatureIndex { D_h, e_3, e_e, e_t, F_v, F_v1, F_v1A, F_va, g_b, g_max, HasOppositeConnection, IsSingleLineOfBolts, L_e, n, n_1, n_2, p_e, P_vg, p_y, t_w }

	public enum eColumnNomenclature { A_s, A_swg, beta_1, epsilon, eta_1, f, gamma_1, L_cb, L_cc, Maximum_factored_load, P_b, P_bw, p_c, P_stiffener, P_x, P_yc, section_depth, Section_Ultimate_Bending_Capacity, t_c }

	public enum Variable { d, e_b, e_bw, f_b, g, IsSupportMemberBeam, l_1, l_2, p_yw, t_f, t_w, U_sc, V_vw }

	public enum NomenclatureType { Beta, e_column_2, L1, p_column_2, Q_cleat, Teta_1 }

	public enum NomenclatureEnum { F_v, F_vy, P_vN, p_y, Z_N }

	public enum ENomenclature { c_1, D, d, D_h, e, e_1, e_e, Eta, F_b, IsSingleLineOfBolts, k_bs, l, l_eff, n, p, p0bs, p_e, tp }

	public enum eColumnFPNomenclature { Beta, Eta, Wall_Tie_Capacity }

	/// <summary>
	/// Symbols the equations name through Nomenclatures. The ones they pass by number carry their
	/// number in the list of symbols (see Nomenclature.DisplayName(int)); the others show under
	/// their member name.
	/// </summary>
	public enum Nomenclatures { BS5950_1990_p_y, BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_F_v, BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_M_cN, BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN, BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_Z_N, BSBeamShearAreaAtNotch_A_vN, BSBeamShearAreaAtNotch_D, BSBeamShearAreaAtNotch_d_c1, BSBeamShearAreaAtNotch_d_c2, BSBeamShearAreaAtNotch_t_w, BSBeamShearAreaAtNotchFlushPlate_e_b, BSBeamShearAreaAtNotchFlushPlate_e_t, BSBeamShearAreaAtNotchFlushPlate_HasDoubleCoped, BSBeamShearAreaAtNotchFlushPlate_n, BSBeamShearAreaAtNotchFlushPlate_p, Bx, d_1c, d_2c, Dreq, emin, F_1c, F_3c, F_max, g, k, k_bs, l_1, Leffone, leffPatternII, leffPatternIII, lmax, M_b, n, p, P_brst, pb, pbs, Sx, Sxeff, t_p, Zxeff, IndexSymbol4 = 73, IndexLWeld = 169, IndexLPlate = 170, Indexn = 250, IndexN = 257, IndexPy = 323, IndexS = 343, IndexSymbol10 = 368, IndextW = 374,
		/// <summary>
		/// Each explicit value is the list number of a symbol, e.g. IndexPt = 305 gives "P_t" and
		/// SS3 = 320 gives "p_w"; a new member must take its symbol's key in s_symbolsByNumber, or
		/// DisplayName(int) shows another symbol or throws. The members without a value run from 0
		/// to 40 and overlap these: emin and IndexA_wp are both 19.
		/// </summary>
		IndexA_wp = 19, IndexD = 65, IndexL = 170, IndexlPreparation = 205, IndexLt = 208, Indexlw = 212, IndexM = 225, IndexPc = 277, IndexPt = 305, IndexSymbol3 = 313, SS3 = 320, IndexPyp = 327, IndexPartialPenetrationAngle = 330, IndexZnet = 395 }

	/// <summary>
	/// Symbols of the angle cleat tension equations, each valued by its number in the list of
	/// symbols (see Nomenclature.DisplayName(int)).
	/// </summary>
	public enum All { beta2 = 42, dh = 73, e1 = 83, e2 = 84, ee = 89, Ft = 121, Gamma = 135, InteractionTensionCapacity = 147, l1 = 172, l2 = 173, NetLength = 180, M = 225, Mov = 240, n = 250, P = 261, pe = 281, Pov = 287, py = 323, rc = 336, t = 362, theta = 377, teta2 = 379, V = 385, y1 = 390 }

	/// <summary>
	/// Keys of the symbols that the weld and lateral-torsional equations and the BS load tables
	/// name by key; a key shows as itself.
	/// </summary>
	public static class NomenclatureKeys
	{
		/// <summary>
		/// Each key's text equals the constant's own name, so DisplayName(string) shows e.g.
		/// "BS_PY". Renaming a constant without changing its value keeps the old text in the log.
		/// </summary>
		public const string A_GROSS = "A_GROSS";
		public const string BS_FW = "BS_FW";
		public const string BS_LW = "BS_LW";
		public const string BS_PW = "BS_PW";
		public const string BS_PY = "BS_PY";
		public const string BS_SIGMA_WP = "BS_SIGMA_WP";
		public const string F_X = "F_X";
		public const string FEW = "FEW";
		public const string H = "H";
		public const string I_XC = "I_XC";
		public const string J = "J";
		public const string LEW = "LEW";
		public const string LW = "LW";
		public const string MU22 = "MU22";
		public const string MU33 = "MU33";
		public const string PU = "PU";
		public const string RU = "RU";
		public const string S = "S";
		public const string SIGMA_T = "SIGMA_T";
		public const string X_FACTOR_LTB = "X_FACTOR_LTB";
	}

	/// <summary>
	/// SD members take implicit values 0 to 16 and are named through the nesting, as
	/// SummaryData.SD.WeldSize.
	/// </summary>
	public static class SummaryData
	{
		public enum SD { Attachment_t, bp, Column_t, Diameter, Doubler_t, e2, e_bolt, e_v, FlangeForceTotal, HoleDimension, HoleDimensionSTD, IsSheared, IsStandardHole, L_e, l_l_t_ind, SteelGrade_p_y, WeldSize }
	}
}
