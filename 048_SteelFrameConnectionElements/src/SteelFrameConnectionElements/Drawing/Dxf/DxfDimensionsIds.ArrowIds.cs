namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public static partial class DxfDimensionsIds
    {
        /// <summary>
        /// Arrow IDs are declared in the same partial class as the dimension IDs, and they reuse
        /// the values 1 to 29. ARROW_ID_05 and DIM_ID_5 both equal 5, so these constants can only
        /// be told apart by their names.
        /// </summary>
        public const int ARROW_ID_01 = 1;

        /// <summary>
        /// The names are zero-padded to two digits, so ARROW_ID_02 has the value 2. Keep the
        /// padding when adding new IDs, so the names stay aligned with those already here.
        /// </summary>
        public const int ARROW_ID_02 = 2;
        public const int ARROW_ID_03 = 3;
        public const int ARROW_ID_04 = 4;
        public const int ARROW_ID_05 = 5;
        public const int ARROW_ID_06 = 6;
        public const int ARROW_ID_07 = 7;
        public const int ARROW_ID_08 = 8;
        public const int ARROW_ID_09 = 9;
        public const int ARROW_ID_10 = 10;
        public const int ARROW_ID_11 = 11;
        public const int ARROW_ID_12 = 12;
        public const int ARROW_ID_13 = 13;
        public const int ARROW_ID_14 = 14;
        public const int ARROW_ID_15 = 15;
        public const int ARROW_ID_16 = 16;
        public const int ARROW_ID_17 = 17;
        public const int ARROW_ID_18 = 18;
        public const int ARROW_ID_19 = 19;
        public const int ARROW_ID_20 = 20;
        public const int ARROW_ID_21 = 21;
        public const int ARROW_ID_22 = 22;
        public const int ARROW_ID_23 = 23;
        public const int ARROW_ID_24 = 24;
        public const int ARROW_ID_25 = 25;
        public const int ARROW_ID_26 = 26;
        public const int ARROW_ID_27 = 27;
        public const int ARROW_ID_28 = 28;
        public const int ARROW_ID_29 = 29;
    }
}
