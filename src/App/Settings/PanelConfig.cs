namespace App
{
    /// <summary>The settings panel's configuration that a machine page may carry (MachineSettingsPage.Config); the page keeps it only.</summary>
    public sealed class PanelConfig
    {
    }
}
