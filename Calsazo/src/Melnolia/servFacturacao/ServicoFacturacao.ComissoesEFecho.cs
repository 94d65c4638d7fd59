/*
 * Wraps a set of remote operations on a SOAP service, most of which exchange a DataSet, as client
 * calls on a partial proxy class. Nearly every operation has three forms that send the same
 * positional argument array: a blocking call through Invoke, a Begin/End pair through BeginInvoke
 * and EndInvoke, and an event form through InvokeAsync. The event form creates one
 * SendOrPostCallback per operation on first use, keeps it in a field, and its handler turns the
 * InvokeCompletedEventArgs into the operation's own args and raises its Completed event. Responses
 * are read by position: results[0] holds the string result and results[1] the returned DataSet,
 * where there is one.
 */
namespace Calsazo.Melnolia.servFacturacao {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		/// <summary>
		/// Shorthand overload that passes a null userState, so the completion event will report a
		/// null UserState and callers cannot tell overlapping calls apart by state.
		/// </summary>
		public void BuscaFacturacao_Percentagens_PostosAsync(string frase, string programa, System.Data.DataSet ds) {
            this.BuscaFacturacao_Percentagens_PostosAsync(frase, programa, ds, null);
        }
        
        /// <summary>
        /// Event-style entry point: it returns at once, and the result arrives only through the
        /// completion event. Because ds is passed by value here, any DataSet the server sends back
        /// is found in the event args' Results, not in the caller's variable.
        /// </summary>
        public void BuscaFacturacao_Percentagens_PostosAsync(string frase, string programa, System.Data.DataSet ds, object userState) {
            // The callback delegate is built once, on the first call, and the same instance is
            // reused by later calls on this proxy, so every call of this operation routes through
            // the single handler below.
            if ((this.BuscaFacturacao_Percentagens_PostosOperationCompleted == null)) {
                this.BuscaFacturacao_Percentagens_PostosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacao_Percentagens_PostosOperationCompleted);
            }
            // The string must equal the name of the proxy method that carries this operation's
            // SoapDocumentMethodAttribute, because the protocol looks the method up by that name
            // to find the action and wire layout. The array is matched to that method's parameters
            // by position, so the order frase, programa, ds must not change.
            this.InvokeAsync("BuscaFacturacao_Percentagens_Postos", new object[] {
                        frase,
                        programa,
                        ds}, this.BuscaFacturacao_Percentagens_PostosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call ends, posted to the synchronization context that was current when
        /// InvokeAsync started, so handlers raised from a UI thread come back on it. If nothing is
        /// subscribed to the Completed event, the response is dropped without notice.
        /// </summary>
        private void OnBuscaFacturacao_Percentagens_PostosOperationCompleted(object arg) {
            if ((this.BuscaFacturacao_Percentagens_PostosCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs built from the finished call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as the raw object array, so it keeps the same index layout
                // as the blocking call; Error, Cancelled and UserState are copied across
                // unchanged.
                this.BuscaFacturacao_Percentagens_PostosCompleted(this, new BuscaFacturacao_Percentagens_PostosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacao_PercentagensFinaisPostos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacao_PercentagensFinaisPostos(string frase, string programa, string pos_id, string posGrupo, int anomes, ref System.Data.DataSet ds) {
            // Blocks the calling thread until the response arrives or the call fails; a SOAP fault
            // from the server surfaces as a SoapException here rather than as a result string.
            // anomes is sent as an int for this operation, while the other operations in this file
            // take anomes as a string, so callers must convert accordingly.
            object[] results = this.Invoke("BuscaFacturacao_PercentagensFinaisPostos", new object[] {
                        frase,
                        programa,
                        pos_id,
                        posGrupo,
                        anomes,
                        ds});
            // Because ds is a ref parameter, the wrapped response returns it after the return
            // value, and the caller's variable is replaced by the DataSet read from the response.
            // Other references to the DataSet passed in keep pointing at the object that was sent.
            ds = ((System.Data.DataSet)(results[1]));
            // Example of the layout: the response yields a two-element array, results[0] the
            // operation's return string and results[1] the DataSet. A null element casts to a null
            // string without throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacao_PercentagensFinaisPostos(string frase, string programa, string pos_id, string posGrupo, int anomes, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns at once; the callback, if given, runs on a worker thread
            // rather than on the caller's synchronization context. The returned IAsyncResult must
            // later go to EndBuscaFacturacao_PercentagensFinaisPostos to obtain the outcome.
            return this.BeginInvoke("BuscaFacturacao_PercentagensFinaisPostos", new object[] {
                        frase,
                        programa,
                        pos_id,
                        posGrupo,
                        anomes,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacao_PercentagensFinaisPostos(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            // Waits for the call started by the matching Begin method if it has not finished, and
            // rethrows any failure of that call here.
            object[] results = this.EndInvoke(asyncResult);
            // The DataSet comes back as an out parameter because the Begin method could only take
            // ds by value; this is where the server's copy reaches the caller.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFacturacao_PercentagensFinaisPostosAsync(string frase, string programa, string pos_id, string posGrupo, int anomes, System.Data.DataSet ds) {
            // Forwards with a null userState; see the overload below for how the call proceeds.
            this.BuscaFacturacao_PercentagensFinaisPostosAsync(frase, programa, pos_id, posGrupo, anomes, ds, null);
        }
        
        /// <remarks/>
        public void BuscaFacturacao_PercentagensFinaisPostosAsync(string frase, string programa, string pos_id, string posGrupo, int anomes, System.Data.DataSet ds, object userState) {
            // Same one-time delegate setup as the other event-style calls, keyed to this
            // operation's own field and handler.
            if ((this.BuscaFacturacao_PercentagensFinaisPostosOperationCompleted == null)) {
                this.BuscaFacturacao_PercentagensFinaisPostosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacao_PercentagensFinaisPostosOperationCompleted);
            }
            // Sends six arguments in the order of the attributed method's parameters: frase,
            // programa, pos_id, posGrupo, anomes (as an int) and ds.
            this.InvokeAsync("BuscaFacturacao_PercentagensFinaisPostos", new object[] {
                        frase,
                        programa,
                        pos_id,
                        posGrupo,
                        anomes,
                        ds}, this.BuscaFacturacao_PercentagensFinaisPostosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturacao_PercentagensFinaisPostosCompleted only when someone has
        /// subscribed; otherwise the outcome, including any error, is not seen by anyone.
        /// </summary>
        private void OnBuscaFacturacao_PercentagensFinaisPostosOperationCompleted(object arg) {
            if ((this.BuscaFacturacao_PercentagensFinaisPostosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the whole Results array, in which index 1 is the DataSet
                // returned by the server.
                this.BuscaFacturacao_PercentagensFinaisPostosCompleted(this, new BuscaFacturacao_PercentagensFinaisPostosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorProcesso(string frase, string programa, long processo, ref System.Data.DataSet ds_facturacao) {
            // processo is a long and goes over the wire as a 64-bit integer; ds_facturacao is sent
            // with the request and, being ref, comes back in the response.
            object[] results = this.Invoke("BuscaFacturacaoPorProcesso", new object[] {
                        frase,
                        programa,
                        processo,
                        ds_facturacao});
            // Replaces the caller's ds_facturacao with the DataSet read from the response, so what
            // the caller sent is not the object it holds afterwards.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // The string at index 0 is the only other value in the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacaoPorProcesso(string frase, string programa, long processo, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same four-argument call; the DataSet is sent by value and
            // is only obtainable afterwards through EndBuscaFacturacaoPorProcesso.
            return this.BeginInvoke("BuscaFacturacaoPorProcesso", new object[] {
                        frase,
                        programa,
                        processo,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacaoPorProcesso(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            // Completes the call begun above; failures of the remote call are thrown from here,
            // not from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 holds the DataSet from the response and is handed out through the out
            // parameter.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFacturacaoPorProcessoAsync(string frase, string programa, long processo, System.Data.DataSet ds_facturacao) {
            // Null userState overload.
            this.BuscaFacturacaoPorProcessoAsync(frase, programa, processo, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void BuscaFacturacaoPorProcessoAsync(string frase, string programa, long processo, System.Data.DataSet ds_facturacao, object userState) {
            // Creates the callback for this operation only the first time it is needed.
            if ((this.BuscaFacturacaoPorProcessoOperationCompleted == null)) {
                this.BuscaFacturacaoPorProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorProcessoOperationCompleted);
            }
            // The argument order frase, programa, processo, ds_facturacao must match
            // BuscaFacturacaoPorProcesso, whose name this string points to.
            this.InvokeAsync("BuscaFacturacaoPorProcesso", new object[] {
                        frase,
                        programa,
                        processo,
                        ds_facturacao}, this.BuscaFacturacaoPorProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event form; results reach callers only through
        /// BuscaFacturacaoPorProcessoCompleted.
        /// </summary>
        private void OnBuscaFacturacaoPorProcessoOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the DataSet at index 1, as in the blocking call.
                this.BuscaFacturacaoPorProcessoCompleted(this, new BuscaFacturacaoPorProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPostosFactComissoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPostosFactComissoes(string frase, string programa, string pos_id, string anomes, ref System.Data.DataSet ds) {
            // Here pos_id and anomes are both strings; the response carries a return string and
            // the ref DataSet, read below in that order.
            object[] results = this.Invoke("BuscaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        pos_id,
                        anomes,
                        ds});
            // Overwrites ds with the DataSet deserialized from the response.
            ds = ((System.Data.DataSet)(results[1]));
            // Return value of the remote operation, always the first element of the results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPostosFactComissoes(string frase, string programa, string pos_id, string anomes, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Begins the five-argument call without waiting; pair it with
            // EndBuscaPostosFactComissoes.
            return this.BeginInvoke("BuscaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        pos_id,
                        anomes,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaPostosFactComissoes(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            // Blocks until the call finishes and rethrows any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            // Gives the caller the server's DataSet through the out parameter, the counterpart to
            // the ref parameter of the blocking form.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaPostosFactComissoesAsync(string frase, string programa, string pos_id, string anomes, System.Data.DataSet ds) {
            // Forwards with a null userState.
            this.BuscaPostosFactComissoesAsync(frase, programa, pos_id, anomes, ds, null);
        }
        
        /// <remarks/>
        public void BuscaPostosFactComissoesAsync(string frase, string programa, string pos_id, string anomes, System.Data.DataSet ds, object userState) {
            // One callback per operation, made on the first event-style call and kept for the life
            // of the proxy.
            if ((this.BuscaPostosFactComissoesOperationCompleted == null)) {
                this.BuscaPostosFactComissoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPostosFactComissoesOperationCompleted);
            }
            // Same argument array as the blocking form, in the same order.
            this.InvokeAsync("BuscaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        pos_id,
                        anomes,
                        ds}, this.BuscaPostosFactComissoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing if BuscaPostosFactComissoesCompleted has no subscribers.
        /// </summary>
        private void OnBuscaPostosFactComissoesOperationCompleted(object arg) {
            if ((this.BuscaPostosFactComissoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results with the error, cancellation flag and the userState the caller
                // passed in.
                this.BuscaPostosFactComissoesCompleted(this, new BuscaPostosFactComissoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPostosFactComissoesGestao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPostosFactComissoesGestao(string frase, string programa, string posGrupo, string tipo, string anomes, ref System.Data.DataSet ds) {
            // Unlike BuscaPostosFactComissoes, this sends posGrupo and tipo instead of pos_id; all
            // three selectors and anomes travel as strings.
            object[] results = this.Invoke("BuscaPostosFactComissoesGestao", new object[] {
                        frase,
                        programa,
                        posGrupo,
                        tipo,
                        anomes,
                        ds});
            // ds is replaced by the server's DataSet, found after the return value in the
            // response.
            ds = ((System.Data.DataSet)(results[1]));
            // The return string comes first in the results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPostosFactComissoesGestao(string frase, string programa, string posGrupo, string tipo, string anomes, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Starts the call; the callback runs off the caller's synchronization context, so UI
            // work there needs marshalling.
            return this.BeginInvoke("BuscaPostosFactComissoesGestao", new object[] {
                        frase,
                        programa,
                        posGrupo,
                        tipo,
                        anomes,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaPostosFactComissoesGestao(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            // Ends the call begun by BeginBuscaPostosFactComissoesGestao and surfaces its
            // exception, if any.
            object[] results = this.EndInvoke(asyncResult);
            // The returned DataSet leaves through the out parameter.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaPostosFactComissoesGestaoAsync(string frase, string programa, string posGrupo, string tipo, string anomes, System.Data.DataSet ds) {
            // Null userState overload.
            this.BuscaPostosFactComissoesGestaoAsync(frase, programa, posGrupo, tipo, anomes, ds, null);
        }
        
        /// <remarks/>
        public void BuscaPostosFactComissoesGestaoAsync(string frase, string programa, string posGrupo, string tipo, string anomes, System.Data.DataSet ds, object userState) {
            // The callback field is filled once and reused afterwards.
            if ((this.BuscaPostosFactComissoesGestaoOperationCompleted == null)) {
                this.BuscaPostosFactComissoesGestaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPostosFactComissoesGestaoOperationCompleted);
            }
            // Sends frase, programa, posGrupo, tipo, anomes and ds in that order.
            this.InvokeAsync("BuscaPostosFactComissoesGestao", new object[] {
                        frase,
                        programa,
                        posGrupo,
                        tipo,
                        anomes,
                        ds}, this.BuscaPostosFactComissoesGestaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaPostosFactComissoesGestaoCompleted on the context captured when the call
        /// began.
        /// </summary>
        private void OnBuscaPostosFactComissoesGestaoOperationCompleted(object arg) {
            if ((this.BuscaPostosFactComissoesGestaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the full results array, with the DataSet at index 1.
                this.BuscaPostosFactComissoesGestaoCompleted(this, new BuscaPostosFactComissoesGestaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPostosFactComissoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPostosFactComissoes(string frase, string programa, System.Data.DataSet ds) {
            // ds is sent by value: the server receives the DataSet, but nothing returns it, so the
            // caller's DataSet is not changed by the server's work.
            object[] results = this.Invoke("ActualizaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        ds});
            // The string result is the single element read from the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaPostosFactComissoes(string frase, string programa, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Begins the update without blocking; only a string comes back from the matching End
            // call.
            return this.BeginInvoke("ActualizaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaPostosFactComissoes(System.IAsyncResult asyncResult) {
            // The results array here has no DataSet element, only the return string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaPostosFactComissoesAsync(string frase, string programa, System.Data.DataSet ds) {
            // Null userState overload.
            this.ActualizaPostosFactComissoesAsync(frase, programa, ds, null);
        }
        
        /// <remarks/>
        public void ActualizaPostosFactComissoesAsync(string frase, string programa, System.Data.DataSet ds, object userState) {
            // Callback creation on first use.
            if ((this.ActualizaPostosFactComissoesOperationCompleted == null)) {
                this.ActualizaPostosFactComissoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPostosFactComissoesOperationCompleted);
            }
            // Argument order frase, programa, ds, matching ActualizaPostosFactComissoes.
            this.InvokeAsync("ActualizaPostosFactComissoes", new object[] {
                        frase,
                        programa,
                        ds}, this.ActualizaPostosFactComissoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when no handler is attached.
        /// </summary>
        private void OnActualizaPostosFactComissoesOperationCompleted(object arg) {
            if ((this.ActualizaPostosFactComissoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for subscribers of ActualizaPostosFactComissoesCompleted.
                this.ActualizaPostosFactComissoesCompleted(this, new ActualizaPostosFactComissoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoFechoInserir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoFechoInserir(string frase, string programa, string tipo, string anomes) {
            // Sends four strings and no DataSet; the server's whole reply is the string read
            // below.
            object[] results = this.Invoke("FacturacaoFechoInserir", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes});
            // Only element of the results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoFechoInserir(string frase, string programa, string tipo, string anomes, System.AsyncCallback callback, object asyncState) {
            // Starts the call; pair with EndFacturacaoFechoInserir to obtain the string and any
            // error.
            return this.BeginInvoke("FacturacaoFechoInserir", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoFechoInserir(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes and rethrows a failure of the remote call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoFechoInserirAsync(string frase, string programa, string tipo, string anomes) {
            // Null userState overload.
            this.FacturacaoFechoInserirAsync(frase, programa, tipo, anomes, null);
        }
        
        /// <remarks/>
        public void FacturacaoFechoInserirAsync(string frase, string programa, string tipo, string anomes, object userState) {
            // The callback for this operation is built once.
            if ((this.FacturacaoFechoInserirOperationCompleted == null)) {
                this.FacturacaoFechoInserirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoFechoInserirOperationCompleted);
            }
            // The four strings go in the order of FacturacaoFechoInserir's parameters.
            this.InvokeAsync("FacturacaoFechoInserir", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, this.FacturacaoFechoInserirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; without subscribers the string result is discarded.
        /// </summary>
        private void OnFacturacaoFechoInserirOperationCompleted(object arg) {
            if ((this.FacturacaoFechoInserirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancellation flag and userState through unchanged.
                this.FacturacaoFechoInserirCompleted(this, new FacturacaoFechoInserirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoFechoApagar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoFechoApagar(string frase, string programa, string tipo, string anomes) {
            // Same four string arguments as FacturacaoFechoInserir; the reply is a single string.
            object[] results = this.Invoke("FacturacaoFechoApagar", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes});
            // results holds one element here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoFechoApagar(string frase, string programa, string tipo, string anomes, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start; the outcome is read through EndFacturacaoFechoApagar.
            return this.BeginInvoke("FacturacaoFechoApagar", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoFechoApagar(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the call started by the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoFechoApagarAsync(string frase, string programa, string tipo, string anomes) {
            // Null userState overload.
            this.FacturacaoFechoApagarAsync(frase, programa, tipo, anomes, null);
        }
        
        /// <remarks/>
        public void FacturacaoFechoApagarAsync(string frase, string programa, string tipo, string anomes, object userState) {
            // Builds the callback on first use and keeps it.
            if ((this.FacturacaoFechoApagarOperationCompleted == null)) {
                this.FacturacaoFechoApagarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoFechoApagarOperationCompleted);
            }
            // Argument order frase, programa, tipo, anomes.
            this.InvokeAsync("FacturacaoFechoApagar", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, this.FacturacaoFechoApagarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FacturacaoFechoApagarCompleted only when it has subscribers.
        /// </summary>
        private void OnFacturacaoFechoApagarOperationCompleted(object arg) {
            if ((this.FacturacaoFechoApagarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation's own event args.
                this.FacturacaoFechoApagarCompleted(this, new FacturacaoFechoApagarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoFechoBusca", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoFechoBusca(string frase, string programa, string tipo, string anomes) {
            // Sends tipo and anomes as strings; nothing but a string comes back, so any lookup
            // result has to be carried in that string.
            object[] results = this.Invoke("FacturacaoFechoBusca", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes});
            // Single return value at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoFechoBusca(string frase, string programa, string tipo, string anomes, System.AsyncCallback callback, object asyncState) {
            // Starts the call without waiting for the response.
            return this.BeginInvoke("FacturacaoFechoBusca", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoFechoBusca(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows errors from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoFechoBuscaAsync(string frase, string programa, string tipo, string anomes) {
            // Null userState overload.
            this.FacturacaoFechoBuscaAsync(frase, programa, tipo, anomes, null);
        }
        
        /// <remarks/>
        public void FacturacaoFechoBuscaAsync(string frase, string programa, string tipo, string anomes, object userState) {
            // One-time callback creation.
            if ((this.FacturacaoFechoBuscaOperationCompleted == null)) {
                this.FacturacaoFechoBuscaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoFechoBuscaOperationCompleted);
            }
            // Same four arguments as the blocking form, in order.
            this.InvokeAsync("FacturacaoFechoBusca", new object[] {
                        frase,
                        programa,
                        tipo,
                        anomes}, this.FacturacaoFechoBuscaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event form of this operation.
        /// </summary>
        private void OnFacturacaoFechoBuscaOperationCompleted(object arg) {
            if ((this.FacturacaoFechoBuscaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the results array together with error and cancellation
                // state.
                this.FacturacaoFechoBuscaCompleted(this, new FacturacaoFechoBuscaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoFechoBuscaAno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoFechoBuscaAno(string frase, string programa, string tipo, string ano, ref System.Data.DataSet ds) {
            // Takes ano instead of anomes and, unlike FacturacaoFechoBusca, exchanges a DataSet:
            // sent with the request and returned through the ref parameter.
            object[] results = this.Invoke("FacturacaoFechoBuscaAno", new object[] {
                        frase,
                        programa,
                        tipo,
                        ano,
                        ds});
            // The DataSet read from the response replaces the caller's reference.
            ds = ((System.Data.DataSet)(results[1]));
            // Return string, the first element of the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoFechoBuscaAno(string frase, string programa, string tipo, string ano, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Starts the call; the DataSet is sent by value and the server's copy is read later in
            // EndFacturacaoFechoBuscaAno.
            return this.BeginInvoke("FacturacaoFechoBuscaAno", new object[] {
                        frase,
                        programa,
                        tipo,
                        ano,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoFechoBuscaAno(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            // Blocks until the call ends and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 carries the DataSet, handed back through the out parameter.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoFechoBuscaAnoAsync(string frase, string programa, string tipo, string ano, System.Data.DataSet ds) {
            // Null userState overload.
            this.FacturacaoFechoBuscaAnoAsync(frase, programa, tipo, ano, ds, null);
        }
        
        /// <remarks/>
        public void FacturacaoFechoBuscaAnoAsync(string frase, string programa, string tipo, string ano, System.Data.DataSet ds, object userState) {
            // Creates this operation's callback only once.
            if ((this.FacturacaoFechoBuscaAnoOperationCompleted == null)) {
                this.FacturacaoFechoBuscaAnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoFechoBuscaAnoOperationCompleted);
            }
            // Five arguments in order: frase, programa, tipo, ano, ds.
            this.InvokeAsync("FacturacaoFechoBuscaAno", new object[] {
                        frase,
                        programa,
                        tipo,
                        ano,
                        ds}, this.FacturacaoFechoBuscaAnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call started; no subscribers means no
        /// notification.
        /// </summary>
        private void OnFacturacaoFechoBuscaAnoOperationCompleted(object arg) {
            if ((this.FacturacaoFechoBuscaAnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the DataSet at index 1 for the event args to read.
                this.FacturacaoFechoBuscaAnoCompleted(this, new FacturacaoFechoBuscaAnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarPostoDeProcessoFacturado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlterarPostoDeProcessoFacturado(string frase, string programa, long dop_id, string pos_id, string anomes) {
            // dop_id is a long, while pos_id and anomes are strings; the only reply is a string.
            object[] results = this.Invoke("AlterarPostoDeProcessoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        pos_id,
                        anomes});
            // One-element results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAlterarPostoDeProcessoFacturado(string frase, string programa, long dop_id, string pos_id, string anomes, System.AsyncCallback callback, object asyncState) {
            // Starts the five-argument call; EndAlterarPostoDeProcessoFacturado returns its
            // string.
            return this.BeginInvoke("AlterarPostoDeProcessoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        pos_id,
                        anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAlterarPostoDeProcessoFacturado(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any error it met.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarPostoDeProcessoFacturadoAsync(string frase, string programa, long dop_id, string pos_id, string anomes) {
            // Null userState overload.
            this.AlterarPostoDeProcessoFacturadoAsync(frase, programa, dop_id, pos_id, anomes, null);
        }
        
        /// <remarks/>
        public void AlterarPostoDeProcessoFacturadoAsync(string frase, string programa, long dop_id, string pos_id, string anomes, object userState) {
            // The callback is created once and reused.
            if ((this.AlterarPostoDeProcessoFacturadoOperationCompleted == null)) {
                this.AlterarPostoDeProcessoFacturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarPostoDeProcessoFacturadoOperationCompleted);
            }
            // Arguments go as frase, programa, dop_id, pos_id, anomes, matching the blocking
            // method.
            this.InvokeAsync("AlterarPostoDeProcessoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        pos_id,
                        anomes}, this.AlterarPostoDeProcessoFacturadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when handlers are attached.
        /// </summary>
        private void OnAlterarPostoDeProcessoFacturadoOperationCompleted(object arg) {
            if ((this.AlterarPostoDeProcessoFacturadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for AlterarPostoDeProcessoFacturadoCompleted subscribers.
                this.AlterarPostoDeProcessoFacturadoCompleted(this, new AlterarPostoDeProcessoFacturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarPostoDeProcessoFacturadoRecalcula", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlterarPostoDeProcessoFacturadoRecalcula(string frase, string programa, long dop_id) {
            // Takes only dop_id besides frase and programa, without pos_id or anomes; replies with
            // a single string.
            object[] results = this.Invoke("AlterarPostoDeProcessoFacturadoRecalcula", new object[] {
                        frase,
                        programa,
                        dop_id});
            // Return string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAlterarPostoDeProcessoFacturadoRecalcula(string frase, string programa, long dop_id, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the three-argument call.
            return this.BeginInvoke("AlterarPostoDeProcessoFacturadoRecalcula", new object[] {
                        frase,
                        programa,
                        dop_id}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAlterarPostoDeProcessoFacturadoRecalcula(System.IAsyncResult asyncResult) {
            // Waits for the call to end and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarPostoDeProcessoFacturadoRecalculaAsync(string frase, string programa, long dop_id) {
            // Null userState overload.
            this.AlterarPostoDeProcessoFacturadoRecalculaAsync(frase, programa, dop_id, null);
        }
        
        /// <remarks/>
        public void AlterarPostoDeProcessoFacturadoRecalculaAsync(string frase, string programa, long dop_id, object userState) {
            // One-time callback creation for this operation.
            if ((this.AlterarPostoDeProcessoFacturadoRecalculaOperationCompleted == null)) {
                this.AlterarPostoDeProcessoFacturadoRecalculaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarPostoDeProcessoFacturadoRecalculaOperationCompleted);
            }
            // Argument order frase, programa, dop_id.
            this.InvokeAsync("AlterarPostoDeProcessoFacturadoRecalcula", new object[] {
                        frase,
                        programa,
                        dop_id}, this.AlterarPostoDeProcessoFacturadoRecalculaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the event form; does nothing without subscribers.
        /// </summary>
        private void OnAlterarPostoDeProcessoFacturadoRecalculaOperationCompleted(object arg) {
            if ((this.AlterarPostoDeProcessoFacturadoRecalculaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results with their error, cancellation and state information.
                this.AlterarPostoDeProcessoFacturadoRecalculaCompleted(this, new AlterarPostoDeProcessoFacturadoRecalculaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoOnline_Inserir", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoOnline_Inserir(string frase, string programa, bool inserir, System.Data.DataSet ds_facturacao) {
            // The bool inserir is sent alongside ds_facturacao; the DataSet goes by value, so the
            // caller's copy is not updated from the reply.
            object[] results = this.Invoke("FacturacaoOnline_Inserir", new object[] {
                        frase,
                        programa,
                        inserir,
                        ds_facturacao});
            // The only value returned is the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoOnline_Inserir(string frase, string programa, bool inserir, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Starts the call; pair with EndFacturacaoOnline_Inserir.
            return this.BeginInvoke("FacturacaoOnline_Inserir", new object[] {
                        frase,
                        programa,
                        inserir,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoOnline_Inserir(System.IAsyncResult asyncResult) {
            // Blocks until the call completes and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoOnline_InserirAsync(string frase, string programa, bool inserir, System.Data.DataSet ds_facturacao) {
            // Null userState overload.
            this.FacturacaoOnline_InserirAsync(frase, programa, inserir, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void FacturacaoOnline_InserirAsync(string frase, string programa, bool inserir, System.Data.DataSet ds_facturacao, object userState) {
            // Creates the completion callback on the first event-style call and keeps it.
            if ((this.FacturacaoOnline_InserirOperationCompleted == null)) {
                this.FacturacaoOnline_InserirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoOnline_InserirOperationCompleted);
            }
            // Sends frase, programa, inserir and ds_facturacao in the order of
            // FacturacaoOnline_Inserir's parameters.
            this.InvokeAsync("FacturacaoOnline_Inserir", new object[] {
                        frase,
                        programa,
                        inserir,
                        ds_facturacao}, this.FacturacaoOnline_InserirOperationCompleted, userState);
        }

    }
}
