/*
 * Declares a power-of-two flag enum, lacking 0 and 1, and an ordinal step enum.
 */
namespace App
{
    internal enum FlagSet
    {
        FlagTwo = 2,
        FlagFour = 4,
        FlagEight = 8
    }

    internal enum StepIndex
    {
        First,
        Second,
        Third,
        Fourth,
        Fifth
    }
}
