/*
 * A ListItem callback type and three classes that each keep one static field, shared across the
 * program and null until assigned.
 */
namespace App {
    using System.Collections.Generic;
    using System.Windows.Forms;

    public delegate void ItemHandler3(ListItem item);

    internal sealed class Holder223 {
        internal static Label CaptionLabel;
    }
    internal sealed class Holder733 {
        /// <summary>
        /// Readers share one list object, so items added through any reference are seen everywhere.
        /// </summary>
        internal static List<valvivo.supporter.FSPointOption> PointOptions;
    }
    internal sealed class LatticeSettingsHolder {
        internal static valvivo.objects.FSupportLatticeSettings LatticeSettings;
    }
}
