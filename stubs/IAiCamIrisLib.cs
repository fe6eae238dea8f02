// Stand-in for IAiCamIrisLib (the iris camera vendor's template library, a COM component):
// a 1024-byte template computed from an 8-bit grey image, matched by Hamming distance against a list.
using System;

namespace IAiCamIrisLib
{
    /// <summary>
    /// Template layout: bytes 0-511 are the code, bytes 512-1023 its mask. The image is divided into
    /// a 64 x 64 grid of cells; a code bit says whether a cell is brighter than its right-hand
    /// neighbour (the local texture), and its mask bit whether that difference is large enough to
    /// count. A list entry is codeList.Length / count bytes; with 512-byte entries each stored
    /// template gives two entries, code then mask, and a live code meets its own template in the
    /// code entry, while a mask entry or an empty slot sits near a distance of 0.5.
    /// </summary>
    public class iCamIrisClass
    {
        private const int IAIRIS_ERROR_NONE = 0;
        private const int IAIRIS_ERROR_PARAMETER = -2147418110;
        private const int IAIRIS_ERROR_BAD_IMAGE = -2147418109;
        private const int RECOGNITION_HD = 200;
        private const int GRID = 64;
        private const int CODE_SIZE = GRID * GRID / 8;
        /// <summary>
        /// A distance under this is the same eye; different images sit near 0.5.
        /// </summary>
        private const float MATCH_THRESHOLD = 0.32F;
        /// <summary>
        /// The smallest difference, in grey levels, between a cell and its neighbour that counts.
        /// </summary>
        private const int MIN_CONTRAST = 2;

        private float m_LastHammingDistance = 1F;

        public iCamIrisClass()
        {
        }

        /// <summary>
        /// image is the byte[] from BitmapFactory.ImageToRaw8BitByteArray. The library is given no
        /// size, so the row width is taken as the divisor of the byte count nearest to a 4:3 frame
        /// (640 for a 640 x 480 camera image). Returns IAIRIS_ERROR_NONE with a 1024-byte code, or
        /// an error with a null code when the image is missing, too small or has no texture.
        /// </summary>
        public int CreateLongIrisCode(object image, out object code)
        {
            code = null;
            byte[] pixels = image as byte[];
            if (pixels == null || pixels.Length == 0)
                return IAIRIS_ERROR_PARAMETER;
            int width = GuessWidth(pixels.Length);
            int height = pixels.Length / width;
            if (width < GRID || height < GRID)
                return IAIRIS_ERROR_BAD_IMAGE;
            int[] cells = CellMeans(pixels, width, height);
            byte[] template = new byte[CODE_SIZE * 2];
            int counted = 0;
            for (int y = 0; y < GRID; y++)
            {
                for (int x = 0; x < GRID; x++)
                {
                    // Cell means are kept x 16, so the difference is in 1/16 grey levels. The last
                    // column is compared with the first of its row.
                    int bit = y * GRID + x;
                    int diff = cells[bit] - cells[y * GRID + (x + 1) % GRID];
                    if (diff > 0)
                        template[bit >> 3] |= (byte)(1 << (bit & 7));
                    if (Math.Abs(diff) >= MIN_CONTRAST * 16)
                    {
                        template[CODE_SIZE + (bit >> 3)] |= (byte)(1 << (bit & 7));
                        counted++;
                    }
                }
            }
            // Fewer than an eighth of the cells with texture: a blank or washed-out image.
            if (counted < GRID * GRID / 8)
                return IAIRIS_ERROR_BAD_IMAGE;
            code = template;
            return IAIRIS_ERROR_NONE;
        }

        /// <summary>
        /// Compares the live code with each of the count entries of codeList and sets index to the
        /// 1-based number of the nearest entry whose Hamming distance (over the live mask) is under
        /// the threshold, or to 0 when none is. Returns IAIRIS_ERROR_NONE whether or not one matched.
        /// </summary>
        public int MatchByLongIrisCode(ref int index, object code, byte[] codeList, int count)
        {
            index = 0;
            m_LastHammingDistance = 1F;
            byte[] live = code as byte[];
            if (live == null || live.Length < CODE_SIZE * 2 || codeList == null || count < 0)
                return IAIRIS_ERROR_PARAMETER;
            if (count == 0 || codeList.Length == 0)
                return IAIRIS_ERROR_NONE;
            int entrySize = Math.Min(codeList.Length / count, CODE_SIZE);
            if (entrySize == 0)
                return IAIRIS_ERROR_PARAMETER;
            int stride = codeList.Length / count;
            float best = 1F;
            for (int i = 0; i < count; i++)
            {
                int differ = 0;
                int valid = 0;
                int offset = i * stride;
                for (int b = 0; b < entrySize; b++)
                {
                    int mask = live[CODE_SIZE + b];
                    differ += BitCount((live[b] ^ codeList[offset + b]) & mask);
                    valid += BitCount(mask);
                }
                float distance = valid == 0 ? 1F : (float)differ / valid;
                if (distance < best)
                {
                    best = distance;
                    if (distance < MATCH_THRESHOLD)
                        index = i + 1;
                }
            }
            m_LastHammingDistance = best;
            return IAIRIS_ERROR_NONE;
        }

        /// <summary>
        /// RECOGNITION_HD gives the smallest Hamming distance of the last match (1 before any).
        /// </summary>
        public int GetInformation(int what, ref float value)
        {
            if (what != RECOGNITION_HD)
                return IAIRIS_ERROR_PARAMETER;
            value = m_LastHammingDistance;
            return IAIRIS_ERROR_NONE;
        }

        private static int GuessWidth(int length)
        {
            int target = (int)Math.Round(Math.Sqrt(length * 4.0 / 3.0));
            for (int d = 0; d <= target; d++)
            {
                if (target - d > 0 && length % (target - d) == 0)
                    return target - d;
                if (length % (target + d) == 0)
                    return target + d;
            }
            return length;
        }

        /// <summary>
        /// Mean grey level x 16 of each cell of the GRID x GRID grid.
        /// </summary>
        private static int[] CellMeans(byte[] pixels, int width, int height)
        {
            long[] sums = new long[GRID * GRID];
            int[] counts = new int[GRID * GRID];
            for (int y = 0; y < height; y++)
            {
                int row = (int)((long)y * GRID / height) * GRID;
                int o = y * width;
                for (int x = 0; x < width; x++)
                {
                    int c = row + (int)((long)x * GRID / width);
                    sums[c] += pixels[o + x];
                    counts[c]++;
                }
            }
            int[] means = new int[GRID * GRID];
            for (int i = 0; i < means.Length; i++)
                means[i] = (int)(sums[i] * 16 / counts[i]);
            return means;
        }

        private static int BitCount(int v)
        {
            int n = 0;
            while (v != 0)
            {
                v &= v - 1;
                n++;
            }
            return n;
        }
    }
}
