/*
 * Plain enum naming each white-label brand variant; not marked serializable.
 */
namespace valvivo.code
{
    public enum WhiteLabel { ValviVo,BribeTo,Bratelor,PRIVEVIK,BrileLor3D,CyriBex,Garneria3D,MiraTix,MicroForm,TalnoNex,Rensalix,MivimexDental,FENVATO,CalveDor,Telvetix,Ixvetix}
}
