/*
 * Calls a remote SOAP web service for billing data: billing by month and year (with an entId and
 * tipo, or with a posto), processes matching a PesquisaProcessosFacturacao search, the analyses of
 * one process, a billing-file header, and the first and last process between two dates. Operations
 * appear in up to four calling styles that share one SOAP operation name: a blocking call, a
 * Begin/End pair, and an event-based Async method. The Async method routes its result through a
 * cached SendOrPostCallback to a private On...Completed handler, which raises a public event. Each
 * plain operation returns a string plus a DataSet, and its Compressed twin returns the same string
 * plus a byte array carried as base64 in the XML. The SoapHttpClientProtocol base class does
 * serialization and HTTP transport; these methods only pack arguments into an object array in
 * declared order and unpack the results array by position.
 */
namespace Calsazo.Melnolia.servFacturacao {
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void BuscaFacturacaoPorMesAnoCompressedAsync(string frase, string programa, string mesAno, string entId, object userState) {
            // The completion delegate is built on the first asynchronous call and stored in a
            // field, so every later call of this operation reuses the same SendOrPostCallback
            // instead of allocating a new one.
            if ((this.BuscaFacturacaoPorMesAnoCompressedOperationCompleted == null)) {
                this.BuscaFacturacaoPorMesAnoCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorMesAnoCompressedOperationCompleted);
            }
            // The operation name must equal the name of a method in this class that carries
            // SoapDocumentMethodAttribute, because the base class looks up the SOAP action and
            // parameter layout by that name. The array must list the inputs in that method's
            // parameter order. Nothing is returned here; the outcome arrives later through the
            // callback.
            this.InvokeAsync("BuscaFacturacaoPorMesAnoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId}, this.BuscaFacturacaoPorMesAnoCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes, on the synchronization context that was
        /// current when InvokeAsync was called, such as a UI thread. It turns the base class's
        /// generic InvokeCompletedEventArgs into the operation's own event args.
        /// </summary>
        private void OnBuscaFacturacaoPorMesAnoCompressedOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice,
            // although the request has already been sent.
            if ((this.BuscaFacturacaoPorMesAnoCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success Results holds the string return at index 0 and the out value at index
                // 1. A failure is not thrown at this point; it travels in Error, together with the
                // Cancelled flag and the caller's userState.
                this.BuscaFacturacaoPorMesAnoCompressedCompleted(this, new BuscaFacturacaoPorMesAnoCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturadosPorMesAnoME", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturadosPorMesAnoME(string frase, string programa, string mesAno, string entId, string tipo, ref System.Data.DataSet dsFacturacao) {
            // Invoke blocks until the response arrives. It throws a SoapException if the server
            // returns a SOAP fault and a WebException if the HTTP exchange fails. The DataSet is
            // included because it is a ref parameter, so its current contents are serialized into
            // the request.
            object[] results = this.Invoke("BuscaFacturadosPorMesAnoME", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo,
                        dsFacturacao});
            // Invoke returns the method's return value first, then each ref and out parameter in
            // declared order, so index 1 is the DataSet from the response. It replaces the
            // caller's reference rather than filling the object that was sent.
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            // The status string is passed back unchanged; this method does not inspect it.
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturadosPorMesAnoME(string frase, string programa, string mesAno, string entId, string tipo, System.Data.DataSet dsFacturacao, System.AsyncCallback callback, object asyncState) {
            // Starts the same SOAP operation without blocking. The name string points at the
            // synchronous method above, so both use its SOAP metadata. The DataSet is only input
            // here; the server's copy comes back through EndBuscaFacturadosPorMesAnoME.
            return this.BeginInvoke("BuscaFacturadosPorMesAnoME", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo,
                        dsFacturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturadosPorMesAnoME(System.IAsyncResult asyncResult, out System.Data.DataSet dsFacturacao) {
            // Needs the IAsyncResult returned by the matching Begin call. EndInvoke waits if the
            // call is still running and rethrows any fault or transport error that occurred
            // meanwhile.
            object[] results = this.EndInvoke(asyncResult);
            // The layout is the same as in the blocking call. The DataSet at index 1 is handed out
            // through an out parameter, since the Begin side had no ref variable to update.
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaFacturadosPorMesAnoMEAsync(string frase, string programa, string mesAno, string entId, string tipo, System.Data.DataSet dsFacturacao) {
            // A null userState gives the completion event no token for telling this call apart
            // from other calls of the same operation that are running at the same time.
            this.BuscaFacturadosPorMesAnoMEAsync(frase, programa, mesAno, entId, tipo, dsFacturacao, null);
        }

        /// <remarks/>
        public void BuscaFacturadosPorMesAnoMEAsync(string frase, string programa, string mesAno, string entId, string tipo, System.Data.DataSet dsFacturacao, object userState) {
            // The null check keeps one delegate per proxy instance for this operation; once set,
            // the field is never cleared here.
            if ((this.BuscaFacturadosPorMesAnoMEOperationCompleted == null)) {
                this.BuscaFacturadosPorMesAnoMEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturadosPorMesAnoMEOperationCompleted);
            }
            // Unlike the Begin/End pair, no IAsyncResult is returned. The result is delivered only
            // through the BuscaFacturadosPorMesAnoMECompleted event, and the DataSet sent here is
            // input only.
            this.InvokeAsync("BuscaFacturadosPorMesAnoME", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo,
                        dsFacturacao}, this.BuscaFacturadosPorMesAnoMEOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished BuscaFacturadosPorMesAnoME call to its public event; nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OnBuscaFacturadosPorMesAnoMEOperationCompleted(object arg) {
            if ((this.BuscaFacturadosPorMesAnoMECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the event args, which are left to pull the
                // string and the DataSet out of it.
                this.BuscaFacturadosPorMesAnoMECompleted(this, new BuscaFacturadosPorMesAnoMECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturadosPorMesAnoMECompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturadosPorMesAnoMECompressed(string frase, string programa, string mesAno, string entId, string tipo, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsFacturacaoData) {
            // Only the five inputs are sent. The byte array is an out parameter, so nothing from
            // it goes into the request, unlike the ref DataSet of the plain variant.
            object[] results = this.Invoke("BuscaFacturadosPorMesAnoMECompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo});
            // The base64Binary attribute on the parameter makes the bytes travel as base64 text in
            // the XML, and the serializer hands them back already decoded to a byte[]. This method
            // does no further unpacking.
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturadosPorMesAnoMECompressed(string frase, string programa, string mesAno, string entId, string tipo, System.AsyncCallback callback, object asyncState) {
            // Takes no byte array, because an out parameter has no input value to send; the bytes
            // are read later through EndBuscaFacturadosPorMesAnoMECompressed.
            return this.BeginInvoke("BuscaFacturadosPorMesAnoMECompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturadosPorMesAnoMECompressed(System.IAsyncResult asyncResult, out byte[] dsFacturacaoData) {
            // Like the other End methods, this rethrows any failure from the call and must be
            // paired with its own Begin result.
            object[] results = this.EndInvoke(asyncResult);
            // The decoded bytes at index 1 are returned exactly as the server sent them.
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaFacturadosPorMesAnoMECompressedAsync(string frase, string programa, string mesAno, string entId, string tipo) {
            // Convenience overload with no caller state; it shares the same completion delegate
            // and event as the full overload.
            this.BuscaFacturadosPorMesAnoMECompressedAsync(frase, programa, mesAno, entId, tipo, null);
        }

        /// <remarks/>
        public void BuscaFacturadosPorMesAnoMECompressedAsync(string frase, string programa, string mesAno, string entId, string tipo, object userState) {
            // Kept separate from the plain BuscaFacturadosPorMesAnoME delegate, so each operation
            // raises only its own Completed event.
            if ((this.BuscaFacturadosPorMesAnoMECompressedOperationCompleted == null)) {
                this.BuscaFacturadosPorMesAnoMECompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturadosPorMesAnoMECompressedOperationCompleted);
            }
            // The byte result is reached later through
            // BuscaFacturadosPorMesAnoMECompressedCompletedEventArgs, built in the handler below.
            this.InvokeAsync("BuscaFacturadosPorMesAnoMECompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        tipo}, this.BuscaFacturadosPorMesAnoMECompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw outcome in the Compressed event args; an error or cancellation is carried
        /// along rather than raised.
        /// </summary>
        private void OnBuscaFacturadosPorMesAnoMECompressedOperationCompleted(object arg) {
            if ((this.BuscaFacturadosPorMesAnoMECompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturadosPorMesAnoMECompressedCompleted(this, new BuscaFacturadosPorMesAnoMECompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorPosto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorPosto(string frase, string programa, string mesAno, string posto, ref System.Data.DataSet dsFacturacao) {
            // Uses a posto string where the entId and tipo operation has its last two inputs. The
            // ref DataSet is again serialized into the request and then replaced with the one in
            // the response.
            object[] results = this.Invoke("BuscaFacturacaoPorPosto", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto,
                        dsFacturacao});
            // Index 1 is the DataSet read from the response; the object the caller passed in is
            // not updated by this code, only the caller's variable is reassigned.
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            // Index 0 is the method's own string return value.
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacaoPorPosto(string frase, string programa, string mesAno, string posto, System.Data.DataSet dsFacturacao, System.AsyncCallback callback, object asyncState) {
            // Five inputs, including the DataSet as plain input. The response DataSet can only be
            // obtained from EndBuscaFacturacaoPorPosto.
            return this.BeginInvoke("BuscaFacturacaoPorPosto", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto,
                        dsFacturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacaoPorPosto(System.IAsyncResult asyncResult, out System.Data.DataSet dsFacturacao) {
            // Blocks until BuscaFacturacaoPorPosto completes if it has not already, then unpacks
            // the same two positions as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaFacturacaoPorPostoAsync(string frase, string programa, string mesAno, string posto, System.Data.DataSet dsFacturacao) {
            // Forwards with a null userState to the overload that does the work.
            this.BuscaFacturacaoPorPostoAsync(frase, programa, mesAno, posto, dsFacturacao, null);
        }

        /// <remarks/>
        public void BuscaFacturacaoPorPostoAsync(string frase, string programa, string mesAno, string posto, System.Data.DataSet dsFacturacao, object userState) {
            // Lazily creates the delegate that later calls
            // OnBuscaFacturacaoPorPostoOperationCompleted.
            if ((this.BuscaFacturacaoPorPostoOperationCompleted == null)) {
                this.BuscaFacturacaoPorPostoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorPostoOperationCompleted);
            }
            // The order must stay frase, programa, mesAno, posto, dsFacturacao to match the
            // synchronous method's parameters, since the serializer maps them by position.
            this.InvokeAsync("BuscaFacturacaoPorPosto", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto,
                        dsFacturacao}, this.BuscaFacturacaoPorPostoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises BuscaFacturacaoPorPostoCompleted
        /// only when a handler exists.
        /// </summary>
        private void OnBuscaFacturacaoPorPostoOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorPostoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorPostoCompleted(this, new BuscaFacturacaoPorPostoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorPostoCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorPostoCompressed(string frase, string programa, string mesAno, string posto, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsFacturacaoData) {
            // Four inputs go out; the out byte array adds nothing to the request body.
            object[] results = this.Invoke("BuscaFacturacaoPorPostoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto});
            // Base64 text from the response is already decoded into bytes; turning them into
            // anything else is left to the caller.
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacaoPorPostoCompressed(string frase, string programa, string mesAno, string posto, System.AsyncCallback callback, object asyncState) {
            // Begin form of the Compressed posto query; its arguments match the blocking call
            // minus the out array.
            return this.BeginInvoke("BuscaFacturacaoPorPostoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacaoPorPostoCompressed(System.IAsyncResult asyncResult, out byte[] dsFacturacaoData) {
            // EndInvoke rethrows a SOAP fault or a transport error from the finished call before
            // any index is read.
            object[] results = this.EndInvoke(asyncResult);
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaFacturacaoPorPostoCompressedAsync(string frase, string programa, string mesAno, string posto) {
            // Null userState overload; the completion event will report a null UserState.
            this.BuscaFacturacaoPorPostoCompressedAsync(frase, programa, mesAno, posto, null);
        }

        /// <remarks/>
        public void BuscaFacturacaoPorPostoCompressedAsync(string frase, string programa, string mesAno, string posto, object userState) {
            // One delegate per proxy for this operation, created on first use.
            if ((this.BuscaFacturacaoPorPostoCompressedOperationCompleted == null)) {
                this.BuscaFacturacaoPorPostoCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorPostoCompressedOperationCompleted);
            }
            // The result is delivered only through BuscaFacturacaoPorPostoCompressedCompleted.
            this.InvokeAsync("BuscaFacturacaoPorPostoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        posto}, this.BuscaFacturacaoPorPostoCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into the Compressed posto event args when someone is
        /// listening.
        /// </summary>
        private void OnBuscaFacturacaoPorPostoCompressedOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorPostoCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorPostoCompressedCompleted(this, new BuscaFacturacaoPorPostoCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosEntreDoisNumeros_V2_ParaFacturar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosEntreDoisNumeros_V2_ParaFacturar(string frase, string programa, PesquisaProcessosFacturacao pesqProc, out System.Data.DataSet dsProcessos) {
            // PesquisaProcessosFacturacao is written by XmlSerializer as a nested element of the
            // request, its serializable members becoming child elements. dsProcessos is out, so
            // only three values are sent.
            object[] results = this.Invoke("BuscaProcessosEntreDoisNumeros_V2_ParaFacturar", new object[] {
                        frase,
                        programa,
                        pesqProc});
            // Because dsProcessos is out, whatever the caller's variable held before is discarded
            // and replaced by the DataSet from the response.
            dsProcessos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProcessosEntreDoisNumeros_V2_ParaFacturar(string frase, string programa, PesquisaProcessosFacturacao pesqProc, System.AsyncCallback callback, object asyncState) {
            // Sends the same three inputs as the blocking call; the search object is serialized at
            // this point, so changes made to it after the call starts are not part of the request.
            return this.BeginInvoke("BuscaProcessosEntreDoisNumeros_V2_ParaFacturar", new object[] {
                        frase,
                        programa,
                        pesqProc}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProcessosEntreDoisNumeros_V2_ParaFacturar(System.IAsyncResult asyncResult, out System.Data.DataSet dsProcessos) {
            // Must be given the IAsyncResult from
            // BeginBuscaProcessosEntreDoisNumeros_V2_ParaFacturar; results are unpacked the same
            // way as in the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            dsProcessos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2_ParaFacturarAsync(string frase, string programa, PesquisaProcessosFacturacao pesqProc) {
            // Starts the search with no caller state attached.
            this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarAsync(frase, programa, pesqProc, null);
        }

        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2_ParaFacturarAsync(string frase, string programa, PesquisaProcessosFacturacao pesqProc, object userState) {
            // Caches the completion delegate on first use, as the other operations do.
            if ((this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted == null)) {
                this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted);
            }
            // Calls the operation by its exact name, which must keep matching the synchronous
            // method for the base class to find the SOAP metadata.
            this.InvokeAsync("BuscaProcessosEntreDoisNumeros_V2_ParaFacturar", new object[] {
                        frase,
                        programa,
                        pesqProc}, this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the search's Completed event with the raw Results, Error, Cancelled flag and
        /// userState.
        /// </summary>
        private void OnBuscaProcessosEntreDoisNumeros_V2_ParaFacturarOperationCompleted(object arg) {
            if ((this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompleted(this, new BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed(string frase, string programa, PesquisaProcessosFacturacao pesqProc, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsProcessosData) {
            // Compressed twin of the search: the same three inputs, with bytes in place of a
            // DataSet.
            object[] results = this.Invoke("BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed", new object[] {
                        frase,
                        programa,
                        pesqProc});
            // The byte array comes from base64 in the response and is returned without further
            // processing.
            dsProcessosData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed(string frase, string programa, PesquisaProcessosFacturacao pesqProc, System.AsyncCallback callback, object asyncState) {
            // Begin form; the byte array is read back through
            // EndBuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed.
            return this.BeginInvoke("BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed", new object[] {
                        frase,
                        programa,
                        pesqProc}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed(System.IAsyncResult asyncResult, out byte[] dsProcessosData) {
            // Rethrows any failure of the call before reading results.
            object[] results = this.EndInvoke(asyncResult);
            dsProcessosData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedAsync(string frase, string programa, PesquisaProcessosFacturacao pesqProc) {
            // Overload without userState.
            this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedAsync(frase, programa, pesqProc, null);
        }

        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedAsync(string frase, string programa, PesquisaProcessosFacturacao pesqProc, object userState) {
            // Lazily builds the delegate for the Compressed search.
            if ((this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted == null)) {
                this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted);
            }
            // The outcome reaches callers only through the Compressed search's Completed event.
            this.InvokeAsync("BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressed", new object[] {
                        frase,
                        programa,
                        pesqProc}, this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call's data to subscribers of the Compressed search event.
        /// </summary>
        private void OnBuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedOperationCompleted(object arg) {
            if ((this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedCompleted(this, new BuscaProcessosEntreDoisNumeros_V2_ParaFacturarCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAnalisesDeUmProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAnalisesDeUmProcesso(string frase, string programa, long dopId, out System.Data.DataSet dsAnalises) {
            // dopId is a long and is sent as an integer element. The first two string arguments
            // come first, as in every operation here.
            object[] results = this.Invoke("BuscaAnalisesDeUmProcesso", new object[] {
                        frase,
                        programa,
                        dopId});
            // The analyses arrive as a DataSet at index 1, after the string at index 0.
            dsAnalises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaAnalisesDeUmProcesso(string frase, string programa, long dopId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the analyses lookup; it takes the same dopId value.
            return this.BeginInvoke("BuscaAnalisesDeUmProcesso", new object[] {
                        frase,
                        programa,
                        dopId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaAnalisesDeUmProcesso(System.IAsyncResult asyncResult, out System.Data.DataSet dsAnalises) {
            // Waits for and unpacks the analyses call, rethrowing any error it ended with.
            object[] results = this.EndInvoke(asyncResult);
            dsAnalises = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaAnalisesDeUmProcessoAsync(string frase, string programa, long dopId) {
            // Null userState overload of the analyses lookup.
            this.BuscaAnalisesDeUmProcessoAsync(frase, programa, dopId, null);
        }

        /// <remarks/>
        public void BuscaAnalisesDeUmProcessoAsync(string frase, string programa, long dopId, object userState) {
            // One completion delegate per proxy for the analyses lookup.
            if ((this.BuscaAnalisesDeUmProcessoOperationCompleted == null)) {
                this.BuscaAnalisesDeUmProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAnalisesDeUmProcessoOperationCompleted);
            }
            // Fire-and-notify call; nothing is returned to the caller here.
            this.InvokeAsync("BuscaAnalisesDeUmProcesso", new object[] {
                        frase,
                        programa,
                        dopId}, this.BuscaAnalisesDeUmProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaAnalisesDeUmProcessoCompleted on the captured context if anyone subscribed.
        /// </summary>
        private void OnBuscaAnalisesDeUmProcessoOperationCompleted(object arg) {
            if ((this.BuscaAnalisesDeUmProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAnalisesDeUmProcessoCompleted(this, new BuscaAnalisesDeUmProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAnalisesDeUmProcessoCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAnalisesDeUmProcessoCompressed(string frase, string programa, long dopId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsAnalisesData) {
            // Same inputs as BuscaAnalisesDeUmProcesso, but the reply carries bytes instead of a
            // DataSet.
            object[] results = this.Invoke("BuscaAnalisesDeUmProcessoCompressed", new object[] {
                        frase,
                        programa,
                        dopId});
            // Decoded from base64 by the serializer; index 1 follows the string result at index 0.
            dsAnalisesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaAnalisesDeUmProcessoCompressed(string frase, string programa, long dopId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the Compressed analyses lookup.
            return this.BeginInvoke("BuscaAnalisesDeUmProcessoCompressed", new object[] {
                        frase,
                        programa,
                        dopId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaAnalisesDeUmProcessoCompressed(System.IAsyncResult asyncResult, out byte[] dsAnalisesData) {
            // Pairs with the Begin call above and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            dsAnalisesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaAnalisesDeUmProcessoCompressedAsync(string frase, string programa, long dopId) {
            // Overload that passes a null userState.
            this.BuscaAnalisesDeUmProcessoCompressedAsync(frase, programa, dopId, null);
        }

        /// <remarks/>
        public void BuscaAnalisesDeUmProcessoCompressedAsync(string frase, string programa, long dopId, object userState) {
            // Caches the Compressed analyses delegate on first use.
            if ((this.BuscaAnalisesDeUmProcessoCompressedOperationCompleted == null)) {
                this.BuscaAnalisesDeUmProcessoCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAnalisesDeUmProcessoCompressedOperationCompleted);
            }
            // The same three inputs in the same order as the synchronous method.
            this.InvokeAsync("BuscaAnalisesDeUmProcessoCompressed", new object[] {
                        frase,
                        programa,
                        dopId}, this.BuscaAnalisesDeUmProcessoCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the Compressed analyses result to its event, if subscribed.
        /// </summary>
        private void OnBuscaAnalisesDeUmProcessoCompressedOperationCompleted(object arg) {
            if ((this.BuscaAnalisesDeUmProcessoCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAnalisesDeUmProcessoCompressedCompleted(this, new BuscaAnalisesDeUmProcessoCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaCabecalhoParaFicheiroFacturacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaCabecalhoParaFicheiroFacturacao(string frase, string programa, string cabId, out System.Data.DataSet dsCabFacEntidades) {
            // cabId is sent as a string, not a number, so its formatting is up to the caller.
            object[] results = this.Invoke("BuscaCabecalhoParaFicheiroFacturacao", new object[] {
                        frase,
                        programa,
                        cabId});
            // The header data comes back as a DataSet at index 1.
            dsCabFacEntidades = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaCabecalhoParaFicheiroFacturacao(string frase, string programa, string cabId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the header lookup.
            return this.BeginInvoke("BuscaCabecalhoParaFicheiroFacturacao", new object[] {
                        frase,
                        programa,
                        cabId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaCabecalhoParaFicheiroFacturacao(System.IAsyncResult asyncResult, out System.Data.DataSet dsCabFacEntidades) {
            // Completes the header lookup and unpacks it the same way as the blocking call.
            object[] results = this.EndInvoke(asyncResult);
            dsCabFacEntidades = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaCabecalhoParaFicheiroFacturacaoAsync(string frase, string programa, string cabId) {
            // Forwards to the full overload with no caller state.
            this.BuscaCabecalhoParaFicheiroFacturacaoAsync(frase, programa, cabId, null);
        }

        /// <remarks/>
        public void BuscaCabecalhoParaFicheiroFacturacaoAsync(string frase, string programa, string cabId, object userState) {
            // Creates the header lookup's completion delegate once per proxy.
            if ((this.BuscaCabecalhoParaFicheiroFacturacaoOperationCompleted == null)) {
                this.BuscaCabecalhoParaFicheiroFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaCabecalhoParaFicheiroFacturacaoOperationCompleted);
            }
            // The outcome is reported through BuscaCabecalhoParaFicheiroFacturacaoCompleted.
            this.InvokeAsync("BuscaCabecalhoParaFicheiroFacturacao", new object[] {
                        frase,
                        programa,
                        cabId}, this.BuscaCabecalhoParaFicheiroFacturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the header event only when a handler is attached.
        /// </summary>
        private void OnBuscaCabecalhoParaFicheiroFacturacaoOperationCompleted(object arg) {
            if ((this.BuscaCabecalhoParaFicheiroFacturacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaCabecalhoParaFicheiroFacturacaoCompleted(this, new BuscaCabecalhoParaFicheiroFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaCabecalhoParaFicheiroFacturacaoCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaCabecalhoParaFicheiroFacturacaoCompressed(string frase, string programa, string cabId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsCabFacEntidadesData) {
            // Compressed header lookup: three inputs, with a byte array in the reply.
            object[] results = this.Invoke("BuscaCabecalhoParaFicheiroFacturacaoCompressed", new object[] {
                        frase,
                        programa,
                        cabId});
            // Bytes decoded from base64, returned as received.
            dsCabFacEntidadesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public System.IAsyncResult BeginBuscaCabecalhoParaFicheiroFacturacaoCompressed(string frase, string programa, string cabId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the Compressed header lookup.
            return this.BeginInvoke("BuscaCabecalhoParaFicheiroFacturacaoCompressed", new object[] {
                        frase,
                        programa,
                        cabId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaCabecalhoParaFicheiroFacturacaoCompressed(System.IAsyncResult asyncResult, out byte[] dsCabFacEntidadesData) {
            // Rethrows any failure, then reads the string and the bytes by position.
            object[] results = this.EndInvoke(asyncResult);
            dsCabFacEntidadesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        /// <remarks/>
        public void BuscaCabecalhoParaFicheiroFacturacaoCompressedAsync(string frase, string programa, string cabId) {
            // Overload with a null userState.
            this.BuscaCabecalhoParaFicheiroFacturacaoCompressedAsync(frase, programa, cabId, null);
        }

        /// <remarks/>
        public void BuscaCabecalhoParaFicheiroFacturacaoCompressedAsync(string frase, string programa, string cabId, object userState) {
            // Caches the Compressed header delegate on first use.
            if ((this.BuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted == null)) {
                this.BuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted);
            }
            // Starts the call; its completion goes through the handler below.
            this.InvokeAsync("BuscaCabecalhoParaFicheiroFacturacaoCompressed", new object[] {
                        frase,
                        programa,
                        cabId}, this.BuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished Compressed header call to its event subscribers.
        /// </summary>
        private void OnBuscaCabecalhoParaFicheiroFacturacaoCompressedOperationCompleted(object arg) {
            if ((this.BuscaCabecalhoParaFicheiroFacturacaoCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaCabecalhoParaFicheiroFacturacaoCompressedCompleted(this, new BuscaCabecalhoParaFicheiroFacturacaoCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada(string frase, string programa, System.DateTime dt1, System.DateTime dt2, ref System.Data.DataSet ds_processos) {
            // dt1 and dt2 are written as xs:dateTime values. The serializer takes each DateTime's
            // Kind into account, so local, UTC and unspecified values can be written with
            // different offset information. The ref DataSet is serialized into the request as
            // well.
            object[] results = this.Invoke("BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada", new object[] {
                        frase,
                        programa,
                        dt1,
                        dt2,
                        ds_processos});
            // The DataSet from the response replaces the caller's ds_processos reference; the
            // object that was sent is not filled in.
            ds_processos = ((System.Data.DataSet)(results[1]));
            // Returns the status string from index 0 without checking it.
            return ((string)(results[0]));
        }
    }
}
