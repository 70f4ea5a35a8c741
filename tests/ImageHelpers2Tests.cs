/*
 * Tests for ImageHelpers2: tiling pictures into rows, measuring a row, removing flat bands from a
 * picture, and keeping point pairs ordered. Noisy builds repeatable grey noise images with an
 * optional flat area for the band tests.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Imaging2;
using Xunit;

public class ImageHelpers2Tests
{
	internal static Bitmap Noisy(int width, int height, Rectangle flat)
	{
		// A fixed seed gives the same noise on every run, so exact pixel comparisons repeat.
		Random random = new Random(7);
		Bitmap bitmap = new Bitmap(width, height);
		for (int y = 0; y < height; y++)
		{
			for (int x = 0; x < width; x++)
			{
				// Pixels inside flat are mid-grey 128; Rectangle.Empty contains no point, so the
				// whole image is noise.
				int grey = flat.Contains(x, y) ? 128 : random.Next(256);
				bitmap.SetPixel(x, y, Color.FromArgb(grey, grey, grey));
			}
		}
		return bitmap;
	}

	[Fact]
	public void TilesFillRowsOfMaxFactWithMarginsAndAspectRatios()
	{
		Bitmap[] pictures = { new Bitmap(40, 30), new Bitmap(30, 60), new Bitmap(50, 50), new Bitmap(80, 20), new Bitmap(20, 40) };
		// Border 10, margin 5 and MaxFact 2 for five pictures of mixed shapes.
		ImageHelpers2.TileInfo[] tiles = ImageHelpers2.SplitBitmapTiles(pictures, 10, 5, 2).Cast<ImageHelpers2.TileInfo>().ToArray();
		Assert.Equal(new[] { 0, 1, 2, 3, 4 }, tiles.Select(tile => tile.Index));
		Assert.All(tiles, tile => Assert.True(tile.Flags.IsVisible));
		// The first tile starts at the border. Tile 1 follows tile 0 on the same row after the 5
		// margin, tile 2 starts a new row 5 below tile 0, and tile 4 opens a third row at the left
		// border.
		Assert.Equal(new PointF(10, 10), tiles[0].Origin);
		Assert.Equal(tiles[0].Origin.X + tiles[0].TileSize.Width + 5, tiles[1].Origin.X, 3);
		Assert.Equal(tiles[0].Origin.Y + tiles[0].TileSize.Height + 5, tiles[2].Origin.Y, 3);
		Assert.Equal(tiles[2].Origin.Y + tiles[2].TileSize.Height + 5, tiles[4].Origin.Y, 3);
		Assert.Equal(10, tiles[4].Origin.X);
		Assert.Equal(3, tiles.Select(tile => tile.Origin.Y).Distinct().Count());
		foreach (ImageHelpers2.TileInfo tile in tiles)
		{
			Assert.Same(pictures[tile.Index], tile.Thumbnail);
			// Each tile references its own source bitmap, keeps its aspect ratio to three places,
			// and overlaps no other tile.
			Assert.Equal((float)tile.Thumbnail.Width / tile.Thumbnail.Height, tile.TileSize.Width / tile.TileSize.Height, 3);
			Assert.All(tiles.Where(other => other.Index != tile.Index), other => Assert.False(new RectangleF(tile.Origin, tile.TileSize).IntersectsWith(new RectangleF(other.Origin, other.TileSize))));
		}
	}

	[Fact]
	public void MeasureTileCapsTheRowHeight()
	{
		ArrayList row = new ArrayList { new Bitmap(20, 10) };
		// With a 20x10 picture already in the row, adding another with arguments 10, 90 and 100
		// grows the row to two and returns (90, 20).
		SizeF free = ImageHelpers2.MeasureTile(ref row, new Bitmap(20, 10), 10, 90, 100);
		Assert.Equal(2, row.Count);
		Assert.Equal(new SizeF(90, 20), free);
		SizeF capped = ImageHelpers2.MeasureTile(ref row, new Bitmap(10, 10), 10, 200, 30);
		// Adding a 10x10 picture with 200 and 30 returns a height equal to the last argument, 30.
		Assert.Equal(new SizeF(170, 30), capped);
	}

	[Fact]
	public void ScaleBitmapDropsTheFlatBandAndKeepsTheOthersInOrder()
	{
		// 300x100 noise with a flat grey middle third, columns 100 to 199.
		Bitmap picture = Noisy(300, 100, new Rectangle(100, 0, 100, 100));
		Bitmap squeezed = new ImageHelpers2().ScaleBitmap(picture, 3, 0.1f);
		Assert.Equal(new Size(200, 100), squeezed.Size);
		Assert.Equal(picture.GetPixel(5, 7), squeezed.GetPixel(5, 7));
		// Three bands with factor 0.1 drop the flat third: left pixels stay in place and column
		// 250 moves to 150. One band, or a factor of 0, keeps the size.
		Assert.Equal(picture.GetPixel(250, 40), squeezed.GetPixel(150, 40));
		Assert.Equal(picture.Size, new ImageHelpers2().ScaleBitmap(picture, 1, 0.5f).Size);
		Assert.Equal(picture.Size, new ImageHelpers2().ScaleBitmap(picture, 3, 0).Size);
	}

	[Fact]
	public void AddPointPairKeepsPairsOrderedByStartXThenY()
	{
		ArrayList pairs = new ArrayList();
		// Starts are inserted out of order; the list must end sorted by X, then by Y within equal
		// X.
		foreach (Point start in new[] { new Point(20, 0), new Point(0, 5), new Point(20, -3), new Point(0, 1) })
		{
			ImageHelpers2.AddPointPair(new ImageHelpers2.PointPair { Start = start }, ref pairs);
		}
		Assert.Equal(new[] { new Point(0, 1), new Point(0, 5), new Point(20, -3), new Point(20, 0) }, pairs.Cast<ImageHelpers2.PointPair>().Select(pair => pair.Start));
	}
}
