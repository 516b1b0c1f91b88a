/*
 * Declares shared types: a status-item contract with a readiness check, two enums, and holder
 * classes whose static fields act as process-wide slots for a base-plate setting, a progress bar
 * and sprue settings.
 */
using valvivo.objects;
using System.Windows.Forms;

namespace App
{
    public interface IStatusItem
    {
        string Title { get; set; }
        string Description { get; set; }

        bool IsReady();
    }

    internal sealed class BasePlateHolder
    {
        /// <summary>
        /// Starts as null until assigned; every reader sees the same single static value.
        /// </summary>
        internal static FSupportBasePlateSetting BasePlateSetting;
    }

    public enum ModeKind
    {
        Standard = 0,
        Alternate = 1,
        Extended = 2,
    }

    enum ToggleState
    {
        Disabled = 0,
        Enabled = 1,
    }

    internal sealed class ProgressHolder
    {
        internal static ProgressBar ProgressIndicator;
    }

    internal sealed class SprueHolder
    {
        internal static FSprueStarInternalSettings InternalSettings;
    }
}
