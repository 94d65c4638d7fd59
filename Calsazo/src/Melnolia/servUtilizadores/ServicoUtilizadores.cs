namespace Calsazo.Melnolia.servUtilizadores {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicoUtilizadoresSoap", Namespace="http://tempuri.org/")]
    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActualizaAcessosGrupoTipoProcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted;

        private System.Threading.SendOrPostCallback ActualizaDadosComputadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadorProgramas2OperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFraseOutraEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFatoresAutenticacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaFatoresAutenticacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaConfigTOTPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMFACodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckMFACodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemTipoLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginADOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidADUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEmpresasMelnoliaLabOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodasEmpresasOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginMelnoliaLabOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaTKOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaProgramaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereProgramaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaProgramaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProgramaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProgramaLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramas_GruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramasMenosGruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaTodosPrograma_GruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserePrograma_GruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPrograma_GruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGruposMenuTodosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGruposMenuLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereGruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaGruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaGruposMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosPerfisOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPerfilLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserePerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImpTodosProgramasTodosPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramasPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramasMenosPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaProgramaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereProgramaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaProgramaPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaProgramasDoPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosAcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosServicosExternosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImprUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemPermissoesUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPermissoesUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosUtilizadoresLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLoginTodosUtilizadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLoginTodosUtilizadoresCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLoginTodosUtilizadoresComPostosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadorParaBoletinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtilizadorPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadorTodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaUtilizadorTodoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadoresTecnicosColheitaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosProgramasMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProgramasPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaProgramasDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorProgramasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPerfisPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPerfisDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosPerfisMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorPerfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodasSeccoesMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaSeccoesPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaSeccoesPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorSeccaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosPostosMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPostosPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPostosDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorPostoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosGruposValMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGruposValPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaGruposValDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaGruposValDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPostosValBoletinsPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPostosValBoletinsUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaPostosValBoletinsDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosAparelhosQCMenosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelhosQCPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaAparelhosQCDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaUtilizadorAparelhosQCOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFavoritosPorUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFavoritosDoUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTiposDocumentosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback AtualizaTiposDocumentosUtilizadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaImagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeImagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExisteNotificacoesPorLerOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaNotificacoesPorReceptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaReceptoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereNotificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaCampoNotificacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaNotificacoesGruposUtilizadoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaNotificacoesGeraisOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProceduresPesquisasDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback UtilizadorPesquisasDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaPesquisasDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemResultadosDashboardOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemUtilizadorPesquisasDashboardSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemUtilizadorDashboardSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaUtilizadorPesquisasDashboardSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravaUtilizadorDashboardSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGruposTipoDeProcessosPorUtilizadorOperationCompleted;

        private System.Threading.SendOrPostCallback InsereAcessosGrupoTipoProcessoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServicoUtilizadores() {
            this.Url = Calsazo.Melnolia.Properties.Settings.Default.MenuLabV3_servUtilizadores_ServicoUtilizadores;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ActualizaAcessosGrupoTipoProcessosCompletedEventHandler ActualizaAcessosGrupoTipoProcessosCompleted;
        
        public event ApagaAcessosGrupoTipoProcessoPorUtilizadorCompletedEventHandler ApagaAcessosGrupoTipoProcessoPorUtilizadorCompleted;

        public event ActualizaDadosComputadorCompletedEventHandler ActualizaDadosComputadorCompleted;
        
        public event ObtemAuthCompletedEventHandler ObtemAuthCompleted;
        
        public event BuscaUtilizadorProgramas2CompletedEventHandler BuscaUtilizadorProgramas2Completed;
        
        public event BuscaFraseOutraEmpresaCompletedEventHandler BuscaFraseOutraEmpresaCompleted;
        
        public event BuscaFraseOutraEmpresaMaisProgramasUtilizadorCompletedEventHandler BuscaFraseOutraEmpresaMaisProgramasUtilizadorCompleted;
        
        public event LogOffCompletedEventHandler LogOffCompleted;
        
        public event BuscaFatoresAutenticacaoCompletedEventHandler BuscaFatoresAutenticacaoCompleted;
        
        public event BuscaFatoresAutenticacaoTodosUtilizadoresCompletedEventHandler BuscaFatoresAutenticacaoTodosUtilizadoresCompleted;
        
        public event AtualizaFatoresAutenticacaoCompletedEventHandler AtualizaFatoresAutenticacaoCompleted;
        
        public event EnviaConfigTOTPCompletedEventHandler EnviaConfigTOTPCompleted;
        
        public event SendMFACodeCompletedEventHandler SendMFACodeCompleted;
        
        public event CheckMFACodeCompletedEventHandler CheckMFACodeCompleted;
        
        public event ObtemTipoLoginCompletedEventHandler ObtemTipoLoginCompleted;
        
        public event LoginADCompletedEventHandler LoginADCompleted;
        
        public event IsValidADUserCompletedEventHandler IsValidADUserCompleted;
        
        public event ObtemEmpresasMelnoliaLabCompletedEventHandler ObtemEmpresasMelnoliaLabCompleted;
        
        public event BuscaTodasEmpresasCompletedEventHandler BuscaTodasEmpresasCompleted;
        
        public event LoginMelnoliaLabCompletedEventHandler LoginMelnoliaLabCompleted;
        
        public event ValidaTKCompletedEventHandler ValidaTKCompleted;
        
        public event ApagaProgramaCompletedEventHandler ApagaProgramaCompleted;
        
        public event InsereProgramaCompletedEventHandler InsereProgramaCompleted;
        
        public event ActualizaProgramaCompletedEventHandler ActualizaProgramaCompleted;
        
        public event BuscaTodosProgramasCompletedEventHandler BuscaTodosProgramasCompleted;
        
        public event BuscaProgramaCompletedEventHandler BuscaProgramaCompleted;
        
        public event BuscaProgramaLikeCompletedEventHandler BuscaProgramaLikeCompleted;
        
        public event BuscaTodosProgramas_GruposMenuCompletedEventHandler BuscaTodosProgramas_GruposMenuCompleted;
        
        public event BuscaTodosProgramasMenosGruposMenuCompletedEventHandler BuscaTodosProgramasMenosGruposMenuCompleted;
        
        public event ApagaTodosPrograma_GruposMenuCompletedEventHandler ApagaTodosPrograma_GruposMenuCompleted;
        
        public event InserePrograma_GruposMenuCompletedEventHandler InserePrograma_GruposMenuCompleted;

        public event ActualizaPrograma_GruposMenuCompletedEventHandler ActualizaPrograma_GruposMenuCompleted;
        
        public event BuscaGruposMenuCompletedEventHandler BuscaGruposMenuCompleted;
        
        public event BuscaGruposMenuTodosCompletedEventHandler BuscaGruposMenuTodosCompleted;
        
        public event BuscaGruposMenuLikeCompletedEventHandler BuscaGruposMenuLikeCompleted;
        
        public event InsereGruposMenuCompletedEventHandler InsereGruposMenuCompleted;
        
        public event ActualizaGruposMenuCompletedEventHandler ActualizaGruposMenuCompleted;
        
        public event ApagaGruposMenuCompletedEventHandler ApagaGruposMenuCompleted;
        
        public event BuscaTodosPerfisCompletedEventHandler BuscaTodosPerfisCompleted;
        
        public event BuscaPerfilCompletedEventHandler BuscaPerfilCompleted;
        
        public event BuscaPerfilLikeCompletedEventHandler BuscaPerfilLikeCompleted;
        
        public event ApagaPerfilCompletedEventHandler ApagaPerfilCompleted;
        
        public event InserePerfilCompletedEventHandler InserePerfilCompleted;
        
        public event ActualizaPerfilCompletedEventHandler ActualizaPerfilCompleted;
        
        public event ImpTodosProgramasTodosPerfilCompletedEventHandler ImpTodosProgramasTodosPerfilCompleted;
        
        public event BuscaTodosProgramasPerfilCompletedEventHandler BuscaTodosProgramasPerfilCompleted;
        
        public event BuscaTodosProgramasMenosPerfilCompletedEventHandler BuscaTodosProgramasMenosPerfilCompleted;
        
        public event ApagaProgramaPerfilCompletedEventHandler ApagaProgramaPerfilCompleted;
        
        public event InsereProgramaPerfilCompletedEventHandler InsereProgramaPerfilCompleted;
        
        public event ActualizaProgramaPerfilCompletedEventHandler ActualizaProgramaPerfilCompleted;
        
        public event ActualizaProgramasDoPerfilCompletedEventHandler ActualizaProgramasDoPerfilCompleted;
        
        public event BuscaTodosAcessosCompletedEventHandler BuscaTodosAcessosCompleted;
        
        public event BuscaTodosServicosExternosCompletedEventHandler BuscaTodosServicosExternosCompleted;
        
        public event ImprUtilizadorCompletedEventHandler ImprUtilizadorCompleted;
        
        public event ObtemPermissoesUtilizadorCompletedEventHandler ObtemPermissoesUtilizadorCompleted;
        
        public event BuscaPermissoesUtilizadorCompletedEventHandler BuscaPermissoesUtilizadorCompleted;
        
        public event BuscaUtilizadoresCompletedEventHandler BuscaUtilizadoresCompleted;
        
        public event BuscaTodosUtilizadoresLikeCompletedEventHandler BuscaTodosUtilizadoresLikeCompleted;
        
        public event BuscaLoginTodosUtilizadoresCompletedEventHandler BuscaLoginTodosUtilizadoresCompleted;
        
        public event BuscaLoginTodosUtilizadoresCompressedCompletedEventHandler BuscaLoginTodosUtilizadoresCompressedCompleted;
        
        public event BuscaLoginTodosUtilizadoresComPostosCompletedEventHandler BuscaLoginTodosUtilizadoresComPostosCompleted;
        
        public event BuscaLoginTodosUtilizadoresComPostosCompressedCompletedEventHandler BuscaLoginTodosUtilizadoresComPostosCompressedCompleted;
        
        public event BuscaUtilizadorCompletedEventHandler BuscaUtilizadorCompleted;
        
        public event BuscaUtilizadorParaBoletinsCompletedEventHandler BuscaUtilizadorParaBoletinsCompleted;
        
        public event InsereUtilizadorCompletedEventHandler InsereUtilizadorCompleted;
        
        public event ApagaUtilizadorCompletedEventHandler ApagaUtilizadorCompleted;
        
        public event ActualizaUtilizadorCompletedEventHandler ActualizaUtilizadorCompleted;
        
        public event ActualizaUtilizadorPasswordCompletedEventHandler ActualizaUtilizadorPasswordCompleted;
        
        public event BuscaUtilizadorTodoCompletedEventHandler BuscaUtilizadorTodoCompleted;
        
        public event ActualizaUtilizadorTodoCompletedEventHandler ActualizaUtilizadorTodoCompleted;
        
        public event BuscaUtilizadoresTecnicosColheitaCompletedEventHandler BuscaUtilizadoresTecnicosColheitaCompleted;
        
        public event BuscaUtilizadoresTecnicosColheitaCompressedCompletedEventHandler BuscaUtilizadoresTecnicosColheitaCompressedCompleted;
        
        public event BuscaUtilizadoresTecnicosColheitaLoggedInCompletedEventHandler BuscaUtilizadoresTecnicosColheitaLoggedInCompleted;
        
        public event BuscaTodosProgramasMenosUtilizadorCompletedEventHandler BuscaTodosProgramasMenosUtilizadorCompleted;
        
        public event BuscaProgramasPorUtilizadorCompletedEventHandler BuscaProgramasPorUtilizadorCompleted;
        
        public event BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompletedEventHandler BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompleted;
        
        public event ActualizaProgramasDoUtilizadorCompletedEventHandler ActualizaProgramasDoUtilizadorCompleted;
        
        public event ApagaUtilizadorProgramasCompletedEventHandler ApagaUtilizadorProgramasCompleted;
        
        public event BuscaPerfisPorUtilizadorCompletedEventHandler BuscaPerfisPorUtilizadorCompleted;
        
        public event ActualizaPerfisDoUtilizadorCompletedEventHandler ActualizaPerfisDoUtilizadorCompleted;
        
        public event BuscaTodosPerfisMenosUtilizadorCompletedEventHandler BuscaTodosPerfisMenosUtilizadorCompleted;
        
        public event ApagaUtilizadorPerfilCompletedEventHandler ApagaUtilizadorPerfilCompleted;
        
        public event BuscaTodasSeccoesMenosUtilizadorCompletedEventHandler BuscaTodasSeccoesMenosUtilizadorCompleted;
        
        public event BuscaSeccoesPorUtilizadorCompletedEventHandler BuscaSeccoesPorUtilizadorCompleted;
        
        public event ActualizaSeccoesPorUtilizadorCompletedEventHandler ActualizaSeccoesPorUtilizadorCompleted;
        
        public event ApagaUtilizadorSeccaoCompletedEventHandler ApagaUtilizadorSeccaoCompleted;
        
        public event BuscaTodosPostosMenosUtilizadorCompletedEventHandler BuscaTodosPostosMenosUtilizadorCompleted;
        
        public event BuscaPostosPorUtilizadorCompletedEventHandler BuscaPostosPorUtilizadorCompleted;
        
        public event ActualizaPostosDoUtilizadorCompletedEventHandler ActualizaPostosDoUtilizadorCompleted;
        
        public event ApagaUtilizadorPostoCompletedEventHandler ApagaUtilizadorPostoCompleted;
        
        public event BuscaTodosGruposValMenosUtilizadorCompletedEventHandler BuscaTodosGruposValMenosUtilizadorCompleted;
        
        public event BuscaGruposValPorUtilizadorCompletedEventHandler BuscaGruposValPorUtilizadorCompleted;
        
        public event ActualizaGruposValDoUtilizadorCompletedEventHandler ActualizaGruposValDoUtilizadorCompleted;
        
        public event ApagaGruposValDoUtilizadorCompletedEventHandler ApagaGruposValDoUtilizadorCompleted;
        
        public event BuscaTodosPostosValBoletinsMenosUtilizadorCompletedEventHandler BuscaTodosPostosValBoletinsMenosUtilizadorCompleted;
        
        public event BuscaPostosValBoletinsPorUtilizadorCompletedEventHandler BuscaPostosValBoletinsPorUtilizadorCompleted;
        
        public event ActualizaPostosValBoletinsUtilizadorCompletedEventHandler ActualizaPostosValBoletinsUtilizadorCompleted;
        
        public event ApagaPostosValBoletinsDoUtilizadorCompletedEventHandler ApagaPostosValBoletinsDoUtilizadorCompleted;
        
        public event BuscaTodosAparelhosQCMenosUtilizadorCompletedEventHandler BuscaTodosAparelhosQCMenosUtilizadorCompleted;
        
        public event BuscaAparelhosQCPorUtilizadorCompletedEventHandler BuscaAparelhosQCPorUtilizadorCompleted;
        
        public event ActualizaAparelhosQCDoUtilizadorCompletedEventHandler ActualizaAparelhosQCDoUtilizadorCompleted;
        
        public event ApagaUtilizadorAparelhosQCCompletedEventHandler ApagaUtilizadorAparelhosQCCompleted;
        
        public event BuscaFavoritosPorUtilizadorCompletedEventHandler BuscaFavoritosPorUtilizadorCompleted;
        
        public event ActualizaFavoritosDoUtilizadorCompletedEventHandler ActualizaFavoritosDoUtilizadorCompleted;
        
        public event BuscaTiposDocumentosUtilizadorCompletedEventHandler BuscaTiposDocumentosUtilizadorCompleted;
        
        public event AtualizaTiposDocumentosUtilizadorCompletedEventHandler AtualizaTiposDocumentosUtilizadorCompleted;
        
        public event GravaImagemCompletedEventHandler GravaImagemCompleted;
        
        public event LeImagemCompletedEventHandler LeImagemCompleted;
        
        public event ExisteNotificacoesPorLerCompletedEventHandler ExisteNotificacoesPorLerCompleted;
        
        public event BuscaNotificacoesPorReceptorCompletedEventHandler BuscaNotificacoesPorReceptorCompleted;
        
        public event BuscaReceptoresCompletedEventHandler BuscaReceptoresCompleted;
        
        public event InsereNotificacoesCompletedEventHandler InsereNotificacoesCompleted;
        
        public event ActualizaCampoNotificacoesCompletedEventHandler ActualizaCampoNotificacoesCompleted;
        
        public event ActualizaNotificacoesGruposUtilizadoresCompletedEventHandler ActualizaNotificacoesGruposUtilizadoresCompleted;
        
        public event EnviaEmailCompletedEventHandler EnviaEmailCompleted;
        
        public event BuscaNotificacoesGeraisCompletedEventHandler BuscaNotificacoesGeraisCompleted;
        
        public event BuscaProceduresPesquisasDashboardCompletedEventHandler BuscaProceduresPesquisasDashboardCompleted;
        
        public event UtilizadorPesquisasDashboardCompletedEventHandler UtilizadorPesquisasDashboardCompleted;
        
        public event GravaPesquisasDashboardCompletedEventHandler GravaPesquisasDashboardCompleted;
        
        public event ObtemResultadosDashboardCompletedEventHandler ObtemResultadosDashboardCompleted;
        
        public event ObtemUtilizadorPesquisasDashboardSettingsCompletedEventHandler ObtemUtilizadorPesquisasDashboardSettingsCompleted;
        
        public event ObtemUtilizadorDashboardSettingsCompletedEventHandler ObtemUtilizadorDashboardSettingsCompleted;
        
        public event GravaUtilizadorPesquisasDashboardSettingsCompletedEventHandler GravaUtilizadorPesquisasDashboardSettingsCompleted;
        
        public event GravaUtilizadorDashboardSettingsCompletedEventHandler GravaUtilizadorDashboardSettingsCompleted;
        
        public event BuscaGruposTipoDeProcessosPorUtilizadorCompletedEventHandler BuscaGruposTipoDeProcessosPorUtilizadorCompleted;

        public event InsereAcessosGrupoTipoProcessoCompletedEventHandler InsereAcessosGrupoTipoProcessoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaAcessosGrupoTipoProcessos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaAcessosGrupoTipoProcessos(string frase, string programa, System.Data.DataTable dt_tipoProcessosGrupo) {
            object[] results = this.Invoke("ActualizaAcessosGrupoTipoProcessos", new object[] {
                        frase,
                        programa,
                        dt_tipoProcessosGrupo});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginActualizaAcessosGrupoTipoProcessos(string frase, string programa, System.Data.DataTable dt_tipoProcessosGrupo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaAcessosGrupoTipoProcessos", new object[] {
                        frase,
                        programa,
                        dt_tipoProcessosGrupo}, callback, asyncState);
        }
        
        public string EndActualizaAcessosGrupoTipoProcessos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaAcessosGrupoTipoProcessosAsync(string frase, string programa, System.Data.DataTable dt_tipoProcessosGrupo) {
            this.ActualizaAcessosGrupoTipoProcessosAsync(frase, programa, dt_tipoProcessosGrupo, null);
        }
        
        public void ActualizaAcessosGrupoTipoProcessosAsync(string frase, string programa, System.Data.DataTable dt_tipoProcessosGrupo, object userState) {
            if ((this.ActualizaAcessosGrupoTipoProcessosOperationCompleted == null)) {
                this.ActualizaAcessosGrupoTipoProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaAcessosGrupoTipoProcessosOperationCompleted);
            }
            this.InvokeAsync("ActualizaAcessosGrupoTipoProcessos", new object[] {
                        frase,
                        programa,
                        dt_tipoProcessosGrupo}, this.ActualizaAcessosGrupoTipoProcessosOperationCompleted, userState);
        }
        
        private void OnActualizaAcessosGrupoTipoProcessosOperationCompleted(object arg) {
            if ((this.ActualizaAcessosGrupoTipoProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaAcessosGrupoTipoProcessosCompleted(this, new ActualizaAcessosGrupoTipoProcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaAcessosGrupoTipoProcessoPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaAcessosGrupoTipoProcessoPorUtilizador(string frase, string programa, string login) {
            object[] results = this.Invoke("ApagaAcessosGrupoTipoProcessoPorUtilizador", new object[] {
                        frase,
                        programa,
                        login});
            return ((string)(results[0]));
        }
    }
}
