namespace App
{
	/// <summary>
	/// Values run 0 to 3, so an unset Stage field reads as First.
	/// </summary>
	public enum Stage
	{
		First,
		Second,
		Third,
		Fourth
	}
}
