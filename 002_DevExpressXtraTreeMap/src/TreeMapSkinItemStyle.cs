/*
 * Defines the appearance objects for tree map leaves and groups. Each property setter ignores an
 * unchanged value; otherwise it stores the value and calls StyleChanged. StyleChanged notifies the
 * owner set through IOwnedElement, but only if that owner implements ITreeMapStyleOwner. The leaf
 * and group subclasses seed their fields from TreeMapItemStyleProvider defaults, and compare
 * against those same defaults to decide serialization, reset and what Merge copies. Assign copies
 * every value through the setters, while Merge copies only values that differ from the defaults.
 */
namespace DevExpress.XtraTreeMap {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.Serializing;
    using DevExpress.XtraTreeMap.Native;

    /// <summary>
    /// Base for all styles; holds the owner reference and sends change notifications to it.
    /// </summary>
    public abstract class TreeMapElementStyleBase : IOwnedElement {
       private object owner;
        /// <summary>
        /// Static entry point to the protected Merge. The destination's override decides what is
        /// copied, and the base version copies nothing.
        /// </summary>
        public static void MergeStyles(TreeMapElementStyleBase destinationStyle, TreeMapElementStyleBase style) {
            destinationStyle.Merge(style);
        }
        object IOwnedElement.Owner {
            get {
                return owner;
            }
            // Setting the owner raises no notification; a style reports only later edits, and only
            // to the owner it has at that moment.
            set {
                if(owner == value)
                    return;
                owner = value;
            }
        }
        protected TreeMapElementStyleBase() {
        }
        /// <summary>
        /// Does nothing when there is no owner or the owner is not an ITreeMapStyleOwner, so edits
        /// made before a style is attached go unreported.
        /// </summary>
        protected void StyleChanged() {
            ITreeMapStyleOwner source = owner as ITreeMapStyleOwner;
            if(source != null) {
                source.OnStyleChanged();
            }
        }
        protected virtual void Merge(TreeMapElementStyleBase style) {
        }
        /// <summary>
        /// Shows only the runtime type name in parentheses, such as (TreeMapItemLeafStyle), and no
        /// property values.
        /// </summary>
        public override string ToString() {
            return string.Format("({0})", GetType().Name);
        }
    }
    /// <summary>
    /// Properties shared by leaf and group styles. Here the ShouldSerialize methods for Fill,
    /// TextColor, Font and Padding return false and their Reset methods do nothing; the subclasses
    /// override them with their own defaults.
    /// </summary>
    public class TreeMapItemStyle : TreeMapElementStyleBase {
        Color fill;
        Color textColor;
        Font font;
        StringAlignment labelAlignment;
        System.Windows.Forms.Padding padding;

