/*
 * Holds one colour as a System.Drawing.Color together with two caller-supplied text forms, and
 * turns each channel and the hue, brightness and saturation into strings once, in the constructor.
 * The private setters keep every value fixed after that.
 */
using System.Drawing;

namespace ColorsFinder
{
    /// <summary>
    /// A colour found in the picture, with the values shown in the list as text.
    /// </summary>
    public class FoundColor
    {
        public Color DrawColor { get; private set; }
        public string HexadecimalColor { get; private set; }
        public string OleColor { get; private set; }
        public string ColorA { get; private set; }
        public string ColorR { get; private set; }
        public string ColorG { get; private set; }
        public string ColorB { get; private set; }
        public string Hue { get; private set; }
        public string Brightness { get; private set; }
        public string Saturation { get; private set; }

        public FoundColor(Color drawColor, string hexadecimalColor, string oleColor)
        {
            DrawColor = drawColor;
            HexadecimalColor = hexadecimalColor;
            OleColor = oleColor;
            ColorA = drawColor.A.ToString();
            ColorR = drawColor.R.ToString();
            ColorG = drawColor.G.ToString();
            ColorB = drawColor.B.ToString();
            // GetHue, GetBrightness and GetSaturation return floats that ToString formats in the
            // current culture. For pure red they are 0, 0.5 and 1.
            Hue = drawColor.GetHue().ToString();
            Brightness = drawColor.GetBrightness().ToString();
            Saturation = drawColor.GetSaturation().ToString();
        }
    }
}
