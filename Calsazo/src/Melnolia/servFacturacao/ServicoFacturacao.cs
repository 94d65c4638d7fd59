namespace Calsazo.Melnolia.servFacturacao {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicoFacturacaoSoap", Namespace="http://tempuri.org/")]
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BuscaCobrancasPorDataPagamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaCobrancasPorDataPagamentoCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosPorNumerosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosPorNumerosCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosPagoSinalDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaEntidadesDosProcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaListaFormsControleCobrancasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosEntreDuasDatasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaCCobMapaCaixaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaCCobMapaCaixaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaRequisicoesCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorMesAnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorMesAnoCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturadosPorMesAnoMEOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturadosPorMesAnoMECompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorPostoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorPostoCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAnalisesDeUmProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaAnalisesDeUmProcessoCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaCabecalhoParaFicheiroFacturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaProcessosEntreDoisNumeros_V2OperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaListaFormsFacturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaSeProcessoTemEntidadeFacturadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaSeProcessoTemRequisicaoFacturadaOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaSeProcessoTemPostoFacturadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaQuemEstaPorFacturarOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorDatasOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoProcessosLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLotesOrdenadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLotesOrdenadosUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReservaLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReservaLotesManualOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesmarcaLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LibertaLotesUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoGeralProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DesFacturacaoGeralProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPrecosEntidadeAnalise_FOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecalcularLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaLoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereFacturaMulticareOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetiraProcessosFacturaMulticareOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFacturaMulticareOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorMesAnoMulticareOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaRequisicoesMultiCareOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFaturacaoMulticareOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaFaturacaoMulticareListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPostosPercentagemOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorPostoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacao_Percentagens_PostosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacao_PercentagensFinaisPostosOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaFacturacaoPorProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPostosFactComissoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaPostosFactComissoesGestaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaPostosFactComissoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoFechoInserirOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoFechoApagarOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoFechoBuscaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoFechoBuscaAnoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarPostoDeProcessoFacturadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarPostoDeProcessoFacturadoRecalculaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoOnline_InserirOperationCompleted;
        
        private System.Threading.SendOrPostCallback FacturacaoOnline_BuscaOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ServicoFacturacao() {
            this.Url = global::Calsazo.Melnolia.Properties.Settings.Default.MenuLab_servFacturacao_ServicoFacturacao;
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
        
        /// <remarks/>
        public event BuscaCobrancasPorDataPagamentoCompletedEventHandler BuscaCobrancasPorDataPagamentoCompleted;
        
        /// <remarks/>
        public event BuscaCobrancasPorDataPagamentoCompressedCompletedEventHandler BuscaCobrancasPorDataPagamentoCompressedCompleted;
        
        /// <remarks/>
        public event BuscaProcessosPorDatasDeRegistoOuEntradaCompletedEventHandler BuscaProcessosPorDatasDeRegistoOuEntradaCompleted;
        
        /// <remarks/>
        public event BuscaProcessosPorDatasDeRegistoOuEntradaCompressedCompletedEventHandler BuscaProcessosPorDatasDeRegistoOuEntradaCompressedCompleted;
        
        /// <remarks/>
        public event BuscaProcessosPorNumerosCompletedEventHandler BuscaProcessosPorNumerosCompleted;
        
        /// <remarks/>
        public event BuscaProcessosPorNumerosCompressedCompletedEventHandler BuscaProcessosPorNumerosCompressedCompleted;
        
        /// <remarks/>
        public event BuscaProcessosPagoSinalDataCompletedEventHandler BuscaProcessosPagoSinalDataCompleted;
        
        /// <remarks/>
        public event BuscaEntidadesDosProcessosCompletedEventHandler BuscaEntidadesDosProcessosCompleted;
        
        /// <remarks/>
        public event BuscaListaFormsControleCobrancasCompletedEventHandler BuscaListaFormsControleCobrancasCompleted;
        
        /// <remarks/>
        public event BuscaProcessosEntreDuasDatasCompletedEventHandler BuscaProcessosEntreDuasDatasCompleted;
        
        /// <remarks/>
        public event BuscaCCobMapaCaixaCompletedEventHandler BuscaCCobMapaCaixaCompleted;
        
        /// <remarks/>
        public event ActualizaCCobMapaCaixaCompletedEventHandler ActualizaCCobMapaCaixaCompleted;
        
        /// <remarks/>
        public event BuscaRequisicoesCompletedEventHandler BuscaRequisicoesCompleted;
        
        /// <remarks/>
        public event BuscaRequisicoesCompressedCompletedEventHandler BuscaRequisicoesCompressedCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorMesAnoCompletedEventHandler BuscaFacturacaoPorMesAnoCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorMesAnoCompressedCompletedEventHandler BuscaFacturacaoPorMesAnoCompressedCompleted;
        
        /// <remarks/>
        public event BuscaFacturadosPorMesAnoMECompletedEventHandler BuscaFacturadosPorMesAnoMECompleted;
        
        /// <remarks/>
        public event BuscaFacturadosPorMesAnoMECompressedCompletedEventHandler BuscaFacturadosPorMesAnoMECompressedCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorPostoCompletedEventHandler BuscaFacturacaoPorPostoCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorPostoCompressedCompletedEventHandler BuscaFacturacaoPorPostoCompressedCompleted;
        
        /// <remarks/>
        public event BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompletedEventHandler BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompleted;
        
        /// <remarks/>
        public event BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedCompletedEventHandler BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedCompleted;
        
        /// <remarks/>
        public event BuscaAnalisesDeUmProcessoCompletedEventHandler BuscaAnalisesDeUmProcessoCompleted;
        
        /// <remarks/>
        public event BuscaAnalisesDeUmProcessoCompressedCompletedEventHandler BuscaAnalisesDeUmProcessoCompressedCompleted;
        
        /// <remarks/>
        public event BuscaCabecalhoParaFicheiroFacturacaoCompletedEventHandler BuscaCabecalhoParaFicheiroFacturacaoCompleted;
        
        /// <remarks/>
        public event BuscaCabecalhoParaFicheiroFacturacaoCompressedCompletedEventHandler BuscaCabecalhoParaFicheiroFacturacaoCompressedCompleted;
        
        /// <remarks/>
        public event BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaCompletedEventHandler BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaCompleted;
        
        /// <remarks/>
        public event BuscaProcessosEntreDoisNumeros_V2CompletedEventHandler BuscaProcessosEntreDoisNumeros_V2Completed;
        
        /// <remarks/>
        public event BuscaListaFormsFacturacaoCompletedEventHandler BuscaListaFormsFacturacaoCompleted;
        
        /// <remarks/>
        public event VerificaSeProcessoTemEntidadeFacturadaCompletedEventHandler VerificaSeProcessoTemEntidadeFacturadaCompleted;
        
        /// <remarks/>
        public event VerificaSeProcessoTemRequisicaoFacturadaCompletedEventHandler VerificaSeProcessoTemRequisicaoFacturadaCompleted;
        
        /// <remarks/>
        public event VerificaSeProcessoTemPostoFacturadoCompletedEventHandler VerificaSeProcessoTemPostoFacturadoCompleted;
        
        /// <remarks/>
        public event BuscaQuemEstaPorFacturarCompletedEventHandler BuscaQuemEstaPorFacturarCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoCompletedEventHandler BuscaFacturacaoCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorDatasCompletedEventHandler BuscaFacturacaoPorDatasCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoProcessosLotesCompletedEventHandler BuscaFacturacaoProcessosLotesCompleted;
        
        /// <remarks/>
        public event BuscaLoteCompletedEventHandler BuscaLoteCompleted;
        
        /// <remarks/>
        public event BuscaLotesCompletedEventHandler BuscaLotesCompleted;
        
        /// <remarks/>
        public event BuscaLotesOrdenadosCompletedEventHandler BuscaLotesOrdenadosCompleted;
        
        /// <remarks/>
        public event BuscaLotesOrdenadosUserCompletedEventHandler BuscaLotesOrdenadosUserCompleted;
        
        /// <remarks/>
        public event ReservaLotesCompletedEventHandler ReservaLotesCompleted;
        
        /// <remarks/>
        public event ReservaLotesManualCompletedEventHandler ReservaLotesManualCompleted;
        
        /// <remarks/>
        public event DesmarcaLotesCompletedEventHandler DesmarcaLotesCompleted;
        
        /// <remarks/>
        public event LibertaLotesUserCompletedEventHandler LibertaLotesUserCompleted;
        
        /// <remarks/>
        public event FacturacaoGeralProcessoCompletedEventHandler FacturacaoGeralProcessoCompleted;
        
        /// <remarks/>
        public event DesFacturacaoGeralProcessoCompletedEventHandler DesFacturacaoGeralProcessoCompleted;
        
        /// <remarks/>
        public event BuscaPrecosEntidadeAnalise_FCompletedEventHandler BuscaPrecosEntidadeAnalise_FCompleted;
        
        /// <remarks/>
        public event RecalcularLotesCompletedEventHandler RecalcularLotesCompleted;
        
        /// <remarks/>
        public event ApagaLoteCompletedEventHandler ApagaLoteCompleted;
        
        /// <remarks/>
        public event InsereFacturaMulticareCompletedEventHandler InsereFacturaMulticareCompleted;
        
        /// <remarks/>
        public event RetiraProcessosFacturaMulticareCompletedEventHandler RetiraProcessosFacturaMulticareCompleted;
        
        /// <remarks/>
        public event RemoveFacturaMulticareCompletedEventHandler RemoveFacturaMulticareCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorMesAnoMulticareCompletedEventHandler BuscaFacturacaoPorMesAnoMulticareCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorMesAnoMulticareEnviadosCompletedEventHandler BuscaFacturacaoPorMesAnoMulticareEnviadosCompleted;
        
        /// <remarks/>
        public event BuscaRequisicoesMultiCareCompletedEventHandler BuscaRequisicoesMultiCareCompleted;
        
        /// <remarks/>
        public event ActualizaFaturacaoMulticareCompletedEventHandler ActualizaFaturacaoMulticareCompleted;
        
        /// <remarks/>
        public event ActualizaFaturacaoMulticareListaCompletedEventHandler ActualizaFaturacaoMulticareListaCompleted;
        
        /// <remarks/>
        public event BuscaPostosPercentagemCompletedEventHandler BuscaPostosPercentagemCompleted;
        
        /// <remarks/>
        public event BuscaFacturadosCompletedEventHandler BuscaFacturadosCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorPostoNewCompletedEventHandler BuscaFacturacaoPorPostoNewCompleted;
        
        /// <remarks/>
        public event BuscaFacturacao_Percentagens_PostosCompletedEventHandler BuscaFacturacao_Percentagens_PostosCompleted;
        
        /// <remarks/>
        public event BuscaFacturacao_PercentagensFinaisPostosCompletedEventHandler BuscaFacturacao_PercentagensFinaisPostosCompleted;
        
        /// <remarks/>
        public event BuscaFacturacaoPorProcessoCompletedEventHandler BuscaFacturacaoPorProcessoCompleted;
        
        /// <remarks/>
        public event BuscaPostosFactComissoesCompletedEventHandler BuscaPostosFactComissoesCompleted;
        
        /// <remarks/>
        public event BuscaPostosFactComissoesGestaoCompletedEventHandler BuscaPostosFactComissoesGestaoCompleted;
        
        /// <remarks/>
        public event ActualizaPostosFactComissoesCompletedEventHandler ActualizaPostosFactComissoesCompleted;
        
        /// <remarks/>
        public event FacturacaoFechoInserirCompletedEventHandler FacturacaoFechoInserirCompleted;
        
        /// <remarks/>
        public event FacturacaoFechoApagarCompletedEventHandler FacturacaoFechoApagarCompleted;
        
        /// <remarks/>
        public event FacturacaoFechoBuscaCompletedEventHandler FacturacaoFechoBuscaCompleted;
        
        /// <remarks/>
        public event FacturacaoFechoBuscaAnoCompletedEventHandler FacturacaoFechoBuscaAnoCompleted;
        
        /// <remarks/>
        public event AlterarPostoDeProcessoFacturadoCompletedEventHandler AlterarPostoDeProcessoFacturadoCompleted;
        
        /// <remarks/>
        public event AlterarPostoDeProcessoFacturadoRecalculaCompletedEventHandler AlterarPostoDeProcessoFacturadoRecalculaCompleted;
        
        /// <remarks/>
        public event FacturacaoOnline_InserirCompletedEventHandler FacturacaoOnline_InserirCompleted;
        
        /// <remarks/>
        public event FacturacaoOnline_BuscaCompletedEventHandler FacturacaoOnline_BuscaCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaCobrancasPorDataPagamento", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaCobrancasPorDataPagamento(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string user, ref System.Data.DataSet ds_cobrancas) {
            object[] results = this.Invoke("BuscaCobrancasPorDataPagamento", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        user,
                        ds_cobrancas});
            ds_cobrancas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaCobrancasPorDataPagamento(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string user, System.Data.DataSet ds_cobrancas, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaCobrancasPorDataPagamento", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        user,
                        ds_cobrancas}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaCobrancasPorDataPagamento(System.IAsyncResult asyncResult, out System.Data.DataSet ds_cobrancas) {
            object[] results = this.EndInvoke(asyncResult);
            ds_cobrancas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaCobrancasPorDataPagamentoAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string user, System.Data.DataSet ds_cobrancas) {
            this.BuscaCobrancasPorDataPagamentoAsync(frase, programa, dt_inicial, dt_final, posto, user, ds_cobrancas, null);
        }
        
        /// <remarks/>
        public void BuscaCobrancasPorDataPagamentoAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string user, System.Data.DataSet ds_cobrancas, object userState) {
            if ((this.BuscaCobrancasPorDataPagamentoOperationCompleted == null)) {
                this.BuscaCobrancasPorDataPagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaCobrancasPorDataPagamentoOperationCompleted);
            }
            this.InvokeAsync("BuscaCobrancasPorDataPagamento", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        user,
                        ds_cobrancas}, this.BuscaCobrancasPorDataPagamentoOperationCompleted, userState);
        }
        
        private void OnBuscaCobrancasPorDataPagamentoOperationCompleted(object arg) {
            if ((this.BuscaCobrancasPorDataPagamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaCobrancasPorDataPagamentoCompleted(this, new BuscaCobrancasPorDataPagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaCobrancasPorDataPagamentoCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaCobrancasPorDataPagamentoCompressed(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsCobrancasData) {
            object[] results = this.Invoke("BuscaCobrancasPorDataPagamentoCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user});
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaCobrancasPorDataPagamentoCompressed(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaCobrancasPorDataPagamentoCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaCobrancasPorDataPagamentoCompressed(System.IAsyncResult asyncResult, out byte[] dsCobrancasData) {
            object[] results = this.EndInvoke(asyncResult);
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaCobrancasPorDataPagamentoCompressedAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user) {
            this.BuscaCobrancasPorDataPagamentoCompressedAsync(frase, programa, dataI, dataF, posto, user, null);
        }
        
        /// <remarks/>
        public void BuscaCobrancasPorDataPagamentoCompressedAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, object userState) {
            if ((this.BuscaCobrancasPorDataPagamentoCompressedOperationCompleted == null)) {
                this.BuscaCobrancasPorDataPagamentoCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaCobrancasPorDataPagamentoCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaCobrancasPorDataPagamentoCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user}, this.BuscaCobrancasPorDataPagamentoCompressedOperationCompleted, userState);
        }
        
        private void OnBuscaCobrancasPorDataPagamentoCompressedOperationCompleted(object arg) {
            if ((this.BuscaCobrancasPorDataPagamentoCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaCobrancasPorDataPagamentoCompressedCompleted(this, new BuscaCobrancasPorDataPagamentoCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosPorDatasDeRegistoOuEntrada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosPorDatasDeRegistoOuEntrada(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, ref System.Data.DataSet ds_cobrancas) {
            object[] results = this.Invoke("BuscaProcessosPorDatasDeRegistoOuEntrada", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData,
                        ds_cobrancas});
            ds_cobrancas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProcessosPorDatasDeRegistoOuEntrada(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, System.Data.DataSet ds_cobrancas, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosPorDatasDeRegistoOuEntrada", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData,
                        ds_cobrancas}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProcessosPorDatasDeRegistoOuEntrada(System.IAsyncResult asyncResult, out System.Data.DataSet ds_cobrancas) {
            object[] results = this.EndInvoke(asyncResult);
            ds_cobrancas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaProcessosPorDatasDeRegistoOuEntradaAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, System.Data.DataSet ds_cobrancas) {
            this.BuscaProcessosPorDatasDeRegistoOuEntradaAsync(frase, programa, dataI, dataF, posto, user, qualData, ds_cobrancas, null);
        }
        
        /// <remarks/>
        public void BuscaProcessosPorDatasDeRegistoOuEntradaAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, System.Data.DataSet ds_cobrancas, object userState) {
            if ((this.BuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted == null)) {
                this.BuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted);
            }
            this.InvokeAsync("BuscaProcessosPorDatasDeRegistoOuEntrada", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData,
                        ds_cobrancas}, this.BuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted, userState);
        }
        
        private void OnBuscaProcessosPorDatasDeRegistoOuEntradaOperationCompleted(object arg) {
            if ((this.BuscaProcessosPorDatasDeRegistoOuEntradaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosPorDatasDeRegistoOuEntradaCompleted(this, new BuscaProcessosPorDatasDeRegistoOuEntradaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosPorDatasDeRegistoOuEntradaCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosPorDatasDeRegistoOuEntradaCompressed(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsCobrancasData) {
            object[] results = this.Invoke("BuscaProcessosPorDatasDeRegistoOuEntradaCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData});
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProcessosPorDatasDeRegistoOuEntradaCompressed(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosPorDatasDeRegistoOuEntradaCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProcessosPorDatasDeRegistoOuEntradaCompressed(System.IAsyncResult asyncResult, out byte[] dsCobrancasData) {
            object[] results = this.EndInvoke(asyncResult);
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaProcessosPorDatasDeRegistoOuEntradaCompressedAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData) {
            this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedAsync(frase, programa, dataI, dataF, posto, user, qualData, null);
        }
        
        /// <remarks/>
        public void BuscaProcessosPorDatasDeRegistoOuEntradaCompressedAsync(string frase, string programa, System.DateTime dataI, System.DateTime dataF, string posto, string user, string qualData, object userState) {
            if ((this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted == null)) {
                this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaProcessosPorDatasDeRegistoOuEntradaCompressed", new object[] {
                        frase,
                        programa,
                        dataI,
                        dataF,
                        posto,
                        user,
                        qualData}, this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted, userState);
        }
        
        private void OnBuscaProcessosPorDatasDeRegistoOuEntradaCompressedOperationCompleted(object arg) {
            if ((this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosPorDatasDeRegistoOuEntradaCompressedCompleted(this, new BuscaProcessosPorDatasDeRegistoOuEntradaCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
