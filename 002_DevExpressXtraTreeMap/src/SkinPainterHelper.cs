/*
 * Reads tree map skin settings and writes them into leaf and group item styles. Both Update
 * methods get padding, font size and boldness through the typed getters below. Each of those
 * getters returns the default its caller passes when no skin is found, the skin has no property
 * bag, or the named property is absent. The group update also reads fill and text colors from
 * named skin elements, and falls back to the common skin's color table. Every lookup starts again
 * from TreeMapSkins.GetSkin or CommonSkins.GetSkin on the given provider, because the helper keeps
 * no state of its own.
 */
namespace DevExpress.XtraTreeMap {
    using DevExpress.Skins;
    using System.Drawing;
    using System.Windows.Forms;

    public static class SkinPainterHelper {
        /// <summary>
        /// Replaces the leaf padding and font. The new font keeps the family of the style's current
        /// font, so leafStyle.Font must already be set. Size defaults to 8 and bold defaults to
        /// true, so a skin that defines neither property yields an 8 point bold font.
        /// </summary>
        internal static void UpdateLeafStyle(TreeMapItemLeafStyle leafStyle, ISkinProvider skinProvider) {

            leafStyle.Padding = GetContentPadding(skinProvider, TreeMapSkins.PropLeafPadding, TreeMapItemStyleProvider.DefaultLeafPadding);

            int fontSize = GetSkinIntegerProperty(skinProvider, TreeMapSkins.PropLeafFontSize, 8);
            bool fontBold = GetSkinBooleanProperty(skinProvider, TreeMapSkins.PropLeafFontBold, true);
            FontStyle style = fontBold ? FontStyle.Bold : FontStyle.Regular;
            leafStyle.Font = new Font(leafStyle.Font.FontFamily, (float)fontSize, style);
        }

        /// <summary>
        /// Follows the UpdateLeafStyle pattern for padding and font. It also sets fill and text
        /// colors for the root group and for sub-groups, and resolves each one from its own skin
        /// element.
        /// </summary>
        internal static void UpdateGroupStyle(TreeMapItemGroupStyle groupStyle, ISkinProvider skinProvider) {

            groupStyle.Padding = GetContentPadding(skinProvider, TreeMapSkins.PropGroupPadding, TreeMapItemStyleProvider.DefaultLeafPadding);

            groupStyle.Fill = ObtainBackColor(skinProvider, TreeMapSkins.SkinRootGroup, CommonColors.Window, TreeMapItemStyleProvider.DefaultRootGroupFill);
            groupStyle.SubGroupFill = ObtainBackColor(skinProvider, TreeMapSkins.SkinSubGroup, CommonColors.Window, TreeMapItemStyleProvider.DefaultSubGroupFill);
            // FromArgb(180, color) keeps the resolved RGB but sets alpha to 180 of 255. An opaque
            // text color is therefore drawn at about 70% opacity, whichever fallback produced it.
            groupStyle.TextColor = Color.FromArgb(180, ObtainForeColor(skinProvider, TreeMapSkins.SkinRootGroup, CommonColors.WindowText, TreeMapItemStyleProvider.DefaultRootGroupTextColor));
            groupStyle.SubGroupTextColor = Color.FromArgb(180, ObtainForeColor(skinProvider, TreeMapSkins.SkinSubGroup, CommonColors.WindowText, TreeMapItemStyleProvider.DefaultSubGroupTextColor));

            int fontSize = GetSkinIntegerProperty(skinProvider, TreeMapSkins.PropGroupFontSize, 8);
            bool fontBold = GetSkinBooleanProperty(skinProvider, TreeMapSkins.PropGroupFontBold, true);
            FontStyle style = fontBold ? FontStyle.Bold : FontStyle.Regular;
            groupStyle.Font = new Font(groupStyle.Font.FontFamily, (float)fontSize, style);
        }

        /// <summary>
        /// There are three outcomes. An element with a non-empty back color returns that color. An
        /// element whose back color is empty returns defaultColor. A missing element returns the
        /// common skin color named by commonProperty. defaultColor is used only in the second case.
        /// </summary>
        static Color ObtainBackColor(ISkinProvider skinProvider, string elementName, string commonProperty, Color defaultColor) {
            SkinElement element = GetSkinElement(skinProvider, elementName);
            if(element != null) {
                Color backColor = element.Color.GetBackColor();
                return (backColor.IsEmpty) ? defaultColor : backColor;
            }
            return GetCommonColorProperty(skinProvider, commonProperty);
        }
        /// <summary>
        /// Mirrors ObtainBackColor for the element's fore color, with the same three-way fallback.
        /// </summary>
        static Color ObtainForeColor(ISkinProvider skinProvider, string elementName, string commonProperty, Color defaultColor) {
            SkinElement element = GetSkinElement(skinProvider, elementName);
            if(element != null) {
                Color foreColor = element.Color.GetForeColor();
                return (foreColor.IsEmpty) ? defaultColor : foreColor;
            }
            return GetCommonColorProperty(skinProvider, commonProperty);
        }

