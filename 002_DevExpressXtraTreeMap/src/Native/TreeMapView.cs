/*
 * Turns tree map items into a tree of view data, lays that tree out and paints it through an
 * IRenderer. UpdateItems rebuilds and styles the tree. CalculateLayout stores the area inside the
 * border and padding in innerBounds and positions every level, and Render paints the border,
 * background and nodes from that state. Layout reruns only when innerBounds changes, so after
 * UpdateItems call ResetInnerBounds first, or the new items are not laid out until the size
 * changes.
 */
using DevExpress.TreeMap;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Native {
    public class TreeMapView {
        const string emptyTreeMapMessage = "There is no data to display in a tree map.\nSpecify a new data adapter or make sure\nthat the data adapter is configured correctly."; 
        IRenderer renderer;
        IAppearanceProvider appearance;
        List<TreeMapItemViewData> itemsViewData;
        /// <summary>
        /// Keyed only by font: the first label measured in a font sets the height reused for all
        /// later items in that font.
        /// </summary>
        Dictionary<Font, float> headerHeightCache = new Dictionary<Font, float>();
        /// <summary>
        /// Area inside the border and padding from the last CalculateLayout; it is also the change
        /// test that decides whether layout reruns.
        /// </summary>
        Rectangle innerBounds;
        IDefaultStyleProvider styleProvider;
        /// <summary>
        /// The live top-level list, not a copy.
        /// </summary>
        public IList<TreeMapItemViewData> Items {
            get {
                return itemsViewData;
            }
        }
        public TreeMapView(IRenderer renderer, IAppearanceProvider appearance, IDefaultStyleProvider defaultStyleProvider) {
            this.renderer = renderer;
            this.appearance = appearance;
            this.itemsViewData = new List<TreeMapItemViewData>();
            this.styleProvider = defaultStyleProvider;
        }
        /// <summary>
        /// Color.Empty means no background fill.
        /// </summary>
        void FillBackground(Rectangle bounds, Color backColor) {
            if(backColor != Color.Empty)
                renderer.FillRectangle(bounds, backColor);
        }
        /// <summary>
        /// Clamps width and height at zero. Example: a 100x50 rect at (10,10) with padding 5 on
        /// each side gives 90x40 at (15,15); 60 left plus 60 right padding gives width 0.
        /// </summary>
        Rectangle DecreaseRectangle(Rectangle rect, Padding padding) {
            int newWidth = Math.Max(rect.Width - padding.Left - padding.Right, 0);
            int newHeight = Math.Max(rect.Height - padding.Top - padding.Bottom, 0);
            return new Rectangle(rect.X + padding.Left, rect.Y + padding.Top, newWidth, newHeight);
        }
        void RenderBorder(Rectangle bounds, InsideRectangularBorder borderOptions) {
            BorderHelper.RenderBorder(renderer, borderOptions, bounds);
        }
        /// <summary>
        /// Alpha 64 of 255 makes a roughly quarter-opaque black outline.
        /// </summary>
        void RenderItemBorder(Rectangle bounds, int thickness) {
            renderer.DrawRectangle(bounds, Color.FromArgb(64, Color.Black), thickness);
        }
        /// <summary>
        /// List order is paint order, so later siblings cover earlier ones where they overlap.
        /// </summary>
        void RenderItems(List<TreeMapItemViewData> items, RectangleF bounds) {
            foreach(TreeMapItemViewData itemViewData in items) {
                if(itemViewData.IsGroup) RenderGroup(itemViewData, bounds);
                else RenderLeaf(itemViewData, bounds);
            }
        }
        /// <summary>
        /// Fill first, then border and header, then the children inside BoundsForChildren, so the
        /// children paint over the group.
        /// </summary>
        void RenderGroup(TreeMapItemViewData itemViewData, RectangleF availableSize) {
            renderer.FillRectangle(itemViewData.RoundedBounds, itemViewData.ActualFill);
            if(itemViewData.BorderVisibility)
                RenderItemBorder(itemViewData.GetBorderBounds(), itemViewData.BorderThickness);
            RenderGroupHeader(itemViewData);
            RenderItems(itemViewData.Children, itemViewData.BoundsForChildren);
        }
        void RenderGroupHeader(TreeMapItemViewData itemViewData) {
            if(!itemViewData.CanRenderLabel) return;
            RectangleF labelBounds = itemViewData.LabelBounds;
            // Skips the header when its label bounds are at least as wide or as tall as the group.
            if(labelBounds.Width >= itemViewData.RoundedBounds.Width ||
                itemViewData.LabelBounds.Height >= itemViewData.RoundedBounds.Height) return;
            using(NativeFont font = new NativeFont(itemViewData.Font))
                renderer.DrawBoundedText(itemViewData.ActualLabel, font, itemViewData.TextColor,
                    itemViewData.LabelBounds, itemViewData.LabelAligment, StringAlignment.Center);
        }
        void RenderLeaf(TreeMapItemViewData itemViewData, RectangleF availableSize) {
            // An empty layout means the leaf was never positioned, as after ResetItemsLayout, so
            // nothing is drawn.
            if(itemViewData.Layout.IsEmpty) return;
            renderer.FillRectangle(itemViewData.RoundedBounds, itemViewData.ActualFill);
            // A leaf that is both highlighted and selected gets only the highlight hatch.
            if(itemViewData.IsHighlighted) {
                RenderHatchRectangle(itemViewData.RoundedBounds, TreeMapItemStyleProvider.DefaultHighlightedHatch);
            } else if(itemViewData.IsSelected) {
                RenderHatchRectangle(itemViewData.RoundedBounds, TreeMapItemStyleProvider.DefaultSelectedHatch);
            }
            if(itemViewData.BorderVisibility)
                RenderItemBorder(itemViewData.GetBorderBounds(), itemViewData.BorderThickness);
            if(itemViewData.CanRenderLabel)
                using(NativeFont font = new NativeFont(itemViewData.Font)) {
                    RenderLabel(itemViewData, font);
                }
        }
        void RenderLabel(TreeMapItemViewData itemViewData, NativeFont font) {
            // Empty text draws nothing; the glow is drawn at alpha 120 of 255.
            string label = TextPaintHelper.CreateText(itemViewData);
            if(!String.IsNullOrEmpty(label))
                renderer.DrawText(label, itemViewData.TextColor,
                    Color.FromArgb(120, itemViewData.GlowTextColor),
                    font, itemViewData.LabelBounds, itemViewData.LabelAligment, 2.8f);
        }
        void RenderHatchRectangle(RectangleF bounds, Color color) {
            renderer.FillRectangle(bounds, HatchStyle.WideUpwardDiagonal, color);
        }
        /// <summary>
        /// For TreeMapItem instances, the item itself first receives the default and appearance
        /// styles; other ITreeMapItem types skip that step. The view data then takes its style and
        /// rebuilds its label from the group or leaf text pattern.
        /// </summary>
        void ApplyItemAppearance(TreeMapItemViewData itemViewData) {
            TreeMapItem item = itemViewData.Item as TreeMapItem;
            if(itemViewData.IsGroup) {
                TreeMapItemGroupStyle defaultStyle = styleProvider.DefaultGroupStyle;
                if(item != null) item.ApplyStyle(defaultStyle, appearance.GroupStyle);
                itemViewData.SetGroupStyle(appearance, defaultStyle);
                itemViewData.UpdateLabel(appearance.GroupHeaderTextPattern);
            }  else {
                TreeMapItemLeafStyle defaultStyle = styleProvider.DefaultLeafStyle;
                if(item != null) item.ApplyStyle(defaultStyle, appearance.LeafStyle);
                itemViewData.SetLeafStyle(appearance, defaultStyle);
                itemViewData.UpdateLabel(appearance.LeafTextPattern);
            }
        }
        /// <summary>
        /// Depth-first: a group's Children are filled before the group is appended, and only
        /// first-level nodes get isRootItem true.
        /// </summary>
        void FillItemsViewData(IEnumerable<ITreeMapItem> source, List<TreeMapItemViewData> target, bool isRootItem) {
            foreach(ITreeMapItem item in source) {
                TreeMapItemViewData itemViewData = new TreeMapItemViewData(item, isRootItem);
                ApplyItemAppearance(itemViewData);
                if(itemViewData.IsGroup)
                    FillItemsViewData(item.Children, itemViewData.Children, false);
                target.Add(itemViewData);
            }
        }
        /// <summary>
        /// Recursively empties every layout, which makes RenderLeaf skip each leaf.
        /// </summary>
        void ResetItemsLayout(List<TreeMapItemViewData> itemsViewData) {
            foreach(TreeMapItemViewData itemViewData in itemsViewData) {
                itemViewData.Layout = TreeMapRect.Empty;
                if(itemViewData.IsGroup)
                    ResetItemsLayout(itemViewData.Children);
            }
        }
        /// <summary>
        /// Lays out one level and recurses into groups; zero width or height, or no items, ends it.
        /// The algorithm gets the bounds minus correction: 200x100 bounds on a level with any leaf
        /// give 199x99, while an all-group level keeps 200x100. Each node then places its parts
        /// using the header height, and groups with a non-empty child area recurse with their
        /// children's own correction.
        /// </summary>
        void CalculateLayout(RectangleF bounds, List<TreeMapItemViewData> itemsViewData, 
            ITreeMapLayoutAlgorithm layoutAlgorithm, TextMeasurer measurer, int correction) {
            if(bounds.Width == 0 || bounds.Height == 0 || itemsViewData.Count <= 0) return;
            IEnumerable<ITreeMapItemLayout> items = itemsViewData;
            layoutAlgorithm.Calculate(items, bounds.Width - correction, bounds.Height - correction);
            foreach(TreeMapItemViewData itemViewData in itemsViewData) {
                float headerHeight = GetheaderHeight(itemViewData, measurer);
                itemViewData.CalculateElemntsLayout(bounds, headerHeight);
                if(itemViewData.IsGroup) {
                    itemViewData.CalculateGroupItemBounds();
                    int sizeCorrection = GetAvailableSizeCorrection(itemViewData.Children);
                    if(itemViewData.BoundsForChildren != RectangleF.Empty)
                        CalculateLayout(itemViewData.BoundsForChildren, itemViewData.Children, layoutAlgorithm, measurer, sizeCorrection);
                }
            }
        }
        /// <summary>
        /// Returns 0 for an empty label; otherwise the cached height for the node's font, measured
        /// once on first use.
        /// </summary>
        float GetheaderHeight(TreeMapItemViewData itemViewData, TextMeasurer textMeasurer) {
            float headerHeight = 0;
            if(String.IsNullOrEmpty(itemViewData.Item.Label))
                return headerHeight;
            Font font = itemViewData.Font;
            if(!headerHeightCache.TryGetValue(font, out headerHeight)) {
                headerHeight = 
                    textMeasurer.MeasureString(itemViewData.Item.Label, font,
                        itemViewData.LabelAligment, StringAlignment.Near).Height;
                headerHeightCache[font] = headerHeight;
            }
            return headerHeight;
        }
        /// <summary>
        /// Returns 1 if the level holds any leaf, and 0 if all are groups or the list is empty.
        /// </summary>
        int GetAvailableSizeCorrection(List<TreeMapItemViewData> itemsViewData) {
            foreach(TreeMapItemViewData itemViewData in itemsViewData)
                if(!itemViewData.IsGroup)
                    return 1;
            return 0;
        }
        /// <summary>
        /// Restyles the existing tree in place without rebuilding it.
        /// </summary>
        void ApplyAppearanceInternal(List<TreeMapItemViewData> items) {
            foreach(TreeMapItemViewData itemViewData in items) {
                ApplyItemAppearance(itemViewData);
                if(itemViewData.IsGroup)
                    ApplyAppearanceInternal(itemViewData.Children);
            }
        }
        /// <summary>
        /// Makes the next CalculateLayout rerun, unless the newly computed inner bounds are
        /// themselves empty.
        /// </summary>
        public void ResetInnerBounds() {
            innerBounds = Rectangle.Empty;

        }
        /// <summary>
        /// Null input leaves the view with no items.
        /// </summary>
        public void UpdateItems(IEnumerable<ITreeMapItem> treeMapItems) {
            itemsViewData.Clear();
            if(treeMapItems != null)
                FillItemsViewData(treeMapItems, itemsViewData, true);
        }
        public void UpdateContext(Graphics graphics) {
            renderer.UpdateContext(graphics);
        }
        /// <summary>
        /// Depends on innerBounds from the last CalculateLayout; only the border uses the full
        /// bounds.
        /// </summary>
        public void Render(Rectangle bounds, bool designMode = false) {
            RenderBorder(bounds, appearance.BorderOptions);
            FillBackground(innerBounds, appearance.BackColor);
            RenderItems(itemsViewData, innerBounds);
        }
        /// <summary>
        /// A null algorithm clears every layout, so no leaf is drawn. Otherwise layout runs only
        /// when the bounds, minus border and padding, differ from innerBounds, which is updated
        /// first.
        /// </summary>
        public void CalculateLayout(Rectangle bounds, ITreeMapLayoutAlgorithm layoutAlgorithm) {
            if(layoutAlgorithm != null) {
                Rectangle borderedBounds = appearance.BorderOptions.CalcBorderedRect(bounds);
                Rectangle internalBounds = DecreaseRectangle(borderedBounds, appearance.Padding);
                if(innerBounds != internalBounds) {
                    innerBounds = internalBounds;
                    using(TextMeasurer measurer = new TextMeasurer()) {
                        int sizeCorrection = GetAvailableSizeCorrection(itemsViewData);
                        CalculateLayout(innerBounds, itemsViewData, layoutAlgorithm, measurer, sizeCorrection);
                    }
                }
            } else
                ResetItemsLayout(itemsViewData);
        }
        public void ColorizeItems(ColorizerController colorizerControlller) {
            colorizerControlller.ColorizeItems(itemsViewData);
        }
        /// <summary>
        /// Replaces the default style source, then restyles every node.
        /// </summary>
        public void ApplyAppearance(IDefaultStyleProvider styleProvider) {
            this.styleProvider = styleProvider;
            ApplyAppearanceInternal(itemsViewData);
        }
        public void RenderDesignModeNoDataPresentation(Rectangle bounds) {
            RenderBorder(bounds, appearance.BorderOptions);
            FillBackground(innerBounds, appearance.BackColor);
            // The font is fitted to innerBounds: under 2 em the message is not drawn, and above 11
            // em it is capped at 11.
            const int maxFontSize = 11, minFontSize = 2;
            var sf = StringAlignment.Center;
            var fontEmSize = GraphicUtils.CalcFontEmSize(new TextMeasurer(), innerBounds, emptyTreeMapMessage, FontFamily.GenericSansSerif, StringAlignment.Center, StringAlignment.Near);
            if(fontEmSize < minFontSize) return;
            else if(fontEmSize > maxFontSize) fontEmSize = maxFontSize;
            using(var measurer = new TextMeasurer()) {
                var nativeFont = new NativeFont(new Font(FontFamily.GenericSansSerif, fontEmSize));
                var textBounds = measurer.MeasureString(emptyTreeMapMessage, nativeFont.GdiPlusFont, sf, sf);
                // Centers the text vertically: innerBounds at Y 0 with height 200 and text 60 high
                // puts it at Y 70. The color comes from GraphicUtils.XorColor of the background.
                RectangleF drawBounds = new RectangleF(innerBounds.X, innerBounds.Y + innerBounds.Height / 2 - textBounds.Height / 2, innerBounds.Width, textBounds.Height);
                renderer.DrawBoundedText(emptyTreeMapMessage, new NativeFont(new Font(FontFamily.GenericSansSerif, fontEmSize)),
                    GraphicUtils.XorColor(appearance.BackColor), drawBounds, sf, sf);
                nativeFont.Dispose();
            }
        }
    }
}
