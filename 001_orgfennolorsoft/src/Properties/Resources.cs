using System.Drawing;

namespace org.fennolor.soft.Properties
{
    /// <summary>
    /// Stands in for the resource class generated from the missing Resources.resx: the LED digit
    /// images UIledNum draws are blank placeholders of its 10x17 size.
    /// </summary>
    internal static class Resources
    {
        internal static readonly Bitmap number_0 = new Bitmap(10, 17), number_1 = new Bitmap(10, 17), number_2 = new Bitmap(10, 17),
            number_3 = new Bitmap(10, 17), number_4 = new Bitmap(10, 17), number_5 = new Bitmap(10, 17), number_6 = new Bitmap(10, 17),
            number_7 = new Bitmap(10, 17), number_8 = new Bitmap(10, 17), number_9 = new Bitmap(10, 17), number_null = new Bitmap(10, 17),
            number_Point = new Bitmap(10, 17), number_2Point = new Bitmap(10, 17), number__j = new Bitmap(10, 17);
    }
}
