// Stand-in for the job-board sites' captcha images: a PNG of the code's digits, drawn with a
// 5x7 dot font and written with the PNG format's own chunks (zlib from the framework).
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace RENVABEX.Server
{
    public static class Yanzhengmatu
    {
        static readonly string[] Ziti =
        {
            "01110100011001110101110011000101110", "00100011000010000100001000010001110", "01110100010000100010001000100011111",
            "11111000100010000010000011000101110", "00010001100101010010111110001000010", "11111100001111000001000011000101110",
            "00110010001000011110100011000101110", "11111000010001000100010000100001000", "01110100011000101110100011000101110",
            "01110100011000101111000010001001100"
        };

        public static byte[] Huatu(string ma)
        {
            const int bei = 3;
            int w = (ma.Length * 6 + 1) * bei, h = 9 * bei;
            var raw = new byte[h * (w + 1)];
            for (int y = 0; y < h; y++)
            {
                raw[y * (w + 1)] = 0;
                for (int x = 0; x < w; x++)
                {
                    int gx = x / bei - 1, gy = y / bei - 1, zi = gx / 6, lie = gx % 6;
                    bool hei = gx >= 0 && gy >= 0 && gy < 7 && zi < ma.Length && lie < 5 && Ziti[ma[zi] - '0'][gy * 5 + lie] == '1';
                    raw[y * (w + 1) + 1 + x] = hei ? (byte)0 : (byte)255;
                }
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var ihdr = new byte[13];
            Xieru(ihdr, 0, (uint)w); Xieru(ihdr, 4, (uint)h); ihdr[8] = 8; ihdr[9] = 0;
            Kuai(png, "IHDR", ihdr);
            var z = new MemoryStream();
            using (var zlib = new ZLibStream(z, CompressionLevel.Optimal, true)) zlib.Write(raw);
            Kuai(png, "IDAT", z.ToArray());
            Kuai(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        static void Xieru(byte[] b, int i, uint v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }

        static uint Crc32(byte[] data)
        {
            uint c = 0xFFFFFFFF;
            foreach (var b in data)
            {
                c ^= b;
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }
            return ~c;
        }

        static void Kuai(Stream s, string type, byte[] data)
        {
            var len = new byte[4]; Xieru(len, 0, (uint)data.Length); s.Write(len);
            var td = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type).CopyTo(td, 0); data.CopyTo(td, 4);
            s.Write(td);
            var crc = new byte[4]; Xieru(crc, 0, Crc32(td)); s.Write(crc);
        }
    }
}
