/*
 * Calls a SOAP web service over HTTP for batch (lote) operations: searching, reserving, unmarking,
 * releasing, billing and reversing billing, looking up prices, recalculating and deleting. Most
 * operations come in three forms: a blocking call through Invoke, a Begin/End pair over
 * IAsyncResult, and Async overloads whose outcome arrives through a Completed event. Each form
 * passes the same positional argument array to the base SoapHttpClientProtocol, which sends it as
 * a wrapped document-literal request. The response comes back as an object array whose element 0
 * is the string return value. When an operation has a ref or out DataSet, element 1 holds the
 * returned DataSet. The event-based form creates one SendOrPostCallback per operation on first use
 * and keeps it on the instance; that callback turns the base class's InvokeCompletedEventArgs into
 * the operation's own event arguments.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using Calsazo.Melnolia.servFacturacao;

namespace Calsazo.Melnolia.servFacturacao {
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completes an asynchronous BuscaLote call. The IAsyncResult must come from a BeginInvoke
        /// for that same operation, because the layout read below (string, then DataSet) belongs to
        /// it.
        /// </summary>
        public string EndBuscaLote(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lotes) {
            // EndInvoke waits for the response if it has not arrived yet. It rethrows any SOAP
            // fault or transport failure instead of returning results.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 holds the DataSet the service returned for its DataSet parameter. A null
            // element stays null through this cast, and an element of any other type throws
            // InvalidCastException.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            // In the array from EndInvoke, index 0 is always the operation's own return value,
            // followed by out and ref values in parameter order.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaLoteAsync(string frase, string programa, string lote, string anomes, string entidade, System.Data.DataSet ds_lotes) {
            // Passes a null userState. To tell concurrent calls apart in the completion event, or
            // to cancel one through CancelAsync, callers must use the overload that takes a state
            // object.
            this.BuscaLoteAsync(frase, programa, lote, anomes, entidade, ds_lotes, null);
        }
        
        /// <remarks/>
        public void BuscaLoteAsync(string frase, string programa, string lote, string anomes, string entidade, System.Data.DataSet ds_lotes, object userState) {
            // The completion delegate is created on the first async call and stored in a field.
            // Every later BuscaLote async call on this instance reuses it instead of allocating a
            // new one.
            if ((this.BuscaLoteOperationCompleted == null)) {
                // Points at the private handler below. The base class calls it once, through the
                // synchronization context that was current when InvokeAsync ran, so in a UI
                // application the event fires on the UI thread.
                this.BuscaLoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLoteOperationCompleted);
            }
            // The string must match a method name on this class, because the base class reads that
            // method's SOAP attribute to build the message. Serialization is by position, so the
            // array order must match that method's parameter order.
            this.InvokeAsync("BuscaLote", new object[] {
                        frase,
                        programa,
                        lote,
                        anomes,
                        entidade,
                        ds_lotes}, this.BuscaLoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async BuscaLote call ends, whether it succeeded, failed or was cancelled.
        /// arg is the completion object the base class built.
        /// </summary>
        private void OnBuscaLoteOperationCompleted(object arg) {
            // With no subscribers, nothing is raised and the outcome, including any Error, is
            // discarded.
            if ((this.BuscaLoteCompleted != null)) {
                // The base class hands an InvokeCompletedEventArgs to the callback given to
                // InvokeAsync, so this cast matches what it delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array together with Error, Cancelled and the caller's
                // UserState. Handlers should check Error and Cancelled before reading the results.
                this.BuscaLoteCompleted(this, new BuscaLoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLotes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLotes(string frase, string programa, string anomes, string entidade, ref System.Data.DataSet ds_lotes) {
            // Blocking call. Invoke sends the five values as child elements of the wrapped request
            // and waits for the reply. A SOAP fault surfaces as SoapException, and an HTTP-level
            // failure as WebException.
            object[] results = this.Invoke("BuscaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ds_lotes});
            // ds_lotes is ref: the caller's DataSet goes out in the request, then the variable is
            // replaced by whatever the response carries at index 1, which may be null.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            // The proxy does not interpret the string result, so any status meaning it carries is
            // left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaLotes(string frase, string programa, string anomes, string entidade, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The caller must pass the returned
            // IAsyncResult to EndBuscaLotes to get the string and DataSet, or to see a fault. The
            // DataSet is passed by value here because a ref cannot outlive this call.
            return this.BeginInvoke("BuscaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ds_lotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaLotes(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lotes) {
            // EndInvoke rethrows a fault from the request started in BeginBuscaLotes. The
            // IAsyncResult must be the one that method returned.
            object[] results = this.EndInvoke(asyncResult);
            // The returned DataSet comes through an out parameter, which stands in for the ref of
            // the blocking form. Index 1 is the same position Invoke uses.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaLotesAsync(string frase, string programa, string anomes, string entidade, System.Data.DataSet ds_lotes) {
            // Null userState, so BuscaLotesCompleted reports UserState as null.
            this.BuscaLotesAsync(frase, programa, anomes, entidade, ds_lotes, null);
        }

        /// <remarks/>
        public void BuscaLotesAsync(string frase, string programa, string anomes, string entidade, System.Data.DataSet ds_lotes, object userState) {
            // The null check means only the first async BuscaLotes call on this proxy instance
            // allocates the completion delegate.
            if ((this.BuscaLotesOperationCompleted == null)) {
                this.BuscaLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLotesOperationCompleted);
            }
            // Returns immediately. The array matches the blocking BuscaLotes order: frase,
            // programa, anomes, entidade, then the DataSet.
            this.InvokeAsync("BuscaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ds_lotes}, this.BuscaLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion to the public BuscaLotesCompleted event.
        /// </summary>
        private void OnBuscaLotesOperationCompleted(object arg) {
            // With no handler attached, the call's result and any error are dropped.
            if ((this.BuscaLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the whole Results array. On success, the string is
                // at 0 and the DataSet at 1.
                this.BuscaLotesCompleted(this, new BuscaLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLotesOrdenados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLotesOrdenados(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, ref System.Data.DataSet ds_lotes) {
            // ars_maximo_requisicoes travels as a string like the other values. The proxy applies
            // no parsing or range check to it.
            object[] results = this.Invoke("BuscaLotesOrdenados", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        ds_lotes});
            // Replaces the caller's ds_lotes with the DataSet at index 1 of the response.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            // Returns the service's string as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaLotesOrdenados(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Takes the same six values as the blocking form, in the same order. Pair it with
            // EndBuscaLotesOrdenados to read the outcome.
            return this.BeginInvoke("BuscaLotesOrdenados", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        ds_lotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaLotesOrdenados(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lotes) {
            // Throws here if the remote call failed, not at Begin time.
            object[] results = this.EndInvoke(asyncResult);
            // The DataSet at index 1 is handed back through the out parameter.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaLotesOrdenadosAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, System.Data.DataSet ds_lotes) {
            // Uses a null userState; see the full overload below.
            this.BuscaLotesOrdenadosAsync(frase, programa, anomes, entidade, ars_maximo_requisicoes, ds_lotes, null);
        }
        
        /// <remarks/>
        public void BuscaLotesOrdenadosAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, System.Data.DataSet ds_lotes, object userState) {
            // The delegate is created lazily and shared by all BuscaLotesOrdenados async calls on
            // this instance.
            if ((this.BuscaLotesOrdenadosOperationCompleted == null)) {
                this.BuscaLotesOrdenadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLotesOrdenadosOperationCompleted);
            }
            // The six-element array keeps the blocking method's order. ars_maximo_requisicoes
            // comes before the DataSet, which stays last.
            this.InvokeAsync("BuscaLotesOrdenados", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        ds_lotes}, this.BuscaLotesOrdenadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per async BuscaLotesOrdenados call, with the base class's completion
        /// object.
        /// </summary>
        private void OnBuscaLotesOrdenadosOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed.
            if ((this.BuscaLotesOrdenadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds BuscaLotesOrdenadosCompletedEventArgs from the raw results, the error,
                // the cancel flag and the caller's state.
                this.BuscaLotesOrdenadosCompleted(this, new BuscaLotesOrdenadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLotesOrdenadosUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLotesOrdenadosUser(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string user, ref System.Data.DataSet ds_lotes) {
            // Same as BuscaLotesOrdenados, with user inserted just before the DataSet. The
            // seven-element order must match this method's parameter list.
            object[] results = this.Invoke("BuscaLotesOrdenadosUser", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        user,
                        ds_lotes});
            // The DataSet is still read from index 1, because only the return value comes before
            // out and ref values.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            // Returns the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaLotesOrdenadosUser(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string user, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Same seven values in the same order as the blocking form. The DataSet is passed by
            // value, and the result is read back in EndBuscaLotesOrdenadosUser.
            return this.BeginInvoke("BuscaLotesOrdenadosUser", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        user,
                        ds_lotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaLotesOrdenadosUser(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lotes) {
            // Faults from the asynchronous call are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Hands the returned DataSet back through the out parameter.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaLotesOrdenadosUserAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string user, System.Data.DataSet ds_lotes) {
            // Null userState overload.
            this.BuscaLotesOrdenadosUserAsync(frase, programa, anomes, entidade, ars_maximo_requisicoes, user, ds_lotes, null);
        }
        
        /// <remarks/>
        public void BuscaLotesOrdenadosUserAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string user, System.Data.DataSet ds_lotes, object userState) {
            // Lazily sets up the completion delegate for this operation once per instance.
            if ((this.BuscaLotesOrdenadosUserOperationCompleted == null)) {
                this.BuscaLotesOrdenadosUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLotesOrdenadosUserOperationCompleted);
            }
            // Starts the call. User sits sixth and the DataSet seventh, matching the blocking
            // signature.
            this.InvokeAsync("BuscaLotesOrdenadosUser", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        user,
                        ds_lotes}, this.BuscaLotesOrdenadosUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async BuscaLotesOrdenadosUser calls.
        /// </summary>
        private void OnBuscaLotesOrdenadosUserOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.BuscaLotesOrdenadosUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged in the
                // operation's own event-argument type.
                this.BuscaLotesOrdenadosUserCompleted(this, new BuscaLotesOrdenadosUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReservaLotes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReservaLotes(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string num_req, string user, ref System.Data.DataSet ds_lotes_retorno) {
            // The DataSet parameter here is named ds_lotes_retorno and is ref. It is sent after
            // num_req and user, then read back like the search operations' DataSet.
            object[] results = this.Invoke("ReservaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        num_req,
                        user,
                        ds_lotes_retorno});
            // Replaced by the DataSet the service returned at index 1, which may differ from or be
            // null compared with what was sent.
            ds_lotes_retorno = ((System.Data.DataSet)(results[1]));
            // The string result is returned as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReservaLotes(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string num_req, string user, System.Data.DataSet ds_lotes_retorno, System.AsyncCallback callback, object asyncState) {
            // Eight values in the blocking order. The returned DataSet is retrieved through
            // EndReservaLotes.
            return this.BeginInvoke("ReservaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        num_req,
                        user,
                        ds_lotes_retorno}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndReservaLotes(System.IAsyncResult asyncResult, out System.Data.DataSet ds_lotes_retorno) {
            // Must receive the IAsyncResult from BeginReservaLotes, since the DataSet position
            // assumed below belongs to this operation.
            object[] results = this.EndInvoke(asyncResult);
            // The out DataSet is taken from index 1.
            ds_lotes_retorno = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReservaLotesAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string num_req, string user, System.Data.DataSet ds_lotes_retorno) {
            // Forwards with a null userState.
            this.ReservaLotesAsync(frase, programa, anomes, entidade, ars_maximo_requisicoes, num_req, user, ds_lotes_retorno, null);
        }
        
        /// <remarks/>
        public void ReservaLotesAsync(string frase, string programa, string anomes, string entidade, string ars_maximo_requisicoes, string num_req, string user, System.Data.DataSet ds_lotes_retorno, object userState) {
            // Creates the ReservaLotes completion delegate only on the first async call.
            if ((this.ReservaLotesOperationCompleted == null)) {
                this.ReservaLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReservaLotesOperationCompleted);
            }
            // The eight-element array follows the blocking order, with num_req and user before
            // ds_lotes_retorno.
            this.InvokeAsync("ReservaLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        ars_maximo_requisicoes,
                        num_req,
                        user,
                        ds_lotes_retorno}, this.ReservaLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised from the base class when an async ReservaLotes call finishes.
        /// </summary>
        private void OnReservaLotesOperationCompleted(object arg) {
            // Without subscribers, the outcome is not surfaced anywhere.
            if ((this.ReservaLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ReservaLotesCompletedEventArgs receives the raw results array, with the string
                // at 0 and the DataSet at 1 on success.
                this.ReservaLotesCompleted(this, new ReservaLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReservaLotesManual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReservaLotesManual(string frase, string programa, string anomes, string entidade, string user, System.Data.DataSet ds_lotes) {
            // Here ds_lotes is passed by value. It is sent in the request, but only the string at
            // index 0 is read back, so this call never reassigns the caller's variable.
            object[] results = this.Invoke("ReservaLotesManual", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        user,
                        ds_lotes});
            // No other element of the results array is read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReservaLotesManual(string frase, string programa, string anomes, string entidade, string user, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Six values in the blocking order. EndReservaLotesManual yields only the string.
            return this.BeginInvoke("ReservaLotesManual", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        user,
                        ds_lotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndReservaLotesManual(System.IAsyncResult asyncResult) {
            // No DataSet is read because the operation has no ref or out parameter.
            object[] results = this.EndInvoke(asyncResult);
            // The string return value sits at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ReservaLotesManualAsync(string frase, string programa, string anomes, string entidade, string user, System.Data.DataSet ds_lotes) {
            // Null userState overload.
            this.ReservaLotesManualAsync(frase, programa, anomes, entidade, user, ds_lotes, null);
        }
        
        /// <remarks/>
        public void ReservaLotesManualAsync(string frase, string programa, string anomes, string entidade, string user, System.Data.DataSet ds_lotes, object userState) {
            // The delegate is allocated once and kept for later ReservaLotesManual async calls on
            // this instance.
            if ((this.ReservaLotesManualOperationCompleted == null)) {
                this.ReservaLotesManualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReservaLotesManualOperationCompleted);
            }
            // Starts the call with user fifth and the DataSet sixth.
            this.InvokeAsync("ReservaLotesManual", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        user,
                        ds_lotes}, this.ReservaLotesManualOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async ReservaLotesManual calls.
        /// </summary>
        private void OnReservaLotesManualOperationCompleted(object arg) {
            if ((this.ReservaLotesManualCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, the event arguments carry a results array that holds the string
                // return value at index 0.
                this.ReservaLotesManualCompleted(this, new ReservaLotesManualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesmarcaLotes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DesmarcaLotes(string frase, string programa, bool regista, System.Data.DataSet ds_lotes) {
            // regista is the only bool argument in this file and is sent as an XML boolean. The
            // DataSet is input only.
            object[] results = this.Invoke("DesmarcaLotes", new object[] {
                        frase,
                        programa,
                        regista,
                        ds_lotes});
            // Only the string result is read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDesmarcaLotes(string frase, string programa, bool regista, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Same four values and order as the blocking DesmarcaLotes.
            return this.BeginInvoke("DesmarcaLotes", new object[] {
                        frase,
                        programa,
                        regista,
                        ds_lotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndDesmarcaLotes(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised by the request started in BeginDesmarcaLotes.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DesmarcaLotesAsync(string frase, string programa, bool regista, System.Data.DataSet ds_lotes) {
            // Forwards with a null userState.
            this.DesmarcaLotesAsync(frase, programa, regista, ds_lotes, null);
        }
        
        /// <remarks/>
        public void DesmarcaLotesAsync(string frase, string programa, bool regista, System.Data.DataSet ds_lotes, object userState) {
            // Lazily creates the delegate shared by every async DesmarcaLotes call on this
            // instance.
            if ((this.DesmarcaLotesOperationCompleted == null)) {
                this.DesmarcaLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesmarcaLotesOperationCompleted);
            }
            // The bool travels boxed in the object array, and serialization restores its type from
            // the matching parameter.
            this.InvokeAsync("DesmarcaLotes", new object[] {
                        frase,
                        programa,
                        regista,
                        ds_lotes}, this.DesmarcaLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class once the async DesmarcaLotes call completes.
        /// </summary>
        private void OnDesmarcaLotesOperationCompleted(object arg) {
            // Does nothing if no handler is registered.
            if ((this.DesmarcaLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in DesmarcaLotesCompletedEventArgs with the caller's
                // UserState.
                this.DesmarcaLotesCompleted(this, new DesmarcaLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LibertaLotesUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LibertaLotesUser(string frase, string programa, string user) {
            // No DataSet travels in either direction. The request carries just frase, programa and
            // user.
            object[] results = this.Invoke("LibertaLotesUser", new object[] {
                        frase,
                        programa,
                        user});
            // The single string result is returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLibertaLotesUser(string frase, string programa, string user, System.AsyncCallback callback, object asyncState) {
            // Three values plus the async plumbing. Pair it with EndLibertaLotesUser.
            return this.BeginInvoke("LibertaLotesUser", new object[] {
                        frase,
                        programa,
                        user}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLibertaLotesUser(System.IAsyncResult asyncResult) {
            // Waits for and rethrows the outcome of the BeginLibertaLotesUser request.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the string return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LibertaLotesUserAsync(string frase, string programa, string user) {
            // Null userState overload.
            this.LibertaLotesUserAsync(frase, programa, user, null);
        }
        
        /// <remarks/>
        public void LibertaLotesUserAsync(string frase, string programa, string user, object userState) {
            // Creates the LibertaLotesUser completion delegate on first use only.
            if ((this.LibertaLotesUserOperationCompleted == null)) {
                this.LibertaLotesUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLibertaLotesUserOperationCompleted);
            }
            // Same three-value order as the blocking call.
            this.InvokeAsync("LibertaLotesUser", new object[] {
                        frase,
                        programa,
                        user}, this.LibertaLotesUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for async LibertaLotesUser calls.
        /// </summary>
        private void OnLibertaLotesUserOperationCompleted(object arg) {
            // Skipped when there are no subscribers.
            if ((this.LibertaLotesUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and state in
                // LibertaLotesUserCompletedEventArgs.
                this.LibertaLotesUserCompleted(this, new LibertaLotesUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FacturacaoGeralProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FacturacaoGeralProcesso(string frase, string programa, System.Data.DataSet ds_facturacao) {
            // ds_facturacao is input only. After the call, the proxy reads back just the string.
            object[] results = this.Invoke("FacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ds_facturacao});
            // The string result is returned to the caller unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFacturacaoGeralProcesso(string frase, string programa, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Same three values as the blocking form. The outcome comes from
            // EndFacturacaoGeralProcesso.
            return this.BeginInvoke("FacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndFacturacaoGeralProcesso(System.IAsyncResult asyncResult) {
            // A fault from the asynchronous request is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Reads only the return string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FacturacaoGeralProcessoAsync(string frase, string programa, System.Data.DataSet ds_facturacao) {
            // Forwards with a null userState.
            this.FacturacaoGeralProcessoAsync(frase, programa, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void FacturacaoGeralProcessoAsync(string frase, string programa, System.Data.DataSet ds_facturacao, object userState) {
            // Allocates the completion delegate once per instance.
            if ((this.FacturacaoGeralProcessoOperationCompleted == null)) {
                this.FacturacaoGeralProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFacturacaoGeralProcessoOperationCompleted);
            }
            // The DataSet stays last, after frase and programa.
            this.InvokeAsync("FacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ds_facturacao}, this.FacturacaoGeralProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised by the base class when an async FacturacaoGeralProcesso call ends.
        /// </summary>
        private void OnFacturacaoGeralProcessoOperationCompleted(object arg) {
            if ((this.FacturacaoGeralProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base class's outcome through in
                // FacturacaoGeralProcessoCompletedEventArgs.
                this.FacturacaoGeralProcessoCompleted(this, new FacturacaoGeralProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DesFacturacaoGeralProcesso", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DesFacturacaoGeralProcesso(string frase, string programa, string ent_id, string pos_id, string tipo, string anomes, System.Data.DataSet ds_facturacao) {
            // Seven arguments in fixed order: frase, programa, ent_id, pos_id, tipo, anomes, then
            // the DataSet. Swapping any two strings would still compile but send them under the
            // wrong element names.
            object[] results = this.Invoke("DesFacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ent_id,
                        pos_id,
                        tipo,
                        anomes,
                        ds_facturacao});
            // As with FacturacaoGeralProcesso, the DataSet is not read back. Only the string is
            // returned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDesFacturacaoGeralProcesso(string frase, string programa, string ent_id, string pos_id, string tipo, string anomes, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Carries the same seven values in the same order as the blocking form.
            return this.BeginInvoke("DesFacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ent_id,
                        pos_id,
                        tipo,
                        anomes,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndDesFacturacaoGeralProcesso(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request begun in BeginDesFacturacaoGeralProcesso.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DesFacturacaoGeralProcessoAsync(string frase, string programa, string ent_id, string pos_id, string tipo, string anomes, System.Data.DataSet ds_facturacao) {
            // Null userState overload.
            this.DesFacturacaoGeralProcessoAsync(frase, programa, ent_id, pos_id, tipo, anomes, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void DesFacturacaoGeralProcessoAsync(string frase, string programa, string ent_id, string pos_id, string tipo, string anomes, System.Data.DataSet ds_facturacao, object userState) {
            // The delegate is created on the first async call and reused afterwards.
            if ((this.DesFacturacaoGeralProcessoOperationCompleted == null)) {
                this.DesFacturacaoGeralProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDesFacturacaoGeralProcessoOperationCompleted);
            }
            // The array order must stay aligned with DesFacturacaoGeralProcesso's parameter list.
            this.InvokeAsync("DesFacturacaoGeralProcesso", new object[] {
                        frase,
                        programa,
                        ent_id,
                        pos_id,
                        tipo,
                        anomes,
                        ds_facturacao}, this.DesFacturacaoGeralProcessoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async DesFacturacaoGeralProcesso calls.
        /// </summary>
        private void OnDesFacturacaoGeralProcessoOperationCompleted(object arg) {
            if ((this.DesFacturacaoGeralProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome, with the string at index 0 of Results on success.
                this.DesFacturacaoGeralProcessoCompleted(this, new DesFacturacaoGeralProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPrecosEntidadeAnalise_F", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPrecosEntidadeAnalise_F(string frase, string programa, string entidade, string ana_id, string dop_id, ref System.Data.DataSet ds_precos) {
            // ds_precos is ref. It is sent after entidade, ana_id and dop_id, and replaced from
            // the response.
            object[] results = this.Invoke("BuscaPrecosEntidadeAnalise_F", new object[] {
                        frase,
                        programa,
                        entidade,
                        ana_id,
                        dop_id,
                        ds_precos});
            // The returned DataSet at index 1 replaces the caller's ds_precos and may be null.
            ds_precos = ((System.Data.DataSet)(results[1]));
            // The string result is returned as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPrecosEntidadeAnalise_F(string frase, string programa, string entidade, string ana_id, string dop_id, System.Data.DataSet ds_precos, System.AsyncCallback callback, object asyncState) {
            // The DataSet is passed by value here. The service's DataSet comes back through
            // EndBuscaPrecosEntidadeAnalise_F.
            return this.BeginInvoke("BuscaPrecosEntidadeAnalise_F", new object[] {
                        frase,
                        programa,
                        entidade,
                        ana_id,
                        dop_id,
                        ds_precos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaPrecosEntidadeAnalise_F(System.IAsyncResult asyncResult, out System.Data.DataSet ds_precos) {
            // Must receive the IAsyncResult from BeginBuscaPrecosEntidadeAnalise_F.
            object[] results = this.EndInvoke(asyncResult);
            // Out DataSet from index 1, mirroring the ref of the blocking call.
            ds_precos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaPrecosEntidadeAnalise_FAsync(string frase, string programa, string entidade, string ana_id, string dop_id, System.Data.DataSet ds_precos) {
            // Forwards with a null userState.
            this.BuscaPrecosEntidadeAnalise_FAsync(frase, programa, entidade, ana_id, dop_id, ds_precos, null);
        }
        
        /// <remarks/>
        public void BuscaPrecosEntidadeAnalise_FAsync(string frase, string programa, string entidade, string ana_id, string dop_id, System.Data.DataSet ds_precos, object userState) {
            // Creates the completion delegate once per instance.
            if ((this.BuscaPrecosEntidadeAnalise_FOperationCompleted == null)) {
                this.BuscaPrecosEntidadeAnalise_FOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPrecosEntidadeAnalise_FOperationCompleted);
            }
            // Six values, with the DataSet last, matching the blocking signature.
            this.InvokeAsync("BuscaPrecosEntidadeAnalise_F", new object[] {
                        frase,
                        programa,
                        entidade,
                        ana_id,
                        dop_id,
                        ds_precos}, this.BuscaPrecosEntidadeAnalise_FOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async BuscaPrecosEntidadeAnalise_F call completes.
        /// </summary>
        private void OnBuscaPrecosEntidadeAnalise_FOperationCompleted(object arg) {
            if ((this.BuscaPrecosEntidadeAnalise_FCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers find the returned DataSet at index 1 of the wrapped Results on success.
                this.BuscaPrecosEntidadeAnalise_FCompleted(this, new BuscaPrecosEntidadeAnalise_FCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RecalcularLotes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RecalcularLotes(string frase, string programa, string anomes, string entidade, string lote) {
            // Identified by anomes, entidade and lote. No DataSet is sent or received.
            object[] results = this.Invoke("RecalcularLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote});
            // Returns the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRecalcularLotes(string frase, string programa, string anomes, string entidade, string lote, System.AsyncCallback callback, object asyncState) {
            // Five values in the blocking order. Pair it with EndRecalcularLotes.
            return this.BeginInvoke("RecalcularLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndRecalcularLotes(System.IAsyncResult asyncResult) {
            // Any fault from the asynchronous request is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RecalcularLotesAsync(string frase, string programa, string anomes, string entidade, string lote) {
            // Null userState overload.
            this.RecalcularLotesAsync(frase, programa, anomes, entidade, lote, null);
        }
        
        /// <remarks/>
        public void RecalcularLotesAsync(string frase, string programa, string anomes, string entidade, string lote, object userState) {
            // Lazily sets up the RecalcularLotes completion delegate.
            if ((this.RecalcularLotesOperationCompleted == null)) {
                this.RecalcularLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecalcularLotesOperationCompleted);
            }
            // Same five-value order as the blocking method.
            this.InvokeAsync("RecalcularLotes", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote}, this.RecalcularLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for async RecalcularLotes calls.
        /// </summary>
        private void OnRecalcularLotesOperationCompleted(object arg) {
            if ((this.RecalcularLotesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in RecalcularLotesCompletedEventArgs.
                this.RecalcularLotesCompleted(this, new RecalcularLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaLote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaLote(string frase, string programa, string anomes, string entidade, string lote) {
            // The argument array has the same shape as RecalcularLotes. Only the method name,
            // which selects the SOAP action and the request element, tells the two apart.
            object[] results = this.Invoke("ApagaLote", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote});
            // Returns the service's string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApagaLote(string frase, string programa, string anomes, string entidade, string lote, System.AsyncCallback callback, object asyncState) {
            // Five values in the blocking order, read back through EndApagaLote.
            return this.BeginInvoke("ApagaLote", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndApagaLote(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the request started by BeginApagaLote.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaLoteAsync(string frase, string programa, string anomes, string entidade, string lote) {
            // Forwards with a null userState.
            this.ApagaLoteAsync(frase, programa, anomes, entidade, lote, null);
        }
        
        /// <remarks/>
        public void ApagaLoteAsync(string frase, string programa, string anomes, string entidade, string lote, object userState) {
            // The delegate is created on the first async ApagaLote call and kept for later ones.
            if ((this.ApagaLoteOperationCompleted == null)) {
                this.ApagaLoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaLoteOperationCompleted);
            }
            // Same order as the blocking ApagaLote.
            this.InvokeAsync("ApagaLote", new object[] {
                        frase,
                        programa,
                        anomes,
                        entidade,
                        lote}, this.ApagaLoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised by the base class when an async ApagaLote call ends.
        /// </summary>
        private void OnApagaLoteOperationCompleted(object arg) {
            // No event is raised when nothing is subscribed.
            if ((this.ApagaLoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState into ApagaLoteCompletedEventArgs.
                this.ApagaLoteCompleted(this, new ApagaLoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
