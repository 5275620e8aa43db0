/*
 * Maps each predefined Palette object to a display name. Callers can list the names or look a
 * palette back up by name, and both lookups read the one static dictionary.
 */
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap.Native {
    public static class Palettes {
        /// <summary>
        /// Copies the dictionary's values into a new list in enumeration order, so changing the
        /// returned list leaves the table untouched.
        /// </summary>
        public static List<string> GetNames() {
            List<string> names = new List<string>();
            foreach(string name in ListPalettes.Values) {
                names.Add(name);
            }
            return names;
        }
        /// <summary>
        /// Scans the entries linearly and compares names with case-sensitive string equality. For
        /// example, "office" matches nothing and yields null, as does any unknown or null name. If
        /// two entries shared a name, the first one enumerated would win.
        /// </summary>
        public static Palette GetPalette(string name) {
            foreach(KeyValuePair<Palette, string> kvp in ListPalettes) {
                if(kvp.Value == name)
                    return kvp.Key;
            }
            return null;
        }
        /// <summary>
        /// PaletteTypeConverter appends "Palette" to a display name here and removes its spaces to
        /// find a static property. For example, "In A Fog" becomes "InAFogPalette". Each display
        /// name must therefore map onto its Palette property name.
        /// </summary>
        public static Dictionary<Palette, string> ListPalettes = new Dictionary<Palette, string> {
            { Palette.OfficePalette, "Office" },
            { Palette.Office2013Palette, "Office 2013" },
            { Palette.Office2016Palette, "Office 2016" },
            { Palette.DXTreeMapPalette, "DXTreeMap" },
            { Palette.ChameleonPalette, "Chameleon" },
            { Palette.InAFogPalette, "In A Fog" },
            { Palette.NatureColorsPalette, "Nature Colors" },
            { Palette.NorthernLightsPalette, "Northern Lights" },
            { Palette.PastelKitPalette, "Pastel Kit" },
            { Palette.TerracottaPiePalette, "Terracotta Pie" },
            { Palette.TheTreesPalette, "The Trees" },
            { Palette.BlueWarmPalette, "Blue Warm" },
            { Palette.BluePalette, "Blue" },
            { Palette.BlueIIPalette, "Blue II" },
            { Palette.BlueGreenPalette, "Blue Green" },
            { Palette.GreenPalette, "Green" },
            { Palette.GreenYellowPalette, "Green Yellow" },
            { Palette.YellowPalette, "Yellow" },
            { Palette.YellowOrangePalette, "Yellow Orange" },
            { Palette.OrangePalette, "Orange" },
            { Palette.OrangeRedPalette, "Orange Red" },
            { Palette.RedOrangePalette, "Red Orange" },
            { Palette.RedPalette, "Red" },
            { Palette.RedVioletPalette, "Red Violet" },
            { Palette.VioletPalette, "Violet" },
            { Palette.VioletIIPalette, "Violet II" },
            { Palette.MarqueePalette, "Marquee" },
            { Palette.SlipstreamPalette, "Slipstream" },
        };
    }
}
