/*
 * Holds a point location and whether it is selected.
 */
namespace Geometry
{
    internal struct Marker
    {
        public System.Drawing.PointF Location;

        public bool IsSelected;
    }
}
