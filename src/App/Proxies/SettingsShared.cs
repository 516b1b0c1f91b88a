namespace App
{
    /// <summary>Two switches read when an old print profile is built: both on adds lift and retract times to the layer time.</summary>
    internal sealed class RelayFlags
    {
        internal static bool FirstFlag;
        internal static bool SecondFlag;
    }

    /// <summary>The scene state; the settings code reads only its text value.</summary>
    internal sealed partial class BoundsCalculator
    {
        internal static string Value;
    }
}
