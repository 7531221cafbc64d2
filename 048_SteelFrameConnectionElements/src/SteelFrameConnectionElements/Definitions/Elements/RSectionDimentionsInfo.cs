/*
 * Stores the dimensions of one cross-section. Each factory fills the slots its shape family uses
 * and passes zero for the rest to the single full constructor. Because unused slots hold zero, a
 * zero read back does not say whether that dimension applies; Shape is the only stored indication.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    ///  RSectionDimentionsInfo — section dimensions with one factory method per shape family.
    ///  Dimensions a shape does not use are set to zero.
    /// </summary>
    public struct RSectionDimentionsInfo
    {
        private readonly SectionShapes m_shape;
        private readonly double m_d, m_bf;
        private readonly double m_bfTop, m_bfBot;
        private readonly double m_tw, m_tf;
        private readonly double m_tfTop, m_tfBot;
        private readonly double m_k, m_kTop, m_kBot;
        private readonly double m_a, m_b, m_t;

        /// <summary>
        /// Stores every argument unchanged; the factories below call it with named arguments so
        /// that each zero lands in the intended slot.
        /// </summary>
        public RSectionDimentionsInfo(SectionShapes Shape, double d, double bf, double bfTop, double bfBot,
            double tw, double tf, double tfTop, double tfBot,
            double k, double kTop, double kBot, double a, double b, double t)
        {
            m_shape = Shape;
            m_d = d;
            m_bf = bf;
            m_bfTop = bfTop;
            m_bfBot = bfBot;
            m_tw = tw;
            m_tf = tf;
            m_tfTop = tfTop;
            m_tfBot = tfBot;
            m_k = k;
            m_kTop = kTop;
            m_kBot = kBot;
            m_a = a;
            m_b = b;
            m_t = t;
        }


        /// <summary>
        /// The top flange doubles as the plain values: bf, tf and k copy bfTop, tfTop and kTop, so
        /// reading bf on an I-section with bfTop 8 and bfBot 10 gives 8.
        /// </summary>
        public static RSectionDimentionsInfo CreateForI(SectionShapes Shape,
            double d, double bfTop, double bfBot,
            double tw, double tfTop, double tfBot, double kTop, double kBot)
            => new RSectionDimentionsInfo(Shape, d, bfTop, bfTop, bfBot, tw, tfTop, tfTop, tfBot, kTop, kTop, kBot, a: 0.0, b: 0.0, t: 0.0);


        /// <summary>
        /// Fills d, bf, tw, tf and k; the top and bottom variants stay zero.
        /// </summary>
        public static RSectionDimentionsInfo CreateForT(SectionShapes Shape, double d, double bf, double tw, double tf, double k)
            => new RSectionDimentionsInfo(Shape, d, bf, bfTop: 0.0, bfBot: 0.0, tw, tf, tfTop: 0.0, tfBot: 0.0, k, kTop: 0.0, kBot: 0.0, a: 0.0, b: 0.0, t: 0.0);


        /// <summary>
        /// Like CreateForT but without k, which stays zero.
        /// </summary>
        public static RSectionDimentionsInfo CreateForC(SectionShapes Shape, double d, double bf, double tw, double tf)
            => new RSectionDimentionsInfo(Shape, d, bf, bfTop: 0.0, bfBot: 0.0, tw, tf, tfTop: 0.0, tfBot: 0.0, k: 0.0, kTop: 0.0, kBot: 0.0, a: 0.0, b: 0.0, t: 0.0);


        /// <summary>
        /// Leg sizes go to a and b and thickness to t; k is the only other slot filled.
        /// </summary>
        public static RSectionDimentionsInfo CreateForL(SectionShapes Shape, double a, double b, double t, double k)
            => new RSectionDimentionsInfo(Shape, d: 0.0, bf: 0.0, bfTop: 0.0, bfBot: 0.0, tw: 0.0, tf: 0.0, tfTop: 0.0, tfBot: 0.0, k, kTop: 0.0, kBot: 0.0, a, b, t);


        /// <summary>
        /// Same slots as CreateForL except that k stays zero.
        /// </summary>
        public static RSectionDimentionsInfo CreateForHSSRec(SectionShapes Shape, double a, double b, double t)
            => new RSectionDimentionsInfo(Shape, d: 0.0, bf: 0.0, bfTop: 0.0, bfBot: 0.0, tw: 0.0, tf: 0.0, tfTop: 0.0, tfBot: 0.0, k: 0.0, kTop: 0.0, kBot: 0.0, a, b, t);


        /// <summary>
        /// Diameter goes to d and wall thickness to t.
        /// </summary>
        public static RSectionDimentionsInfo CreateForHSSCir(SectionShapes Shape, double d, double t)
            => new RSectionDimentionsInfo(Shape, d, bf: 0.0, bfTop: 0.0, bfBot: 0.0, tw: 0.0, tf: 0.0, tfTop: 0.0, tfBot: 0.0, k: 0.0, kTop: 0.0, kBot: 0.0, a: 0.0, b: 0.0, t);


        /// <summary>
        /// The bar diameter D is stored in d, so it reads back through d like a pipe's diameter,
        /// with t left at zero.
        /// </summary>
        public static RSectionDimentionsInfo CreateForRoundBar(SectionShapes Shape, double D)
            => new RSectionDimentionsInfo(Shape, D, bf: 0.0, bfTop: 0.0, bfBot: 0.0, tw: 0.0, tf: 0.0, tfTop: 0.0, tfBot: 0.0, k: 0.0, kTop: 0.0, kBot: 0.0, a: 0.0, b: 0.0, t: 0.0);


        // --- geometry-related properties only ---
        public SectionShapes Shape => m_shape;
        public double d => m_d;
        public double bf => m_bf;
        public double bfTop => m_bfTop;
        public double bfBot => m_bfBot;
        public double tw => m_tw;
        public double tf => m_tf;
        public double tfTop => m_tfTop;
        public double tfBot => m_tfBot;
        public double k => m_k;
        public double kTop => m_kTop;
        public double kBot => m_kBot;

        public double a => m_a;
        public double b => m_b;
        public double t => m_t;
    }
}
