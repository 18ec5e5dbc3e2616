using System.Drawing;

namespace DormeNia.Utilities.ColorUtilities
{
    /// <summary>
    /// Mutable RGBA colour with byte channels. A new instance defaults to opaque white (all four
    /// channels 255).
    /// </summary>
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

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

        /// <summary>
        /// Channel order matters: Color.FromArgb takes alpha first, then red, green, blue.
        /// </summary>
        public static implicit operator Color (ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb((int)rgb.A, (int)rgb.R, (int)rgb.G, (int)rgb.B);
        }

        public static explicit operator ColorRGB (Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0);
        }

        /// <summary>
        /// H, S, L and A are fractions in 0..1. A above 1 is clamped to 1, but negative values are
        /// not clamped, and Convert.ToByte throws OverflowException for results outside 0..255.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0)
            {
                A = 1.0;
            }

            double r;
            var g = L;
            var b = L;
            var v = L;

            // This is the upper bound of the channel range. With S = 0 it equals L, so all three
            // channels stay at L and the result is grey. With L = 0 it is 0, and the branch below
            // is skipped, giving black.
            r = L <= 0.5 ? (L * (1.0 + S)) : (L + S - (L * S));

            if (r > 0.0)
            {
                double m = L + L - r;
                double sv = (r - m) / r;

                // Scaling by 6 splits the hue circle into six sextants. For example, H = 0.5 gives
                // 3.0, which is sextant 3 with fract 0. H = 1.0 gives sextant 6, which no case
                // handles, so the grey value L is kept.
                H *= 6.0;
                int sextant = (int)H;
                double fract = H - sextant;
                double vsf = (r * sv) * fract;
                double mid1 = m + vsf;
                double mid2 = r - vsf;

                switch (sextant)
                {
                    case 0:
                        g = r;
                        b = mid1;
                        v = m;
                        break;
                    case 1:
                        g = mid2;
                        b = r;
                        v = m;
                        break;
                    case 2:
                        g = m;
                        b = r;
                        v = mid1;
                        break;
                    case 3:
                        g = m;
                        b = mid2;
                        v = r;
                        break;
                    case 4:
                        g = mid1;
                        b = m;
                        v = r;
                        break;
                    case 5:
                        g = r;
                        b = m;
                        v = mid2;
                        break;
                }
            }
            
            // The locals g, b and v hold red, green and blue in that order. Convert.ToByte rounds
            // to the nearest value, with ties going to even, so 0.5 * 255 = 127.5 becomes 128.
            var rgb = new ColorRGB
            {
                R = System.Convert.ToByte(g * 255.0),
                G = System.Convert.ToByte(b * 255.0),
                B = System.Convert.ToByte(v * 255.0),
                A = System.Convert.ToByte(A * 255.0)
            };
            return rgb;
        }

        /// <summary>
        /// Hue is scaled to 0..1 so it can round-trip with FromHSL, which expects H as a fraction
        /// rather than degrees.
        /// </summary>
        public float H
        {
            get
            {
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
