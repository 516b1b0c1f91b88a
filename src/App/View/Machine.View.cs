using System;

namespace valvivo.fsettings
{
    public partial class Machine
    {
        /// <summary>How far the fixed views stand from the platform's middle: twice the largest build size, so the whole volume shows.</summary>
        public float GetViewDistance() => 2f * Math.Max(SizeX, Math.Max(SizeY, SizeZ));
    }
}
