/*
 * Declares a delegate type for methods taking a sender and ChangeArgs.
 */
namespace App
{
	internal delegate void ChangeHandler(object sender, ChangeArgs e);
}
