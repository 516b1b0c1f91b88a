namespace valvivo
{
    /// <summary>Branded variants of the application</summary>
    public enum WhiteLabel
    {
        /// <summary>
        /// ValviVo is value 0 and therefore the default for an unset field.
        /// </summary>
        ValviVo,
        BribeTo,
        Bratelor,
        PRIVEVIK,
        BrileLor3D,
        CyriBex,
        Garneria3D,
        MiraTix,
        MicroForm,
        TalnoNex,
        Rensalix,
        MivimexDental,
        FENVATO,
        CalveDor,
        Telvetix,
        Ixvetix,
        Brinolia,
        Qualavik3D,
        DordaNor,
        CytaRel
    }
}
