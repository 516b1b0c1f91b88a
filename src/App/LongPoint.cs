/*
 * Stores a 2D point with 64-bit integer coordinates and compares points coordinate by coordinate.
 */
namespace App
{
	public struct LongPoint
	{
		public long X;
		public long Y;

		public LongPoint ( long a, long b ) { X = a; Y = b; }
		/// <summary>
		/// The casts truncate toward zero, so (2.9, -2.9) becomes (2, -2).
		/// </summary>
		public LongPoint ( double a, double b ) { X = (long)a; Y = (long)b; }

		public LongPoint ( LongPoint copy ) { X = copy.X; Y = copy.Y; }

		public static bool IsEqual(LongPoint a, LongPoint b) { if ( a.X == b.X ) return a.Y == b.Y; else return false; }
		public static bool IsNotEqual(LongPoint a, LongPoint b) { if ( a.X == b.X ) return a.Y != b.Y; else return true; }

		/// <summary>
		/// Returns false for null or any object that is not a LongPoint; otherwise both coordinates
		/// must match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ( obj == null ) return false;
			if ( obj is LongPoint ) {
				LongPoint vec = (LongPoint)obj;
				if ( this.X == vec.X ) {
					return this.Y == vec.Y;
				} else return false;
			}
			else
				return false;
		}

		public override int GetHashCode() { return base.GetHashCode(); }
	}

}
