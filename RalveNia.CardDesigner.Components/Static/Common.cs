using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Measure;
using RalveNia.CardDesigner.Components.Tools;

namespace RalveNia.CardDesigner.Components.Static
{
    /// <summary>
    /// Settings and helpers shared by the designer, the data tool and the card library.
    /// </summary>
    public static class Common
    {
        #region Language

        public enum LANGUAGE_SEL { KOR, ENG, JPN, CHN }

        public static LANGUAGE_SEL SELLANG = LANGUAGE_SEL.KOR;

        /// <summary>
        /// Korean text to its ENG, JPN and CHN texts, in the order of LANGUAGE_SEL.
        /// </summary>
        private static Dictionary<string, string[]> _languageTable = new Dictionary<string, string[]>();

        /// <summary>
        /// Reads the language table beside the program: one row a Korean key, then its English,
        /// Japanese and Chinese texts, separated by tabs. A missing table leaves every text Korean.
        /// </summary>
        public static void LoadLanguage()
        {
            string path = Path.Combine(ProgramFolder, "language.txt");
            _languageTable.Clear();
            if (!File.Exists(path)) return;

            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] columns = line.Replace("\\n", "\n").Split('\t');
                if (columns.Length > 1 && columns[0].Length > 0) _languageTable[columns[0]] = columns;
            }
        }

        /// <summary>
        /// Korean returns the key itself, and so does a key with no entry for the chosen language.
        /// </summary>
        public static string GetText(string korean)
        {
            string[] columns;
            if (SELLANG == LANGUAGE_SEL.KOR || korean == null || !_languageTable.TryGetValue(korean, out columns))
                return korean;

            int index = (int)SELLANG;
            return index < columns.Length && columns[index].Length > 0 ? columns[index] : korean;
        }

        /// <summary>
        /// Reads key from [section] of an ini file into value and returns the length written. A
        /// missing file, section or key gives the default.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder value, int size, string filePath)
        {
            string result = def ?? "";
            if (File.Exists(filePath))
            {
                string current = null;
                foreach (string raw in File.ReadAllLines(filePath))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    int equal = line.IndexOf('=');
                    if (equal > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, equal).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        result = line.Substring(equal + 1).Trim();
                        break;
                    }
                }
            }
            if (result.Length > size - 1) result = result.Substring(0, Math.Max(0, size - 1));
            value.Clear().Append(result);
            return result.Length;
        }

        public static string GetVersion()
        {
            return Properties.Resources.RALVENIA_VERSION;
        }

        private static string ProgramFolder
        {
            get { return Path.GetDirectoryName(typeof(Common).Assembly.Location); }
        }

        #endregion

        #region Drawing tools

        /// <summary>
        /// The type of control the next drag creates; typeof(int) is the pointer.
        /// </summary>
        public static Type ActiveType = typeof(int);

        public static Dictionary<Type, int> DrawType = new Dictionary<Type, int>
        {
            { typeof(int), 0 },
            { typeof(ControlLine), 1 },
            { typeof(ControlCircle), 2 },
            { typeof(ControlRectangle), 3 },
            { typeof(ControlText), 4 },
            { typeof(ControlImage), 5 },
            { typeof(ControlBarCodeImage), 6 },
            { typeof(ControlBarCodeFont), 7 },
            { typeof(ControlQRCode), 8 },
            { typeof(ControlMagnetic), 9 },
            { typeof(ControlRFIC), 10 },
        };

        /// <summary>
        /// Indexed by DrawType: the pointer first, then one creation tool per control type.
        /// </summary>
        public static Tool[] _tools = CreateTools();

        private static Tool[] CreateTools()
        {
            Tool[] tools = new Tool[DrawType.Count];
            foreach (KeyValuePair<Type, int> pair in DrawType)
            {
                tools[pair.Value] = pair.Key == typeof(int) ? (Tool)new ToolPointer() : new ToolObject(pair.Key);
            }
            return tools;
        }

        public static ControlObject LastSelectedControl;

        #endregion

        #region Measure

        /// <summary>
        /// Digits kept after the decimal point by DPoint, DRectangle and DSize.
        /// </summary>
        public const int DECIMAL_FRACTION_LIMIT = 2;

        /// <summary>
        /// Design units (hundredths of an inch) per millimetre.
        /// </summary>
        public static readonly float ConversionValue = 100f / 25.4f;

        public static DSize GridGap = new DSize(10, 10);

        public static float GetGridSnapWidth(float x)
        {
            return GridGap.Width > 0 ? (float)Math.Round(x / GridGap.Width) * GridGap.Width : x;
        }

        public static float GetGridSnapHeight(float y)
        {
            return GridGap.Height > 0 ? (float)Math.Round(y / GridGap.Height) * GridGap.Height : y;
        }

        public static float _xDpi = 96f;
        public static float _yDpi = 96f;

        /// <summary>
        /// A design unit is a hundredth of an inch; on screen it is drawn as one pixel at _xDpi,
        /// _yDpi. For printing, text sizes and places are turned into the units the printer's text
        /// is drawn in (device pixels; points on Mono), so a print keeps the card's proportions.
        /// </summary>
        public static Font ScaleFont(Graphics g, Font font)
        {
            return new Font(font.FontFamily, font.SizeInPoints * _yDpi / 100f, font.Style, GraphicsUnit.Point);
        }

        public static RectangleF ScaleRectangle(Graphics g, ref RectangleF rect)
        {
            float x = _isMono ? 0.72f : g.DpiX / 100f, y = _isMono ? 0.72f : g.DpiY / 100f;
            rect = new RectangleF(rect.X * x, rect.Y * y, rect.Width * x, rect.Height * y);
            return rect;
        }

        private static readonly bool _isMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// TextRenderer draws in device pixels and ignores the transform on Windows. Mono's draws
        /// through the Graphics, and its printer text lands right only in points, so the Graphics
        /// is set to match until the returned state is restored.
        /// </summary>
        internal static System.Drawing.Drawing2D.GraphicsState BeginText(Graphics g, bool printing)
        {
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.ResetTransform();
            g.PageUnit = printing && _isMono ? GraphicsUnit.Point : GraphicsUnit.Pixel;
            return state;
        }

        /// <summary>
        /// Each step of 10 is a quarter turn: 10 is 90 degrees, 20 is 180, 30 is 270, and 40 or 0
        /// is none. Negative steps turn the other way.
        /// </summary>
        public static RotateFlipType GetRotateType(int rotation)
        {
            switch (((rotation / 10) % 4 + 4) % 4)
            {
                case 1: return RotateFlipType.Rotate90FlipNone;
                case 2: return RotateFlipType.Rotate180FlipNone;
                case 3: return RotateFlipType.Rotate270FlipNone;
                default: return RotateFlipType.RotateNoneFlipNone;
            }
        }

        #endregion

        #region Images and fonts

        /// <summary>
        /// Barcode fonts from the BarcodeFont folder beside the program; empty when there are none.
        /// </summary>
        public static PrivateFontCollection _barCodeFonts = LoadBarCodeFonts();

        private static PrivateFontCollection LoadBarCodeFonts()
        {
            PrivateFontCollection fonts = new PrivateFontCollection();
            string folder = Path.Combine(ProgramFolder, "BarcodeFont");
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.ttf")) fonts.AddFontFile(file);
            }
            return fonts;
        }

        /// <summary>
        /// The extension a bare image file name gets; it follows the card's ImageFileExtension.
        /// </summary>
        public static string _imageFileExtension = "JPG";

        #endregion

        #region Card file

        /// <summary>
        /// Reads a card file written by Save. The card keeps the path it was read from.
        /// </summary>
        public static Card Load(string path)
        {
            Card card;
            using (FileStream stream = File.OpenRead(path))
            {
                card = (Card)new XmlSerializer(typeof(Card)).Deserialize(stream);
            }
            card.SaveFilePath = path;
            _imageFileExtension = card.ImageFileExtension;
            return card;
        }

        /// <summary>
        /// Writes the card as XML. Returns false when it could not be written, with a message box
        /// when showError is set.
        /// </summary>
        public static bool Save(Card card, string path, bool showError)
        {
            try
            {
                using (FileStream stream = File.Create(path))
                {
                    new XmlSerializer(typeof(Card)).Serialize(stream, card);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (showError) System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }

        #endregion

        #region Win32

        /// <summary>
        /// The designer and the data tool hand a card path to each other's window with
        /// WM_COPYDATA.
        /// </summary>
        public static class Win32API
        {
            public const int WM_COPYDATA = 0x004A;

            [StructLayout(LayoutKind.Sequential)]
            public struct COPYDATASTRUCT
            {
                public IntPtr dwData;
                public int cbData;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpData;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref Win32API.COPYDATASTRUCT lParam);

        #endregion
    }
}
