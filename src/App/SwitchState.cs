/*
 * Two-state switch where Off is zero, so a default-initialized value reads as Off.
 */
namespace App
{
  public enum SwitchState
  {
    Off = 0,
    On = 1
  }
}
