/*
 * Holds a color as four public bytes and converts it to and from System.Drawing.Color, implicitly
 * toward Color and explicitly back. FromHSLA builds a color from hue, saturation, lightness and
 * alpha, each given as a fraction from 0 to 1. The H, S and L properties go the other way by
 * converting to Color and using its hue, saturation and brightness, with the hue scaled to the
 * same 0 to 1 range.
 */
using System.Drawing;

namespace DormeNia.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// The default is opaque white, with every channel at 255.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static implicit operator Color (ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }

        public static explicit operator ColorRGB (Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped; a negative A makes Convert.ToByte throw an
            // OverflowException below.
            if (A > 1.0)
            {
                A = 1.0;
            }

            double v;
            var r = L;
            var g = L;
            var b = L;

            // v is the largest channel value: L=0.5 and S=1 give v=1.
            v = L <= 0.5 ? (L * (1.0 + S)) : (L + S - (L * S));

            // L=0 gives v=0, which leaves black and avoids a division by zero in sv. S=0 gives
            // v=m=L, which is a gray.
            if (v > 0.0)
            {
                double m = L + L - v;
                double sv = (v - m) / v;

                // Trace for H=0, S=1, L=0.5: v=1, m=0, sextant 0 and fract 0, so r=1, g=0 and b=0,
                // giving 255,0,0.
                H *= 6.0;
                int sextant = (int)H;
                double fract = H - sextant;
                double vsf = (v * sv) * fract;
                double mid1 = m + vsf;
                double mid2 = v - vsf;

                // An H of exactly 1.0 gives sextant 6, which no case matches, so r, g and b keep
                // their start value L.
                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }
            
            // Convert.ToByte rounds to the nearest value, with ties going to even, so
            // 0.5 * 255 = 127.5 becomes 128.
            var rgb = new ColorRGB
            {
                R = System.Convert.ToByte(r * 255.0),
                G = System.Convert.ToByte(g * 255.0),
                B = System.Convert.ToByte(b * 255.0),
                A = System.Convert.ToByte(A * 255.0)
            };
            return rgb;
        }

        public float H
        {
            get
            {
                // GetHue returns degrees from 0 to 360; dividing by 360 gives the 0 to 1 range
                // that FromHSLA takes.
                return ((System.Drawing.Color)(this)).GetHue() / 360.0f;
            }
        }

        public float S
        {
            get
            {
                return ((System.Drawing.Color)(this)).GetSaturation();
            }
        }

        public float L
        {
            get
            {
                return ((System.Drawing.Color)(this)).GetBrightness();
            }
        }


    }
}