        [DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleFill"), Category("Appearance"), XtraSerializableProperty]
        public Color Fill {
            get { return fill; }
            set {
                if(fill == value) return;
                fill = value;
                StyleChanged();
            }
        }
         protected virtual bool ShouldSerializeFill() {
            return false;
        }
        protected virtual void ResetFill() {
        }

        [Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleTextColor"), XtraSerializableProperty]
        public Color TextColor {
            get { return textColor; }
            set {
                if(textColor == value) return;

                textColor = value;
                StyleChanged();
            }
        }
        protected virtual bool ShouldSerializeTextColor() {
            return false;
        }
        protected virtual void ResetTextColor() {
        }

        [Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleFont"), XtraSerializableProperty]
        public Font Font {
            get { return font; }
            set {
                if(font == value) return;
                font = value;
                StyleChanged();
            }
        }
        protected virtual bool ShouldSerializeFont() {
            return false;
        }
        protected virtual void ResetFont() {
        }

        [Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStylePadding"), XtraSerializableProperty]
        public System.Windows.Forms.Padding Padding {
            get { return padding; }
            set {
                if(padding == value) return;
                padding = value;
                StyleChanged();
            }
        }
        protected virtual bool ShouldSerializePadding() {
            return false;
        }
        protected virtual void ResetPadding() {
        }

        [Category("Appearance"), DevExpressXtraTreeMapLocalizedDescription("TreeMapItemStyleLabelAlignment"), XtraSerializableProperty]
        public StringAlignment LabelAlignment {
            get {
                return labelAlignment;
            }
            set {
                if(labelAlignment == value)
                    return;
                labelAlignment = value;
                StyleChanged();
            }
        }
        /// <summary>
        /// LabelAlignment is the only property whose default, Near, is fixed at this level and
        /// shared by both subclasses.
        /// </summary>
        protected bool ShouldSerializeLabelAlignment() {
            return labelAlignment != StringAlignment.Near;
        }
        protected void ResetLabelAlignment() {
            LabelAlignment = StringAlignment.Near;
        }

        /// <summary>
        /// Leaves fill and text color as Color.Empty, font null, padding all zero and label
        /// alignment Near, which is the enum's zero value.
        /// </summary>
        public TreeMapItemStyle() {
        }
        /// <summary>
        /// Writes the fields directly instead of using the setters, so construction raises no
        /// StyleChanged; label alignment stays Near.
        /// </summary>
        public TreeMapItemStyle(Color fill, Color textColor, Font font, System.Windows.Forms.Padding padding) {
            this.fill = fill;
            this.textColor = textColor;
            this.font = font;
            this.padding = padding;
        }

        /// <summary>
        /// Only LabelAlignment is decided at this level; the subclasses combine this result with
        /// their own checks.
        /// </summary>
        protected bool ShouldSerialize() {
            return ShouldSerializeLabelAlignment();
        }
        /// <summary>
        /// Copies through the setters, so each value that differs raises its own StyleChanged, and
        /// one Assign can notify the owner up to five times.
        /// </summary>
        protected void Assign(TreeMapItemStyle style) {
            Fill = style.Fill;
            TextColor = style.TextColor;
            Font = style.Font;
            Padding = style.Padding;
            LabelAlignment = style.LabelAlignment;
        }
    }
    /// <summary>
    /// Leaf style; adds a text glow color to the shared properties.
    /// </summary>
    public class TreeMapItemLeafStyle : TreeMapItemStyle {
        Color textGlowColor;

        [DevExpressXtraTreeMapLocalizedDescription("TreeMapItemLeafStyleTextGlowColor"), XtraSerializableProperty, Category("Appearance")]
        public Color TextGlowColor {
            get { return textGlowColor; }
            set {
                if(textGlowColor == value) return;
                textGlowColor = value;
                StyleChanged();
            }
        }
        bool ShouldSerializeTextGlowColor() {
            return TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
        }
        void ResetTextGlowColor() {
            TextGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
        }

        /// <summary>
        /// Starts from the leaf defaults, so a fresh leaf style serializes nothing, and merging
        /// from it changes nothing.
        /// </summary>
        public TreeMapItemLeafStyle()
            : base(TreeMapItemStyleProvider.DefaultLeafFill, TreeMapItemStyleProvider.DefaultLeafTextColor, TreeMapItemStyleProvider.DefaultLeafFont, TreeMapItemStyleProvider.DefaultLeafPadding) {
            this.textGlowColor = TreeMapItemStyleProvider.DefaultLeafTextGlowColor;
        }

        protected override bool ShouldSerializeFill() {
            return Fill != TreeMapItemStyleProvider.DefaultLeafFill;
        }
        protected override bool ShouldSerializeTextColor() {
            return TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor;
        }
        protected override bool ShouldSerializeFont() {
            return Font != TreeMapItemStyleProvider.DefaultLeafFont;
        }
        protected override bool ShouldSerializePadding() {
            return Padding != TreeMapItemStyleProvider.DefaultLeafPadding;
        }
        protected override void ResetFill() {
            Fill = TreeMapItemStyleProvider.DefaultLeafFill;
        }
        protected override void ResetTextColor() {
            TextColor = TreeMapItemStyleProvider.DefaultLeafTextColor;
        }
        protected override void ResetFont() {
            Font = TreeMapItemStyleProvider.DefaultLeafFont;
        }
        protected override void ResetPadding() {
            Padding = TreeMapItemStyleProvider.DefaultLeafPadding;
        }

        /// <summary>
        /// Copies only source values that differ from the leaf defaults, so a source value equal to
        /// a default never overwrites the destination. Example: a destination Fill of red stays red
        /// when the source Fill equals DefaultLeafFill. A source that is not a leaf style is
        /// ignored.
        /// </summary>
        protected override void Merge(TreeMapElementStyleBase style) {
            TreeMapItemLeafStyle leafStyle = style as TreeMapItemLeafStyle;
            if(leafStyle == null)
                return;
            if(leafStyle.Fill != TreeMapItemStyleProvider.DefaultLeafFill)
                Fill = leafStyle.Fill;
            if(leafStyle.TextColor != TreeMapItemStyleProvider.DefaultLeafTextColor)
                TextColor = leafStyle.TextColor;
            if(leafStyle.TextGlowColor != TreeMapItemStyleProvider.DefaultLeafTextGlowColor)
                TextGlowColor = leafStyle.TextGlowColor;
            if(leafStyle.Font != TreeMapItemStyleProvider.DefaultLeafFont)
                Font = leafStyle.Font;
            if(leafStyle.Padding != TreeMapItemStyleProvider.DefaultLeafPadding)
                Padding = leafStyle.Padding;
            // Near counts as unset, so Merge can never set alignment back to Near.
            if(leafStyle.LabelAlignment != StringAlignment.Near)
                LabelAlignment = leafStyle.LabelAlignment;
        }
        /// <summary>
        /// Sits beside the base ShouldSerialize and calls it through base. It is true when any leaf
        /// property, including the glow color or a non-Near alignment, differs from its default.
        /// </summary>
        internal bool ShouldSerialize() {
            return ShouldSerializeFill() ||
                ShouldSerializeFont() ||
                ShouldSerializeTextColor() ||
                ShouldSerializeTextGlowColor() ||
                ShouldSerializePadding() ||
                base.ShouldSerialize();
        }
        /// <summary>
        /// Sets the glow color before the inherited properties; each value that changes raises
        /// StyleChanged separately.
        /// </summary>
        public void Assign(TreeMapItemLeafStyle style) {
            TextGlowColor = style.TextGlowColor;
            base.Assign(style);
        }
    }
    /// <summary>
    /// Group style; it keeps Fill and TextColor for the root group, separate fill and text colors
    /// for sub-groups, and a header padding.
    /// </summary>
    public class TreeMapItemGroupStyle : TreeMapItemStyle {
        System.Windows.Forms.Padding headerPadding;
        Color subGroupTextColor;
        Color subGroupFill;

        [DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleHeaderPadding"), XtraSerializableProperty, Category("Appearance")]
        public System.Windows.Forms.Padding HeaderPadding {
            get { return headerPadding; }
            set {
                if(headerPadding == value) return;
                headerPadding = value;
                StyleChanged();
            }
        }
        bool ShouldSerializeHeaderPadding() {
            return headerPadding != TreeMapItemStyleProvider.DefaultHeaderPadding;
        }
        void ResetHeaderPadding() {
            HeaderPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
        }

        [DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupFill"), XtraSerializableProperty, Category("Appearance")]
        public Color SubGroupFill {
            get { return subGroupFill; }
            set {
                if(subGroupFill == value) return;
                subGroupFill = value;
                StyleChanged();
            }
        }
        bool ShouldSerializeSubGroupFill() {
            return SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill;
        }
        void ResetSubGroupFill() {
            SubGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
        }

        [DevExpressXtraTreeMapLocalizedDescription("TreeMapItemGroupStyleSubGroupTextColor"), XtraSerializableProperty, Category("Appearance")]
        public Color SubGroupTextColor {
            get { return subGroupTextColor; }
            set {
                if(subGroupTextColor == value) return;
                subGroupTextColor = value;
                StyleChanged();
            }
        }
        bool ShouldSerializeSubGroupTextColor() {
            return SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor;
        }
        void ResetSubGroupTextColor() {
            SubGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
        }

        /// <summary>
        /// Root colors, font and padding go through the base constructor. The sub-group colors and
        /// header padding are written directly, so no notification fires.
        /// </summary>
        public TreeMapItemGroupStyle()
            : base(TreeMapItemStyleProvider.DefaultRootGroupFill, TreeMapItemStyleProvider.DefaultRootGroupTextColor, TreeMapItemStyleProvider.DefaultGroupFont, TreeMapItemStyleProvider.DefaultGroupPadding) {
            this.subGroupFill = TreeMapItemStyleProvider.DefaultSubGroupFill;
            this.subGroupTextColor = TreeMapItemStyleProvider.DefaultSubGroupTextColor;
            this.headerPadding = TreeMapItemStyleProvider.DefaultHeaderPadding;
        }
        protected override bool ShouldSerializeFill() {
            return Fill != TreeMapItemStyleProvider.DefaultRootGroupFill;
        }
        protected override bool ShouldSerializeTextColor() {
            return TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor;
        }
        protected override bool ShouldSerializeFont() {
            return Font != TreeMapItemStyleProvider.DefaultGroupFont;
        }
        protected override bool ShouldSerializePadding() {
            return Padding != TreeMapItemStyleProvider.DefaultGroupPadding;
        }
        protected override void ResetFill() {
            Fill = TreeMapItemStyleProvider.DefaultRootGroupFill;
        }
        protected override void ResetTextColor() {
            TextColor = TreeMapItemStyleProvider.DefaultRootGroupTextColor;
        }
        protected override void ResetFont() {
            Font = TreeMapItemStyleProvider.DefaultGroupFont;
        }
        protected override void ResetPadding() {
            Padding = TreeMapItemStyleProvider.DefaultGroupPadding;
        }

        /// <summary>
        /// True when any of these seven group properties differs from its group default, or when
        /// the label alignment is not Near.
        /// </summary>
        internal bool ShouldSerialize() {
            return ShouldSerializeHeaderPadding() ||
                ShouldSerializeFill() ||
                ShouldSerializeFont() ||
                ShouldSerializeTextColor() ||
                ShouldSerializeSubGroupFill() ||
                ShouldSerializeSubGroupTextColor() ||
                ShouldSerializePadding() ||
                base.ShouldSerialize();
        }

        /// <summary>
        /// Applies the leaf Merge rule to all eight group properties, comparing against the group
        /// defaults; a source that is not a group style is ignored.
        /// </summary>
        protected override void Merge(TreeMapElementStyleBase style) {
            TreeMapItemGroupStyle groupStyle = style as TreeMapItemGroupStyle;
            if(groupStyle == null)
                return;
            if(groupStyle.HeaderPadding != TreeMapItemStyleProvider.DefaultHeaderPadding)
                HeaderPadding = groupStyle.HeaderPadding;
            if(groupStyle.Fill != TreeMapItemStyleProvider.DefaultRootGroupFill)
                Fill = groupStyle.Fill;
            if(groupStyle.SubGroupFill != TreeMapItemStyleProvider.DefaultSubGroupFill)
                SubGroupFill = groupStyle.SubGroupFill;
            if(groupStyle.TextColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor)
                TextColor = groupStyle.TextColor;
            if(groupStyle.SubGroupTextColor != TreeMapItemStyleProvider.DefaultSubGroupTextColor)
                SubGroupTextColor = groupStyle.SubGroupTextColor;
            if(groupStyle.Font != TreeMapItemStyleProvider.DefaultGroupFont)
                Font = groupStyle.Font;
            if(groupStyle.Padding != TreeMapItemStyleProvider.DefaultGroupPadding)
                Padding = groupStyle.Padding;
            if(groupStyle.LabelAlignment != StringAlignment.Near)
                LabelAlignment = groupStyle.LabelAlignment;
        }
        /// <summary>
        /// Copies the inherited properties first and the group-only ones after; each value that
        /// differs raises its own StyleChanged.
        /// </summary>
        public void Assign(TreeMapItemGroupStyle style) {
            base.Assign(style);
            SubGroupFill = style.SubGroupFill;
            SubGroupTextColor = style.SubGroupTextColor;
            HeaderPadding = style.HeaderPadding;
        }
    }
}
