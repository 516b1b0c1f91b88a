namespace App
{
	/// <summary>
	/// First to Fourth run 0 to 3, so an unset Stage field reads as First.
	/// </summary>
	public enum Stage
	{
		First,
		Second,
		Third,
		Fourth,
		// SliceJob picks the orientation whose overhanging faces weigh least.
		MinimizeSupport
	}
}
