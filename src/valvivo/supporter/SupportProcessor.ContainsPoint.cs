/*
 * Filters points by whether their p1w position lies inside a rectangle.
 */
using System.Drawing;

namespace valvivo.supporter
{
    public partial class SupportProcessor
    {
		private sealed class RegionFilter
		{
			public RectangleF region;

			internal bool ContainsPoint(FSPoint point)
			{
				// Lower edges are excluded and upper edges included: with X=0 and Width=10, X=0
				// fails and X=10 passes.
				return point.p1w.X > region.X && point.p1w.X <= region.X + region.Width
				       && point.p1w.Y > region.Y && point.p1w.Y <= region.Y + region.Height;
			}
		}
    }
}
