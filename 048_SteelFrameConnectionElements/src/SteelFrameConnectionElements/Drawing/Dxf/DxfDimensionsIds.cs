/*
 * Gives each drawn dimension a fixed integer id, as public int constants of a static partial class
 * that drawing code reads by name. The plain numbered ids DIM_ID_n hold the value n, with a few
 * gaps, from 1 to 246 and again from 400 to 402. Named ids for bolt spacings, the gusset plate
 * block and the flange plate dimensions take other numbers from the same space. The class holds no
 * state and needs no call order; the one rule it keeps is that no two dimension constants share a
 * number. Because every value is a compile-time constant, C# copies it into each caller when that
 * caller is built, so a changed value reaches another assembly only once that assembly is rebuilt.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Fonction donnant des valeurs unique pour chaque composante du DXF.
    /// </summary>
    public static partial class DxfDimensionsIds
    {
        /// <summary>
        /// Each value here is handed to the drawing as a dimension id and must be unique among
        /// dimension IDs. Reusing a number makes two constants refer to the same dimension.
        /// </summary>
        public const int DIM_ID_1 = 1;

        /// <summary>
        /// From here on, each numbered id keeps its name and value equal, so DIM_ID_2 is 2 and
        /// DIM_ID_57 is 57, and a reader can take the value from the name without looking it up.
        /// </summary>
        public const int DIM_ID_2 = 2;
        public const int DIM_ID_3 = 3;
        public const int DIM_ID_4 = 4;
        public const int DIM_ID_5 = 5;
        public const int DIM_ID_6 = 6;
        public const int DIM_ID_7 = 7;
        public const int DIM_ID_8 = 8;
        public const int DIM_ID_9 = 9;
        public const int DIM_ID_10 = 10;
        public const int DIM_ID_11 = 11;
        public const int DIM_ID_12 = 12;
        public const int DIM_ID_13 = 13;
        public const int DIM_ID_14 = 14;
        public const int DIM_ID_15 = 15;
        public const int DIM_ID_16 = 16;
        public const int DIM_ID_17 = 17;
        public const int DIM_ID_18 = 18;
        public const int DIM_ID_19 = 19;
        public const int DIM_ID_20 = 20;
        public const int DIM_ID_21 = 21;
        public const int DIM_ID_22 = 22;
        public const int DIM_ID_23 = 23;
        public const int DIM_ID_24 = 24;
        public const int DIM_ID_25 = 25;
        public const int DIM_ID_26 = 26;
        public const int DIM_ID_27 = 27;
        public const int DIM_ID_28 = 28;
        /// <summary>
        /// DIM_ID_29 is the last value the arrow ids also take, so numbered ids from DIM_ID_30
        /// upward share no number with any arrow id.
        /// </summary>
        public const int DIM_ID_29 = 29;
        public const int DIM_ID_30 = 30;
        public const int DIM_ID_31 = 31;
        public const int DIM_ID_32 = 32;
        public const int DIM_ID_33 = 33;
        public const int DIM_ID_34 = 34;
        public const int DIM_ID_35 = 35;
        public const int DIM_ID_36 = 36;
        public const int DIM_ID_37 = 37;
        public const int DIM_ID_38 = 38;
        public const int DIM_ID_39 = 39;
        public const int DIM_ID_40 = 40;
        public const int DIM_ID_41 = 41;
        public const int DIM_ID_42 = 42;
        public const int DIM_ID_43 = 43;
        public const int DIM_ID_44 = 44;
        public const int DIM_ID_45 = 45;
        public const int DIM_ID_46 = 46;
        public const int DIM_ID_47 = 47;
        public const int DIM_ID_48 = 48;
        public const int DIM_ID_49 = 49;
        public const int DIM_ID_50 = 50;
        public const int DIM_ID_51 = 51;
        public const int DIM_ID_52 = 52;
        public const int DIM_ID_53 = 53;
        public const int DIM_ID_54 = 54;
        public const int DIM_ID_55 = 55;
        public const int DIM_ID_56 = 56;
        public const int DIM_ID_57 = 57;
        public const int DIM_ID_58 = 58;
        public const int DIM_ID_59 = 59;
        public const int DIM_ID_60 = 60;
        public const int DIM_ID_61 = 61;
        public const int DIM_ID_62 = 62;
        public const int DIM_ID_63 = 63;
        public const int DIM_ID_64 = 64;
        public const int DIM_ID_65 = 65;
        public const int DIM_ID_66 = 66;
        public const int DIM_ID_67 = 67;
        public const int DIM_ID_68 = 68;
        public const int DIM_ID_69 = 69;
        public const int DIM_ID_70 = 70;
        public const int DIM_ID_71 = 71;
        public const int DIM_ID_72 = 72;
        public const int DIM_ID_73 = 73;
        public const int DIM_ID_74 = 74;
        public const int DIM_ID_75 = 75;
        public const int DIM_ID_76 = 76;
        public const int DIM_ID_77 = 77;
        public const int DIM_ID_78 = 78;
        public const int DIM_ID_79 = 79;
        public const int DIM_ID_80 = 80;
        public const int DIM_ID_81 = 81;
        public const int DIM_ID_82 = 82;
        public const int DIM_ID_83 = 83;
        public const int DIM_ID_84 = 84;
        public const int DIM_ID_85 = 85;
        public const int DIM_ID_86 = 86;
        public const int DIM_ID_87 = 87;
        public const int DIM_ID_88 = 88;
        public const int DIM_ID_89 = 89;
        public const int DIM_ID_90 = 90;
        /// <summary>
        /// The run jumps from 90 to 92 because value 91 is held by
        /// DIM_ID_BOLTS_ABOVE_TOP_FLANGE_SPAV further down, so a DIM_ID_91 added here would land on
        /// that bolt spacing id.
        /// </summary>
        public const int DIM_ID_92 = 92;
        public const int DIM_ID_93 = 93;
        public const int DIM_ID_94 = 94;
        public const int DIM_ID_95 = 95;
        public const int DIM_ID_96 = 96;
        public const int DIM_ID_97 = 97;
        public const int DIM_ID_98 = 98;
        public const int DIM_ID_99 = 99;
        public const int DIM_ID_100 = 100;
        public const int DIM_ID_101 = 101;
        public const int DIM_ID_102 = 102;
        public const int DIM_ID_103 = 103;
        public const int DIM_ID_104 = 104;
        public const int DIM_ID_105 = 105;
        public const int DIM_ID_106 = 106;
        public const int DIM_ID_107 = 107;
        public const int DIM_ID_108 = 108;
        public const int DIM_ID_109 = 109;
        public const int DIM_ID_110 = 110;
        public const int DIM_ID_111 = 111;
        public const int DIM_ID_112 = 112;
        public const int DIM_ID_113 = 113;
        public const int DIM_ID_114 = 114;
        public const int DIM_ID_115 = 115;
        public const int DIM_ID_116 = 116;
        public const int DIM_ID_117 = 117;
        public const int DIM_ID_118 = 118;
        public const int DIM_ID_119 = 119;
        public const int DIM_ID_120 = 120;
        public const int DIM_ID_121 = 121;
        public const int DIM_ID_122 = 122;
        public const int DIM_ID_123 = 123;
        public const int DIM_ID_124 = 124;
        public const int DIM_ID_125 = 125;
        public const int DIM_ID_126 = 126;
        public const int DIM_ID_127 = 127;
        public const int DIM_ID_128 = 128;
        public const int DIM_ID_129 = 129;
        public const int DIM_ID_130 = 130;
        public const int DIM_ID_131 = 131;
        public const int DIM_ID_132 = 132;
        public const int DIM_ID_133 = 133;
        public const int DIM_ID_134 = 134;
        public const int DIM_ID_135 = 135;
        public const int DIM_ID_136 = 136;
        public const int DIM_ID_137 = 137;
        public const int DIM_ID_138 = 138;
        public const int DIM_ID_139 = 139;
        public const int DIM_ID_140 = 140;
        public const int DIM_ID_141 = 141;
        public const int DIM_ID_142 = 142;
        public const int DIM_ID_143 = 143;
        public const int DIM_ID_144 = 144;
        public const int DIM_ID_145 = 145;
        public const int DIM_ID_146 = 146;
        public const int DIM_ID_147 = 147;
        public const int DIM_ID_148 = 148;
        public const int DIM_ID_149 = 149;
        public const int DIM_ID_150 = 150;
        public const int DIM_ID_151 = 151;
        public const int DIM_ID_152 = 152;
        public const int DIM_ID_153 = 153;
        public const int DIM_ID_154 = 154;
        public const int DIM_ID_155 = 155;
        public const int DIM_ID_156 = 156;
        public const int DIM_ID_157 = 157;
        public const int DIM_ID_158 = 158;
        public const int DIM_ID_159 = 159;
        public const int DIM_ID_160 = 160;
        public const int DIM_ID_161 = 161;
        public const int DIM_ID_162 = 162;
        public const int DIM_ID_163 = 163;
        public const int DIM_ID_164 = 164;
        public const int DIM_ID_165 = 165;
        public const int DIM_ID_166 = 166;
        public const int DIM_ID_167 = 167;
        public const int DIM_ID_168 = 168;
        public const int DIM_ID_169 = 169;
        public const int DIM_ID_170 = 170;
        public const int DIM_ID_171 = 171;
        public const int DIM_ID_172 = 172;
        public const int DIM_ID_173 = 173;
        public const int DIM_ID_174 = 174;
        public const int DIM_ID_175 = 175;
        public const int DIM_ID_176 = 176;
        public const int DIM_ID_177 = 177;
        public const int DIM_ID_178 = 178;
        public const int DIM_ID_179 = 179;
        public const int DIM_ID_180 = 180;
        public const int DIM_ID_181 = 181;
        public const int DIM_ID_182 = 182;
        public const int DIM_ID_183 = 183;
        public const int DIM_ID_184 = 184;
        public const int DIM_ID_185 = 185;
        public const int DIM_ID_186 = 186;
        public const int DIM_ID_187 = 187;
        public const int DIM_ID_188 = 188;
        public const int DIM_ID_189 = 189;
        public const int DIM_ID_190 = 190;
        public const int DIM_ID_191 = 191;
        public const int DIM_ID_192 = 192;
        public const int DIM_ID_193 = 193;
        public const int DIM_ID_194 = 194;
        public const int DIM_ID_195 = 195;
        public const int DIM_ID_196 = 196;
        public const int DIM_ID_197 = 197;
        public const int DIM_ID_198 = 198;
        public const int DIM_ID_199 = 199;
        public const int DIM_ID_200 = 200;
        public const int DIM_ID_201 = 201;
        public const int DIM_ID_202 = 202;
        public const int DIM_ID_203 = 203;
        public const int DIM_ID_204 = 204;
        public const int DIM_ID_205 = 205;
        public const int DIM_ID_206 = 206;
        public const int DIM_ID_207 = 207;
        public const int DIM_ID_208 = 208;
        public const int DIM_ID_209 = 209;
        public const int DIM_ID_210 = 210;
        public const int DIM_ID_211 = 211;
        public const int DIM_ID_212 = 212;
        public const int DIM_ID_213 = 213;
        public const int DIM_ID_214 = 214;
        public const int DIM_ID_215 = 215;
        public const int DIM_ID_216 = 216;
        public const int DIM_ID_217 = 217;
        public const int DIM_ID_218 = 218;
        public const int DIM_ID_219 = 219;
        public const int DIM_ID_220 = 220;
        public const int DIM_ID_221 = 221;
        public const int DIM_ID_222 = 222;
        public const int DIM_ID_223 = 223;
        public const int DIM_ID_224 = 224;
        public const int DIM_ID_225 = 225;
        public const int DIM_ID_226 = 226;
        public const int DIM_ID_227 = 227;
        public const int DIM_ID_228 = 228;
        public const int DIM_ID_229 = 229;
        public const int DIM_ID_230 = 230;
        /// <summary>
        /// After DIM_ID_231 the run skips 232, and after DIM_ID_233 it skips 234; no constant in
        /// this file holds either value.
        /// </summary>
        public const int DIM_ID_231 = 231;
        /// <summary>
        /// Before adding a constant in this run, search the whole class for the value you pick,
        /// since named IDs elsewhere in the class draw from the same numbers.
        /// </summary>
        public const int DIM_ID_233 = 233;
        /// <summary>
        /// DIM_ID_235 picks up after the gap at 234, and from here the run has no gaps through
        /// DIM_ID_246.
        /// </summary>
        public const int DIM_ID_235 = 235;
        public const int DIM_ID_236 = 236;
        public const int DIM_ID_237 = 237;
        public const int DIM_ID_238 = 238;
        public const int DIM_ID_239 = 239;
        public const int DIM_ID_240 = 240;
        public const int DIM_ID_241 = 241;
        public const int DIM_ID_242 = 242;
        public const int DIM_ID_243 = 243;
        public const int DIM_ID_244 = 244;
        public const int DIM_ID_245 = 245;
        /// <summary>
        /// DIM_ID_246 ends the numbered run below 300, and the bolt spacing ids continue at 247, so
        /// a new DIM_ID_247 would clash with DIM_ID_BOLTS_ABOVE_BOTTOM_FLANGE_SPAV.
        /// </summary>
        public const int DIM_ID_246 = 246;
        /// <summary>
        /// These bolt-spacing IDs sit outside the numbered run. 91 fills a slot inside it, and 247
        /// to 263 carry on straight after DIM_ID_246. They form three groups of six IDs each,
        /// marked by the name suffixes SPAV, PF and HV.
        /// </summary>
        public const int DIM_ID_BOLTS_ABOVE_TOP_FLANGE_SPAV = 91;
        /// <summary>
        /// In the SPAV group the above-bottom id (247) comes before the below-top id (248), while
        /// the PF and HV groups run above-top, below-top, above-bottom, below-bottom. Stepping by
        /// an offset from the first id of a group therefore reaches a different member in SPAV than
        /// in PF or HV, so pick these constants by name.
        /// </summary>
        public const int DIM_ID_BOLTS_ABOVE_BOTTOM_FLANGE_SPAV = 247;
        public const int DIM_ID_BOLTS_BELOW_TOP_FLANGE_SPAV = 248;
        public const int DIM_ID_BOLTS_BELOW_BOTTOM_FLANGE_SPAV = 249;
        public const int DIM_ID_BOLTS_ABOVE_HAUNCH_FLANGE_SPAV = 250;
        public const int DIM_ID_BOLTS_BELOW_HAUNCH_FLANGE_SPAV = 251;

        /// <summary>
        /// The PF ids follow the SPAV group directly: the first, 252, is
        /// DIM_ID_BOLTS_BELOW_HAUNCH_FLANGE_SPAV (251) plus one, and the group ends at 257.
        /// </summary>
        public const int DIM_ID_BOLTS_ABOVE_TOP_FLANGE_PF = 252;
        public const int DIM_ID_BOLTS_BELOW_TOP_FLANGE_PF = 253;
        public const int DIM_ID_BOLTS_ABOVE_BOTTOM_FLANGE_PF = 254;
        public const int DIM_ID_BOLTS_BELOW_BOTTOM_FLANGE_PF = 255;
        public const int DIM_ID_BOLTS_ABOVE_HAUNCH_FLANGE_PF = 256;
        public const int DIM_ID_BOLTS_BELOW_HAUNCH_FLANGE_PF = 257;

        /// <summary>
        /// The HV ids, 258 to 263, close the bolt spacing block; no named constant in this file
        /// uses 264 to 299, the values between this block and the gusset block.
        /// </summary>
        public const int DIM_ID_BOLTS_ABOVE_TOP_FLANGE_HV = 258;
        public const int DIM_ID_BOLTS_BELOW_TOP_FLANGE_HV = 259;
        public const int DIM_ID_BOLTS_ABOVE_BOTTOM_FLANGE_HV = 260;
        public const int DIM_ID_BOLTS_BELOW_BOTTOM_FLANGE_HV = 261;
        public const int DIM_ID_BOLTS_ABOVE_HAUNCH_FLANGE_HV = 262;
        public const int DIM_ID_BOLTS_BELOW_HAUNCH_FLANGE_HV = 263;

        /// <summary>
        /// Gusset plate dimensions use a reserved block of IDs rather than one constant each. The
        /// id for the n-th gusset dimension is DIM_ID_INITIAL_GUSSET_PLATE + n, with n running from
        /// 0 to 49.
        /// </summary>
        public const int DIM_ID_INITIAL_GUSSET_PLATE=300;
        /// <summary>
        /// The last gusset id is the first id plus the count less one: 300 + 50 - 1 = 349. The
        /// tenth dimension (n = 9) therefore takes 309, while n = 50 would reach 350, one past the
        /// block. If the block is resized, this value, the count and DIM_ID_INITIAL_GUSSET_PLATE
        /// must change together.
        /// </summary>
        public const int DIM_ID_FINAL_GUSSET_PLATE=349;
        /// <summary>
        /// The count is the number of ids from 300 through 349 inclusive, so keeping n below this
        /// value keeps every gusset id inside the block.
        /// </summary>
        public const int GUSSET_PLATE_DIM_ID_COUNT=50;

        /// <summary>
        /// The numbered ids resume at 400 after the gusset block, which leaves 350 to 399 without a
        /// named constant in this file; here too each name equals its value.
        /// </summary>
        public const int DIM_ID_400 = 400;
        public const int DIM_ID_401 = 401;
        public const int DIM_ID_402 = 402;
        /// <summary>
        /// Flange plate IDs run without gaps from 403 to 412, continuing straight on from
        /// DIM_ID_402. A new flange plate dimension should take 413 so that it does not land on a
        /// value already in use.
        /// </summary>
        public const int DIM_FLANGE_PLATE_SPAV = 403;
        /// <summary>
        /// Each second spacing id sits right after the first one, SPAV2 at 404 and SPAH2 at 406, so
        /// SPAV and SPAV2 can be drawn as two separate dimensions without sharing an id.
        /// </summary>
        public const int DIM_FLANGE_PLATE_SPAV2 = 404;
        public const int DIM_FLANGE_PLATE_SPAH = 405;
        public const int DIM_FLANGE_PLATE_SPAH2 = 406;
        public const int DIM_FLANGE_PLATE_LEH = 407;
        public const int DIM_FLANGE_PLATE_LEV = 408;
        public const int DIM_FLANGE_PLATE_LENGTH = 409;
        public const int DIM_FLANGE_PLATE_WIDTH = 410;
        public const int DIM_FLANGE_PLATE_WELDED_LENGTH = 411;
        /// <summary>
        /// At 412, DIM_FLANGE_PLATE_MAT_DESCRIPTION is the highest value declared in either file of
        /// this class, so a number above it cannot collide with any constant shown here.
        /// </summary>
        public const int DIM_FLANGE_PLATE_MAT_DESCRIPTION = 412;


    }
}