        /// <summary>
        /// Looks the name up in the CommonSkins skin, unlike the other lookups here, which use
        /// TreeMapSkins. Returns Color.Empty when that skin or its color table is absent.
        /// </summary>
        static Color GetCommonColorProperty(ISkinProvider skinProvider, string commonProperty) {
            Skin skin = CommonSkins.GetSkin(skinProvider);
            if(skin == null || skin.Colors == null)
                return Color.Empty;
            return skin.Colors.GetColor(commonProperty);
        }

        /// <summary>
        /// Reads a named color from the element's property bag. Returns defaultColor when the
        /// element or its properties are missing, and GetColor also receives the same default.
        /// </summary>
        public static Color GetSkinElementColor(ISkinProvider skinProvider, string element, string colorName, Color defaultColor) {
            SkinElement skinElement = SkinPainterHelper.GetSkinElement(skinProvider, element);
            if(skinElement == null || skinElement.Properties == null)
                return defaultColor;
            return skinElement.Properties.GetColor(colorName, defaultColor);
        }
        /// <summary>
        /// Overload for callers that already hold the element, so it skips the skin lookup.
        /// </summary>
        public static Color GetSkinElementColor(SkinElement element, string colorName, Color defaultColor) {
            if(element == null || element.Properties == null)
                return defaultColor;
            return element.Properties.GetColor(colorName, defaultColor);
        }
        /// <summary>
        /// ContainsProperty is checked first, so an unknown name returns defaultColor without
        /// reaching GetColor.
        /// </summary>
        public static Color GetSkinColorProperty(ISkinProvider skinProvider, string name, Color defaultColor) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
                return defaultColor;
            return skin.Properties.GetColor(name, defaultColor);
        }
        /// <summary>
        /// Returns null when no tree map skin is found; otherwise returns whatever the skin's
        /// indexer gives for the name.
        /// </summary>
        public static SkinElement GetSkinElement(ISkinProvider skinProvider, string skinElementName) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            if(skin == null)
                return null;
            return skin[skinElementName];
        }
        /// <summary>
        /// Returns Color.Empty rather than a caller default when the skin or its color table is
        /// absent, so callers can detect that case with IsEmpty.
        /// </summary>
        public static Color GetColorProperty(ISkinProvider skinProvider, string colorPropertyName) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            if(skin == null || skin.Colors == null)
                return Color.Empty;
            return skin.Colors.GetColor(colorPropertyName);
        }

        /// <summary>
        /// The default is converted into SkinPaddingEdges and back, so both branches share the
        /// final conversion to a WinForms Padding in left, top, right, bottom order.
        /// </summary>
        public static System.Windows.Forms.Padding GetContentPadding(ISkinProvider skinProvider, string propertyName, System.Windows.Forms.Padding defaultPadding) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            SkinPaddingEdges edges = skin != null && skin.Properties != null && skin.Properties.ContainsProperty(propertyName) ? skin.Properties.GetPadding(propertyName, new SkinPaddingEdges()) :
                new SkinPaddingEdges(defaultPadding.Left, defaultPadding.Top, defaultPadding.Right, defaultPadding.Bottom);
            return new System.Windows.Forms.Padding(edges.Left, edges.Top, edges.Right, edges.Bottom);
        }
        /// <summary>
        /// Uses defaultValue only when the element or its property bag is missing; otherwise the
        /// value is read with GetInteger by name.
        /// </summary>
        public static int GetSkinElementInteger(ISkinProvider skinProvider, string element, string alphaName, int defaultValue) {
            SkinElement skinElement = SkinPainterHelper.GetSkinElement(skinProvider, element);
            if(skinElement == null || skinElement.Properties == null)
                return defaultValue;
            return skinElement.Properties.GetInteger(alphaName);
        }
        /// <summary>
        /// Returns defaultValue unless the tree map skin explicitly contains the named property.
        /// </summary>
        public static int GetSkinIntegerProperty(ISkinProvider skinProvider, string name, int defaultValue) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
                return defaultValue;
            return skin.Properties.GetInteger(name);
        }

        /// <summary>
        /// Uses the same presence check as GetSkinIntegerProperty, but reads a boolean.
        /// </summary>
        public static bool GetSkinBooleanProperty(ISkinProvider skinProvider, string name, bool defaultValue) {
            Skin skin = TreeMapSkins.GetSkin(skinProvider);
            if(skin == null || skin.Properties == null || !skin.Properties.ContainsProperty(name))
                return defaultValue;
            return skin.Properties.GetBoolean(name);
        }
    }
}
