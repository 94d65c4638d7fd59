/*
 * Calls remote SOAP operations over HTTP through the SoapHttpClientProtocol base class, with one
 * group of members per operation. An operation can be called in up to three ways: a blocking
 * method that calls Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and XxxAsync
 * overloads that call InvokeAsync and later raise an XxxCompleted event through a private
 * On...Completed handler. All three use the metadata of the attributed blocking method, found by
 * the operation-name string, so that method's name and its parameter names and order define the
 * XML on the wire. Every reply is read from an object array with the string return value at index
 * 0 and, where present, a DataSet at index 1. The SendOrPostCallback field of each operation is
 * created on its first XxxAsync call and reused after that.
 */
namespace Calsazo.Melnolia.servFacturacao {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute's first argument becomes the SOAPAction header, and both wrapper elements
        /// are placed in the given namespace. With Literal use and Wrapped style, each parameter is
        /// sent as a child element named after the parameter, so renaming mes_ano or ent_id changes
        /// the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereFacturaMulticare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereFacturaMulticare(string frase, string programa, string mes_ano, string ent_id, ref System.Data.DataSet ds_facturacao) {
            // Invoke finds this method's metadata by the name string, serializes the array against
            // the parameter list position by position, posts it and blocks until the reply
            // arrives. A SOAP fault from the server is thrown as a SoapException, so neither
            // assignment below runs when the call fails.
            object[] results = this.Invoke("InsereFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        ds_facturacao});
            // ds_facturacao is a ref parameter, so it is sent and also returned. The reply array
            // holds the return value first and the ref value second, so results here is {string,
            // DataSet}, and the caller's variable is reassigned to the DataSet read from the
            // reply.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Casting a null element gives null rather than throwing, so callers should expect a
            // null string as well as text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The array must keep the synchronous method's
        /// parameter order, because BeginInvoke reuses that method's metadata. The returned
        /// IAsyncResult must be passed to EndInsereFacturaMulticare to read the outcome.
        /// </summary>
        public System.IAsyncResult BeginInsereFacturaMulticare(string frase, string programa, string mes_ano, string ent_id, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any failure from it. The ref
        /// DataSet of the blocking form is an out here, because the outgoing DataSet was already
        /// handed to Begin.
        /// </summary>
        public string EndInsereFacturaMulticare(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The base class tracks pending event-based calls by userState,
        /// so two overlapping calls through this overload clash; use the userState overload to run
        /// calls side by side.
        /// </summary>
        public void InsereFacturaMulticareAsync(string frase, string programa, string mes_ano, string ent_id, System.Data.DataSet ds_facturacao) {
            this.InsereFacturaMulticareAsync(frase, programa, mes_ano, ent_id, ds_facturacao, null);
        }
        
        /// <summary>
        /// userState goes along with the call and comes back in the event arguments, which lets one
        /// handler tell concurrent calls apart. It is also the key that CancelAsync accepts.
        /// </summary>
        public void InsereFacturaMulticareAsync(string frase, string programa, string mes_ano, string ent_id, System.Data.DataSet ds_facturacao, object userState) {
            // The delegate is built on the first call only and is shared by every later call on
            // this instance.
            if ((this.InsereFacturaMulticareOperationCompleted == null)) {
                this.InsereFacturaMulticareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereFacturaMulticareOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, the completion callback is
            // posted to the synchronization context that was current when this line ran, so a call
            // started on a UI thread completes on that thread.
            this.InvokeAsync("InsereFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        ds_facturacao}, this.InsereFacturaMulticareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs and raises it again as the typed
        /// InsereFacturaMulticareCompleted event.
        /// </summary>
        private void OnInsereFacturaMulticareOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.InsereFacturaMulticareCompleted != null)) {
                // Results, Error, Cancelled and UserState are passed unchanged to the typed event
                // arguments; Results has the same {string, DataSet} layout as the blocking call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereFacturaMulticareCompleted(this, new InsereFacturaMulticareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// processosARemoverDaFactura is serialized as a sequence of long values under an element
        /// with that parameter's name. This operation has no DataSet in either direction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetiraProcessosFacturaMulticare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetiraProcessosFacturaMulticare(string frase, string programa, string mesAno, string entId, string lote, long[] processosARemoverDaFactura) {
            // Six values go out in signature order, but there is no ref or out parameter, so the
            // reply array holds only the string at index 0.
            object[] results = this.Invoke("RetiraProcessosFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote,
                        processosARemoverDaFactura});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same six values in the same order as the blocking form. Unlike the XxxAsync
        /// form, the callback is not marshalled back to the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BeginRetiraProcessosFacturaMulticare(string frase, string programa, string mesAno, string entId, string lote, long[] processosARemoverDaFactura, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RetiraProcessosFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote,
                        processosARemoverDaFactura}, callback, asyncState);
        }
        
        /// <summary>
        /// Only the string comes back; there is no DataSet to unpack.
        /// </summary>
        public string EndRetiraProcessosFacturaMulticare(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so overlapping calls through this overload clash, as with the other
        /// overloads of this kind.
        /// </summary>
        public void RetiraProcessosFacturaMulticareAsync(string frase, string programa, string mesAno, string entId, string lote, long[] processosARemoverDaFactura) {
            this.RetiraProcessosFacturaMulticareAsync(frase, programa, mesAno, entId, lote, processosARemoverDaFactura, null);
        }
        
        /// <summary>
        /// Creates the shared delegate if needed, then queues the six values with userState as the
        /// call's key.
        /// </summary>
        public void RetiraProcessosFacturaMulticareAsync(string frase, string programa, string mesAno, string entId, string lote, long[] processosARemoverDaFactura, object userState) {
            if ((this.RetiraProcessosFacturaMulticareOperationCompleted == null)) {
                this.RetiraProcessosFacturaMulticareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetiraProcessosFacturaMulticareOperationCompleted);
            }
            this.InvokeAsync("RetiraProcessosFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote,
                        processosARemoverDaFactura}, this.RetiraProcessosFacturaMulticareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RetiraProcessosFacturaMulticareCompleted when it has subscribers and otherwise
        /// discards the result.
        /// </summary>
        private void OnRetiraProcessosFacturaMulticareOperationCompleted(object arg) {
            if ((this.RetiraProcessosFacturaMulticareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetiraProcessosFacturaMulticareCompleted(this, new RetiraProcessosFacturaMulticareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five strings go out and only a string comes back; lote is sent as text, so no numeric
        /// check happens on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveFacturaMulticare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RemoveFacturaMulticare(string frase, string programa, string mesAno, string entId, string lote) {
            // The reply array has a single entry because no parameter is ref or out.
            object[] results = this.Invoke("RemoveFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same five values in signature order; pass the IAsyncResult to EndRemoveFacturaMulticare.
        /// </summary>
        public System.IAsyncResult BeginRemoveFacturaMulticare(string frase, string programa, string mesAno, string entId, string lote, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call ends and rethrows any failure from the call.
        /// </summary>
        public string EndRemoveFacturaMulticare(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void RemoveFacturaMulticareAsync(string frase, string programa, string mesAno, string entId, string lote) {
            this.RemoveFacturaMulticareAsync(frase, programa, mesAno, entId, lote, null);
        }
        
        /// <summary>
        /// Builds the delegate on first use, then starts the call keyed by userState.
        /// </summary>
        public void RemoveFacturaMulticareAsync(string frase, string programa, string mesAno, string entId, string lote, object userState) {
            if ((this.RemoveFacturaMulticareOperationCompleted == null)) {
                this.RemoveFacturaMulticareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFacturaMulticareOperationCompleted);
            }
            this.InvokeAsync("RemoveFacturaMulticare", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        lote}, this.RemoveFacturaMulticareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveFacturaMulticareCompleted; with no subscriber the result and any error are
        /// lost.
        /// </summary>
        private void OnRemoveFacturaMulticareOperationCompleted(object arg) {
            if ((this.RemoveFacturaMulticareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveFacturaMulticareCompleted(this, new RemoveFacturaMulticareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// factura is sent as an XML boolean ("true" or "false"). The DataSet comes after it in
        /// both the signature and the array and must stay last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorMesAnoMulticare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorMesAnoMulticare(string frase, string programa, string mes_ano, string ent_id, bool factura, ref System.Data.DataSet ds_facturacao) {
            // The order is frase, programa, mes_ano, ent_id, factura, ds_facturacao. Reordering
            // the array without changing the signature would send values under the wrong element
            // names, or make serialization fail when the types differ.
            object[] results = this.Invoke("BuscaFacturacaoPorMesAnoMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        factura,
                        ds_facturacao});
            // Six values go in but only two come out: index 1 is the ref DataSet, not the sixth
            // input.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The DataSet is passed by value here; the server's reply DataSet is returned through
        /// EndBuscaFacturacaoPorMesAnoMulticare.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacaoPorMesAnoMulticare(string frase, string programa, string mes_ano, string ent_id, bool factura, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacaoPorMesAnoMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        factura,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives back the string and the reply DataSet from the same two-entry array as the
        /// blocking form.
        /// </summary>
        public string EndBuscaFacturacaoPorMesAnoMulticare(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFacturacaoPorMesAnoMulticareAsync(string frase, string programa, string mes_ano, string ent_id, bool factura, System.Data.DataSet ds_facturacao) {
            this.BuscaFacturacaoPorMesAnoMulticareAsync(frase, programa, mes_ano, ent_id, factura, ds_facturacao, null);
        }
        
        /// <summary>
        /// Creates the delegate once, then queues the call with the bool and the DataSet in their
        /// signature positions.
        /// </summary>
        public void BuscaFacturacaoPorMesAnoMulticareAsync(string frase, string programa, string mes_ano, string ent_id, bool factura, System.Data.DataSet ds_facturacao, object userState) {
            if ((this.BuscaFacturacaoPorMesAnoMulticareOperationCompleted == null)) {
                this.BuscaFacturacaoPorMesAnoMulticareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorMesAnoMulticareOperationCompleted);
            }
            this.InvokeAsync("BuscaFacturacaoPorMesAnoMulticare", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        factura,
                        ds_facturacao}, this.BuscaFacturacaoPorMesAnoMulticareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturacaoPorMesAnoMulticareCompleted with the untouched Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnBuscaFacturacaoPorMesAnoMulticareOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorMesAnoMulticareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorMesAnoMulticareCompleted(this, new BuscaFacturacaoPorMesAnoMulticareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dpIni and dpFim are long and are sent as XML longs, so any Int64 value passes without
        /// truncation; this side does not check that dpIni is at most dpFim.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorMesAnoMulticareEnviados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorMesAnoMulticareEnviados(string frase, string programa, string mes_ano, string ent_id, long dpIni, long dpFim, ref System.Data.DataSet ds_facturacao) {
            // Seven values go out. For example, mes_ano "x", dpIni 5 and dpFim 9 become the third,
            // fifth and sixth child elements, in that order.
            object[] results = this.Invoke("BuscaFacturacaoPorMesAnoMulticareEnviados", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        dpIni,
                        dpFim,
                        ds_facturacao});
            // The reply is still {string, DataSet}: the DataSet sent seventh comes back at index
            // 1, because only ref and out values follow the return value.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same seven values in signature order; read the outcome with
        /// EndBuscaFacturacaoPorMesAnoMulticareEnviados.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacaoPorMesAnoMulticareEnviados(string frase, string programa, string mes_ano, string ent_id, long dpIni, long dpFim, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacaoPorMesAnoMulticareEnviados", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        dpIni,
                        dpFim,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks index 1 into the out DataSet before returning the string at index 0.
        /// </summary>
        public string EndBuscaFacturacaoPorMesAnoMulticareEnviados(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFacturacaoPorMesAnoMulticareEnviadosAsync(string frase, string programa, string mes_ano, string ent_id, long dpIni, long dpFim, System.Data.DataSet ds_facturacao) {
            this.BuscaFacturacaoPorMesAnoMulticareEnviadosAsync(frase, programa, mes_ano, ent_id, dpIni, dpFim, ds_facturacao, null);
        }
        
        /// <summary>
        /// Builds the delegate on first use and queues the seven values under userState.
        /// </summary>
        public void BuscaFacturacaoPorMesAnoMulticareEnviadosAsync(string frase, string programa, string mes_ano, string ent_id, long dpIni, long dpFim, System.Data.DataSet ds_facturacao, object userState) {
            if ((this.BuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted == null)) {
                this.BuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted);
            }
            this.InvokeAsync("BuscaFacturacaoPorMesAnoMulticareEnviados", new object[] {
                        frase,
                        programa,
                        mes_ano,
                        ent_id,
                        dpIni,
                        dpFim,
                        ds_facturacao}, this.BuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturacaoPorMesAnoMulticareEnviadosCompleted when someone has subscribed.
        /// </summary>
        private void OnBuscaFacturacaoPorMesAnoMulticareEnviadosOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorMesAnoMulticareEnviadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorMesAnoMulticareEnviadosCompleted(this, new BuscaFacturacaoPorMesAnoMulticareEnviadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dop_primeiro and dop_ultimo are strings, so no format or range check happens here; the
        /// text reaches the server exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaRequisicoesMultiCare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaRequisicoesMultiCare(string frase, string programa, string dop_primeiro, string dop_ultimo, string ent, ref System.Data.DataSet ds_requisicoes) {
            // The array order must follow the signature: frase, programa, dop_primeiro,
            // dop_ultimo, ent, ds_requisicoes.
            object[] results = this.Invoke("BuscaRequisicoesMultiCare", new object[] {
                        frase,
                        programa,
                        dop_primeiro,
                        dop_ultimo,
                        ent,
                        ds_requisicoes});
            // Reassigns the caller's ds_requisicoes to the DataSet from the reply; other
            // references to the old DataSet keep its old content.
            ds_requisicoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the DataSet by value; its reply copy is returned through
        /// EndBuscaRequisicoesMultiCare.
        /// </summary>
        public System.IAsyncResult BeginBuscaRequisicoesMultiCare(string frase, string programa, string dop_primeiro, string dop_ultimo, string ent, System.Data.DataSet ds_requisicoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaRequisicoesMultiCare", new object[] {
                        frase,
                        programa,
                        dop_primeiro,
                        dop_ultimo,
                        ent,
                        ds_requisicoes}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then unpacks the string and the DataSet.
        /// </summary>
        public string EndBuscaRequisicoesMultiCare(System.IAsyncResult asyncResult, out System.Data.DataSet ds_requisicoes) {
            object[] results = this.EndInvoke(asyncResult);
            ds_requisicoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaRequisicoesMultiCareAsync(string frase, string programa, string dop_primeiro, string dop_ultimo, string ent, System.Data.DataSet ds_requisicoes) {
            this.BuscaRequisicoesMultiCareAsync(frase, programa, dop_primeiro, dop_ultimo, ent, ds_requisicoes, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate, then starts the call keyed by userState.
        /// </summary>
        public void BuscaRequisicoesMultiCareAsync(string frase, string programa, string dop_primeiro, string dop_ultimo, string ent, System.Data.DataSet ds_requisicoes, object userState) {
            if ((this.BuscaRequisicoesMultiCareOperationCompleted == null)) {
                this.BuscaRequisicoesMultiCareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaRequisicoesMultiCareOperationCompleted);
            }
            this.InvokeAsync("BuscaRequisicoesMultiCare", new object[] {
                        frase,
                        programa,
                        dop_primeiro,
                        dop_ultimo,
                        ent,
                        ds_requisicoes}, this.BuscaRequisicoesMultiCareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaRequisicoesMultiCareCompleted; a missing subscriber means the outcome is
        /// silently dropped.
        /// </summary>
        private void OnBuscaRequisicoesMultiCareOperationCompleted(object arg) {
            if ((this.BuscaRequisicoesMultiCareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaRequisicoesMultiCareCompleted(this, new BuscaRequisicoesMultiCareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides frase and programa, only the DataSet carries data. A DataSet in a SOAP message
        /// is written with its schema and a diffgram of its rows, so row states travel with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaFaturacaoMulticare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaFaturacaoMulticare(string frase, string programa, ref System.Data.DataSet ds_facturacao) {
            // A three-element array; the DataSet is last and is also the ref value read back
            // below.
            object[] results = this.Invoke("ActualizaFaturacaoMulticare", new object[] {
                        frase,
                        programa,
                        ds_facturacao});
            // The server's DataSet replaces the caller's, so the caller sees any changes the
            // server made only through this reassigned variable.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same three values; the reply DataSet comes back through EndActualizaFaturacaoMulticare.
        /// </summary>
        public System.IAsyncResult BeginActualizaFaturacaoMulticare(string frase, string programa, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaFaturacaoMulticare", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string and hands back the reply DataSet through the out parameter.
        /// </summary>
        public string EndActualizaFaturacaoMulticare(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void ActualizaFaturacaoMulticareAsync(string frase, string programa, System.Data.DataSet ds_facturacao) {
            this.ActualizaFaturacaoMulticareAsync(frase, programa, ds_facturacao, null);
        }
        
        /// <summary>
        /// Builds the delegate on first use, then queues the call keyed by userState.
        /// </summary>
        public void ActualizaFaturacaoMulticareAsync(string frase, string programa, System.Data.DataSet ds_facturacao, object userState) {
            if ((this.ActualizaFaturacaoMulticareOperationCompleted == null)) {
                this.ActualizaFaturacaoMulticareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFaturacaoMulticareOperationCompleted);
            }
            this.InvokeAsync("ActualizaFaturacaoMulticare", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, this.ActualizaFaturacaoMulticareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaFaturacaoMulticareCompleted when it has subscribers.
        /// </summary>
        private void OnActualizaFaturacaoMulticareOperationCompleted(object arg) {
            if ((this.ActualizaFaturacaoMulticareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaFaturacaoMulticareCompleted(this, new ActualizaFaturacaoMulticareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The signature is the same as ActualizaFaturacaoMulticare; the two differ only in
        /// operation name and SOAPAction. A mistyped name string could therefore call the other
        /// operation without any error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaFaturacaoMulticareLista", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaFaturacaoMulticareLista(string frase, string programa, ref System.Data.DataSet ds_facturacao) {
            // The name string must equal this method's name so that Invoke picks up this attribute
            // and not the one above.
            object[] results = this.Invoke("ActualizaFaturacaoMulticareLista", new object[] {
                        frase,
                        programa,
                        ds_facturacao});
            // Same reply layout as the non-list variant: string first, DataSet second.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginActualizaFaturacaoMulticareLista(string frase, string programa, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaFaturacaoMulticareLista", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the DataSet from index 1 after EndInvoke rethrows any failure.
        /// </summary>
        public string EndActualizaFaturacaoMulticareLista(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            object[] results = this.EndInvoke(asyncResult);
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void ActualizaFaturacaoMulticareListaAsync(string frase, string programa, System.Data.DataSet ds_facturacao) {
            this.ActualizaFaturacaoMulticareListaAsync(frase, programa, ds_facturacao, null);
        }
        
        /// <summary>
        /// Creates its own delegate, separate from the non-list operation's, then queues the call.
        /// </summary>
        public void ActualizaFaturacaoMulticareListaAsync(string frase, string programa, System.Data.DataSet ds_facturacao, object userState) {
            if ((this.ActualizaFaturacaoMulticareListaOperationCompleted == null)) {
                this.ActualizaFaturacaoMulticareListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFaturacaoMulticareListaOperationCompleted);
            }
            this.InvokeAsync("ActualizaFaturacaoMulticareLista", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, this.ActualizaFaturacaoMulticareListaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaFaturacaoMulticareListaCompleted with the untouched completion data.
        /// </summary>
        private void OnActualizaFaturacaoMulticareListaOperationCompleted(object arg) {
            if ((this.ActualizaFaturacaoMulticareListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaFaturacaoMulticareListaCompleted(this, new ActualizaFaturacaoMulticareListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// posto is sent as a string, and ds_postos is sent and returned as the ref DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPostosPercentagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPostosPercentagem(string frase, string programa, string posto, ref System.Data.DataSet ds_postos) {
            // Four values go out; the DataSet is last, as in every other operation here that takes
            // one.
            object[] results = this.Invoke("BuscaPostosPercentagem", new object[] {
                        frase,
                        programa,
                        posto,
                        ds_postos});
            // Reassigns ds_postos from the reply, so the caller's variable refers to the DataSet
            // read from the reply.
            ds_postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Four values in signature order; read the outcome with EndBuscaPostosPercentagem.
        /// </summary>
        public System.IAsyncResult BeginBuscaPostosPercentagem(string frase, string programa, string posto, System.Data.DataSet ds_postos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPostosPercentagem", new object[] {
                        frase,
                        programa,
                        posto,
                        ds_postos}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call, then unpacks the DataSet and the string.
        /// </summary>
        public string EndBuscaPostosPercentagem(System.IAsyncResult asyncResult, out System.Data.DataSet ds_postos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaPostosPercentagemAsync(string frase, string programa, string posto, System.Data.DataSet ds_postos) {
            this.BuscaPostosPercentagemAsync(frase, programa, posto, ds_postos, null);
        }
        
        /// <summary>
        /// Builds the delegate once, then starts the call keyed by userState.
        /// </summary>
        public void BuscaPostosPercentagemAsync(string frase, string programa, string posto, System.Data.DataSet ds_postos, object userState) {
            if ((this.BuscaPostosPercentagemOperationCompleted == null)) {
                this.BuscaPostosPercentagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPostosPercentagemOperationCompleted);
            }
            this.InvokeAsync("BuscaPostosPercentagem", new object[] {
                        frase,
                        programa,
                        posto,
                        ds_postos}, this.BuscaPostosPercentagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaPostosPercentagemCompleted when it has subscribers and otherwise drops the
        /// result.
        /// </summary>
        private void OnBuscaPostosPercentagemOperationCompleted(object arg) {
            if ((this.BuscaPostosPercentagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPostosPercentagemCompleted(this, new BuscaPostosPercentagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dsFacturacao is out, so no DataSet is sent. Only frase, programa and pesq go out, and
        /// pesq is serialized by XmlSerializer from its public fields and properties.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturados(string frase, string programa, PesquisaFacturacao pesq, out System.Data.DataSet dsFacturacao) {
            // Out parameters are left out of the request, so this array has three entries while
            // the reply still has two.
            object[] results = this.Invoke("BuscaFacturados", new object[] {
                        frase,
                        programa,
                        pesq});
            // The out parameter must be assigned before returning, so it is taken from index 1 of
            // the reply.
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// There is no DataSet parameter here at all, since nothing is sent for it.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturados(string frase, string programa, PesquisaFacturacao pesq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturados", new object[] {
                        frase,
                        programa,
                        pesq}, callback, asyncState);
        }
        
        /// <summary>
        /// The DataSet exists only in the reply; it is unpacked from index 1.
        /// </summary>
        public string EndBuscaFacturados(System.IAsyncResult asyncResult, out System.Data.DataSet dsFacturacao) {
            object[] results = this.EndInvoke(asyncResult);
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFacturadosAsync(string frase, string programa, PesquisaFacturacao pesq) {
            this.BuscaFacturadosAsync(frase, programa, pesq, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use and queues only the three input values.
        /// </summary>
        public void BuscaFacturadosAsync(string frase, string programa, PesquisaFacturacao pesq, object userState) {
            if ((this.BuscaFacturadosOperationCompleted == null)) {
                this.BuscaFacturadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturadosOperationCompleted);
            }
            this.InvokeAsync("BuscaFacturados", new object[] {
                        frase,
                        programa,
                        pesq}, this.BuscaFacturadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturadosCompleted with the Results array, which holds the string and the
        /// reply DataSet.
        /// </summary>
        private void OnBuscaFacturadosOperationCompleted(object arg) {
            if ((this.BuscaFacturadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturadosCompleted(this, new BuscaFacturadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dopInicial, dopFinal and pos_id are strings; their mixed spelling is kept exactly,
        /// because each name becomes an element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorPostoNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorPostoNew(string frase, string programa, string dopInicial, string dopFinal, string pos_id, ref System.Data.DataSet ds_processos) {
            // Six values go out with the DataSet last; it is also the ref value read back below.
            object[] results = this.Invoke("BuscaFacturacaoPorPostoNew", new object[] {
                        frase,
                        programa,
                        dopInicial,
                        dopFinal,
                        pos_id,
                        ds_processos});
            // Replaces the caller's ds_processos with the DataSet from the reply.
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same six values by value; the reply DataSet comes back through
        /// EndBuscaFacturacaoPorPostoNew.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacaoPorPostoNew(string frase, string programa, string dopInicial, string dopFinal, string pos_id, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacaoPorPostoNew", new object[] {
                        frase,
                        programa,
                        dopInicial,
                        dopFinal,
                        pos_id,
                        ds_processos}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then unpacks index 1 and index 0.
        /// </summary>
        public string EndBuscaFacturacaoPorPostoNew(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFacturacaoPorPostoNewAsync(string frase, string programa, string dopInicial, string dopFinal, string pos_id, System.Data.DataSet ds_processos) {
            this.BuscaFacturacaoPorPostoNewAsync(frase, programa, dopInicial, dopFinal, pos_id, ds_processos, null);
        }
        
        /// <summary>
        /// Builds the delegate on first use, then queues the call keyed by userState.
        /// </summary>
        public void BuscaFacturacaoPorPostoNewAsync(string frase, string programa, string dopInicial, string dopFinal, string pos_id, System.Data.DataSet ds_processos, object userState) {
            if ((this.BuscaFacturacaoPorPostoNewOperationCompleted == null)) {
                this.BuscaFacturacaoPorPostoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorPostoNewOperationCompleted);
            }
            this.InvokeAsync("BuscaFacturacaoPorPostoNew", new object[] {
                        frase,
                        programa,
                        dopInicial,
                        dopFinal,
                        pos_id,
                        ds_processos}, this.BuscaFacturacaoPorPostoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturacaoPorPostoNewCompleted only when someone has subscribed.
        /// </summary>
        private void OnBuscaFacturacaoPorPostoNewOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorPostoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorPostoNewCompleted(this, new BuscaFacturacaoPorPostoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The underscores are part of the operation name and SOAPAction, so the attribute, the
        /// method name and the Invoke string must match character for character.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacao_Percentagens_Postos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacao_Percentagens_Postos(string frase, string programa, ref System.Data.DataSet ds) {
            // Sends frase, programa and the DataSet ds, in that order.
            object[] results = this.Invoke("BuscaFacturacao_Percentagens_Postos", new object[] {
                        frase,
                        programa,
                        ds});
            // ds is reassigned to the DataSet from the reply at index 1.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same three values; read the result with EndBuscaFacturacao_Percentagens_Postos.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacao_Percentagens_Postos(string frase, string programa, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacao_Percentagens_Postos", new object[] {
                        frase,
                        programa,
                        ds}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed, rethrows any failure, then unpacks the DataSet and the
        /// string.
        /// </summary>
        public string EndBuscaFacturacao_Percentagens_Postos(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            object[] results = this.EndInvoke(asyncResult);
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    }
}
