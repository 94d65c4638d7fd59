namespace Calsazo.Melnolia.servAparelhos {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicoAparelhosSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public class ServicoAparelhos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback analises_por_rangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback analises_por_range2OperationCompleted;
        
        private System.Threading.SendOrPostCallback analises_por_range_OLDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Res_por_linhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereResultadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereResultadoV1OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereDrogasOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insere_Lista_de_Pipetagem_VLTOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insere_Lista_de_PipetagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback busca_listas_de_pipetagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereGraficoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserePositivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolvePositivaOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereQCOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeSeDoenteExisteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VeSeDoenteTemAnaliseOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaDoenteHL7OperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaDadosDeUmDoenteIIOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveNumProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveNumTuboOperationCompleted;
        
        private System.Threading.SendOrPostCallback devolveAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback devolveAparelhosAlteracoesProcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback marcaAparelhosAlteracoesProcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback REP_devolveTodasAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback devolveDoentesPorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback devolveAnalisesDeUmProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback converteAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback analisesPorListaDeTrabalhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback analisesPorEntradaPorNumeroDeTuboOperationCompleted;
        
        private System.Threading.SendOrPostCallback buscaAparelhoSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Busca_medicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGraficos_de_um_DoenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereAparelhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereAparelhoSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelhoLikeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTodosAparelhosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaGrupoValidacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelho_TodosGruposValidacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelho_Tab_ConversaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaAparelhoTabConversaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaResultadosRecebidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraFlagResultadosRecebidosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelhoOrdemAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAparelhoOrdemAnalises2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereOrdemAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereOrdemAnalises2OperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback testa_estruturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemAparelhosXmlOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ServicoAparelhos() {
            this.Url = "http://server/melnolia/Servicos/ServicoAparelhos.asmx";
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
        
        public event BuscaAparelho_Tab_Conversao_menos_linhas_InactivasCompletedEventHandler BuscaAparelho_Tab_Conversao_menos_linhas_InactivasCompleted;
        
        public event BuscaAparelhoCompletedEventHandler BuscaAparelhoCompleted;
        
        public event analises_por_rangeCompletedEventHandler analises_por_rangeCompleted;
        
        public event analises_por_range2CompletedEventHandler analises_por_range2Completed;
        
        public event analises_por_range_OLDCompletedEventHandler analises_por_range_OLDCompleted;
        
        public event Res_por_linhaCompletedEventHandler Res_por_linhaCompleted;
        
        public event InsereResultadoCompletedEventHandler InsereResultadoCompleted;
        
        public event InsereResultadoV1CompletedEventHandler InsereResultadoV1Completed;
        
        public event InsereDrogasCompletedEventHandler InsereDrogasCompleted;
        
        public event Insere_Lista_de_Pipetagem_VLTCompletedEventHandler Insere_Lista_de_Pipetagem_VLTCompleted;
        
        public event Insere_Lista_de_PipetagemCompletedEventHandler Insere_Lista_de_PipetagemCompleted;
        
        public event busca_listas_de_pipetagemCompletedEventHandler busca_listas_de_pipetagemCompleted;
        
        public event InsereGraficoCompletedEventHandler InsereGraficoCompleted;
        
        public event InserePositivaCompletedEventHandler InserePositivaCompleted;
        
        public event DevolvePositivaCompletedEventHandler DevolvePositivaCompleted;
        
        public event InsereQCCompletedEventHandler InsereQCCompleted;
        
        public event VeSeDoenteExisteCompletedEventHandler VeSeDoenteExisteCompleted;
        
        public event VeSeDoenteTemAnaliseCompletedEventHandler VeSeDoenteTemAnaliseCompleted;
        
        public event BuscaDoenteHL7CompletedEventHandler BuscaDoenteHL7Completed;
        
        public event BuscaDadosDeUmDoenteIICompletedEventHandler BuscaDadosDeUmDoenteIICompleted;
        
        public event DevolveNumProcessoCompletedEventHandler DevolveNumProcessoCompleted;
        
        public event DevolveNumTuboCompletedEventHandler DevolveNumTuboCompleted;
        
        public event devolveAnalisesCompletedEventHandler devolveAnalisesCompleted;
        
        public event devolveAparelhosAlteracoesProcessosCompletedEventHandler devolveAparelhosAlteracoesProcessosCompleted;
        
        public event marcaAparelhosAlteracoesProcessosCompletedEventHandler marcaAparelhosAlteracoesProcessosCompleted;
        
        public event REP_devolveTodasAnalisesCompletedEventHandler REP_devolveTodasAnalisesCompleted;
        
        public event devolveDoentesPorDataCompletedEventHandler devolveDoentesPorDataCompleted;
        
        public event devolveAnalisesDeUmProcessoCompletedEventHandler devolveAnalisesDeUmProcessoCompleted;
        
        public event converteAnalisesCompletedEventHandler converteAnalisesCompleted;
        
        public event analisesPorListaDeTrabalhoCompletedEventHandler analisesPorListaDeTrabalhoCompleted;
        
        public event analisesPorEntradaPorNumeroDeTuboCompletedEventHandler analisesPorEntradaPorNumeroDeTuboCompleted;
        
        public event buscaAparelhoSetupCompletedEventHandler buscaAparelhoSetupCompleted;
        
        public event Busca_medicosCompletedEventHandler Busca_medicosCompleted;
        
        public event BuscaGraficos_de_um_DoenteCompletedEventHandler BuscaGraficos_de_um_DoenteCompleted;
        
        public event InsereAparelhoCompletedEventHandler InsereAparelhoCompleted;
        
        public event InsereAparelhoSetupCompletedEventHandler InsereAparelhoSetupCompleted;
        
        public event BuscaAparelhoLikeCompletedEventHandler BuscaAparelhoLikeCompleted;
        
        public event BuscaTodosAparelhosCompletedEventHandler BuscaTodosAparelhosCompleted;
        
        public event BuscaAparelho_Tab_Conversao_porAparelhoAnaliseCompletedEventHandler BuscaAparelho_Tab_Conversao_porAparelhoAnaliseCompleted;
        
        public event BuscaGrupoValidacaoCompletedEventHandler BuscaGrupoValidacaoCompleted;
        
        public event BuscaAparelho_TodosGruposValidacaoCompletedEventHandler BuscaAparelho_TodosGruposValidacaoCompleted;
        
        public event BuscaAparelho_Tab_ConversaoCompletedEventHandler BuscaAparelho_Tab_ConversaoCompleted;
        
        public event ActualizaAparelhoTabConversaoCompletedEventHandler ActualizaAparelhoTabConversaoCompleted;
        
        public event BuscaResultadosRecebidosCompletedEventHandler BuscaResultadosRecebidosCompleted;
        
        public event AlteraFlagResultadosRecebidosCompletedEventHandler AlteraFlagResultadosRecebidosCompleted;
        
        public event BuscaAparelhoOrdemAnalisesCompletedEventHandler BuscaAparelhoOrdemAnalisesCompleted;
        
        public event BuscaAparelhoOrdemAnalises2CompletedEventHandler BuscaAparelhoOrdemAnalises2Completed;
        
        public event InsereOrdemAnalisesCompletedEventHandler InsereOrdemAnalisesCompleted;
        
        public event InsereOrdemAnalises2CompletedEventHandler InsereOrdemAnalises2Completed;
        
        public event BuscaPreEnviarAnalises_so_NaoProcessadosCompletedEventHandler BuscaPreEnviarAnalises_so_NaoProcessadosCompleted;
        
        public event BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoCompletedEventHandler BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoCompleted;
        
        public event BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosCompletedEventHandler BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosCompleted;
        
        public event BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasCompletedEventHandler BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasCompleted;
        
        public event AparelhoPreEnviarAnalises_Marca_por_indiceCompletedEventHandler AparelhoPreEnviarAnalises_Marca_por_indiceCompleted;
        
        public event testa_estruturaCompletedEventHandler testa_estruturaCompleted;
        
        public event ObtemAparelhosXmlCompletedEventHandler ObtemAparelhosXmlCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelho_Tab_Conversao_menos_linhas_Inactivas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelho_Tab_Conversao_menos_linhas_Inactivas(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, ref System.Data.DataSet myDataSet) {
            object[] results = this.Invoke("BuscaAparelho_Tab_Conversao_menos_linhas_Inactivas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet});
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelho_Tab_Conversao_menos_linhas_Inactivas(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelho_Tab_Conversao_menos_linhas_Inactivas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, callback, asyncState);
        }
        
        public string EndBuscaAparelho_Tab_Conversao_menos_linhas_Inactivas(System.IAsyncResult asyncResult, out System.Data.DataSet myDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelho_Tab_Conversao_menos_linhas_InactivasAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet) {
            this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, myDataSet, null);
        }
        
        public void BuscaAparelho_Tab_Conversao_menos_linhas_InactivasAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, object userState) {
            if ((this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted == null)) {
                this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelho_Tab_Conversao_menos_linhas_Inactivas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted, userState);
        }
        
        private void OnBuscaAparelho_Tab_Conversao_menos_linhas_InactivasOperationCompleted(object arg) {
            if ((this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelho_Tab_Conversao_menos_linhas_InactivasCompleted(this, new BuscaAparelho_Tab_Conversao_menos_linhas_InactivasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelho(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, ref System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.Invoke("BuscaAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_aparelho_setup});
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelho(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_aparelho_setup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_aparelho_setup}, callback, asyncState);
        }
        
        public string EndBuscaAparelho(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_aparelho_setup) {
            this.BuscaAparelhoAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, ds_aparelho_setup, null);
        }
        
        public void BuscaAparelhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_aparelho_setup, object userState) {
            if ((this.BuscaAparelhoOperationCompleted == null)) {
                this.BuscaAparelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelhoOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_aparelho_setup}, this.BuscaAparelhoOperationCompleted, userState);
        }
        
        private void OnBuscaAparelhoOperationCompleted(object arg) {
            if ((this.BuscaAparelhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelhoCompleted(this, new BuscaAparelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/analises_por_range", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool analises_por_range(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, ref System.Data.DataSet ds_ana_query) {
            object[] results = this.Invoke("analises_por_range", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query});
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginanalises_por_range(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("analises_por_range", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, callback, asyncState);
        }
        
        public bool Endanalises_por_range(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ana_query) {
            object[] results = this.EndInvoke(asyncResult);
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void analises_por_rangeAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query) {
            this.analises_por_rangeAsync(instancia, bd, login_bd, login_bd_pwd, aparelho, dtp_inicial, dtp_final, num_proc_inicial, num_proc_final, ds_ana_query, null);
        }
        
        public void analises_por_rangeAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, object userState) {
            if ((this.analises_por_rangeOperationCompleted == null)) {
                this.analises_por_rangeOperationCompleted = new System.Threading.SendOrPostCallback(this.Onanalises_por_rangeOperationCompleted);
            }
            this.InvokeAsync("analises_por_range", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, this.analises_por_rangeOperationCompleted, userState);
        }
        
        private void Onanalises_por_rangeOperationCompleted(object arg) {
            if ((this.analises_por_rangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analises_por_rangeCompleted(this, new analises_por_rangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/analises_por_range2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool analises_por_range2(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string anaId, string tipo_analise, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, ref System.Data.DataSet ds_ana_query) {
            object[] results = this.Invoke("analises_por_range2", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        anaId,
                        tipo_analise,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query});
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginanalises_por_range2(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string anaId, string tipo_analise, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("analises_por_range2", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        anaId,
                        tipo_analise,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, callback, asyncState);
        }
        
        public bool Endanalises_por_range2(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ana_query) {
            object[] results = this.EndInvoke(asyncResult);
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void analises_por_range2Async(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string anaId, string tipo_analise, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query) {
            this.analises_por_range2Async(instancia, bd, login_bd, login_bd_pwd, aparelho, anaId, tipo_analise, dtp_inicial, dtp_final, num_proc_inicial, num_proc_final, ds_ana_query, null);
        }
        
        public void analises_por_range2Async(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string anaId, string tipo_analise, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, object userState) {
            if ((this.analises_por_range2OperationCompleted == null)) {
                this.analises_por_range2OperationCompleted = new System.Threading.SendOrPostCallback(this.Onanalises_por_range2OperationCompleted);
            }
            this.InvokeAsync("analises_por_range2", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        anaId,
                        tipo_analise,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, this.analises_por_range2OperationCompleted, userState);
        }
        
        private void Onanalises_por_range2OperationCompleted(object arg) {
            if ((this.analises_por_range2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analises_por_range2Completed(this, new analises_por_range2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/analises_por_range_OLD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool analises_por_range_OLD(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, ref System.Data.DataSet ds_ana_query) {
            object[] results = this.Invoke("analises_por_range_OLD", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query});
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult Beginanalises_por_range_OLD(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("analises_por_range_OLD", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, callback, asyncState);
        }
        
        public bool Endanalises_por_range_OLD(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ana_query) {
            object[] results = this.EndInvoke(asyncResult);
            ds_ana_query = ((System.Data.DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void analises_por_range_OLDAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query) {
            this.analises_por_range_OLDAsync(instancia, bd, login_bd, login_bd_pwd, aparelho, dtp_inicial, dtp_final, num_proc_inicial, num_proc_final, ds_ana_query, null);
        }
        
        public void analises_por_range_OLDAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, System.DateTime dtp_inicial, System.DateTime dtp_final, double num_proc_inicial, double num_proc_final, System.Data.DataSet ds_ana_query, object userState) {
            if ((this.analises_por_range_OLDOperationCompleted == null)) {
                this.analises_por_range_OLDOperationCompleted = new System.Threading.SendOrPostCallback(this.Onanalises_por_range_OLDOperationCompleted);
            }
            this.InvokeAsync("analises_por_range_OLD", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        dtp_inicial,
                        dtp_final,
                        num_proc_inicial,
                        num_proc_final,
                        ds_ana_query}, this.analises_por_range_OLDOperationCompleted, userState);
        }
        
        private void Onanalises_por_range_OLDOperationCompleted(object arg) {
            if ((this.analises_por_range_OLDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analises_por_range_OLDCompleted(this, new analises_por_range_OLDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Res_por_linha", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Res_por_linha(string instancia, string bd, string login_bd, string login_bd_pwd, int dop_id, ref string res) {
            object[] results = this.Invoke("Res_por_linha", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        dop_id,
                        res});
            res = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginRes_por_linha(string instancia, string bd, string login_bd, string login_bd_pwd, int dop_id, string res, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Res_por_linha", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        dop_id,
                        res}, callback, asyncState);
        }
        
        public bool EndRes_por_linha(System.IAsyncResult asyncResult, out string res) {
            object[] results = this.EndInvoke(asyncResult);
            res = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void Res_por_linhaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int dop_id, string res) {
            this.Res_por_linhaAsync(instancia, bd, login_bd, login_bd_pwd, dop_id, res, null);
        }
        
        public void Res_por_linhaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int dop_id, string res, object userState) {
            if ((this.Res_por_linhaOperationCompleted == null)) {
                this.Res_por_linhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRes_por_linhaOperationCompleted);
            }
            this.InvokeAsync("Res_por_linha", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        dop_id,
                        res}, this.Res_por_linhaOperationCompleted, userState);
        }
        
        private void OnRes_por_linhaOperationCompleted(object arg) {
            if ((this.Res_por_linhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Res_por_linhaCompleted(this, new Res_por_linhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereResultado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereResultado(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs) {
            object[] results = this.Invoke("InsereResultado", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereResultado(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereResultado", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs}, callback, asyncState);
        }
        
        public string EndInsereResultado(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereResultadoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs) {
            this.InsereResultadoAsync(instancia, bd, login_bd, login_bd_pwd, aparelho, processo, ntubo, grupovalidacao, ana_id, anl_id, res, unidades, flaglinha, flaganalise, tipocolheita, segundoresmesmalinha, obs, null);
        }
        
        public void InsereResultadoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, object userState) {
            if ((this.InsereResultadoOperationCompleted == null)) {
                this.InsereResultadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereResultadoOperationCompleted);
            }
            this.InvokeAsync("InsereResultado", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs}, this.InsereResultadoOperationCompleted, userState);
        }
        
        private void OnInsereResultadoOperationCompleted(object arg) {
            if ((this.InsereResultadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereResultadoCompleted(this, new InsereResultadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereResultadoV1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereResultadoV1(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, string modulo, string numEntrada, string repeticao) {
            object[] results = this.Invoke("InsereResultadoV1", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs,
                        modulo,
                        numEntrada,
                        repeticao});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereResultadoV1(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, string modulo, string numEntrada, string repeticao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereResultadoV1", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs,
                        modulo,
                        numEntrada,
                        repeticao}, callback, asyncState);
        }
        
        public string EndInsereResultadoV1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereResultadoV1Async(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, string modulo, string numEntrada, string repeticao) {
            this.InsereResultadoV1Async(instancia, bd, login_bd, login_bd_pwd, aparelho, processo, ntubo, grupovalidacao, ana_id, anl_id, res, unidades, flaglinha, flaganalise, tipocolheita, segundoresmesmalinha, obs, modulo, numEntrada, repeticao, null);
        }
        
        public void InsereResultadoV1Async(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ntubo, string grupovalidacao, string ana_id, string anl_id, string res, string unidades, string flaglinha, string flaganalise, string tipocolheita, string segundoresmesmalinha, string obs, string modulo, string numEntrada, string repeticao, object userState) {
            if ((this.InsereResultadoV1OperationCompleted == null)) {
                this.InsereResultadoV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereResultadoV1OperationCompleted);
            }
            this.InvokeAsync("InsereResultadoV1", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ntubo,
                        grupovalidacao,
                        ana_id,
                        anl_id,
                        res,
                        unidades,
                        flaglinha,
                        flaganalise,
                        tipocolheita,
                        segundoresmesmalinha,
                        obs,
                        modulo,
                        numEntrada,
                        repeticao}, this.InsereResultadoV1OperationCompleted, userState);
        }
        
        private void OnInsereResultadoV1OperationCompleted(object arg) {
            if ((this.InsereResultadoV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereResultadoV1Completed(this, new InsereResultadoV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereDrogas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereDrogas(string instancia, string bd, string login_bd, string login_bd_pwd, string droga, string resultado, string flag, string aparelho, string modulo) {
            object[] results = this.Invoke("InsereDrogas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        droga,
                        resultado,
                        flag,
                        aparelho,
                        modulo});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereDrogas(string instancia, string bd, string login_bd, string login_bd_pwd, string droga, string resultado, string flag, string aparelho, string modulo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereDrogas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        droga,
                        resultado,
                        flag,
                        aparelho,
                        modulo}, callback, asyncState);
        }
        
        public string EndInsereDrogas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereDrogasAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string droga, string resultado, string flag, string aparelho, string modulo) {
            this.InsereDrogasAsync(instancia, bd, login_bd, login_bd_pwd, droga, resultado, flag, aparelho, modulo, null);
        }
        
        public void InsereDrogasAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string droga, string resultado, string flag, string aparelho, string modulo, object userState) {
            if ((this.InsereDrogasOperationCompleted == null)) {
                this.InsereDrogasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereDrogasOperationCompleted);
            }
            this.InvokeAsync("InsereDrogas", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        droga,
                        resultado,
                        flag,
                        aparelho,
                        modulo}, this.InsereDrogasOperationCompleted, userState);
        }
        
        private void OnInsereDrogasOperationCompleted(object arg) {
            if ((this.InsereDrogasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereDrogasCompleted(this, new InsereDrogasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insere_Lista_de_Pipetagem_VLT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Insere_Lista_de_Pipetagem_VLT(string frase, string programa, System.Data.DataSet ds_ldp) {
            object[] results = this.Invoke("Insere_Lista_de_Pipetagem_VLT", new object[] {
                        frase,
                        programa,
                        ds_ldp});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsere_Lista_de_Pipetagem_VLT(string frase, string programa, System.Data.DataSet ds_ldp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Insere_Lista_de_Pipetagem_VLT", new object[] {
                        frase,
                        programa,
                        ds_ldp}, callback, asyncState);
        }
        
        public string EndInsere_Lista_de_Pipetagem_VLT(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void Insere_Lista_de_Pipetagem_VLTAsync(string frase, string programa, System.Data.DataSet ds_ldp) {
            this.Insere_Lista_de_Pipetagem_VLTAsync(frase, programa, ds_ldp, null);
        }
        
        public void Insere_Lista_de_Pipetagem_VLTAsync(string frase, string programa, System.Data.DataSet ds_ldp, object userState) {
            if ((this.Insere_Lista_de_Pipetagem_VLTOperationCompleted == null)) {
                this.Insere_Lista_de_Pipetagem_VLTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsere_Lista_de_Pipetagem_VLTOperationCompleted);
            }
            this.InvokeAsync("Insere_Lista_de_Pipetagem_VLT", new object[] {
                        frase,
                        programa,
                        ds_ldp}, this.Insere_Lista_de_Pipetagem_VLTOperationCompleted, userState);
        }
        
        private void OnInsere_Lista_de_Pipetagem_VLTOperationCompleted(object arg) {
            if ((this.Insere_Lista_de_Pipetagem_VLTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Insere_Lista_de_Pipetagem_VLTCompleted(this, new Insere_Lista_de_Pipetagem_VLTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Insere_Lista_de_Pipetagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Insere_Lista_de_Pipetagem(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_ldp) {
            object[] results = this.Invoke("Insere_Lista_de_Pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_ldp});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsere_Lista_de_Pipetagem(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_ldp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Insere_Lista_de_Pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_ldp}, callback, asyncState);
        }
        
        public string EndInsere_Lista_de_Pipetagem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void Insere_Lista_de_PipetagemAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_ldp) {
            this.Insere_Lista_de_PipetagemAsync(instancia, bd, login_bd, login_bd_pwd, ds_ldp, null);
        }
        
        public void Insere_Lista_de_PipetagemAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_ldp, object userState) {
            if ((this.Insere_Lista_de_PipetagemOperationCompleted == null)) {
                this.Insere_Lista_de_PipetagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsere_Lista_de_PipetagemOperationCompleted);
            }
            this.InvokeAsync("Insere_Lista_de_Pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_ldp}, this.Insere_Lista_de_PipetagemOperationCompleted, userState);
        }
        
        private void OnInsere_Lista_de_PipetagemOperationCompleted(object arg) {
            if ((this.Insere_Lista_de_PipetagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Insere_Lista_de_PipetagemCompleted(this, new Insere_Lista_de_PipetagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/busca_listas_de_pipetagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string busca_listas_de_pipetagem(string instancia, string bd, string login_bd, string login_bd_pwd, string lista_de_pipetagem, System.DateTime data, ref System.Data.DataSet ds_lista_de_pipetagem) {
            object[] results = this.Invoke("busca_listas_de_pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        lista_de_pipetagem,
                        data,
                        ds_lista_de_pipetagem});
            ds_lista_de_pipetagem = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginbusca_listas_de_pipetagem(string instancia, string bd, string login_bd, string login_bd_pwd, string lista_de_pipetagem, System.DateTime data, System.Data.DataSet ds_lista_de_pipetagem, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("busca_listas_de_pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        lista_de_pipetagem,
                        data,
                        ds_lista_de_pipetagem}, callback, asyncState);
        }
        
        public string Endbusca_listas_de_pipetagem(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lista_de_pipetagem) {
            object[] results = this.EndInvoke(asyncResult);
            ds_lista_de_pipetagem = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void busca_listas_de_pipetagemAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string lista_de_pipetagem, System.DateTime data, System.Data.DataSet ds_lista_de_pipetagem) {
            this.busca_listas_de_pipetagemAsync(instancia, bd, login_bd, login_bd_pwd, lista_de_pipetagem, data, ds_lista_de_pipetagem, null);
        }
        
        public void busca_listas_de_pipetagemAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string lista_de_pipetagem, System.DateTime data, System.Data.DataSet ds_lista_de_pipetagem, object userState) {
            if ((this.busca_listas_de_pipetagemOperationCompleted == null)) {
                this.busca_listas_de_pipetagemOperationCompleted = new System.Threading.SendOrPostCallback(this.Onbusca_listas_de_pipetagemOperationCompleted);
            }
            this.InvokeAsync("busca_listas_de_pipetagem", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        lista_de_pipetagem,
                        data,
                        ds_lista_de_pipetagem}, this.busca_listas_de_pipetagemOperationCompleted, userState);
        }
        
        private void Onbusca_listas_de_pipetagemOperationCompleted(object arg) {
            if ((this.busca_listas_de_pipetagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.busca_listas_de_pipetagemCompleted(this, new busca_listas_de_pipetagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereGrafico", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereGrafico(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ana_id, string anl_id, string grafico) {
            object[] results = this.Invoke("InsereGrafico", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ana_id,
                        anl_id,
                        grafico});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereGrafico(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ana_id, string anl_id, string grafico, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereGrafico", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ana_id,
                        anl_id,
                        grafico}, callback, asyncState);
        }
        
        public string EndInsereGrafico(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereGraficoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ana_id, string anl_id, string grafico) {
            this.InsereGraficoAsync(instancia, bd, login_bd, login_bd_pwd, aparelho, processo, ana_id, anl_id, grafico, null);
        }
        
        public void InsereGraficoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string processo, string ana_id, string anl_id, string grafico, object userState) {
            if ((this.InsereGraficoOperationCompleted == null)) {
                this.InsereGraficoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereGraficoOperationCompleted);
            }
            this.InvokeAsync("InsereGrafico", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        processo,
                        ana_id,
                        anl_id,
                        grafico}, this.InsereGraficoOperationCompleted, userState);
        }
        
        private void OnInsereGraficoOperationCompleted(object arg) {
            if ((this.InsereGraficoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereGraficoCompleted(this, new InsereGraficoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserePositiva", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InserePositiva(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, string flag) {
            object[] results = this.Invoke("InserePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        flag});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInserePositiva(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, string flag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InserePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        flag}, callback, asyncState);
        }
        
        public string EndInserePositiva(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InserePositivaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, string flag) {
            this.InserePositivaAsync(instancia, bd, login_bd, login_bd_pwd, numero, flag, null);
        }
        
        public void InserePositivaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, string flag, object userState) {
            if ((this.InserePositivaOperationCompleted == null)) {
                this.InserePositivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserePositivaOperationCompleted);
            }
            this.InvokeAsync("InserePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        flag}, this.InserePositivaOperationCompleted, userState);
        }
        
        private void OnInserePositivaOperationCompleted(object arg) {
            if ((this.InserePositivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserePositivaCompleted(this, new InserePositivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DevolvePositiva", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DevolvePositiva(string instancia, string bd, string login_bd, string login_bd_pwd, string numero) {
            object[] results = this.Invoke("DevolvePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginDevolvePositiva(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DevolvePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero}, callback, asyncState);
        }
        
        public bool EndDevolvePositiva(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void DevolvePositivaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string numero) {
            this.DevolvePositivaAsync(instancia, bd, login_bd, login_bd_pwd, numero, null);
        }
        
        public void DevolvePositivaAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string numero, object userState) {
            if ((this.DevolvePositivaOperationCompleted == null)) {
                this.DevolvePositivaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolvePositivaOperationCompleted);
            }
            this.InvokeAsync("DevolvePositiva", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero}, this.DevolvePositivaOperationCompleted, userState);
        }
        
        private void OnDevolvePositivaOperationCompleted(object arg) {
            if ((this.DevolvePositivaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolvePositivaCompleted(this, new DevolvePositivaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereQC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereQC(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string teste, string lote, System.DateTime data, string valor, string IDQC, string modulo, string nivel) {
            object[] results = this.Invoke("InsereQC", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        teste,
                        lote,
                        data,
                        valor,
                        IDQC,
                        modulo,
                        nivel});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereQC(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string teste, string lote, System.DateTime data, string valor, string IDQC, string modulo, string nivel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereQC", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        teste,
                        lote,
                        data,
                        valor,
                        IDQC,
                        modulo,
                        nivel}, callback, asyncState);
        }
        
        public string EndInsereQC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereQCAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string teste, string lote, System.DateTime data, string valor, string IDQC, string modulo, string nivel) {
            this.InsereQCAsync(instancia, bd, login_bd, login_bd_pwd, aparelho, teste, lote, data, valor, IDQC, modulo, nivel, null);
        }
        
        public void InsereQCAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string aparelho, string teste, string lote, System.DateTime data, string valor, string IDQC, string modulo, string nivel, object userState) {
            if ((this.InsereQCOperationCompleted == null)) {
                this.InsereQCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereQCOperationCompleted);
            }
            this.InvokeAsync("InsereQC", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        aparelho,
                        teste,
                        lote,
                        data,
                        valor,
                        IDQC,
                        modulo,
                        nivel}, this.InsereQCOperationCompleted, userState);
        }
        
        private void OnInsereQCOperationCompleted(object arg) {
            if ((this.InsereQCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereQCCompleted(this, new InsereQCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VeSeDoenteExiste", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VeSeDoenteExiste(string instancia, string bd, string login_bd, string login_bd_pwd, int numero) {
            object[] results = this.Invoke("VeSeDoenteExiste", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginVeSeDoenteExiste(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VeSeDoenteExiste", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero}, callback, asyncState);
        }
        
        public bool EndVeSeDoenteExiste(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void VeSeDoenteExisteAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numero) {
            this.VeSeDoenteExisteAsync(instancia, bd, login_bd, login_bd_pwd, numero, null);
        }
        
        public void VeSeDoenteExisteAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, object userState) {
            if ((this.VeSeDoenteExisteOperationCompleted == null)) {
                this.VeSeDoenteExisteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVeSeDoenteExisteOperationCompleted);
            }
            this.InvokeAsync("VeSeDoenteExiste", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero}, this.VeSeDoenteExisteOperationCompleted, userState);
        }
        
        private void OnVeSeDoenteExisteOperationCompleted(object arg) {
            if ((this.VeSeDoenteExisteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VeSeDoenteExisteCompleted(this, new VeSeDoenteExisteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VeSeDoenteTemAnalise", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VeSeDoenteTemAnalise(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, string ana) {
            object[] results = this.Invoke("VeSeDoenteTemAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        ana});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginVeSeDoenteTemAnalise(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, string ana, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VeSeDoenteTemAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        ana}, callback, asyncState);
        }
        
        public bool EndVeSeDoenteTemAnalise(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void VeSeDoenteTemAnaliseAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, string ana) {
            this.VeSeDoenteTemAnaliseAsync(instancia, bd, login_bd, login_bd_pwd, numero, ana, null);
        }
        
        public void VeSeDoenteTemAnaliseAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numero, string ana, object userState) {
            if ((this.VeSeDoenteTemAnaliseOperationCompleted == null)) {
                this.VeSeDoenteTemAnaliseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVeSeDoenteTemAnaliseOperationCompleted);
            }
            this.InvokeAsync("VeSeDoenteTemAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numero,
                        ana}, this.VeSeDoenteTemAnaliseOperationCompleted, userState);
        }
        
        private void OnVeSeDoenteTemAnaliseOperationCompleted(object arg) {
            if ((this.VeSeDoenteTemAnaliseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VeSeDoenteTemAnaliseCompleted(this, new VeSeDoenteTemAnaliseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaDoenteHL7", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BuscaDoenteHL7(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_HL7_Busca) {
            object[] results = this.Invoke("BuscaDoenteHL7", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_HL7_Busca});
            ds_HL7_Busca = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaDoenteHL7(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_HL7_Busca, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaDoenteHL7", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_HL7_Busca}, callback, asyncState);
        }
        
        public int EndBuscaDoenteHL7(System.IAsyncResult asyncResult, out System.Data.DataSet ds_HL7_Busca) {
            object[] results = this.EndInvoke(asyncResult);
            ds_HL7_Busca = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void BuscaDoenteHL7Async(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_HL7_Busca) {
            this.BuscaDoenteHL7Async(instancia, bd, login_bd, login_bd_pwd, ds_HL7_Busca, null);
        }
        
        public void BuscaDoenteHL7Async(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_HL7_Busca, object userState) {
            if ((this.BuscaDoenteHL7OperationCompleted == null)) {
                this.BuscaDoenteHL7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaDoenteHL7OperationCompleted);
            }
            this.InvokeAsync("BuscaDoenteHL7", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_HL7_Busca}, this.BuscaDoenteHL7OperationCompleted, userState);
        }
        
        private void OnBuscaDoenteHL7OperationCompleted(object arg) {
            if ((this.BuscaDoenteHL7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaDoenteHL7Completed(this, new BuscaDoenteHL7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaDadosDeUmDoenteII", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BuscaDadosDeUmDoenteII(string instancia, string bd, string login_bd, string login_bd_pwd, string ntubo, int numProcesso, ref System.Data.DataSet ds_doenteid_doenteprocesso) {
            object[] results = this.Invoke("BuscaDadosDeUmDoenteII", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ntubo,
                        numProcesso,
                        ds_doenteid_doenteprocesso});
            ds_doenteid_doenteprocesso = ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaDadosDeUmDoenteII(string instancia, string bd, string login_bd, string login_bd_pwd, string ntubo, int numProcesso, System.Data.DataSet ds_doenteid_doenteprocesso, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaDadosDeUmDoenteII", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ntubo,
                        numProcesso,
                        ds_doenteid_doenteprocesso}, callback, asyncState);
        }
        
        public void EndBuscaDadosDeUmDoenteII(System.IAsyncResult asyncResult, out System.Data.DataSet ds_doenteid_doenteprocesso) {
            object[] results = this.EndInvoke(asyncResult);
            ds_doenteid_doenteprocesso = ((System.Data.DataSet)(results[0]));
        }
        
        public void BuscaDadosDeUmDoenteIIAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string ntubo, int numProcesso, System.Data.DataSet ds_doenteid_doenteprocesso) {
            this.BuscaDadosDeUmDoenteIIAsync(instancia, bd, login_bd, login_bd_pwd, ntubo, numProcesso, ds_doenteid_doenteprocesso, null);
        }
        
        public void BuscaDadosDeUmDoenteIIAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string ntubo, int numProcesso, System.Data.DataSet ds_doenteid_doenteprocesso, object userState) {
            if ((this.BuscaDadosDeUmDoenteIIOperationCompleted == null)) {
                this.BuscaDadosDeUmDoenteIIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaDadosDeUmDoenteIIOperationCompleted);
            }
            this.InvokeAsync("BuscaDadosDeUmDoenteII", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ntubo,
                        numProcesso,
                        ds_doenteid_doenteprocesso}, this.BuscaDadosDeUmDoenteIIOperationCompleted, userState);
        }
        
        private void OnBuscaDadosDeUmDoenteIIOperationCompleted(object arg) {
            if ((this.BuscaDadosDeUmDoenteIICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaDadosDeUmDoenteIICompleted(this, new BuscaDadosDeUmDoenteIICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DevolveNumProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveNumProcesso(string instancia, string bd, string login_bd, string login_bd_pwd, string num_tubo) {
            object[] results = this.Invoke("DevolveNumProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        num_tubo});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDevolveNumProcesso(string instancia, string bd, string login_bd, string login_bd_pwd, string num_tubo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DevolveNumProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        num_tubo}, callback, asyncState);
        }
        
        public string EndDevolveNumProcesso(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DevolveNumProcessoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string num_tubo) {
            this.DevolveNumProcessoAsync(instancia, bd, login_bd, login_bd_pwd, num_tubo, null);
        }
        
        public void DevolveNumProcessoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string num_tubo, object userState) {
            if ((this.DevolveNumProcessoOperationCompleted == null)) {
                this.DevolveNumProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveNumProcessoOperationCompleted);
            }
            this.InvokeAsync("DevolveNumProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        num_tubo}, this.DevolveNumProcessoOperationCompleted, userState);
        }
        
        private void OnDevolveNumProcessoOperationCompleted(object arg) {
            if ((this.DevolveNumProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveNumProcessoCompleted(this, new DevolveNumProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DevolveNumTubo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DevolveNumTubo(string instancia, string bd, string login_bd, string login_bd_pwd, int numProcesso) {
            object[] results = this.Invoke("DevolveNumTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numProcesso});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginDevolveNumTubo(string instancia, string bd, string login_bd, string login_bd_pwd, int numProcesso, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DevolveNumTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numProcesso}, callback, asyncState);
        }
        
        public string EndDevolveNumTubo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DevolveNumTuboAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numProcesso) {
            this.DevolveNumTuboAsync(instancia, bd, login_bd, login_bd_pwd, numProcesso, null);
        }
        
        public void DevolveNumTuboAsync(string instancia, string bd, string login_bd, string login_bd_pwd, int numProcesso, object userState) {
            if ((this.DevolveNumTuboOperationCompleted == null)) {
                this.DevolveNumTuboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDevolveNumTuboOperationCompleted);
            }
            this.InvokeAsync("DevolveNumTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        numProcesso}, this.DevolveNumTuboOperationCompleted, userState);
        }
        
        private void OnDevolveNumTuboOperationCompleted(object arg) {
            if ((this.DevolveNumTuboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DevolveNumTuboCompleted(this, new DevolveNumTuboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devolveAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string devolveAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, ref System.Data.DataSet ds_analises, int numero) {
            object[] results = this.Invoke("devolveAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        numero});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            ds_analises = ((System.Data.DataSet)(results[2]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindevolveAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, int numero, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("devolveAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        numero}, callback, asyncState);
        }
        
        public string EnddevolveAnalises(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente, out System.Data.DataSet ds_analises) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            ds_analises = ((System.Data.DataSet)(results[2]));
            return ((string)(results[0]));
        }
        
        public void devolveAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, int numero) {
            this.devolveAnalisesAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, ds_analises, numero, null);
        }
        
        public void devolveAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, int numero, object userState) {
            if ((this.devolveAnalisesOperationCompleted == null)) {
                this.devolveAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveAnalisesOperationCompleted);
            }
            this.InvokeAsync("devolveAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        numero}, this.devolveAnalisesOperationCompleted, userState);
        }
        
        private void OndevolveAnalisesOperationCompleted(object arg) {
            if ((this.devolveAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveAnalisesCompleted(this, new devolveAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devolveAparelhosAlteracoesProcessos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void devolveAparelhosAlteracoesProcessos(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_aparelhos_alteracoes) {
            object[] results = this.Invoke("devolveAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes});
            ds_aparelhos_alteracoes = ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BegindevolveAparelhosAlteracoesProcessos(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("devolveAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes}, callback, asyncState);
        }
        
        public void EnddevolveAparelhosAlteracoesProcessos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelhos_alteracoes) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelhos_alteracoes = ((System.Data.DataSet)(results[0]));
        }
        
        public void devolveAparelhosAlteracoesProcessosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes) {
            this.devolveAparelhosAlteracoesProcessosAsync(instancia, bd, login_bd, login_bd_pwd, ds_aparelhos_alteracoes, null);
        }
        
        public void devolveAparelhosAlteracoesProcessosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes, object userState) {
            if ((this.devolveAparelhosAlteracoesProcessosOperationCompleted == null)) {
                this.devolveAparelhosAlteracoesProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveAparelhosAlteracoesProcessosOperationCompleted);
            }
            this.InvokeAsync("devolveAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes}, this.devolveAparelhosAlteracoesProcessosOperationCompleted, userState);
        }
        
        private void OndevolveAparelhosAlteracoesProcessosOperationCompleted(object arg) {
            if ((this.devolveAparelhosAlteracoesProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveAparelhosAlteracoesProcessosCompleted(this, new devolveAparelhosAlteracoesProcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/marcaAparelhosAlteracoesProcessos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void marcaAparelhosAlteracoesProcessos(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes) {
            this.Invoke("marcaAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes});
        }
        
        public System.IAsyncResult BeginmarcaAparelhosAlteracoesProcessos(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("marcaAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes}, callback, asyncState);
        }
        
        public void EndmarcaAparelhosAlteracoesProcessos(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void marcaAparelhosAlteracoesProcessosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes) {
            this.marcaAparelhosAlteracoesProcessosAsync(instancia, bd, login_bd, login_bd_pwd, ds_aparelhos_alteracoes, null);
        }
        
        public void marcaAparelhosAlteracoesProcessosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelhos_alteracoes, object userState) {
            if ((this.marcaAparelhosAlteracoesProcessosOperationCompleted == null)) {
                this.marcaAparelhosAlteracoesProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmarcaAparelhosAlteracoesProcessosOperationCompleted);
            }
            this.InvokeAsync("marcaAparelhosAlteracoesProcessos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelhos_alteracoes}, this.marcaAparelhosAlteracoesProcessosOperationCompleted, userState);
        }
        
        private void OnmarcaAparelhosAlteracoesProcessosOperationCompleted(object arg) {
            if ((this.marcaAparelhosAlteracoesProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.marcaAparelhosAlteracoesProcessosCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/REP_devolveTodasAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string REP_devolveTodasAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, ref System.Data.DataSet ds_analises, ref System.Data.DataSet ds_repeticoes, int numero) {
            object[] results = this.Invoke("REP_devolveTodasAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        ds_repeticoes,
                        numero});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            ds_analises = ((System.Data.DataSet)(results[2]));
            ds_repeticoes = ((System.Data.DataSet)(results[3]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginREP_devolveTodasAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, System.Data.DataSet ds_repeticoes, int numero, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("REP_devolveTodasAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        ds_repeticoes,
                        numero}, callback, asyncState);
        }
        
        public string EndREP_devolveTodasAnalises(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente, out System.Data.DataSet ds_analises, out System.Data.DataSet ds_repeticoes) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            ds_analises = ((System.Data.DataSet)(results[2]));
            ds_repeticoes = ((System.Data.DataSet)(results[3]));
            return ((string)(results[0]));
        }
        
        public void REP_devolveTodasAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, System.Data.DataSet ds_repeticoes, int numero) {
            this.REP_devolveTodasAnalisesAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, ds_analises, ds_repeticoes, numero, null);
        }
        
        public void REP_devolveTodasAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, System.Data.DataSet ds_analises, System.Data.DataSet ds_repeticoes, int numero, object userState) {
            if ((this.REP_devolveTodasAnalisesOperationCompleted == null)) {
                this.REP_devolveTodasAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnREP_devolveTodasAnalisesOperationCompleted);
            }
            this.InvokeAsync("REP_devolveTodasAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        ds_analises,
                        ds_repeticoes,
                        numero}, this.REP_devolveTodasAnalisesOperationCompleted, userState);
        }
        
        private void OnREP_devolveTodasAnalisesOperationCompleted(object arg) {
            if ((this.REP_devolveTodasAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.REP_devolveTodasAnalisesCompleted(this, new REP_devolveTodasAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devolveDoentesPorData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string devolveDoentesPorData(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, string datainicial, string datafinal) {
            object[] results = this.Invoke("devolveDoentesPorData", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        datainicial,
                        datafinal});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindevolveDoentesPorData(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string datainicial, string datafinal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("devolveDoentesPorData", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        datainicial,
                        datafinal}, callback, asyncState);
        }
        
        public string EnddevolveDoentesPorData(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void devolveDoentesPorDataAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string datainicial, string datafinal) {
            this.devolveDoentesPorDataAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, datainicial, datafinal, null);
        }
        
        public void devolveDoentesPorDataAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string datainicial, string datafinal, object userState) {
            if ((this.devolveDoentesPorDataOperationCompleted == null)) {
                this.devolveDoentesPorDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveDoentesPorDataOperationCompleted);
            }
            this.InvokeAsync("devolveDoentesPorData", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        datainicial,
                        datafinal}, this.devolveDoentesPorDataOperationCompleted, userState);
        }
        
        private void OndevolveDoentesPorDataOperationCompleted(object arg) {
            if ((this.devolveDoentesPorDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveDoentesPorDataCompleted(this, new devolveDoentesPorDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/devolveAnalisesDeUmProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string devolveAnalisesDeUmProcesso(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, int processo) {
            object[] results = this.Invoke("devolveAnalisesDeUmProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        processo});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindevolveAnalisesDeUmProcesso(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, int processo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("devolveAnalisesDeUmProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        processo}, callback, asyncState);
        }
        
        public string EnddevolveAnalisesDeUmProcesso(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void devolveAnalisesDeUmProcessoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, int processo) {
            this.devolveAnalisesDeUmProcessoAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, processo, null);
        }
        
        public void devolveAnalisesDeUmProcessoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, int processo, object userState) {
            if ((this.devolveAnalisesDeUmProcessoOperationCompleted == null)) {
                this.devolveAnalisesDeUmProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OndevolveAnalisesDeUmProcessoOperationCompleted);
            }
            this.InvokeAsync("devolveAnalisesDeUmProcesso", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        processo}, this.devolveAnalisesDeUmProcessoOperationCompleted, userState);
        }
        
        private void OndevolveAnalisesDeUmProcessoOperationCompleted(object arg) {
            if ((this.devolveAnalisesDeUmProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.devolveAnalisesDeUmProcessoCompleted(this, new devolveAnalisesDeUmProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/converteAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string converteAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, string aparelho, string analise) {
            object[] results = this.Invoke("converteAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        analise});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginconverteAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, string analise, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("converteAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        analise}, callback, asyncState);
        }
        
        public string EndconverteAnalises(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void converteAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, string analise) {
            this.converteAnalisesAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, aparelho, analise, null);
        }
        
        public void converteAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, string analise, object userState) {
            if ((this.converteAnalisesOperationCompleted == null)) {
                this.converteAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconverteAnalisesOperationCompleted);
            }
            this.InvokeAsync("converteAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        analise}, this.converteAnalisesOperationCompleted, userState);
        }
        
        private void OnconverteAnalisesOperationCompleted(object arg) {
            if ((this.converteAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.converteAnalisesCompleted(this, new converteAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/analisesPorListaDeTrabalho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string analisesPorListaDeTrabalho(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f) {
            object[] results = this.Invoke("analisesPorListaDeTrabalho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginanalisesPorListaDeTrabalho(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("analisesPorListaDeTrabalho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f}, callback, asyncState);
        }
        
        public string EndanalisesPorListaDeTrabalho(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void analisesPorListaDeTrabalhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f) {
            this.analisesPorListaDeTrabalhoAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, aparelho, dopid_i, dopid_f, data_i, data_f, null);
        }
        
        public void analisesPorListaDeTrabalhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, object userState) {
            if ((this.analisesPorListaDeTrabalhoOperationCompleted == null)) {
                this.analisesPorListaDeTrabalhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanalisesPorListaDeTrabalhoOperationCompleted);
            }
            this.InvokeAsync("analisesPorListaDeTrabalho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f}, this.analisesPorListaDeTrabalhoOperationCompleted, userState);
        }
        
        private void OnanalisesPorListaDeTrabalhoOperationCompleted(object arg) {
            if ((this.analisesPorListaDeTrabalhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analisesPorListaDeTrabalhoCompleted(this, new analisesPorListaDeTrabalhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/analisesPorEntradaPorNumeroDeTubo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string analisesPorEntradaPorNumeroDeTubo(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, ref System.DateTime data_agora) {
            object[] results = this.Invoke("analisesPorEntradaPorNumeroDeTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f,
                        data_agora});
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            data_agora = ((System.DateTime)(results[2]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginanalisesPorEntradaPorNumeroDeTubo(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, System.DateTime data_agora, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("analisesPorEntradaPorNumeroDeTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f,
                        data_agora}, callback, asyncState);
        }
        
        public string EndanalisesPorEntradaPorNumeroDeTubo(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados_doente, out System.DateTime data_agora) {
            object[] results = this.EndInvoke(asyncResult);
            ds_dados_doente = ((System.Data.DataSet)(results[1]));
            data_agora = ((System.DateTime)(results[2]));
            return ((string)(results[0]));
        }
        
        public void analisesPorEntradaPorNumeroDeTuboAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, System.DateTime data_agora) {
            this.analisesPorEntradaPorNumeroDeTuboAsync(instancia, bd, login_bd, login_bd_pwd, ds_dados_doente, aparelho, dopid_i, dopid_f, data_i, data_f, data_agora, null);
        }
        
        public void analisesPorEntradaPorNumeroDeTuboAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_dados_doente, string aparelho, int dopid_i, int dopid_f, System.DateTime data_i, System.DateTime data_f, System.DateTime data_agora, object userState) {
            if ((this.analisesPorEntradaPorNumeroDeTuboOperationCompleted == null)) {
                this.analisesPorEntradaPorNumeroDeTuboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanalisesPorEntradaPorNumeroDeTuboOperationCompleted);
            }
            this.InvokeAsync("analisesPorEntradaPorNumeroDeTubo", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_dados_doente,
                        aparelho,
                        dopid_i,
                        dopid_f,
                        data_i,
                        data_f,
                        data_agora}, this.analisesPorEntradaPorNumeroDeTuboOperationCompleted, userState);
        }
        
        private void OnanalisesPorEntradaPorNumeroDeTuboOperationCompleted(object arg) {
            if ((this.analisesPorEntradaPorNumeroDeTuboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.analisesPorEntradaPorNumeroDeTuboCompleted(this, new analisesPorEntradaPorNumeroDeTuboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/buscaAparelhoSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string buscaAparelhoSetup(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.Invoke("buscaAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelho_setup});
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginbuscaAparelhoSetup(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelho_setup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("buscaAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelho_setup}, callback, asyncState);
        }
        
        public string EndbuscaAparelhoSetup(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void buscaAparelhoSetupAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelho_setup) {
            this.buscaAparelhoSetupAsync(instancia, bd, login_bd, login_bd_pwd, ds_aparelho_setup, null);
        }
        
        public void buscaAparelhoSetupAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_aparelho_setup, object userState) {
            if ((this.buscaAparelhoSetupOperationCompleted == null)) {
                this.buscaAparelhoSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbuscaAparelhoSetupOperationCompleted);
            }
            this.InvokeAsync("buscaAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_aparelho_setup}, this.buscaAparelhoSetupOperationCompleted, userState);
        }
        
        private void OnbuscaAparelhoSetupOperationCompleted(object arg) {
            if ((this.buscaAparelhoSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.buscaAparelhoSetupCompleted(this, new buscaAparelhoSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Busca_medicos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Busca_medicos(string instancia, string bd, string login_bd, string login_bd_pwd, ref System.Data.DataSet ds_medicos) {
            object[] results = this.Invoke("Busca_medicos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_medicos});
            ds_medicos = ((System.Data.DataSet)(results[0]));
        }
        
        public System.IAsyncResult BeginBusca_medicos(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_medicos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Busca_medicos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_medicos}, callback, asyncState);
        }
        
        public void EndBusca_medicos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_medicos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_medicos = ((System.Data.DataSet)(results[0]));
        }
        
        public void Busca_medicosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_medicos) {
            this.Busca_medicosAsync(instancia, bd, login_bd, login_bd_pwd, ds_medicos, null);
        }
        
        public void Busca_medicosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, System.Data.DataSet ds_medicos, object userState) {
            if ((this.Busca_medicosOperationCompleted == null)) {
                this.Busca_medicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBusca_medicosOperationCompleted);
            }
            this.InvokeAsync("Busca_medicos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        ds_medicos}, this.Busca_medicosOperationCompleted, userState);
        }
        
        private void OnBusca_medicosOperationCompleted(object arg) {
            if ((this.Busca_medicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Busca_medicosCompleted(this, new Busca_medicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGraficos_de_um_Doente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGraficos_de_um_Doente(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet Analises, ref System.Data.DataSet myDataSet) {
            object[] results = this.Invoke("BuscaGraficos_de_um_Doente", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        Analises,
                        myDataSet});
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaGraficos_de_um_Doente(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet Analises, System.Data.DataSet myDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaGraficos_de_um_Doente", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        Analises,
                        myDataSet}, callback, asyncState);
        }
        
        public string EndBuscaGraficos_de_um_Doente(System.IAsyncResult asyncResult, out System.Data.DataSet myDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaGraficos_de_um_DoenteAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet Analises, System.Data.DataSet myDataSet) {
            this.BuscaGraficos_de_um_DoenteAsync(instancia, bd, login_bd, login_bd_pwd, programa, Analises, myDataSet, null);
        }
        
        public void BuscaGraficos_de_um_DoenteAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet Analises, System.Data.DataSet myDataSet, object userState) {
            if ((this.BuscaGraficos_de_um_DoenteOperationCompleted == null)) {
                this.BuscaGraficos_de_um_DoenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGraficos_de_um_DoenteOperationCompleted);
            }
            this.InvokeAsync("BuscaGraficos_de_um_Doente", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        Analises,
                        myDataSet}, this.BuscaGraficos_de_um_DoenteOperationCompleted, userState);
        }
        
        private void OnBuscaGraficos_de_um_DoenteOperationCompleted(object arg) {
            if ((this.BuscaGraficos_de_um_DoenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaGraficos_de_um_DoenteCompleted(this, new BuscaGraficos_de_um_DoenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereAparelho", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereAparelho(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id) {
            object[] results = this.Invoke("InsereAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereAparelho(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id}, callback, asyncState);
        }
        
        public string EndInsereAparelho(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereAparelhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id) {
            this.InsereAparelhoAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, tipo_id, null);
        }
        
        public void InsereAparelhoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id, object userState) {
            if ((this.InsereAparelhoOperationCompleted == null)) {
                this.InsereAparelhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereAparelhoOperationCompleted);
            }
            this.InvokeAsync("InsereAparelho", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id}, this.InsereAparelhoOperationCompleted, userState);
        }
        
        private void OnInsereAparelhoOperationCompleted(object arg) {
            if ((this.InsereAparelhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereAparelhoCompleted(this, new InsereAparelhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereAparelhoSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereAparelhoSetup(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet aparelhos) {
            object[] results = this.Invoke("InsereAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelhos});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereAparelhoSetup(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet aparelhos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelhos}, callback, asyncState);
        }
        
        public string EndInsereAparelhoSetup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereAparelhoSetupAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet aparelhos) {
            this.InsereAparelhoSetupAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelhos, null);
        }
        
        public void InsereAparelhoSetupAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet aparelhos, object userState) {
            if ((this.InsereAparelhoSetupOperationCompleted == null)) {
                this.InsereAparelhoSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereAparelhoSetupOperationCompleted);
            }
            this.InvokeAsync("InsereAparelhoSetup", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelhos}, this.InsereAparelhoSetupOperationCompleted, userState);
        }
        
        private void OnInsereAparelhoSetupOperationCompleted(object arg) {
            if ((this.InsereAparelhoSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereAparelhoSetupCompleted(this, new InsereAparelhoSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelhoLike", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelhoLike(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, ref System.Data.DataSet myDataSet) {
            object[] results = this.Invoke("BuscaAparelhoLike", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet});
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelhoLike(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelhoLike", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, callback, asyncState);
        }
        
        public string EndBuscaAparelhoLike(System.IAsyncResult asyncResult, out System.Data.DataSet myDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelhoLikeAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet) {
            this.BuscaAparelhoLikeAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, myDataSet, null);
        }
        
        public void BuscaAparelhoLikeAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, object userState) {
            if ((this.BuscaAparelhoLikeOperationCompleted == null)) {
                this.BuscaAparelhoLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelhoLikeOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelhoLike", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, this.BuscaAparelhoLikeOperationCompleted, userState);
        }
        
        private void OnBuscaAparelhoLikeOperationCompleted(object arg) {
            if ((this.BuscaAparelhoLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelhoLikeCompleted(this, new BuscaAparelhoLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosAparelhos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosAparelhos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, ref System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.Invoke("BuscaTodosAparelhos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_setup});
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaTodosAparelhos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_setup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosAparelhos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_setup}, callback, asyncState);
        }
        
        public string EndBuscaTodosAparelhos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_setup) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_setup = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaTodosAparelhosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_setup) {
            this.BuscaTodosAparelhosAsync(instancia, bd, login_bd, login_bd_pwd, programa, ds_aparelho_setup, null);
        }
        
        public void BuscaTodosAparelhosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_setup, object userState) {
            if ((this.BuscaTodosAparelhosOperationCompleted == null)) {
                this.BuscaTodosAparelhosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosAparelhosOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosAparelhos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_setup}, this.BuscaTodosAparelhosOperationCompleted, userState);
        }
        
        private void OnBuscaTodosAparelhosOperationCompleted(object arg) {
            if ((this.BuscaTodosAparelhosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosAparelhosCompleted(this, new BuscaTodosAparelhosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelho_Tab_Conversao_porAparelhoAnalise", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelho_Tab_Conversao_porAparelhoAnalise(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string analise, ref System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.Invoke("BuscaAparelho_Tab_Conversao_porAparelhoAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        analise,
                        ds_aparelho_tab_conversao});
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelho_Tab_Conversao_porAparelhoAnalise(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string analise, System.Data.DataSet ds_aparelho_tab_conversao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelho_Tab_Conversao_porAparelhoAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        analise,
                        ds_aparelho_tab_conversao}, callback, asyncState);
        }
        
        public string EndBuscaAparelho_Tab_Conversao_porAparelhoAnalise(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelho_Tab_Conversao_porAparelhoAnaliseAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string analise, System.Data.DataSet ds_aparelho_tab_conversao) {
            this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, analise, ds_aparelho_tab_conversao, null);
        }
        
        public void BuscaAparelho_Tab_Conversao_porAparelhoAnaliseAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string analise, System.Data.DataSet ds_aparelho_tab_conversao, object userState) {
            if ((this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted == null)) {
                this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelho_Tab_Conversao_porAparelhoAnalise", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        analise,
                        ds_aparelho_tab_conversao}, this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted, userState);
        }
        
        private void OnBuscaAparelho_Tab_Conversao_porAparelhoAnaliseOperationCompleted(object arg) {
            if ((this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelho_Tab_Conversao_porAparelhoAnaliseCompleted(this, new BuscaAparelho_Tab_Conversao_porAparelhoAnaliseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGrupoValidacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGrupoValidacao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string grupo_val, ref System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.Invoke("BuscaGrupoValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        grupo_val,
                        ds_aparelho_tab_conversao});
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaGrupoValidacao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string grupo_val, System.Data.DataSet ds_aparelho_tab_conversao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaGrupoValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        grupo_val,
                        ds_aparelho_tab_conversao}, callback, asyncState);
        }
        
        public string EndBuscaGrupoValidacao(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaGrupoValidacaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string grupo_val, System.Data.DataSet ds_aparelho_tab_conversao) {
            this.BuscaGrupoValidacaoAsync(instancia, bd, login_bd, login_bd_pwd, programa, grupo_val, ds_aparelho_tab_conversao, null);
        }
        
        public void BuscaGrupoValidacaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string grupo_val, System.Data.DataSet ds_aparelho_tab_conversao, object userState) {
            if ((this.BuscaGrupoValidacaoOperationCompleted == null)) {
                this.BuscaGrupoValidacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGrupoValidacaoOperationCompleted);
            }
            this.InvokeAsync("BuscaGrupoValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        grupo_val,
                        ds_aparelho_tab_conversao}, this.BuscaGrupoValidacaoOperationCompleted, userState);
        }
        
        private void OnBuscaGrupoValidacaoOperationCompleted(object arg) {
            if ((this.BuscaGrupoValidacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaGrupoValidacaoCompleted(this, new BuscaGrupoValidacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelho_TodosGruposValidacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelho_TodosGruposValidacao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, ref System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.Invoke("BuscaAparelho_TodosGruposValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_tab_conversao});
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelho_TodosGruposValidacao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_tab_conversao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelho_TodosGruposValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_tab_conversao}, callback, asyncState);
        }
        
        public string EndBuscaAparelho_TodosGruposValidacao(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_tab_conversao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_tab_conversao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelho_TodosGruposValidacaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_tab_conversao) {
            this.BuscaAparelho_TodosGruposValidacaoAsync(instancia, bd, login_bd, login_bd_pwd, programa, ds_aparelho_tab_conversao, null);
        }
        
        public void BuscaAparelho_TodosGruposValidacaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_aparelho_tab_conversao, object userState) {
            if ((this.BuscaAparelho_TodosGruposValidacaoOperationCompleted == null)) {
                this.BuscaAparelho_TodosGruposValidacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelho_TodosGruposValidacaoOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelho_TodosGruposValidacao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_aparelho_tab_conversao}, this.BuscaAparelho_TodosGruposValidacaoOperationCompleted, userState);
        }
        
        private void OnBuscaAparelho_TodosGruposValidacaoOperationCompleted(object arg) {
            if ((this.BuscaAparelho_TodosGruposValidacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelho_TodosGruposValidacaoCompleted(this, new BuscaAparelho_TodosGruposValidacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelho_Tab_Conversao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelho_Tab_Conversao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, ref System.Data.DataSet myDataSet) {
            object[] results = this.Invoke("BuscaAparelho_Tab_Conversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet});
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelho_Tab_Conversao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelho_Tab_Conversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, callback, asyncState);
        }
        
        public string EndBuscaAparelho_Tab_Conversao(System.IAsyncResult asyncResult, out System.Data.DataSet myDataSet) {
            object[] results = this.EndInvoke(asyncResult);
            myDataSet = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelho_Tab_ConversaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet) {
            this.BuscaAparelho_Tab_ConversaoAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, myDataSet, null);
        }
        
        public void BuscaAparelho_Tab_ConversaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, object userState) {
            if ((this.BuscaAparelho_Tab_ConversaoOperationCompleted == null)) {
                this.BuscaAparelho_Tab_ConversaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelho_Tab_ConversaoOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelho_Tab_Conversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, this.BuscaAparelho_Tab_ConversaoOperationCompleted, userState);
        }
        
        private void OnBuscaAparelho_Tab_ConversaoOperationCompleted(object arg) {
            if ((this.BuscaAparelho_Tab_ConversaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelho_Tab_ConversaoCompleted(this, new BuscaAparelho_Tab_ConversaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaAparelhoTabConversao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaAparelhoTabConversao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet) {
            object[] results = this.Invoke("ActualizaAparelhoTabConversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginActualizaAparelhoTabConversao(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaAparelhoTabConversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, callback, asyncState);
        }
        
        public string EndActualizaAparelhoTabConversao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaAparelhoTabConversaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet) {
            this.ActualizaAparelhoTabConversaoAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, myDataSet, null);
        }
        
        public void ActualizaAparelhoTabConversaoAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet myDataSet, object userState) {
            if ((this.ActualizaAparelhoTabConversaoOperationCompleted == null)) {
                this.ActualizaAparelhoTabConversaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaAparelhoTabConversaoOperationCompleted);
            }
            this.InvokeAsync("ActualizaAparelhoTabConversao", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        myDataSet}, this.ActualizaAparelhoTabConversaoOperationCompleted, userState);
        }
        
        private void OnActualizaAparelhoTabConversaoOperationCompleted(object arg) {
            if ((this.ActualizaAparelhoTabConversaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaAparelhoTabConversaoCompleted(this, new ActualizaAparelhoTabConversaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaResultadosRecebidos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaResultadosRecebidos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string pid, string ana_id, ref System.Data.DataSet ds_aparelho_receber) {
            object[] results = this.Invoke("BuscaResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        pid,
                        ana_id,
                        ds_aparelho_receber});
            ds_aparelho_receber = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaResultadosRecebidos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string pid, string ana_id, System.Data.DataSet ds_aparelho_receber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        pid,
                        ana_id,
                        ds_aparelho_receber}, callback, asyncState);
        }
        
        public string EndBuscaResultadosRecebidos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_aparelho_receber) {
            object[] results = this.EndInvoke(asyncResult);
            ds_aparelho_receber = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaResultadosRecebidosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string pid, string ana_id, System.Data.DataSet ds_aparelho_receber) {
            this.BuscaResultadosRecebidosAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, pid, ana_id, ds_aparelho_receber, null);
        }
        
        public void BuscaResultadosRecebidosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string pid, string ana_id, System.Data.DataSet ds_aparelho_receber, object userState) {
            if ((this.BuscaResultadosRecebidosOperationCompleted == null)) {
                this.BuscaResultadosRecebidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaResultadosRecebidosOperationCompleted);
            }
            this.InvokeAsync("BuscaResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        pid,
                        ana_id,
                        ds_aparelho_receber}, this.BuscaResultadosRecebidosOperationCompleted, userState);
        }
        
        private void OnBuscaResultadosRecebidosOperationCompleted(object arg) {
            if ((this.BuscaResultadosRecebidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaResultadosRecebidosCompleted(this, new BuscaResultadosRecebidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlteraFlagResultadosRecebidos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlteraFlagResultadosRecebidos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id) {
            object[] results = this.Invoke("AlteraFlagResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAlteraFlagResultadosRecebidos(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlteraFlagResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id}, callback, asyncState);
        }
        
        public string EndAlteraFlagResultadosRecebidos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AlteraFlagResultadosRecebidosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id) {
            this.AlteraFlagResultadosRecebidosAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, tipo_id, null);
        }
        
        public void AlteraFlagResultadosRecebidosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, string tipo_id, object userState) {
            if ((this.AlteraFlagResultadosRecebidosOperationCompleted == null)) {
                this.AlteraFlagResultadosRecebidosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraFlagResultadosRecebidosOperationCompleted);
            }
            this.InvokeAsync("AlteraFlagResultadosRecebidos", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        tipo_id}, this.AlteraFlagResultadosRecebidosOperationCompleted, userState);
        }
        
        private void OnAlteraFlagResultadosRecebidosOperationCompleted(object arg) {
            if ((this.AlteraFlagResultadosRecebidosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraFlagResultadosRecebidosCompleted(this, new AlteraFlagResultadosRecebidosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelhoOrdemAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelhoOrdemAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, ref System.Data.DataSet ds_ordem_analises) {
            object[] results = this.Invoke("BuscaAparelhoOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises});
            ds_ordem_analises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelhoOrdemAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelhoOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises}, callback, asyncState);
        }
        
        public string EndBuscaAparelhoOrdemAnalises(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ordem_analises) {
            object[] results = this.EndInvoke(asyncResult);
            ds_ordem_analises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelhoOrdemAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises) {
            this.BuscaAparelhoOrdemAnalisesAsync(instancia, bd, login_bd, login_bd_pwd, programa, ds_ordem_analises, null);
        }
        
        public void BuscaAparelhoOrdemAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises, object userState) {
            if ((this.BuscaAparelhoOrdemAnalisesOperationCompleted == null)) {
                this.BuscaAparelhoOrdemAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelhoOrdemAnalisesOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelhoOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises}, this.BuscaAparelhoOrdemAnalisesOperationCompleted, userState);
        }
        
        private void OnBuscaAparelhoOrdemAnalisesOperationCompleted(object arg) {
            if ((this.BuscaAparelhoOrdemAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelhoOrdemAnalisesCompleted(this, new BuscaAparelhoOrdemAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelhoOrdemAnalises2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelhoOrdemAnalises2(string frase, string programa, ref System.Data.DataSet dsOrdemAnalises) {
            object[] results = this.Invoke("BuscaAparelhoOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises});
            dsOrdemAnalises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaAparelhoOrdemAnalises2(string frase, string programa, System.Data.DataSet dsOrdemAnalises, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelhoOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises}, callback, asyncState);
        }
        
        public string EndBuscaAparelhoOrdemAnalises2(System.IAsyncResult asyncResult, out System.Data.DataSet dsOrdemAnalises) {
            object[] results = this.EndInvoke(asyncResult);
            dsOrdemAnalises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelhoOrdemAnalises2Async(string frase, string programa, System.Data.DataSet dsOrdemAnalises) {
            this.BuscaAparelhoOrdemAnalises2Async(frase, programa, dsOrdemAnalises, null);
        }
        
        public void BuscaAparelhoOrdemAnalises2Async(string frase, string programa, System.Data.DataSet dsOrdemAnalises, object userState) {
            if ((this.BuscaAparelhoOrdemAnalises2OperationCompleted == null)) {
                this.BuscaAparelhoOrdemAnalises2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelhoOrdemAnalises2OperationCompleted);
            }
            this.InvokeAsync("BuscaAparelhoOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises}, this.BuscaAparelhoOrdemAnalises2OperationCompleted, userState);
        }
        
        private void OnBuscaAparelhoOrdemAnalises2OperationCompleted(object arg) {
            if ((this.BuscaAparelhoOrdemAnalises2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelhoOrdemAnalises2Completed(this, new BuscaAparelhoOrdemAnalises2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereOrdemAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereOrdemAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises) {
            object[] results = this.Invoke("InsereOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereOrdemAnalises(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises}, callback, asyncState);
        }
        
        public string EndInsereOrdemAnalises(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereOrdemAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises) {
            this.InsereOrdemAnalisesAsync(instancia, bd, login_bd, login_bd_pwd, programa, ds_ordem_analises, null);
        }
        
        public void InsereOrdemAnalisesAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, System.Data.DataSet ds_ordem_analises, object userState) {
            if ((this.InsereOrdemAnalisesOperationCompleted == null)) {
                this.InsereOrdemAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereOrdemAnalisesOperationCompleted);
            }
            this.InvokeAsync("InsereOrdemAnalises", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        ds_ordem_analises}, this.InsereOrdemAnalisesOperationCompleted, userState);
        }
        
        private void OnInsereOrdemAnalisesOperationCompleted(object arg) {
            if ((this.InsereOrdemAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereOrdemAnalisesCompleted(this, new InsereOrdemAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereOrdemAnalises2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereOrdemAnalises2(string frase, string programa, System.Data.DataSet dsOrdemAnalises) {
            object[] results = this.Invoke("InsereOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginInsereOrdemAnalises2(string frase, string programa, System.Data.DataSet dsOrdemAnalises, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises}, callback, asyncState);
        }
        
        public string EndInsereOrdemAnalises2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereOrdemAnalises2Async(string frase, string programa, System.Data.DataSet dsOrdemAnalises) {
            this.InsereOrdemAnalises2Async(frase, programa, dsOrdemAnalises, null);
        }
        
        public void InsereOrdemAnalises2Async(string frase, string programa, System.Data.DataSet dsOrdemAnalises, object userState) {
            if ((this.InsereOrdemAnalises2OperationCompleted == null)) {
                this.InsereOrdemAnalises2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereOrdemAnalises2OperationCompleted);
            }
            this.InvokeAsync("InsereOrdemAnalises2", new object[] {
                        frase,
                        programa,
                        dsOrdemAnalises}, this.InsereOrdemAnalises2OperationCompleted, userState);
        }
        
        private void OnInsereOrdemAnalises2OperationCompleted(object arg) {
            if ((this.InsereOrdemAnalises2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereOrdemAnalises2Completed(this, new InsereOrdemAnalises2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPreEnviarAnalises_so_NaoProcessados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPreEnviarAnalises_so_NaoProcessados(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, ref System.Data.DataSet ds_ordem_analises) {
            object[] results = this.Invoke("BuscaPreEnviarAnalises_so_NaoProcessados", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_ordem_analises});
            ds_ordem_analises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaPreEnviarAnalises_so_NaoProcessados(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_ordem_analises, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPreEnviarAnalises_so_NaoProcessados", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_ordem_analises}, callback, asyncState);
        }
        
        public string EndBuscaPreEnviarAnalises_so_NaoProcessados(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ordem_analises) {
            object[] results = this.EndInvoke(asyncResult);
            ds_ordem_analises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaPreEnviarAnalises_so_NaoProcessadosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_ordem_analises) {
            this.BuscaPreEnviarAnalises_so_NaoProcessadosAsync(instancia, bd, login_bd, login_bd_pwd, programa, aparelho, ds_ordem_analises, null);
        }
        
        public void BuscaPreEnviarAnalises_so_NaoProcessadosAsync(string instancia, string bd, string login_bd, string login_bd_pwd, string programa, string aparelho, System.Data.DataSet ds_ordem_analises, object userState) {
            if ((this.BuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted == null)) {
                this.BuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted);
            }
            this.InvokeAsync("BuscaPreEnviarAnalises_so_NaoProcessados", new object[] {
                        instancia,
                        bd,
                        login_bd,
                        login_bd_pwd,
                        programa,
                        aparelho,
                        ds_ordem_analises}, this.BuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted, userState);
        }
        
        private void OnBuscaPreEnviarAnalises_so_NaoProcessadosOperationCompleted(object arg) {
            if ((this.BuscaPreEnviarAnalises_so_NaoProcessadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPreEnviarAnalises_so_NaoProcessadosCompleted(this, new BuscaPreEnviarAnalises_so_NaoProcessadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado(string connection, string aparelho, int dopid, ref System.Data.DataSet ds_nao_processado) {
            object[] results = this.Invoke("BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado", new object[] {
                        connection,
                        aparelho,
                        dopid,
                        ds_nao_processado});
            ds_nao_processado = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado(string connection, string aparelho, int dopid, System.Data.DataSet ds_nao_processado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado", new object[] {
                        connection,
                        aparelho,
                        dopid,
                        ds_nao_processado}, callback, asyncState);
        }
        
        public int EndBuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado(System.IAsyncResult asyncResult, out System.Data.DataSet ds_nao_processado) {
            object[] results = this.EndInvoke(asyncResult);
            ds_nao_processado = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoAsync(string connection, string aparelho, int dopid, System.Data.DataSet ds_nao_processado) {
            this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoAsync(connection, aparelho, dopid, ds_nao_processado, null);
        }
        
        public void BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoAsync(string connection, string aparelho, int dopid, System.Data.DataSet ds_nao_processado, object userState) {
            if ((this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted == null)) {
                this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted);
            }
            this.InvokeAsync("BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processado", new object[] {
                        connection,
                        aparelho,
                        dopid,
                        ds_nao_processado}, this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted, userState);
        }
        
        private void OnBuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoOperationCompleted(object arg) {
            if ((this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoCompleted(this, new BuscaPreEnviarAnalises_busca_por_NumProc_se_ainda_nao_processadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados(string connection, string aparelho, ref System.Data.DataSet ds_nao_processados) {
            object[] results = this.Invoke("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados", new object[] {
                        connection,
                        aparelho,
                        ds_nao_processados});
            ds_nao_processados = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados(string connection, string aparelho, System.Data.DataSet ds_nao_processados, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados", new object[] {
                        connection,
                        aparelho,
                        ds_nao_processados}, callback, asyncState);
        }
        
        public int EndBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados(System.IAsyncResult asyncResult, out System.Data.DataSet ds_nao_processados) {
            object[] results = this.EndInvoke(asyncResult);
            ds_nao_processados = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosAsync(string connection, string aparelho, System.Data.DataSet ds_nao_processados) {
            this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosAsync(connection, aparelho, ds_nao_processados, null);
        }
        
        public void BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosAsync(string connection, string aparelho, System.Data.DataSet ds_nao_processados, object userState) {
            if ((this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted == null)) {
                this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted);
            }
            this.InvokeAsync("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados", new object[] {
                        connection,
                        aparelho,
                        ds_nao_processados}, this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted, userState);
        }
        
        private void OnBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosOperationCompleted(object arg) {
            if ((this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosCompleted(this, new BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas(string connection, string aparelho, System.DateTime data_inicial, System.DateTime data_final, ref System.Data.DataSet ds_nao_processados) {
            object[] results = this.Invoke("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas", new object[] {
                        connection,
                        aparelho,
                        data_inicial,
                        data_final,
                        ds_nao_processados});
            ds_nao_processados = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas(string connection, string aparelho, System.DateTime data_inicial, System.DateTime data_final, System.Data.DataSet ds_nao_processados, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas", new object[] {
                        connection,
                        aparelho,
                        data_inicial,
                        data_final,
                        ds_nao_processados}, callback, asyncState);
        }
        
        public int EndBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas(System.IAsyncResult asyncResult, out System.Data.DataSet ds_nao_processados) {
            object[] results = this.EndInvoke(asyncResult);
            ds_nao_processados = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasAsync(string connection, string aparelho, System.DateTime data_inicial, System.DateTime data_final, System.Data.DataSet ds_nao_processados) {
            this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasAsync(connection, aparelho, data_inicial, data_final, ds_nao_processados, null);
        }
        
        public void BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasAsync(string connection, string aparelho, System.DateTime data_inicial, System.DateTime data_final, System.Data.DataSet ds_nao_processados, object userState) {
            if ((this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted == null)) {
                this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted);
            }
            this.InvokeAsync("BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datas", new object[] {
                        connection,
                        aparelho,
                        data_inicial,
                        data_final,
                        ds_nao_processados}, this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted, userState);
        }
        
        private void OnBuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasOperationCompleted(object arg) {
            if ((this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasCompleted(this, new BuscaPreEnviarAnalises_busca_Todos_os_doentes_nao_processados_entre_2_datasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AparelhoPreEnviarAnalises_Marca_por_indice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AparelhoPreEnviarAnalises_Marca_por_indice(string connection, object[] al_indices) {
            object[] results = this.Invoke("AparelhoPreEnviarAnalises_Marca_por_indice", new object[] {
                        connection,
                        al_indices});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAparelhoPreEnviarAnalises_Marca_por_indice(string connection, object[] al_indices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AparelhoPreEnviarAnalises_Marca_por_indice", new object[] {
                        connection,
                        al_indices}, callback, asyncState);
        }
        
        public int EndAparelhoPreEnviarAnalises_Marca_por_indice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void AparelhoPreEnviarAnalises_Marca_por_indiceAsync(string connection, object[] al_indices) {
            this.AparelhoPreEnviarAnalises_Marca_por_indiceAsync(connection, al_indices, null);
        }
        
        public void AparelhoPreEnviarAnalises_Marca_por_indiceAsync(string connection, object[] al_indices, object userState) {
            if ((this.AparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted == null)) {
                this.AparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted);
            }
            this.InvokeAsync("AparelhoPreEnviarAnalises_Marca_por_indice", new object[] {
                        connection,
                        al_indices}, this.AparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted, userState);
        }
        
        private void OnAparelhoPreEnviarAnalises_Marca_por_indiceOperationCompleted(object arg) {
            if ((this.AparelhoPreEnviarAnalises_Marca_por_indiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AparelhoPreEnviarAnalises_Marca_por_indiceCompleted(this, new AparelhoPreEnviarAnalises_Marca_por_indiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/testa_estrutura", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int testa_estrutura(string connection, ref System.Data.DataSet ds_doente) {
            object[] results = this.Invoke("testa_estrutura", new object[] {
                        connection,
                        ds_doente});
            ds_doente = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult Begintesta_estrutura(string connection, System.Data.DataSet ds_doente, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("testa_estrutura", new object[] {
                        connection,
                        ds_doente}, callback, asyncState);
        }
        
        public int Endtesta_estrutura(System.IAsyncResult asyncResult, out System.Data.DataSet ds_doente) {
            object[] results = this.EndInvoke(asyncResult);
            ds_doente = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void testa_estruturaAsync(string connection, System.Data.DataSet ds_doente) {
            this.testa_estruturaAsync(connection, ds_doente, null);
        }
        
        public void testa_estruturaAsync(string connection, System.Data.DataSet ds_doente, object userState) {
            if ((this.testa_estruturaOperationCompleted == null)) {
                this.testa_estruturaOperationCompleted = new System.Threading.SendOrPostCallback(this.Ontesta_estruturaOperationCompleted);
            }
            this.InvokeAsync("testa_estrutura", new object[] {
                        connection,
                        ds_doente}, this.testa_estruturaOperationCompleted, userState);
        }
        
        private void Ontesta_estruturaOperationCompleted(object arg) {
            if ((this.testa_estruturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.testa_estruturaCompleted(this, new testa_estruturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemAparelhosXml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtemAparelhosXml(string acesso, ref string instancia, ref string basedados, ref string login, ref string password) {
            object[] results = this.Invoke("ObtemAparelhosXml", new object[] {
                        acesso,
                        instancia,
                        basedados,
                        login,
                        password});
            instancia = ((string)(results[1]));
            basedados = ((string)(results[2]));
            login = ((string)(results[3]));
            password = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginObtemAparelhosXml(string acesso, string instancia, string basedados, string login, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ObtemAparelhosXml", new object[] {
                        acesso,
                        instancia,
                        basedados,
                        login,
                        password}, callback, asyncState);
        }
        
        public string EndObtemAparelhosXml(System.IAsyncResult asyncResult, out string instancia, out string basedados, out string login, out string password) {
            object[] results = this.EndInvoke(asyncResult);
            instancia = ((string)(results[1]));
            basedados = ((string)(results[2]));
            login = ((string)(results[3]));
            password = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        public void ObtemAparelhosXmlAsync(string acesso, string instancia, string basedados, string login, string password) {
            this.ObtemAparelhosXmlAsync(acesso, instancia, basedados, login, password, null);
        }
        
        public void ObtemAparelhosXmlAsync(string acesso, string instancia, string basedados, string login, string password, object userState) {
            if ((this.ObtemAparelhosXmlOperationCompleted == null)) {
                this.ObtemAparelhosXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAparelhosXmlOperationCompleted);
            }
            this.InvokeAsync("ObtemAparelhosXml", new object[] {
                        acesso,
                        instancia,
                        basedados,
                        login,
                        password}, this.ObtemAparelhosXmlOperationCompleted, userState);
        }
        
        private void OnObtemAparelhosXmlOperationCompleted(object arg) {
            if ((this.ObtemAparelhosXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemAparelhosXmlCompleted(this, new ObtemAparelhosXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
