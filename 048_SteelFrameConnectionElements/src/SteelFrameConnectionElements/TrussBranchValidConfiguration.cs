/*
 * Single positions are powers of two and the combined names are their sums, so X_1_3_4_6 is
 * 1+4+8+32 = 45.
 */
namespace SteelFrameConnectionElements
{
    public enum TrussBranchValidConfiguration { None, Y_1=1, Y_3=4, Y_4=8, Y_6=32, T_2=2, T_5=16, X_1_4=9, X_3_6=36, X_1_3_4_6=45,
        X_2_5=18, K_1_3=5, K_4_6=40, KN_1_2=3, KN_2_3=6, KN_4_5=24, KN_5_6=48, KT_1_2_3=7, KT_4_5_6=56 }

}
