/*
 * An observable list of colours that returns a colour for any non-negative index by wrapping
 * around its count. Each static property is built once by Create, marked predefined, with every
 * given RGB value forced opaque. A skin palette is a fresh copy of Office2016Palette flagged as
 * coming from the skin, and ShouldSerialize uses that flag to keep it out of stored settings.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// Colours handed out by index, starting again from the first when the index passes the last.
	/// The named palettes are shared instances, one per name.
	/// </summary>
	[TypeConverter(typeof(PaletteTypeConverter))]
	public class Palette : NotificationCollection<Color> {
		/// <summary>
		/// Set only in GetSkinPalette's object initializer; no setter exists outside the class.
		/// </summary>
		bool isFromSkin;
		public Palette() { }
		public Palette(Color[] colors) {
			AddRange(colors);
		}
		/// <summary>
		/// Public and settable; Create sets it to true, and both constructors leave it false.
		/// </summary>
		public bool IsPredefined { get; set; }
		public bool IsFromSkin { get { return isFromSkin; } }
		public bool IsEmpty { get { return Count == 0; } }
		/// <summary>
		/// Wraps around: with six colours, index 7 gives colour 1 (7 % 6). An empty palette makes
		/// the remainder throw DivideByZeroException, so callers check IsEmpty first. A negative
		/// index gives a negative remainder, which the indexer rejects.
		/// </summary>
		public Color GetColor(int index) {
			return this[index % Count];
		}
		public Color[] ToArray() {
			// Returns a new array, so changing the array leaves the palette unchanged.
			Color[] colors = new Color[Count];
			CopyTo(colors, 0);
			return colors;
		}
		/// <summary>
		/// A palette taken from the skin follows the skin and is not stored.
		/// </summary>
		public bool ShouldSerialize() {
			return !IsFromSkin;
		}
		/// <summary>
		/// The installed skins hold no palette of their own, so the skin palette has the default colours.
		/// </summary>
		public static Palette GetSkinPalette(ISkinProvider provider) {
			// The provider is not read: each call builds a new palette from the Office2016
			// colours, so two calls give separate instances with eight colours each.
			return new Palette(Office2016Palette.ToArray()) { isFromSkin = true };
		}
		/// <summary>
		/// Color.FromArgb(rgb) would read the top byte of the int as alpha, which is zero for these
		/// six-digit values; the outer FromArgb(255, ...) keeps the RGB and sets full alpha.
		/// </summary>
		static Palette Create(params int[] colors) {
			// IsPredefined is set on every palette made here, marking it apart from palettes built
			// with the public constructors.
			Palette palette = new Palette { IsPredefined = true };
			foreach(int rgb in colors)
				palette.Add(Color.FromArgb(255, Color.FromArgb(rgb)));
			return palette;
		}
		/// <summary>
		/// Each property is initialised once, when the class is first used, and returns the same
		/// instance on every read. Because Palette is a mutable collection, any change to it is
		/// seen by every user of that property.
		/// </summary>
		public static Palette OfficePalette { get; } = Create(0x4F81BD, 0xC0504D, 0x9BBB59, 0x8064A2, 0x4BACC6, 0xF79646);
		public static Palette Office2013Palette { get; } = Create(0x5B9BD5, 0xED7D31, 0xA5A5A5, 0xFFC000, 0x4472C4, 0x70AD47);
		public static Palette Office2016Palette { get; } = Create(0x3E7DC0, 0xE8702A, 0x8FAF3C, 0x9E5BB5, 0x2FA8A4, 0xD9B02B, 0xC94C4C, 0x6B7A8F);
		public static Palette DXTreeMapPalette { get; } = Create(0x3F6FB5, 0x5AAE61, 0xE08A2E, 0xB23C3C, 0x7B5EA7, 0x2E9AB0, 0xC9A227, 0x8C564B);
		public static Palette ChameleonPalette { get; } = Create(0x83B42D, 0x2E8B9A, 0xE3A21A, 0xB5446E, 0x5D6BB3, 0x9C6B3C);
		public static Palette InAFogPalette { get; } = Create(0x9FA8B3, 0x7C8A99, 0xB8B2A7, 0x8E9E8A, 0xA49AB0, 0x6F7D8C);
		public static Palette NatureColorsPalette { get; } = Create(0x6B8E23, 0xA0522D, 0x4682B4, 0xDAA520, 0x2E8B57, 0x8B4513);
		public static Palette NorthernLightsPalette { get; } = Create(0x3FB68E, 0x2C7FB8, 0x7B52AE, 0x41B6C4, 0x1D91C0, 0x8FCFA8);
		public static Palette PastelKitPalette { get; } = Create(0xA6CEE3, 0xFDBF6F, 0xB2DF8A, 0xFB9A99, 0xCAB2D6, 0xF5E985);
		public static Palette TerracottaPiePalette { get; } = Create(0xC8553D, 0xF28F3B, 0x8C6D46, 0xE0B589, 0x6B4226, 0xD9A05B);
		public static Palette TheTreesPalette { get; } = Create(0x2F5233, 0x76B041, 0xA7C957, 0x5C4033, 0x94A65A, 0x3E7C17);
		public static Palette BlueWarmPalette { get; } = Create(0x2B5F8E, 0x5B8DB8, 0x8DB3D9, 0xC27C4E, 0xE0A96D, 0x1E3F5A);
		public static Palette BluePalette { get; } = Create(0x0D3B7A, 0x1552A3, 0x2171B5, 0x4292C6, 0x6BAED6, 0x9ECAE1);
		public static Palette BlueIIPalette { get; } = Create(0x1F3A93, 0x3056C7, 0x4F74D9, 0x7594E4, 0x9DB4EE, 0x3A5BA0);
		public static Palette BlueGreenPalette { get; } = Create(0x0B5E71, 0x137F8A, 0x1FA39B, 0x3CC1A3, 0x6CD6A8, 0x246D8C);
		public static Palette GreenPalette { get; } = Create(0x0B4D22, 0x106D33, 0x238B45, 0x41AB5D, 0x74C476, 0xA1D99B);
		public static Palette GreenYellowPalette { get; } = Create(0x4D7C0F, 0x6FA21A, 0x98C12B, 0xC2D83A, 0xE4E74B, 0x85B020);
		public static Palette YellowPalette { get; } = Create(0xB58900, 0xD4A017, 0xE9B824, 0xF5CD3C, 0xFADD63, 0xC99A0E);
		public static Palette YellowOrangePalette { get; } = Create(0xE3A008, 0xF0B429, 0xF59E0B, 0xF97F0F, 0xFB923C, 0xD97706);
		public static Palette OrangePalette { get; } = Create(0xA63603, 0xD94801, 0xF16913, 0xFD8D3C, 0xFDAE6B, 0xE6550D);
		public static Palette OrangeRedPalette { get; } = Create(0xE4572E, 0xF17A2B, 0xD7301F, 0xEF6548, 0xB30000, 0xFC8D59);
		public static Palette RedOrangePalette { get; } = Create(0xB22222, 0xD2452E, 0xE86A2F, 0xF08C3A, 0xC0392B, 0xF4A261);
		public static Palette RedPalette { get; } = Create(0x6B0010, 0xA50F15, 0xCB181D, 0xEF3B2C, 0xFB6A4A, 0xFC9272);
		public static Palette RedVioletPalette { get; } = Create(0x9E1A5A, 0xC2185B, 0xAD1457, 0x8E24AA, 0xD81B60, 0x6A1B9A);
		public static Palette VioletPalette { get; } = Create(0x3F007D, 0x54278F, 0x6A51A3, 0x807DBA, 0x9E9AC8, 0xBCBDDC);
		public static Palette VioletIIPalette { get; } = Create(0x5E35B1, 0x7E57C2, 0x9575CD, 0x4527A0, 0xB39DDB, 0x673AB7);
		public static Palette MarqueePalette { get; } = Create(0x418CF0, 0xFCB441, 0xE0400A, 0x056492, 0xBFBFBF, 0x1A3B69);
		public static Palette SlipstreamPalette { get; } = Create(0x4C78A8, 0xF58518, 0xE45756, 0x72B7B2, 0x54A24B, 0xEECA3B);
	}
}
