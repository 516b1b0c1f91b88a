namespace valvivo.objects
{
    /// <summary>The values the preferences dialog edits.</summary>
    public partial class UserSettings
    {
        public int SpaceMouseSensitivity { get; set; }
        public bool SpaceMouseSingleAxis { get; set; }
        public bool SpaceMouseInvert { get; set; }
        public bool MoveCameraAfterSupports { get; set; }
        public bool ExportAfterSupports { get; set; }
        public float ExportAfterSupportsValue { get; set; }
        public float NetworkTimeout { get; set; }
        public bool UsbPort { get; set; }
        // Values of the dialog that no other code reads, named after their controls.
        public bool PreferenceCheck1 { get; set; }
        public bool PreferenceCheck2 { get; set; }
        public bool PreferenceCheck3 { get; set; }
        public bool PreferenceCheck6 { get; set; }
        public bool PreferenceCheck7 { get; set; }
        public int PreferenceNumber1 { get; set; }
        public float PreferenceNumber3 { get; set; }
    }
}
