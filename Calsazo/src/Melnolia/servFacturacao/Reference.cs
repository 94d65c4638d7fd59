namespace Calsazo.Melnolia.servFacturacao {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnFacturacaoOnline_InserirOperationCompleted(object arg) {
            if ((this.FacturacaoOnline_InserirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FacturacaoOnline_InserirCompleted(this, new FacturacaoOnline_InserirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoOnline_Busca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoOnline_Busca(string frase, string programa, string entidade, string sinistro, ref System.Data.DataSet ds) {
            object[] results = this.Invoke("FacturacaoOnline_Busca", new object[] {
                        frase,
                        programa,
                        entidade,
                        sinistro,
                        ds});
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoOnline_Busca(string frase, string programa, string entidade, string sinistro, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FacturacaoOnline_Busca", new object[] {
                        frase,
                        programa,
                        entidade,
                        sinistro,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoOnline_Busca(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            object[] results = this.EndInvoke(asyncResult);
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void FacturacaoOnline_BuscaAsync(string frase, string programa, string entidade, string sinistro, System.Data.DataSet ds) {
            this.FacturacaoOnline_BuscaAsync(frase, programa, entidade, sinistro, ds, null);
        }
        
        /// <remarks/>
        public void FacturacaoOnline_BuscaAsync(string frase, string programa, string entidade, string sinistro, System.Data.DataSet ds, object userState) {
            if ((this.FacturacaoOnline_BuscaOperationCompleted == null)) {
                this.FacturacaoOnline_BuscaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoOnline_BuscaOperationCompleted);
            }
            this.InvokeAsync("FacturacaoOnline_Busca", new object[] {
                        frase,
                        programa,
                        entidade,
                        sinistro,
                        ds}, this.FacturacaoOnline_BuscaOperationCompleted, userState);
        }
        
        private void OnFacturacaoOnline_BuscaOperationCompleted(object arg) {
            if ((this.FacturacaoOnline_BuscaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FacturacaoOnline_BuscaCompleted(this, new FacturacaoOnline_BuscaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PesquisaFacturacao {
        
        private int anoMesIntField;
        
        private TipoFacturacao2 tipoField;
        
        private string entIdField;
        
        private string posIdField;
        
        private string grupoPostosField;
        
        private string anoMesCabecalhoField;
        
        private long dopIField;
        
        private long dopFField;
        
        private long loteIField;
        
        private long loteFField;
        
        private long seqIField;
        
        private long seqFField;
        
        private bool facturadosField;
        
        private byte allTPField;
        
        /// <remarks/>
        public int AnoMesInt {
            get {
                return this.anoMesIntField;
            }
            set {
                this.anoMesIntField = value;
            }
        }
        
        /// <remarks/>
        public TipoFacturacao2 Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public string EntId {
            get {
                return this.entIdField;
            }
            set {
                this.entIdField = value;
            }
        }
        
        /// <remarks/>
        public string PosId {
            get {
                return this.posIdField;
            }
            set {
                this.posIdField = value;
            }
        }
        
        /// <remarks/>
        public string GrupoPostos {
            get {
                return this.grupoPostosField;
            }
            set {
                this.grupoPostosField = value;
            }
        }

        /// <remarks/>
        public string AnoMesCabecalho {
            get {
                return this.anoMesCabecalhoField;
            }
            set {
                this.anoMesCabecalhoField = value;
            }
        }
        
        /// <remarks/>
        public long DopI {
            get {
                return this.dopIField;
            }
            set {
                this.dopIField = value;
            }
        }
        
        /// <remarks/>
        public long DopF {
            get {
                return this.dopFField;
            }
            set {
                this.dopFField = value;
            }
        }
        
        /// <remarks/>
        public long LoteI {
            get {
                return this.loteIField;
            }
            set {
                this.loteIField = value;
            }
        }
        
        /// <remarks/>
        public long LoteF {
            get {
                return this.loteFField;
            }
            set {
                this.loteFField = value;
            }
        }
        
        /// <remarks/>
        public long SeqI {
            get {
                return this.seqIField;
            }
            set {
                this.seqIField = value;
            }
        }
        
        /// <remarks/>
        public long SeqF {
            get {
                return this.seqFField;
            }
            set {
                this.seqFField = value;
            }
        }
        
        /// <remarks/>
        public bool Facturados {
            get {
                return this.facturadosField;
            }
            set {
                this.facturadosField = value;
            }
        }
        
        /// <remarks/>
        public byte AllTP {
            get {
                return this.allTPField;
            }
            set {
                this.allTPField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PesquisaProcessosFacturacao {
        
        private long dopIField;
        
        private long dopFField;
        
        private string entIdField;
        
        private string grupoEntidadesField;
        
        private string posIdField;
        
        private string grupoPostosField;
        
        private string medicoIdField;
        
        private string centroSaudeIdField;

        private TipoFacturacao tipoFacturacaoField;
        
        private string anoMesCabecalhoField;
        
        private bool facturadosTodasEntidadesField;
        
        private bool facturadosField;
        
        private bool arsField;
        
        /// <remarks/>
        public long DopI {
            get {
                return this.dopIField;
            }
            set {
                this.dopIField = value;
            }
        }
        
        /// <remarks/>
        public long DopF {
            get {
                return this.dopFField;
            }
            set {
                this.dopFField = value;
            }
        }
        
        /// <remarks/>
        public string EntId {
            get {
                return this.entIdField;
            }
            set {
                this.entIdField = value;
            }
        }

        /// <remarks/>
        public string GrupoEntidades {
            get {
                return this.grupoEntidadesField;
            }
            set {
                this.grupoEntidadesField = value;
            }
        }
        
        /// <remarks/>
        public string PosId {
            get {
                return this.posIdField;
            }
            set {
                this.posIdField = value;
            }
        }
        
        /// <remarks/>
        public string GrupoPostos {
            get {
                return this.grupoPostosField;
            }
            set {
                this.grupoPostosField = value;
            }
        }

        /// <remarks/>
        public string MedicoId {
            get {
                return this.medicoIdField;
            }
            set {
                this.medicoIdField = value;
            }
        }
        
        /// <remarks/>
        public string CentroSaudeId {
            get {
                return this.centroSaudeIdField;
            }
            set {
                this.centroSaudeIdField = value;
            }
        }
        
        /// <remarks/>
        public TipoFacturacao TipoFacturacao {
            get {
                return this.tipoFacturacaoField;
            }
            set {
                this.tipoFacturacaoField = value;
            }
        }
        
        /// <remarks/>
        public string AnoMesCabecalho {
            get {
                return this.anoMesCabecalhoField;
            }
            set {
                this.anoMesCabecalhoField = value;
            }
        }
        
        /// <remarks/>
        public bool FacturadosTodasEntidades {
            get {
                return this.facturadosTodasEntidadesField;
            }
            set {
                this.facturadosTodasEntidadesField = value;
            }
        }
        
        /// <remarks/>
        public bool Facturados {
            get {
                return this.facturadosField;
            }
            set {
                this.facturadosField = value;
            }
        }
        
        /// <remarks/>
        public bool Ars {
            get {
                return this.arsField;
            }
            set {
                this.arsField = value;
            }
        }
    }
}
