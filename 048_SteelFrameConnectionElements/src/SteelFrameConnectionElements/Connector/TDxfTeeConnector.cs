/*
 * Draws a tee outline into an IDxf in local coordinates: x runs from 0 at the head's outer face to
 * d at the stem tip, and y is symmetric about 0. The outline has three pieces that share end
 * points: the head strip, two fillet arcs and the stem strip. Draw compares Setback along x with
 * tf, k and d to style each piece, splitting a piece at x = Setback when it straddles it.
 * Dimensions are read from the Section on each property access.
 */
using System;
using SteelFrameConnectionElements.Drawing.Dxf;
using General.Core.Drawing;
using DxfDrawing;
using ConnectionDesignFramework.Database;
using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// ティー接合部[拡張]
    /// </summary>
    public class TDxfTeeConnector
    {
        //-----------------------------------------------------------
        // フィールド
        //-----------------------------------------------------------
        private readonly IDxf mDxf;
        private readonly Section FSection;

        //-----------------------------------------------------------
        // プロパティ
        //-----------------------------------------------------------
        protected double bf => GetBf();
        protected double d => GetD();
        protected double tf => GetTf();
        protected double tw => GetTw();
        protected double k => GetK();
        protected double k1 => GetK1();

        //-----------------------------------------------------------
        // ゲッター・セッター
        //-----------------------------------------------------------
        private double GetBf() => FSection.bf;
        private double GetD() => FSection.d;
        private double GetTf() => FSection.tf;
        private double GetTw() => FSection.tw;
        private double GetK() => FSection.k;
        /// <summary>
        /// Clamped at 0, so k1 is never negative; it serves as both the fillet radius and the
        /// fillet's x and y extent. Example: k = 25, tf = 10 gives 15, while k = 8, tf = 10 gives
        /// 0.
        /// </summary>
        private double GetK1() => Math.Max(0, k - tf);

        //-----------------------------------------------------------
        // コンストラクタ
        //-----------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Section"></param>
        public TDxfTeeConnector(IDxf Dxf, Section Section)
        {
            mDxf = Dxf;
            FSection = Section;
        }

        //-----------------------------------------------------------
        // メソッド
        //-----------------------------------------------------------
        /// <summary>
        /// BCWのティー接合部の短辺[dxf]
        /// </summary>
        /// <param name="Setback"></param>
        private void DrawTeeBCForBCW(double Setback)
        {
            DrawHeadTee(LineStyles.Continuous);

            // Setback strictly between tf and d puts the bolt face inside the fillet or stem, so
            // those parts split into solid and hidden pieces.
            if (Setback < d && Setback > tf)
            {
                DrawTeeBCForBCW_DrawAnglesWithSetback(Setback);
                DrawTeeBCForBCW_DrawStickWithSetback(Setback);
            }
            // Setback at or below the flange thickness means everything past the flange is hidden.
            if (Setback <= tf)
            {
                DrawAnglesTee(LineStyles.Dashed);
                DrawStickTee(LineStyles.Dashed);
            }
            // Example with tf = 10, d = 100: Setback 5 takes the all-dashed branch, 50 the split
            // branch and 120 the all-solid branch.
            if (Setback >= d)
            {
                DrawAnglesTee(LineStyles.Continuous);
                DrawStickTee(LineStyles.Continuous);
            }
        }

        /// <summary>
        /// ヘッド
        /// </summary>
        private void DrawHeadTee(LineStyles LineStyle)
        {
            mDxf.PushAttrib();

            mDxf.LineStyle(LineStyle);
            mDxf.Begin(EElement.LineStrip);
            {
                // The strip is left open at y = ±(tw/2 + k1), where the fillet arcs begin.
                mDxf.Vertex(tf, tw / 2 + k1);
                mDxf.Vertex(tf, bf / 2);
                mDxf.Vertex(0, bf / 2);
                mDxf.Vertex(0, -bf / 2);
                mDxf.Vertex(tf, -bf / 2);
                mDxf.Vertex(tf, -tw / 2 - k1);
            }
            mDxf.End();

            mDxf.PopAttrib();
        }

        /// <summary>
        /// 角
        /// </summary>
        /// <param name="LineStyle"></param>
        private void DrawAnglesTee(LineStyles LineStyle)
        {
            // Because k1 is never negative, the arcs are skipped only when k - tf falls below
            // ZERO, and the head then meets the stem directly at x = tf.
            if (k1 < ZERO)
            {
                return;
            }

            mDxf.PushAttrib();

            mDxf.LineStyle(LineStyle);
            mDxf.Begin(EElement.Arcs);
            {
                // With radius k1 and centre (k, tw/2 + k1), this arc joins the head end (tf, tw/2
                // + k1) to the stem start (k, tw/2), since k = tf + k1. Example: tf = 10, k = 25,
                // tw = 8 gives centre (25, 19) and an arc from (10, 19) to (25, 4).
                mDxf.Angles(180, 270, EArrowPosition.None);
                mDxf.Radius(k1);
                mDxf.Vertex(k, tw / 2 + k1);

                mDxf.Angles(90, 180, EArrowPosition.None);
                mDxf.Radius(k1);
                mDxf.Vertex(k, -(tw / 2 + k1));
            }
            mDxf.End();

            mDxf.PopAttrib();
        }

        /// <summary>
        /// 短辺
        /// </summary>
        private void DrawStickTee(LineStyles LineStyle)
        {
            mDxf.PushAttrib();

            mDxf.LineStyle(LineStyle);
            mDxf.Begin(EElement.LineStrip);
            {
                mDxf.Vertex(tf + k1, -tw / 2);
                mDxf.Vertex(d, -tw / 2);
                mDxf.Vertex(d, tw / 2);
                mDxf.Vertex(tf + k1, tw / 2);
            }
            mDxf.End();

            mDxf.PopAttrib();
        }

        /// <summary>
        /// ティー接合部:BCWの短辺[dxf]:設置距離込
        /// </summary>
        /// <param name="Setback">設置距離</param>
        public void DrawTeeBCForBCW_DrawAnglesWithSetback(double Setback)
        {
            mDxf.PushAttrib();

            // Below k the bolt face cuts the fillet, which is approximated by a 45-degree chord
            // that is solid up to x = Setback and dashed after it. Example: tf = 10, k = 25, tw =
            // 8, Setback = 18 gives solid (10, 19)-(18, 11) and dashed (18, 11)-(25, 4).
            if (Setback < k)
            {
                mDxf.LineStyle(LineStyles.Continuous);
                mDxf.Begin(EElement.Lines);
                {
                    mDxf.Vertex(tf, tw / 2 + k1);
                    mDxf.Vertex(Setback, tw / 2 + k1 - (Setback - tf));

                    mDxf.Vertex(tf, -tw / 2 - k1);
                    mDxf.Vertex(Setback, -tw / 2 - k1 + (Setback - tf));
                }
                mDxf.End();

                mDxf.LineStyle(LineStyles.Dashed);
                mDxf.Begin(EElement.Lines);
                {
                    mDxf.Vertex(Setback, tw / 2 + k1 - (Setback - tf));
                    mDxf.Vertex(tf + k1, tw / 2);

                    mDxf.Vertex(Setback, -tw / 2 - k1 + (Setback - tf));
                    mDxf.Vertex(tf + k1, -tw / 2);
                }
                mDxf.End();
            }
            else
            {
                DrawAnglesTee(LineStyles.Continuous);
            }

            mDxf.PopAttrib();
        }


        /// <summary>
        /// ティー接合部:BCWの短辺[dxf]:設置距離込
        /// </summary>
        /// <param name="Setback">設置距離</param>
        public void DrawTeeBCForBCW_DrawStickWithSetback(double Setback)
        {
            mDxf.PushAttrib();

            // The strict test pairs with the fillet method's Setback < k test, so at Setback = k
            // the fillets are solid and the stem is fully dashed.
            if (Setback > k)
            {
                mDxf.LineStyle(LineStyles.Continuous);
                mDxf.Begin(EElement.Lines);
                {
                    // Example: tf = 10, k = 25, d = 100, tw = 8, Setback = 60 gives solid edges at
                    // y = ±4 from x = 25 to 60, then dashed edges to 100 and across the tip.
                    mDxf.Vertex(tf + k1, tw / 2);
                    mDxf.Vertex(Setback, tw / 2);

                    mDxf.Vertex(tf + k1, -tw / 2);
                    mDxf.Vertex(Setback, -tw / 2);
                }
                mDxf.End();

                mDxf.LineStyle(LineStyles.Dashed);
                mDxf.Begin(EElement.LineStrip);
                {
                    mDxf.Vertex(Setback, tw / 2);
                    mDxf.Vertex(d, tw / 2);
                    mDxf.Vertex(d, -tw / 2);
                    mDxf.Vertex(Setback, -tw / 2);
                }
                mDxf.End();
            }
            else
            {
                DrawStickTee(LineStyles.Dashed);
            }

            mDxf.PopAttrib();
        }

        /// <summary>
        /// 通常ティー[dxf]
        /// </summary>
        /// <param name="Setback">鉄骨面とボルト面の距離</param>
        public void Draw(double Setback)
        {
            DrawTeeBCForBCW(Setback);
        }

        /// <summary>
        /// BG[dxf]
        /// </summary>
        public void DrawForBG()
        {
            // The geometry and order match Draw; only the styles differ.
            DrawHeadTee(LineStyles.Dashed);
            DrawAnglesTee(LineStyles.Dashed);
            DrawStickTee(LineStyles.Dashed);
        }
    }
}
