/*
 * Holds two independent font settings, each with a family name, point size, int-coded style and
 * separate R, G and B ints, plus a flag for automatic font matching. The Txtbox* properties use
 * one set of fields and the Txt* properties another, so changing one set never affects the other.
 * Computed getters turn the raw values into drawing types, and since no setter checks its input,
 * bad values only show up when those getters run.
 */
using System.Drawing;

namespace DoPDFToPPT
{
    public class FontConfig
    {
        private bool autoMatchColor;
        private int b;
        private int g;
        private int r;
        private string fontName;
        private float fontSize;
        private int fontStyle;
        private int hyperlinkFontB;
        private int hyperlinkFontG;
        private int hyperlinkFontR;
        private string hyperlinkFontName;
        private float hyperlinkFontSize;
        private int hyperLinkFontStyle;

        public bool AutoMatchFont
        {
            get { return autoMatchColor; }
            set { autoMatchColor = value; }
        }

        public Color TextboxFontColor
        {
            get
            {
                // Uses the three-argument Color.FromArgb, so alpha is always 255, and it throws
                // ArgumentException if any component lies outside 0–255. Example: R=255, G=0, B=0
                // yields opaque red.
                return Color.FromArgb(TxtboxColorR, TxtboxColorG, TxtboxColorB);
            }
        }

        public int TxtboxColorB
        {
            get { return b; }
            set { b = value; }
        }

        public int TxtboxColorG
        {
            get { return g; }
            set { g = value; }
        }

        public int TxtboxColorR
        {
            get { return r; }
            set { r = value; }
        }

        public string TxtboxFont
        {
            get { return fontName; }
            set { fontName = value; }
        }

        public float TxtboxFontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        public FontStyle TxtBoxFontStyle
        {
            get
            {
                // Any stored int that matches none of the listed FontType cases lands on the
                // default label and yields Regular, so this getter does not throw on out-of-range
                // values.
                switch (TxtboxStyleType)
                {
                    default:
                    case FontType.Regular:
                        return FontStyle.Regular;
                    case FontType.Bold:
                        return FontStyle.Bold;
                    case FontType.Italic:
                        return FontStyle.Italic;
                    case FontType.BoldItalic:
                        // BoldItalic is the only case that combines flags, OR-ing Bold and Italic
                        // into one FontStyle value.
                        return FontStyle.Bold | FontStyle.Italic;
                }
            }
        }

        public int TxtboxStyle
        {
            get { return fontStyle; }
            set { fontStyle = value; }
        }

        public FontType TxtboxStyleType
        {
            // Plain cast with no range check, so an int with no FontType member passes through as
            // an unnamed enum value.
            get { return (FontType)TxtboxStyle; }
        }
        
        public int TxtColorB
        {
            get { return hyperlinkFontB; }
            set { hyperlinkFontB = value; }
        }

        public int TxtColorG
        {
            get { return hyperlinkFontG; }
            set { hyperlinkFontG = value; }
        }

        public int TxtColorR
        {
            get { return hyperlinkFontR; }
            set { hyperlinkFontR = value; }
        }

        public string TxtFont
        {
            get { return hyperlinkFontName; }
            set { hyperlinkFontName = value; }
        }

        public Color TxtFontColor
        {
            get
            {
                // Same conversion as TextboxFontColor but over the Txt* components, and it throws
                // the same way for components outside 0–255.
                return Color.FromArgb(TxtColorR, TxtColorG, TxtColorB);
            }
        }

        public float TxtFontSize
        {
            get { return hyperlinkFontSize; }
            set { hyperlinkFontSize = value; }
        }

        public int TxtStyle
        {
            get { return hyperLinkFontStyle; }
            set { hyperLinkFontStyle = value; }
        }

        public FontType TxtStyleType
        {
            get { return (FontType)TxtStyle; }
        }
    }
}
