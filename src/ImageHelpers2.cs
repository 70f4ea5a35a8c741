/*
 * Helpers for image layout and band removal. SplitBitmapTiles arranges bitmaps in rows of fixed
 * count, using MeasureTile for a shared row height, and returns TileInfo placements. ScaleBitmap
 * sums edge energy per vertical band, drops the least busy bands up to a share of the total, and
 * joins the rest side by side, with AddPointPair keeping their column ranges sorted.
 */
using System;
using System.Runtime.Versioning;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace Imaging2 {
    internal class ImageHelpers2 {

        public struct TileInfo {
            public Bitmap Thumbnail;
            public int Index;
            public SizeF TileSize;
            public PointF Origin;
            public TileFlags Flags;
        }
        public struct TileFlags {
            public bool IsVisible;
            public bool IsLocked;
        }
        public struct PointPair {
            public Point Start;
            public Point End;
        }

        /// <summary>
        /// An empty array throws from Min. The first pass finds the widest row when each bitmap is
        /// scaled to the smallest height: 200x100 and 100x100 with margin 10 give 200 + 100 + 10 =
        /// 310.
        /// </summary>
        public static ArrayList SplitBitmapTiles(Bitmap[] listaBitmap, int iBorder, int iInterMargin, int iMaxFact) {
            ArrayList tiles = new ArrayList();
            float minHeight = listaBitmap.Min(b => b.Height);
            float maxHeight = listaBitmap.Max(b => b.Height);
            float rowWidth = 0;
            for (int first = 0; first < listaBitmap.Length; first += iMaxFact) {
                Bitmap[] row = listaBitmap.Skip(first).Take(iMaxFact).ToArray();
                rowWidth = Math.Max(rowWidth, row.Sum(b => minHeight * b.Width / b.Height) + (row.Length - 1) * iInterMargin);
            }
            float y = iBorder;
            for (int first = 0; first < listaBitmap.Length; first += iMaxFact) {
                ArrayList row = new ArrayList();
                SizeF rowSize = SizeF.Empty;
                for (int i = first; i < Math.Min(first + iMaxFact, listaBitmap.Length); i++) {
                    // Each call adds one bitmap and measures again, so the size after the last
                    // call is the row's.
                    rowSize = MeasureTile(ref row, listaBitmap[i], iInterMargin, rowWidth, maxHeight);
                }
                float x = iBorder;
                for (int i = 0; i < row.Count; i++) {
                    TileInfo tile = new TileInfo();
                    tile.Index = first + i;
                    tile.Thumbnail = (Bitmap)row[i];
                    // Keeps the thumbnail's aspect ratio at the row height.
                    tile.TileSize = new SizeF(rowSize.Height * tile.Thumbnail.Width / tile.Thumbnail.Height, rowSize.Height);
                    tile.Origin = new PointF(x, y);
                    tile.Flags.IsVisible = true;
                    tiles.Add(tile);
                    x += tile.TileSize.Width + iInterMargin;
                }
                y += rowSize.Height + iInterMargin;
            }
            return tiles;
        }

        public static SizeF MeasureTile(ref ArrayList listaImageInRow, Bitmap bitmap, int iInterMargin, float sizeRowWidth, float sizeMaxHeight) {
            SizeF current = new SizeF(0, 0);
            listaImageInRow.Add(bitmap);
            float margins = (listaImageInRow.Count - 1) * iInterMargin;
            float ratios = 0;
            foreach (Bitmap image in listaImageInRow) {
                ratios += (float)image.Width / image.Height;
            }
            // Makes scaled widths plus margins fill the row, capped at sizeMaxHeight: for the 310
            // row above, ratios 2 + 1 = 3 give height (310 - 10) / 3 = 100.
            current.Height = Math.Min((sizeRowWidth - margins) / ratios, sizeMaxHeight);
            current.Width = current.Height * ratios + margins;
            return current;
        }

        public static void AddPointPair(PointPair pointPair, ref ArrayList listaResult) {
            PointPairComparer comparer = new PointPairComparer();
            int index = 0;
            // Inserts after any equal entries, so the list stays sorted and equal pairs keep their
            // arrival order.
            while (index < listaResult.Count && comparer.Compare((PointPair)listaResult[index], pointPair) <= 0) {
                index++;
            }
            listaResult.Insert(index, pointPair);
        }
        public Bitmap ScaleBitmap(Bitmap bmp, int iMaxBand, float fMaxEnergieRatio) {
            // Fewer than two bands or a non-positive ratio leaves nothing to drop, so a copy is
            // returned.
            if (iMaxBand < 2 || fMaxEnergieRatio <= 0) {
                return new Bitmap(bmp);
            }
            int width = bmp.Width, height = bmp.Height, bandWidth = width / iMaxBand;
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Stride is in bytes; dividing by 4 gives ints per row, so at + stride is the pixel
            // below.
            int stride = data.Stride / 4;
            int[] pixels = new int[stride * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);
            // Mean of the three color bytes; alpha is ignored.
            int[] brightness = pixels.Select(p => ((p >> 16 & 255) + (p >> 8 & 255) + (p & 255)) / 3).ToArray();
            long[] energy = new long[iMaxBand];
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    int at = y * stride + x;
                    // Sums the brightness differences to the right and lower neighbours; pixels on
                    // the last column or row skip the missing one.
                    long e = (x + 1 < width ? Math.Abs(brightness[at] - brightness[at + 1]) : 0) + (y + 1 < height ? Math.Abs(brightness[at] - brightness[at + stride]) : 0);
                    // Math.Max avoids dividing by zero when the image is narrower than iMaxBand,
                    // and Math.Min sends leftover columns to the last band.
                    energy[Math.Min(x / Math.Max(bandWidth, 1), iMaxBand - 1)] += e;
                }
            }
            long dropped = 0, total = energy.Sum();
            List<int> kept = Enumerable.Range(0, iMaxBand).ToList();
            // Drops bands from lowest energy up while the dropped sum stays within
            // fMaxEnergieRatio of the total, always keeping one: energies 10, 50, 5, 35 at 0.25
            // drop bands 2 and 0, then stop since 15 + 35 > 25. With zero total energy, the stable
            // sort drops every band except the last.
            foreach (int band in kept.OrderBy(b => energy[b]).ToList()) {
                if (kept.Count == 1 || dropped + energy[band] > fMaxEnergieRatio * total) {
                    break;
                }
                dropped += energy[band];
                kept.Remove(band);
            }
            ArrayList listaResult = new ArrayList();
            foreach (int band in kept) {
                // Each pair spans its band's columns at full height; the last band runs to width,
                // taking the remainder of the integer band width.
                AddPointPair(new PointPair { Start = new Point(band * bandWidth, 0), End = new Point(band == iMaxBand - 1 ? width : (band + 1) * bandWidth, height) }, ref listaResult);
            }
            Bitmap result = new Bitmap(listaResult.Cast<PointPair>().Sum(p => p.End.X - p.Start.X), height);
            using (Graphics graphics = Graphics.FromImage(result)) {
                int left = 0;
                foreach (PointPair pair in listaResult) {
                    int bandSize = pair.End.X - pair.Start.X;
                    // Each kept band goes to the next free column, closing the gaps left by
                    // dropped bands.
                    graphics.DrawImage(bmp, new Rectangle(left, 0, bandSize, height), new Rectangle(pair.Start.X, 0, bandSize, height), GraphicsUnit.Pixel);
                    left += bandSize;
                }
            }
            return result;
        }
        private class PointPairComparer : IComparer<PointPair> {
            public int Compare(PointPair a, PointPair b) {
                // Orders by Start.X, then by Start.Y.
                return a.Start.X != b.Start.X ? a.Start.X.CompareTo(b.Start.X) : a.Start.Y.CompareTo(b.Start.Y);
            }
        }
    }
}
