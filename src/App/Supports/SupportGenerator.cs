namespace App
{
    /// <summary>The support generator's values the support processor shares between its runs.</summary>
    public sealed partial class SupportGenerator
    {
        /// <summary>Whether a run stopped placing points at a million.</summary>
        public static bool million_reached;
        /// <summary>Supports closer than this (squared, scaled with the model) overlap; set from the tip size for each run.</summary>
        public static float remove_overlap;
        public static string status_prefix = "";
    }
}
