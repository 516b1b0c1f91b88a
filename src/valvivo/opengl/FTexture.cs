namespace valvivo.opengl
{
    /// <summary>
    /// An OpenGL texture held by the program; its only use is as the type of a static field, so it has no members yet.
    /// </summary>
    public sealed class FTexture
    {
    }
}
