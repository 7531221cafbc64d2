/*
 * Draws a title and a bulleted list of detail strings, with an optional icon, as custom-rendered
 * content instead of child elements. Each measure pass builds FormattedText objects from the
 * current properties and paints them into a fresh DrawingVisual. It then reports the painted
 * height, with the full available width, as the desired size. That visual is the element's only
 * child and is exposed through the visual-children overrides. IsActionEnabled is mirrored into a
 * field that switches the title to the action brush with an underline.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.MessageLog
{
    public class TextBulletList : FrameworkElement
    {
        #region private function

        private static FontFamily GetDefaultFontFamily()
        {
            return new FontFamily("Microsoft Sans Serif");
        }

        /// <summary>
        /// Bullet radius scales with text size: the default 12 gives 2.4.
        /// </summary>
        private double BulletRadio { get { return TextSize / 5; } }

        /// <summary>
        /// Space reserved for a bullet, its diameter plus 5, so 9.8 at the default size; detail
        /// text starts at this x.
        /// </summary>
        private double BulletWidth { get { return BulletRadio * 2 + 5; } }

        private double ScrollBarWidth()
        {
            return 60;
        }

        /// <summary>
        /// Wrapping width, never below 10. Example with TextMaxWidth 300 and defaults: 300 - 9.8 -
        /// 16 - 60 = 214.2; with TextMaxWidth 80 the difference is negative, so 10 is used.
        /// </summary>
        private double GetMaxTextWidth()
        {
            return Math.Max(10, TextMaxWidth - BulletWidth - IconContainerSize - ScrollBarWidth());
        }

        /// <summary>
        /// Reads the field set by the IsActionEnabled callback, not the dependency property.
        /// </summary>
        private Brush GetTextColor()
        {
            if (m_isActionEnabled)
                return TextActionColor;

            return TextColor;
        }

        private FormattedText CreateFormattedTitle()
        {
            // The typeface is created on first use because the FontFamily callback does not run
            // for the default value; CreateFormattedText depends on this call coming first.
            if (mTypeFace == null)
                CreateTypeFace();

            // The title is one unit larger than TextSize, so 13 at the default.
            var tvalue = new FormattedText(Title, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, mTypeFace, TextSize + 1, GetTextColor(), GetPixelsPerDip());
            if(m_isActionEnabled)
                tvalue.SetTextDecorations(TextDecorations.Underline);

            tvalue.SetFontWeight(FontWeights.Regular);
            // The wrapping width is set only when TextMaxWidth is finite; at its infinite default
            // the text is not wrapped.
            if (TextMaxWidth != double.PositiveInfinity)
                tvalue.MaxTextWidth = GetMaxTextWidth();

            return tvalue;
        }

        private double GetPixelsPerDip()
        {
            return 1.0;
        }

        private FormattedText CreateFormattedText(string Value)
        {
            // Uses mTypeFace unchecked, so it must run after CreateFormattedTitle, as it does in
            // CreateDrawing.
            var tvalue = new FormattedText(Value, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, mTypeFace, TextSize, TextDetailColor, GetPixelsPerDip());

            tvalue.SetFontWeight(FontWeights.Regular);
            if (TextMaxWidth != double.PositiveInfinity)
                tvalue.MaxTextWidth = GetMaxTextWidth();

            return tvalue;
        }

        private FormattedText[] CreateFormattedTextList(IList<string> Values)
        {
            var tFTs = new List<FormattedText>(Values.Count);
            foreach (var item in Values)
            {
                // Null, empty and whitespace-only entries are dropped, so they get no bullet and
                // add no height; the array can be shorter than the input.
                if (string.IsNullOrWhiteSpace(item))
                    continue;

                tFTs.Add(CreateFormattedText(item));
            }

            return tFTs.ToArray();
        }


        private double CreateDrawingVisual(double AvailableWidth)
        {
            // Create a DrawingVisual that contains the text and bullets.
            DrawingVisual drawingVisual = new DrawingVisual();
            double tHeight = double.NaN;
            // Retrieve the DrawingContext in order to create new drawing content.
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                tHeight = CreateDrawing(drawingContext);
            }

            // Add the drawing to the visual collection
            mVisualElements.Clear();
            // Replaces whatever visual the collection held, so each pass leaves exactly one child.
            mVisualElements.Add(drawingVisual);

            return tHeight;
        }

        private double CreateDrawing(DrawingContext Context)
        {
            // With an icon, the title and details are shifted right by three icon-container widths
            // (48 by default), leaving room for the icon drawn later.
            if (Icon != null)
                Context.PushTransform(new TranslateTransform(IconContainerSize * 3, 0));
            double tHeight;
            try
            {
                FormattedText txt = CreateFormattedTitle();

                Context.DrawText(txt, new Point());

                // The running height starts at the title's height plus a 6-unit gap.
                tHeight = txt.Height + 6;
                if (TextCollection != null)
                {
                    FormattedText[] txts = CreateFormattedTextList(TextCollection);
                    double tRadius = BulletRadio;
                    double tWidth = BulletWidth;
                    // Details are also shifted right by half the icon container (8 by default), on
                    // top of any icon shift.
                    Context.PushTransform(new TranslateTransform(IconContainerSize / 2, 0));
                    foreach (var item in txts)
                    {
                        Context.DrawText(item, new Point(tWidth, tHeight));
                        // The bullet is centred at x = radius, y = line top + TextSize / 2 +
                        // radius; for a line at y 20 with defaults that is (2.4, 28.4).
                        Context.DrawEllipse(TextDetailColor, null, new Point(tRadius, tHeight + TextSize / 2 + tRadius), tRadius, tRadius);
                        // Example: a title 16 high and two details 14 high end with 16 + 6 + 14 +
                        // 6 + 14 + 6 = 62.
                        tHeight += item.Height + 6;
                    }
                    Context.Pop();
                }
            }
            finally
            {
                // Pops the icon shift even if building the text throws, keeping the context's
                // pushes and pops balanced.
                if (Icon != null)
                    Context.Pop();
            }

            if (Icon != null)
            {
                // The icon is drawn after that shift is removed, one icon-container width from the
                // left, to the left of the text column.
                Context.PushTransform(new TranslateTransform(IconContainerSize, 0));
                Context.DrawDrawing(Icon);
                Context.Pop();
            }
            return tHeight;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // Returns Size.Empty without drawing when the width is unbounded or the title is null
            // or whitespace.
            if (availableSize.Width == double.PositiveInfinity)
                return Size.Empty;
            if (string.IsNullOrWhiteSpace(Title))
                return Size.Empty;

            var tHeight = CreateDrawingVisual(availableSize.Width);

            return new Size(availableSize.Width, tHeight);
        }

        #endregion

        #region visual override

        // Provide a required override for the VisualChildrenCount property.
        protected override int VisualChildrenCount
        {
            // WPF reaches children through this count and GetVisualChild, which is how the
            // DrawingVisual gets rendered.
            get { return mVisualElements.Count; }
        }

        // Provide a required override for the GetVisualChild method.
        protected override Visual GetVisualChild(int index)
        {
            return mVisualElements[index];
        }

        private readonly VisualCollection mVisualElements;
        private Typeface mTypeFace;

        public TextBulletList()
        {
            // Passing this as the parent makes visuals added to the collection children of this
            // element.
            this.mVisualElements = new VisualCollection(this);
        }

        #endregion

        #region dependency property

        /// <summary>
        /// TextCollection, Title, TextMaxWidth and IconContainerSize carry AffectsMeasure, so
        /// changing them triggers a new measure pass and redraw; TextSize, the brushes, Icon,
        /// FontFamily and IsActionEnabled are registered without it.
        /// </summary>
        public static readonly DependencyProperty TextCollectionProperty = DependencyProperty.Register("TextCollection", typeof(IList<string>), typeof(TextBulletList), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public IList<string> TextCollection
        {
            get { return (IList<string>)GetValue(TextCollectionProperty); }
            set { SetValue(TextCollectionProperty, value); }
        }

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(TextBulletList), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly DependencyProperty TextSizeProperty = DependencyProperty.Register("TextSize", typeof(double), typeof(TextBulletList), new PropertyMetadata(12.0));
        public double TextSize
        {
            get { return (double)GetValue(TextSizeProperty); }
            set { SetValue(TextSizeProperty, value); }
        }

        public static readonly DependencyProperty TextColorProperty = DependencyProperty.Register("TextColor", typeof(Brush), typeof(TextBulletList), new PropertyMetadata(Brushes.Black));
        public Brush TextColor
        {
            get { return (Brush)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public static readonly DependencyProperty TextActionColorProperty = DependencyProperty.Register("TextActionColor", typeof(Brush), typeof(TextBulletList), new PropertyMetadata(Brushes.Red));
        public Brush TextActionColor
        {
            get { return (Brush)GetValue(TextActionColorProperty); }
            set { SetValue(TextActionColorProperty, value); }
        }

        public static readonly DependencyProperty TextDetailColorProperty = DependencyProperty.Register("TextDetailColor", typeof(Brush), typeof(TextBulletList), new PropertyMetadata(Brushes.Gray));
        public Brush TextDetailColor
        {
            get { return (Brush)GetValue(TextDetailColorProperty); }
            set { SetValue(TextDetailColorProperty, value); }
        }

        public static readonly DependencyProperty TextMaxSizeProperty = DependencyProperty.Register("TextMaxWidth", typeof(double), typeof(TextBulletList), new FrameworkPropertyMetadata(double.PositiveInfinity, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public double TextMaxWidth
        {
            get { return (double)GetValue(TextMaxSizeProperty); }
            set { SetValue(TextMaxSizeProperty, value); }
        }


        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(DrawingGroup), typeof(TextBulletList));
        public DrawingGroup Icon
        {
            get { return (DrawingGroup)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public static readonly DependencyProperty IsActionEnabledProperty = DependencyProperty.Register(nameof(IsActionEnabled), typeof(bool), typeof(TextBulletList), new PropertyMetadata(false, OnIsActionEnabledChanged));
        /// <summary>
        /// Kept by the change callback; GetTextColor, CreateFormattedTitle and IsClickable read it.
        /// </summary>
        private bool m_isActionEnabled;
        public bool IsActionEnabled
        {
            get { return (bool)GetValue(IsActionEnabledProperty); }
            set { SetValue(IsActionEnabledProperty, value); }
        }

        public bool IsClickable
        {
            get { return m_isActionEnabled; }
        }

        private static void OnIsActionEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tBullet = d as TextBulletList;
            if (tBullet == null)
                return;

            // The new value reaches the drawing only when a later measure pass repaints.
            tBullet.EnableAction((bool)e.NewValue);
        }

        private void EnableAction(bool isEnabled)
        {
            m_isActionEnabled = isEnabled;
        }

        /// <summary>
        /// The default family is created once, at registration, and is shared by all instances.
        /// </summary>
        public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(nameof(FontFamily), typeof(FontFamily), typeof(TextBulletList), new PropertyMetadata(GetDefaultFontFamily(), OnFontFamilyChanged));
        public FontFamily FontFamily
        {
            get { return (FontFamily)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        private static void OnFontFamilyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var tBullet = d as TextBulletList;
            if (tBullet == null)
                return;

            // Rebuilds the typeface so the next drawing uses the new family.
            tBullet.CreateTypeFace();
        }

        private void CreateTypeFace()
        {
            mTypeFace = new Typeface(FontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        }

        /// <summary>
        /// Sizes the icon offsets and is subtracted from the wrapping width.
        /// </summary>
        public static readonly DependencyProperty IconContainerSizeProperty = DependencyProperty.Register("IconContainerSize", typeof(double), typeof(TextBulletList), new FrameworkPropertyMetadata(16.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
        public double IconContainerSize
        {
            get { return (double)GetValue(IconContainerSizeProperty); }
            set { SetValue(IconContainerSizeProperty, value); }
        }

        #endregion
    }
}
