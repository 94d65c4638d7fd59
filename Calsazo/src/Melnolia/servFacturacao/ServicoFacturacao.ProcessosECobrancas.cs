/*
 * Wraps remote SOAP operations as methods on an HTTP client proxy, each available as a blocking
 * call, a Begin/End pair and an event-based Async call. Every form packs its arguments into a
 * positional object array and hands it, with the operation name, to the base class's Invoke,
 * BeginInvoke or InvokeAsync. The reply comes back as an object array whose index 0 is the string
 * return value and whose index 1, when the operation has one, is the DataSet or byte array that
 * the wrapper copies into its ref or out parameter. Event-based calls lazily create one
 * SendOrPostCallback per operation in an instance field; that callback wraps the base completion
 * arguments and raises the matching Completed event. The Compressed operations return a
 * base64-encoded byte array instead of a DataSet and send no DataSet in the request.
 */
namespace Calsazo.Melnolia.servFacturacao {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action name becomes the SOAPAction header, and Wrapped/Literal means the arguments
        /// travel as child elements of one element named after the operation, serialized literally
        /// by XmlSerializer, so their names and order here must match the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosPorNumeros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosPorNumeros(string frase, string programa, string dopI, string dopF, string posto, string user, ref System.Data.DataSet dsCobrancas) {
            // The array order is the wire order of the parameters; dsCobrancas is ref, so its
            // current contents are serialized and sent as input as well as being read back from
            // the reply.
            object[] results = this.Invoke("BuscaProcessosPorNumeros", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user,
                        dsCobrancas});
            // Index 1 holds the DataSet deserialized from the reply, and it replaces the caller's
            // variable; any other reference the caller kept to the DataSet that was sent still
            // points at that older instance, which this call does not modify.
            dsCobrancas = ((System.Data.DataSet)(results[1]));
            // Index 0 is the operation's string return value; a SOAP fault surfaces as an
            // exception from Invoke before either cast runs.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The DataSet is taken by value here because a ref parameter cannot outlive the call; its
        /// contents are sent now, and the returned DataSet is only obtained through
        /// EndBuscaProcessosPorNumeros.
        /// </summary>
        public System.IAsyncResult BeginBuscaProcessosPorNumeros(string frase, string programa, string dopI, string dopF, string posto, string user, System.Data.DataSet dsCobrancas, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosPorNumeros", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user,
                        dsCobrancas}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult produced by the matching Begin call; EndInvoke blocks
        /// until the reply arrives and rethrows any error from the request, so both casts run only
        /// on success.
        /// </summary>
        public string EndBuscaProcessosPorNumeros(System.IAsyncResult asyncResult, out System.Data.DataSet dsCobrancas) {
            object[] results = this.EndInvoke(asyncResult);
            dsCobrancas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, which leaves the caller with no token to tell concurrent calls
        /// of this operation apart in the Completed handler.
        /// </summary>
        public void BuscaProcessosPorNumerosAsync(string frase, string programa, string dopI, string dopF, string posto, string user, System.Data.DataSet dsCobrancas) {
            this.BuscaProcessosPorNumerosAsync(frase, programa, dopI, dopF, posto, user, dsCobrancas, null);
        }
        
        /// <summary>
        /// userState is returned unchanged in the completion event arguments, so a caller that
        /// starts several requests can match each result to its request.
        /// </summary>
        public void BuscaProcessosPorNumerosAsync(string frase, string programa, string dopI, string dopF, string posto, string user, System.Data.DataSet dsCobrancas, object userState) {
            // The delegate is created on first use and then reused, so every async call of this
            // operation posts its completion to the same handler method.
            if ((this.BuscaProcessosPorNumerosOperationCompleted == null)) {
                this.BuscaProcessosPorNumerosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosPorNumerosOperationCompleted);
            }
            // InvokeAsync returns at once; when the reply or an error arrives, the base class
            // posts an InvokeCompletedEventArgs to the callback through the synchronization
            // context captured for this operation.
            this.InvokeAsync("BuscaProcessosPorNumeros", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user,
                        dsCobrancas}, this.BuscaProcessosPorNumerosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by InvokeAsync; if nothing is subscribed to
        /// BuscaProcessosPorNumerosCompleted, the reply, including any error, is discarded without
        /// notice.
        /// </summary>
        private void OnBuscaProcessosPorNumerosOperationCompleted(object arg) {
            if ((this.BuscaProcessosPorNumerosCompleted != null)) {
                // The posted argument is always the base class's completion type, so this cast
                // relies on the callback being reached only through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array, Error, Cancelled flag and UserState into the
                // operation-specific argument type; when Error is set, the Results array cannot be
                // relied on.
                this.BuscaProcessosPorNumerosCompleted(this, new BuscaProcessosPorNumerosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This variant of the processes-by-number query returns its data as bytes rather than as a
        /// DataSet, and dopI and dopF are typed long here, not string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosPorNumerosCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosPorNumerosCompressed(string frase, string programa, long dopI, long dopF, string posto, string user, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsCobrancasData) {
            // Only six arguments are sent: dsCobrancasData is an out parameter, so no DataSet
            // travels in the request, unlike the uncompressed operation above.
            object[] results = this.Invoke("BuscaProcessosPorNumerosCompressed", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user});
            // XmlSerializer has already turned the base64 element into raw bytes; this wrapper
            // does not decompress or parse them, so turning them into a DataSet is left to the
            // caller.
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes no byte-array argument because the data exists only in the reply; call
        /// EndBuscaProcessosPorNumerosCompressed with the returned IAsyncResult to get it.
        /// </summary>
        public System.IAsyncResult BeginBuscaProcessosPorNumerosCompressed(string frase, string programa, long dopI, long dopF, string posto, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosPorNumerosCompressed", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion and rethrows any request error, then splits the reply into the
        /// status string and the byte array, the same way as the synchronous form.
        /// </summary>
        public string EndBuscaProcessosPorNumerosCompressed(System.IAsyncResult asyncResult, out byte[] dsCobrancasData) {
            object[] results = this.EndInvoke(asyncResult);
            dsCobrancasData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState.
        /// </summary>
        public void BuscaProcessosPorNumerosCompressedAsync(string frase, string programa, long dopI, long dopF, string posto, string user) {
            this.BuscaProcessosPorNumerosCompressedAsync(frase, programa, dopI, dopF, posto, user, null);
        }
        
        public void BuscaProcessosPorNumerosCompressedAsync(string frase, string programa, long dopI, long dopF, string posto, string user, object userState) {
            // Lazily creates the shared completion delegate for the compressed operation, separate
            // from the uncompressed operation's delegate, so the two raise their own events.
            if ((this.BuscaProcessosPorNumerosCompressedOperationCompleted == null)) {
                this.BuscaProcessosPorNumerosCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosPorNumerosCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaProcessosPorNumerosCompressed", new object[] {
                        frase,
                        programa,
                        dopI,
                        dopF,
                        posto,
                        user}, this.BuscaProcessosPorNumerosCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaProcessosCompressedCompleted only when a handler is attached; the event
        /// arguments carry the byte array inside the raw Results array.
        /// </summary>
        private void OnBuscaProcessosPorNumerosCompressedOperationCompleted(object arg) {
            if ((this.BuscaProcessosPorNumerosCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosPorNumerosCompressedCompleted(this, new BuscaProcessosPorNumerosCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries processes within a date range; the two DateTime values are sent as XML date-time
        /// values, so their Kind affects how any time-zone offset is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosPagoSinalData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosPagoSinalData(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, ref System.Data.DataSet ds_processos) {
            // ds_processos is ref, so the caller's DataSet is serialized into the request
            // alongside the date bounds, and the reply replaces it.
            object[] results = this.Invoke("BuscaProcessosPagoSinalData", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ds_processos});
            // After the call the caller's variable refers to the DataSet from the reply, not to
            // the object that was passed in.
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The DataSet argument is sent by value; the resulting DataSet is available only through
        /// EndBuscaProcessosPagoSinalData.
        /// </summary>
        public System.IAsyncResult BeginBuscaProcessosPagoSinalData(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosPagoSinalData", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ds_processos}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns index 0 as the status string and puts index 1 into the out parameter once
        /// EndInvoke has confirmed the call did not fail.
        /// </summary>
        public string EndBuscaProcessosPagoSinalData(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaProcessosPagoSinalDataAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, System.Data.DataSet ds_processos) {
            this.BuscaProcessosPagoSinalDataAsync(frase, programa, dt_inicial, dt_final, ds_processos, null);
        }
        
        /// <summary>
        /// Same event-based pattern: lazy delegate creation, then InvokeAsync with the five
        /// arguments in wire order and the caller's userState.
        /// </summary>
        public void BuscaProcessosPagoSinalDataAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, System.Data.DataSet ds_processos, object userState) {
            if ((this.BuscaProcessosPagoSinalDataOperationCompleted == null)) {
                this.BuscaProcessosPagoSinalDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosPagoSinalDataOperationCompleted);
            }
            this.InvokeAsync("BuscaProcessosPagoSinalData", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ds_processos}, this.BuscaProcessosPagoSinalDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when there are no subscribers, so a failed call without a handler goes
        /// unnoticed.
        /// </summary>
        private void OnBuscaProcessosPagoSinalDataOperationCompleted(object arg) {
            if ((this.BuscaProcessosPagoSinalDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosPagoSinalDataCompleted(this, new BuscaProcessosPagoSinalDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a DataSet in both directions: the processes supplied by the caller are sent, and
        /// the reply, which replaces the caller's reference, carries whatever the service returns
        /// for them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaEntidadesDosProcessos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaEntidadesDosProcessos(string frase, string programa, ref System.Data.DataSet ds_processos) {
            // The request holds only the two leading strings and the DataSet, so any filtering
            // depends on what the caller has put into ds_processos beforehand.
            object[] results = this.Invoke("BuscaEntidadesDosProcessos", new object[] {
                        frase,
                        programa,
                        ds_processos});
            // Because ds_processos is reassigned here, rows added to the sent instance by other
            // code after this call are not part of the returned object.
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes the DataSet by value; the caller should read the updated data from
        /// EndBuscaEntidadesDosProcessos rather than from the instance passed in here.
        /// </summary>
        public System.IAsyncResult BeginBuscaEntidadesDosProcessos(string frase, string programa, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaEntidadesDosProcessos", new object[] {
                        frase,
                        programa,
                        ds_processos}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows request errors, so ds_processos is assigned only when the call
        /// succeeded.
        /// </summary>
        public string EndBuscaEntidadesDosProcessos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaEntidadesDosProcessosAsync(string frase, string programa, System.Data.DataSet ds_processos) {
            this.BuscaEntidadesDosProcessosAsync(frase, programa, ds_processos, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the completion handler is created once and reused for
        /// later calls.
        /// </summary>
        public void BuscaEntidadesDosProcessosAsync(string frase, string programa, System.Data.DataSet ds_processos, object userState) {
            if ((this.BuscaEntidadesDosProcessosOperationCompleted == null)) {
                this.BuscaEntidadesDosProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaEntidadesDosProcessosOperationCompleted);
            }
            this.InvokeAsync("BuscaEntidadesDosProcessos", new object[] {
                        frase,
                        programa,
                        ds_processos}, this.BuscaEntidadesDosProcessosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data into BuscaEntidadesDosProcessosCompletedEventArgs and
        /// raises the event only when it has a subscriber.
        /// </summary>
        private void OnBuscaEntidadesDosProcessosOperationCompleted(object arg) {
            if ((this.BuscaEntidadesDosProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaEntidadesDosProcessosCompleted(this, new BuscaEntidadesDosProcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves a DataSet named ds_forms through the same in-and-out ref pattern as the other
        /// DataSet queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaListaFormsControleCobrancas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaListaFormsControleCobrancas(string frase, string programa, ref System.Data.DataSet ds_forms) {
            // The caller's ds_forms is serialized into the request even when it is empty; an empty
            // DataSet still produces an element in the body.
            object[] results = this.Invoke("BuscaListaFormsControleCobrancas", new object[] {
                        frase,
                        programa,
                        ds_forms});
            // Replaces the caller's ds_forms reference with the DataSet from the reply.
            ds_forms = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form: the DataSet is sent as input only; the reply is read with
        /// EndBuscaListaFormsControleCobrancas.
        /// </summary>
        public System.IAsyncResult BeginBuscaListaFormsControleCobrancas(string frase, string programa, System.Data.DataSet ds_forms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaListaFormsControleCobrancas", new object[] {
                        frase,
                        programa,
                        ds_forms}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string at index 0 and assigns the DataSet at index 1 to the out parameter
        /// after EndInvoke confirms success.
        /// </summary>
        public string EndBuscaListaFormsControleCobrancas(System.IAsyncResult asyncResult, out System.Data.DataSet ds_forms) {
            object[] results = this.EndInvoke(asyncResult);
            ds_forms = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaListaFormsControleCobrancasAsync(string frase, string programa, System.Data.DataSet ds_forms) {
            this.BuscaListaFormsControleCobrancasAsync(frase, programa, ds_forms, null);
        }
        
        /// <summary>
        /// The userState given here comes back on the completion event arguments so the handler can
        /// correlate the reply.
        /// </summary>
        public void BuscaListaFormsControleCobrancasAsync(string frase, string programa, System.Data.DataSet ds_forms, object userState) {
            if ((this.BuscaListaFormsControleCobrancasOperationCompleted == null)) {
                this.BuscaListaFormsControleCobrancasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaListaFormsControleCobrancasOperationCompleted);
            }
            this.InvokeAsync("BuscaListaFormsControleCobrancas", new object[] {
                        frase,
                        programa,
                        ds_forms}, this.BuscaListaFormsControleCobrancasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into the typed event arguments; calls that complete with
        /// no subscriber lose their results.
        /// </summary>
        private void OnBuscaListaFormsControleCobrancasOperationCompleted(object arg) {
            if ((this.BuscaListaFormsControleCobrancasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaListaFormsControleCobrancasCompleted(this, new BuscaListaFormsControleCobrancasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same date-range shape as BuscaProcessosPagoSinalData, plus posto and qualData strings
        /// that the service receives as-is; this proxy does not validate them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosEntreDuasDatas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosEntreDuasDatas(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string qualData, ref System.Data.DataSet ds_processos) {
            // Seven arguments in wire order: the two strings, both dates, posto, qualData, then
            // the DataSet that is sent and later replaced.
            object[] results = this.Invoke("BuscaProcessosEntreDuasDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        qualData,
                        ds_processos});
            // The DataSet from the reply replaces the caller's variable; the instance passed in is
            // left as it was sent.
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes the DataSet by value and returns the IAsyncResult to hand to
        /// EndBuscaProcessosEntreDuasDatas.
        /// </summary>
        public System.IAsyncResult BeginBuscaProcessosEntreDuasDatas(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string qualData, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaProcessosEntreDuasDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        qualData,
                        ds_processos}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives or rethrows the request error, then unpacks the status
        /// string and the DataSet.
        /// </summary>
        public string EndBuscaProcessosEntreDuasDatas(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            object[] results = this.EndInvoke(asyncResult);
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaProcessosEntreDuasDatasAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string qualData, System.Data.DataSet ds_processos) {
            this.BuscaProcessosEntreDuasDatasAsync(frase, programa, dt_inicial, dt_final, posto, qualData, ds_processos, null);
        }
        
        /// <summary>
        /// Event-based start: the shared delegate is created on first use, then the seven arguments
        /// and userState go to InvokeAsync.
        /// </summary>
        public void BuscaProcessosEntreDuasDatasAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string posto, string qualData, System.Data.DataSet ds_processos, object userState) {
            if ((this.BuscaProcessosEntreDuasDatasOperationCompleted == null)) {
                this.BuscaProcessosEntreDuasDatasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosEntreDuasDatasOperationCompleted);
            }
            this.InvokeAsync("BuscaProcessosEntreDuasDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        posto,
                        qualData,
                        ds_processos}, this.BuscaProcessosEntreDuasDatasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaProcessosEntreDuasDatasCompleted only when a handler is attached.
        /// </summary>
        private void OnBuscaProcessosEntreDuasDatasOperationCompleted(object arg) {
            if ((this.BuscaProcessosEntreDuasDatasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaProcessosEntreDuasDatasCompleted(this, new BuscaProcessosEntreDuasDatasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an identifier string, a group string and a date range, together with a DataSet
        /// passed by ref, so results come back in the same object slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaCCobMapaCaixa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaCCobMapaCaixa(string frase, string programa, string pos_id, string pos_grupo, System.DateTime dtIni, System.DateTime dtFim, ref System.Data.DataSet ds) {
            // dtIni and dtFim follow the two identifier strings; keeping this order matters
            // because Wrapped/Literal binds elements by the declared parameter list.
            object[] results = this.Invoke("BuscaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        pos_id,
                        pos_grupo,
                        dtIni,
                        dtFim,
                        ds});
            // The caller's ds now refers to the DataSet returned by the service.
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same query; the DataSet argument is sent but cannot be updated
        /// through this method.
        /// </summary>
        public System.IAsyncResult BeginBuscaCCobMapaCaixa(string frase, string programa, string pos_id, string pos_grupo, System.DateTime dtIni, System.DateTime dtFim, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        pos_id,
                        pos_grupo,
                        dtIni,
                        dtFim,
                        ds}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous query, rethrowing any request error before the DataSet and
        /// status string are read.
        /// </summary>
        public string EndBuscaCCobMapaCaixa(System.IAsyncResult asyncResult, out System.Data.DataSet ds) {
            object[] results = this.EndInvoke(asyncResult);
            ds = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaCCobMapaCaixaAsync(string frase, string programa, string pos_id, string pos_grupo, System.DateTime dtIni, System.DateTime dtFim, System.Data.DataSet ds) {
            this.BuscaCCobMapaCaixaAsync(frase, programa, pos_id, pos_grupo, dtIni, dtFim, ds, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then starts the query without blocking and
        /// returns immediately.
        /// </summary>
        public void BuscaCCobMapaCaixaAsync(string frase, string programa, string pos_id, string pos_grupo, System.DateTime dtIni, System.DateTime dtFim, System.Data.DataSet ds, object userState) {
            if ((this.BuscaCCobMapaCaixaOperationCompleted == null)) {
                this.BuscaCCobMapaCaixaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaCCobMapaCaixaOperationCompleted);
            }
            this.InvokeAsync("BuscaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        pos_id,
                        pos_grupo,
                        dtIni,
                        dtFim,
                        ds}, this.BuscaCCobMapaCaixaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion and raises BuscaCCobMapaCaixaCompleted if anyone is listening.
        /// </summary>
        private void OnBuscaCCobMapaCaixaOperationCompleted(object arg) {
            if ((this.BuscaCCobMapaCaixaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaCCobMapaCaixaCompleted(this, new BuscaCCobMapaCaixaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the query operations, this one sends the DataSet by value and gets only a string
        /// back, so the caller's DataSet is never replaced or refreshed by the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaCCobMapaCaixa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaCCobMapaCaixa(string frase, string programa, System.Data.DataSet ds) {
            // The whole DataSet, including any pending row changes it carries, is serialized into
            // the request.
            object[] results = this.Invoke("ActualizaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        ds});
            // Only index 0 is read because this operation's reply carries no DataSet.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the DataSet send; the string result is read through
        /// EndActualizaCCobMapaCaixa.
        /// </summary>
        public System.IAsyncResult BeginActualizaCCobMapaCaixa(string frase, string programa, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        ds}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns only the status string; EndInvoke rethrows request errors instead of returning a
        /// value.
        /// </summary>
        public string EndActualizaCCobMapaCaixa(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaCCobMapaCaixaAsync(string frase, string programa, System.Data.DataSet ds) {
            this.ActualizaCCobMapaCaixaAsync(frase, programa, ds, null);
        }
        
        /// <summary>
        /// Starts the send without blocking; the completion delegate is created once and reused for
        /// later calls.
        /// </summary>
        public void ActualizaCCobMapaCaixaAsync(string frase, string programa, System.Data.DataSet ds, object userState) {
            if ((this.ActualizaCCobMapaCaixaOperationCompleted == null)) {
                this.ActualizaCCobMapaCaixaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaCCobMapaCaixaOperationCompleted);
            }
            this.InvokeAsync("ActualizaCCobMapaCaixa", new object[] {
                        frase,
                        programa,
                        ds}, this.ActualizaCCobMapaCaixaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaCCobMapaCaixaCompleted only when a handler is attached; otherwise the
        /// returned string and any error are dropped.
        /// </summary>
        private void OnActualizaCCobMapaCaixaOperationCompleted(object arg) {
            if ((this.ActualizaCCobMapaCaixaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaCCobMapaCaixaCompleted(this, new ActualizaCCobMapaCaixaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Query driven by a PesquisaFacturacao object instead of loose parameters; the DataSet is
        /// out, so nothing from the caller's side is sent for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaRequisicoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaRequisicoes(string frase, string programa, PesquisaFacturacao pesq, out System.Data.DataSet dsRequisicoes) {
            // pesq is serialized by XmlSerializer from its public members, so only those members
            // reach the service.
            object[] results = this.Invoke("BuscaRequisicoes", new object[] {
                        frase,
                        programa,
                        pesq});
            // The DataSet comes only from the reply; the out parameter is assigned even when index
            // 1 is null.
            dsRequisicoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Has no DataSet parameter because the data flows only from the service to the caller.
        /// </summary>
        public System.IAsyncResult BeginBuscaRequisicoes(string frase, string programa, PesquisaFacturacao pesq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaRequisicoes", new object[] {
                        frase,
                        programa,
                        pesq}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status string and assigns the DataSet from index 1 once EndInvoke confirms
        /// the call succeeded.
        /// </summary>
        public string EndBuscaRequisicoes(System.IAsyncResult asyncResult, out System.Data.DataSet dsRequisicoes) {
            object[] results = this.EndInvoke(asyncResult);
            dsRequisicoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaRequisicoesAsync(string frase, string programa, PesquisaFacturacao pesq) {
            this.BuscaRequisicoesAsync(frase, programa, pesq, null);
        }
        
        /// <summary>
        /// Starts the search without blocking; results arrive through BuscaRequisicoesCompleted via
        /// the lazily created delegate.
        /// </summary>
        public void BuscaRequisicoesAsync(string frase, string programa, PesquisaFacturacao pesq, object userState) {
            if ((this.BuscaRequisicoesOperationCompleted == null)) {
                this.BuscaRequisicoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaRequisicoesOperationCompleted);
            }
            this.InvokeAsync("BuscaRequisicoes", new object[] {
                        frase,
                        programa,
                        pesq}, this.BuscaRequisicoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results into BuscaRequisicoesCompletedEventArgs and raises the event only
        /// when it has a subscriber.
        /// </summary>
        private void OnBuscaRequisicoesOperationCompleted(object arg) {
            if ((this.BuscaRequisicoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaRequisicoesCompleted(this, new BuscaRequisicoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same search criteria as BuscaRequisicoes, but the data comes back as a base64 byte array
        /// instead of a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaRequisicoesCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaRequisicoesCompressed(string frase, string programa, PesquisaFacturacao pesq, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsRequisicoesData) {
            // Sends the same three arguments as the uncompressed search; only the shape of the
            // reply differs.
            object[] results = this.Invoke("BuscaRequisicoesCompressed", new object[] {
                        frase,
                        programa,
                        pesq});
            // The bytes are passed through without decoding or decompression, so the caller must
            // turn them into usable data.
            dsRequisicoesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the compressed search; the byte array is read through
        /// EndBuscaRequisicoesCompressed.
        /// </summary>
        public System.IAsyncResult BeginBuscaRequisicoesCompressed(string frase, string programa, PesquisaFacturacao pesq, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaRequisicoesCompressed", new object[] {
                        frase,
                        programa,
                        pesq}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion, rethrows any request error, then splits the reply into the
        /// status string and the byte array.
        /// </summary>
        public string EndBuscaRequisicoesCompressed(System.IAsyncResult asyncResult, out byte[] dsRequisicoesData) {
            object[] results = this.EndInvoke(asyncResult);
            dsRequisicoesData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaRequisicoesCompressedAsync(string frase, string programa, PesquisaFacturacao pesq) {
            this.BuscaRequisicoesCompressedAsync(frase, programa, pesq, null);
        }
        
        /// <summary>
        /// Lazily creates its own completion delegate, separate from the uncompressed search's, so
        /// each raises its own event.
        /// </summary>
        public void BuscaRequisicoesCompressedAsync(string frase, string programa, PesquisaFacturacao pesq, object userState) {
            if ((this.BuscaRequisicoesCompressedOperationCompleted == null)) {
                this.BuscaRequisicoesCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaRequisicoesCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaRequisicoesCompressed", new object[] {
                        frase,
                        programa,
                        pesq}, this.BuscaRequisicoesCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaRequisicoesCompressedCompleted only when a handler is attached; the byte
        /// array is inside the raw Results array.
        /// </summary>
        private void OnBuscaRequisicoesCompressedOperationCompleted(object arg) {
            if ((this.BuscaRequisicoesCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaRequisicoesCompressedCompleted(this, new BuscaRequisicoesCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries by a month-year string and an entity string, both sent as text without local
        /// validation, with the DataSet passed by ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorMesAno", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorMesAno(string frase, string programa, string mesAno, string entId, ref System.Data.DataSet dsFacturacao) {
            // The caller's dsFacturacao is sent as the last argument, after mesAno and entId, and
            // is later replaced by the reply.
            object[] results = this.Invoke("BuscaFacturacaoPorMesAno", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        dsFacturacao});
            // After the call dsFacturacao refers to the DataSet deserialized from the reply.
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the DataSet is sent by value and the reply is read through
        /// EndBuscaFacturacaoPorMesAno.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacaoPorMesAno(string frase, string programa, string mesAno, string entId, System.Data.DataSet dsFacturacao, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacaoPorMesAno", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        dsFacturacao}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows request errors, so the DataSet and status string are read only when
        /// the call succeeded.
        /// </summary>
        public string EndBuscaFacturacaoPorMesAno(System.IAsyncResult asyncResult, out System.Data.DataSet dsFacturacao) {
            object[] results = this.EndInvoke(asyncResult);
            dsFacturacao = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFacturacaoPorMesAnoAsync(string frase, string programa, string mesAno, string entId, System.Data.DataSet dsFacturacao) {
            this.BuscaFacturacaoPorMesAnoAsync(frase, programa, mesAno, entId, dsFacturacao, null);
        }
        
        /// <summary>
        /// Starts the query without blocking, reusing the completion delegate once it has been
        /// created.
        /// </summary>
        public void BuscaFacturacaoPorMesAnoAsync(string frase, string programa, string mesAno, string entId, System.Data.DataSet dsFacturacao, object userState) {
            if ((this.BuscaFacturacaoPorMesAnoOperationCompleted == null)) {
                this.BuscaFacturacaoPorMesAnoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorMesAnoOperationCompleted);
            }
            this.InvokeAsync("BuscaFacturacaoPorMesAno", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId,
                        dsFacturacao}, this.BuscaFacturacaoPorMesAnoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion and raises BuscaFacturacaoPorMesAnoCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnBuscaFacturacaoPorMesAnoOperationCompleted(object arg) {
            if ((this.BuscaFacturacaoPorMesAnoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFacturacaoPorMesAnoCompleted(this, new BuscaFacturacaoPorMesAnoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Compressed counterpart of BuscaFacturacaoPorMesAno: the same two filter strings go out,
        /// and a base64 byte array comes back in place of the DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorMesAnoCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorMesAnoCompressed(string frase, string programa, string mesAno, string entId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsFacturacaoData) {
            // Only four arguments are sent, because dsFacturacaoData exists only in the reply.
            object[] results = this.Invoke("BuscaFacturacaoPorMesAnoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId});
            // The raw bytes are handed back without decoding; interpreting them is up to the
            // caller.
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the compressed query; the byte array is read through
        /// EndBuscaFacturacaoPorMesAnoCompressed.
        /// </summary>
        public System.IAsyncResult BeginBuscaFacturacaoPorMesAnoCompressed(string frase, string programa, string mesAno, string entId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFacturacaoPorMesAnoCompressed", new object[] {
                        frase,
                        programa,
                        mesAno,
                        entId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion and rethrows request errors before unpacking the status string
        /// and byte array.
        /// </summary>
        public string EndBuscaFacturacaoPorMesAnoCompressed(System.IAsyncResult asyncResult, out byte[] dsFacturacaoData) {
            object[] results = this.EndInvoke(asyncResult);
            dsFacturacaoData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, so the completion event carries no token
        /// for correlating concurrent calls.
        /// </summary>
        public void BuscaFacturacaoPorMesAnoCompressedAsync(string frase, string programa, string mesAno, string entId) {
            this.BuscaFacturacaoPorMesAnoCompressedAsync(frase, programa, mesAno, entId, null);
        }
    }
}
