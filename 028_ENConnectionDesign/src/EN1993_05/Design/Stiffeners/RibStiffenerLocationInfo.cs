/*
 * Records which of the five gaps between bolt rows one to six carry a rib, together with the
 * number of bolt rows, and answers whether a given gap applies.
 */
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct RibStiffenerLocationInfo
    {
        public RibStiffenerLocationInfo(bool FirstSecond,bool SecondThird,bool ThirdFourth,bool FourthFifth,bool FifthSixth, int BoltsRow)
        {
            FBoltsRow = BoltsRow;
            FRibRows = new bool[5];
            FRibRows[0] = FirstSecond;
            FRibRows[1] = SecondThird;
            FRibRows[2] = ThirdFourth;
            FRibRows[3] = FourthFifth;
            FRibRows[4] = FifthSixth;  
        }
        public bool BoltRowExists(int Index)
        {
            // Gap Index lies between rows Index+1 and Index+2, so it needs more than Index+1 bolt
            // rows: with BoltsRow 3, index 1 passes (3 > 2) and index 2 fails (3 > 3). In a
            // default struct FBoltsRow is 0 and && stops before the null array is read; once the
            // count test passes, Index must be 0 to 4.
            return (FBoltsRow > (Index + 1)) && FRibRows[Index];
        }

        private readonly int FBoltsRow;
        /// <summary>
        /// Arrays are references, so copies of this struct share one array, which is filled only in
        /// the constructor.
        /// </summary>
        private readonly bool[] FRibRows;
    }
}
