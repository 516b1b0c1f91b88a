namespace valvivo.objects
{
    /// <summary>The program's configuration: the edition flags and the user's settings.</summary>
    internal partial class Config
    {
        protected Config() { }

        internal static UserSettings User { get; set; } = new UserSettings();
    }

    /// <summary>The user's settings and machines, kept between runs.</summary>
    public partial class UserSettings
    {
    }
}
