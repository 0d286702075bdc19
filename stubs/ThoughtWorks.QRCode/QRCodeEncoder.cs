// Stand-in for the ThoughtWorks QR code encoder, written from the card designer's calls.
// QRCoder builds the symbol; this class paints its modules QRCodeScale pixels wide.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public int QRCodeScale { get; set; } = 4;
        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        /// <summary>0 lets the encoder take the smallest version the data fits in.</summary>
        public int QRCodeVersion { get; set; }
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>
        /// QRCoder picks the numeric, alphanumeric or byte mode from the data itself, so BYTE
        /// forces UTF-8 only where the text needs it.
        /// </summary>
        public Bitmap Encode(string content)
        {
            QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, level, false, false,
                QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1))
            {
                int count = data.ModuleMatrix.Count;
                int scale = QRCodeScale > 0 ? QRCodeScale : 1;
                Bitmap image = new Bitmap(count * scale, count * scale);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < count; y++)
                        for (int x = 0; x < count; x++)
                            if (data.ModuleMatrix[y][x]) g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
                }
                return image;
            }
        }
    }
}
