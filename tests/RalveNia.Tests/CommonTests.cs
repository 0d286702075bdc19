/*
 * Checks the static helpers and two code-drawing controls. Barcode and QR images are read back
 * with a ZXing reader, and translations are looked up after the language table is loaded. Values
 * are read from an INI file, and rotation steps are mapped to a RotateFlipType. The language test
 * changes the shared static language and always sets it back to Korean in a finally block, because
 * later tests read it.
 */
using System.Drawing;
using System.IO;
using System.Text;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Static;
using Xunit;
using ZXing;

namespace RalveNia.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Reads a code from the control's image with the slower, more thorough search; when
        /// nothing is found the result is null and the test fails on .Text.
        /// </summary>
        private static string Decode(Image image)
        {
            return new BarcodeReader { Options = { TryHarder = true } }.Decode((Bitmap)image).Text;
        }

        [Fact]
        public void BarcodeImageAndQRCodeDecodeToTheirText()
        {
            ControlBarCodeImage barcode = new ControlBarCodeImage(0, 0, 300, 80) { IsVisbleLabel = true };
            barcode.Text = "CARD42";
            // Mixing Hangul with ASCII checks that multi-byte text survives the QR round trip.
            ControlQRCode qr = new ControlQRCode(0, 0, 100, 100) { Text = "카드 디자이너 https://example.org" };

            Assert.Equal("CARD42", Decode(barcode.Image));
            // The image is drawn at the control's own 300 by 80 size, label included.
            Assert.Equal(new Size(300, 80), barcode.Image.Size);
            barcode.BarCodeType = BarcodeLib.TYPE.CODE128;
            // After the type is switched, a plain reader must report CODE_128 for the redrawn
            // image.
            Assert.Equal(BarcodeFormat.CODE_128, new BarcodeReader().Decode((Bitmap)barcode.Image).BarcodeFormat);
            Assert.Equal("카드 디자이너 https://example.org", Decode(qr.Image));
        }

        [Fact]
        public void BarcodeOfARotatedControlIsEncodedAcrossItsHeight()
        {
            // Rotation 10 is one quarter turn, as GetRotateType below counts it, so the bars run
            // across the 80-pixel height and the image comes back 80 by 300.
            ControlBarCodeImage barcode = new ControlBarCodeImage(0, 0, 300, 80) { Rotation = 10 };

            Assert.Equal(new Size(80, 300), barcode.MakeBarCode().Size);
        }

        [Fact]
        public void GetTextTranslatesByTheChosenLanguageAndKeepsUnknownKeys()
        {
            Common.LoadLanguage();
            try
            {
                Common.SELLANG = Common.LANGUAGE_SEL.ENG;
                Assert.Equal("Front", Common.GetText("앞면"));
                // A key with no entry in the table comes back unchanged instead of failing.
                Assert.Equal("없는 키", Common.GetText("없는 키"));
                Common.SELLANG = Common.LANGUAGE_SEL.JPN;
                Assert.Equal("表面", Common.GetText("앞면"));
                Common.SELLANG = Common.LANGUAGE_SEL.CHN;
                Assert.Equal("正面", Common.GetText("앞면"));
                Common.SELLANG = Common.LANGUAGE_SEL.KOR;
                Assert.Equal("앞면", Common.GetText("앞면"));
            }
            finally
            {
                Common.SELLANG = Common.LANGUAGE_SEL.KOR;
            }
        }

        [Fact]
        public void PrivateProfileStringReadsAKeyOrGivesTheDefault()
        {
            string ini = Path.GetTempFileName();
            // The same key in another section must be ignored, and the spaces around the key and
            // the value are trimmed.
            File.WriteAllText(ini, "[OTHER]\nLANG=CHN\n[IXDETIA]\n LANG = ENG \n");
            StringBuilder sb = new StringBuilder(255);

            // The return value is the number of characters copied: 3 for the trimmed value.
            Assert.Equal(3, Common.GetPrivateProfileString("IXDETIA", "LANG", "KOR", sb, 255, ini));
            Assert.Equal("ENG", sb.ToString());
            Common.GetPrivateProfileString("IXDETIA", "NONE", "KOR", sb, 255, ini);
            Assert.Equal("KOR", sb.ToString());
            // Both a missing key and a missing file give the default, not an error.
            Common.GetPrivateProfileString("IXDETIA", "LANG", "KOR", sb, 255, ini + ".missing");
            Assert.Equal("KOR", sb.ToString());
        }

        [Fact]
        public void RotateTypeTurnsAQuarterEveryTenSteps()
        {
            Assert.Equal(RotateFlipType.RotateNoneFlipNone, Common.GetRotateType(0));
            Assert.Equal(RotateFlipType.Rotate90FlipNone, Common.GetRotateType(10));
            Assert.Equal(RotateFlipType.Rotate180FlipNone, Common.GetRotateType(20));
            Assert.Equal(RotateFlipType.Rotate270FlipNone, Common.GetRotateType(30));
            Assert.Equal(RotateFlipType.RotateNoneFlipNone, Common.GetRotateType(40));
            // Steps wrap in both directions: 40 is a full turn back to none, and -10 is a quarter
            // turn the other way, 270 degrees.
            Assert.Equal(RotateFlipType.Rotate270FlipNone, Common.GetRotateType(-10));
        }
    }
}
