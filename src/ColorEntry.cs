/*
 * Pairs a color with an integer position.
 */
namespace Palette
{
    internal struct ColorEntry
    {
        public System.Drawing.Color Color;

        public int Position;
    }
}
