using System;
using System.Runtime.Versioning;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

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

        public static ArrayList SplitBitmapTiles(Bitmap[] listaBitmap, int iBorder, int iInterMargin, int iMaxFact) {
        return null;
        }

        public static SizeF MeasureTile(ref ArrayList listaImageInRow, Bitmap bitmap, int iInterMargin, float sizeListVit, float sizeMaxHeight) {
   	        SizeF current = new SizeF(0, 0);
        return current;
        }

        public static void AddPointPair(PointPair sizeSolution, ref ArrayList listaResult) {
}
        public Bitmap ScaleBitmap(Bitmap bmp, int iMaxBand, float fMaxEnergieRatio) {
    return null;}
        private class PointPairComparer : IComparer<PointPair> {
        public int Compare(PointPair a, PointPair b) {
    return 0;}
        }
    }
}
