// Stand-in for the third-party WinForms UI control library: RadBarcode and the Code 128 symbology, drawn off-screen into an image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Telerik.WinControls;
using Telerik.WinControls.UI.Barcode.Symbology;

namespace Telerik.WinControls.UI.Barcode.Symbology
{
    /// <summary>A barcode symbology: turns a value into bar and space widths, in modules.</summary>
    public abstract class SymbologyBase
    {
        /// <summary>Whether the bars are widened to fill the image.</summary>
        public bool Stretch { get; set; }

        /// <summary>Widths of bar, space, bar, ... in modules, starting with a bar.</summary>
        internal abstract List<int> Encode(string value);
    }

    /// <summary>Code 128, code set B (ASCII 32..127): start B, the data, the modulo-103 check symbol, stop.</summary>
    public class Code128 : SymbologyBase
    {
        private const int StartB = 104;
        private const int Stop = 106;

        // Bar/space widths of symbol values 0..106 (106, the stop symbol, includes the final bar).
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        /// <summary>Whether the check symbol is written.</summary>
        public bool Checksum { get; set; }

        internal override List<int> Encode(string value)
        {
            List<int> symbols = new List<int> { StartB };
            int sum = StartB;
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c < 32 || c > 127)
                    throw new ArgumentException("Code 128 B cannot encode the character '" + c + "'.");
                symbols.Add(c - 32);
                sum += (c - 32) * (i + 1);
            }
            if (Checksum)
                symbols.Add(sum % 103);
            symbols.Add(Stop);

            List<int> widths = new List<int>();
            foreach (int symbol in symbols)
                foreach (char w in Patterns[symbol])
                    widths.Add(w - '0');
            return widths;
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>Draws its Value in its Symbology; used off-screen through ExportToImage.</summary>
    public class RadBarcode : RadControl
    {
        private const int QuietZoneModules = 10;

        public SymbologyBase Symbology { get; set; }

        public string Value { get; set; }

        /// <summary>Nothing to build: the barcode is drawn when exported.</summary>
        public void LoadElementTree()
        {
        }

        /// <summary>Writes the barcode, black bars on white, centred, to a file.</summary>
        public void ExportToImage(string fileName, Size size, ImageFormat format)
        {
            List<int> widths = Symbology.Encode(Value ?? "");
            int symbolModules = 0;
            foreach (int w in widths) symbolModules += w;

            // Whole-pixel modules keep the bars readable: 1 pixel, or stretched, the widest that fits
            // with the quiet zones. Bars wider than the image are squeezed into it.
            float moduleWidth = Symbology.Stretch ? Math.Max(1, size.Width / (symbolModules + 2 * QuietZoneModules)) : 1;
            if (symbolModules > size.Width) moduleWidth = (float)size.Width / symbolModules;
            float x = (int)((size.Width - moduleWidth * symbolModules) / 2);

            using (Bitmap bitmap = new Bitmap(size.Width, size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < widths.Count; i++)
                    {
                        float next = x + widths[i] * moduleWidth;
                        if (i % 2 == 0)
                        {
                            int left = (int)Math.Floor(x + 0.5f);
                            g.FillRectangle(Brushes.Black, left, 0, (int)Math.Floor(next + 0.5f) - left, size.Height);
                        }
                        x = next;
                    }
                }
                using (System.IO.FileStream file = System.IO.File.Create(fileName))
                    bitmap.Save(file, format);
            }
        }
    }
}
