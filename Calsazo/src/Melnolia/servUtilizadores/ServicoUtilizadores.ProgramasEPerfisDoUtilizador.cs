/*
 * Proxy methods here call remote SOAP operations over HTTP through the SoapHttpClientProtocol base
 * class, and offer each operation in up to three forms: a blocking call, a Begin/End pair and an
 * event-based Async call. Every form packs its arguments into an object array in the order of the
 * method's parameters and hands that array to the base class with an operation name string. That
 * name must match a method in this class that carries a SoapDocumentMethod attribute, because the
 * base class finds the message layout by that name. Replies come back as an object array: slot 0
 * is always the string return value, and later slots hold any ref or out values, which the methods
 * copy back to the caller. The event-based forms lazily create one SendOrPostCallback per
 * operation and keep it in a field for reuse. That callback sends the finished call to a private
 * handler, which raises the matching Completed event only when a handler is attached.
 */
namespace Calsazo.Melnolia.servUtilizadores {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void ActualizaUtilizadorPasswordAsync(string frase, string programa, string login, string password, object userState) {
            // The callback delegate is built on first use and kept in this field, so later calls
            // reuse the same instance rather than allocating a new one.
            if ((this.ActualizaUtilizadorPasswordOperationCompleted == null)) {
                this.ActualizaUtilizadorPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtilizadorPasswordOperationCompleted);
            }
            // InvokeAsync returns at once, and the reply, error or cancellation arrives later
            // through the cached callback. The four values must stay in the same order as the
            // parameters of the operation's method, or they will be serialized into the wrong
            // elements. userState is passed through unchanged so a caller can match completions to
            // calls.
            this.InvokeAsync("ActualizaUtilizadorPassword", new object[] {
                        frase,
                        programa,
                        login,
                        password}, this.ActualizaUtilizadorPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes the asynchronous call. arg is the
        /// InvokeCompletedEventArgs that the base class builds, carrying the results array, any
        /// error, the cancel flag and the caller's userState.
        /// </summary>
        private void OnActualizaUtilizadorPasswordOperationCompleted(object arg) {
            // When no handler is attached, the outcome, including any error, is discarded without
            // notice.
            if ((this.ActualizaUtilizadorPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results array, error, cancel flag and userState into the
                // operation-specific event args type, then raises the event with this proxy as
                // sender.
                this.ActualizaUtilizadorPasswordCompleted(this, new ActualizaUtilizadorPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadorTodo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadorTodo(string frase, string programa, string login_id, ref System.Data.DataSet ds_utilizador) {
            // Blocks until the reply arrives, and a SOAP fault from the service is thrown here as
            // an exception rather than reported through the string result. The outgoing array has
            // four slots, and the DataSet at index 3 is sent as the input value of the ref
            // parameter.
            object[] results = this.Invoke("BuscaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador});
            // The reply array for this call has two slots: index 0 holds the string result and
            // index 1 holds the DataSet the service sent back. The caller's ref variable is
            // overwritten with the deserialized reply, which need not be the object that was
            // passed in.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            // The cast assumes the service declares a string result; a null result stays null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaUtilizadorTodo(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            // Begin takes the DataSet by value because a ref argument cannot be held open across
            // an asynchronous call. Its returned value is delivered later by
            // EndBuscaUtilizadorTodo as an out parameter, given the IAsyncResult produced here.
            return this.BeginInvoke("BuscaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaUtilizadorTodo(System.IAsyncResult asyncResult, out System.Data.DataSet ds_utilizador) {
            // EndInvoke throws any error recorded for the call, so the slot reads below only run
            // when a reply was received.
            object[] results = this.EndInvoke(asyncResult);
            // Same reply layout as the blocking form: slot 1 holds the returned DataSet and slot 0
            // holds the string.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaUtilizadorTodoAsync(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador) {
            // Convenience overload that passes a null userState, so completion handlers cannot
            // tell apart several concurrent calls made through it.
            this.BuscaUtilizadorTodoAsync(frase, programa, login_id, ds_utilizador, null);
        }
        
        /// <remarks/>
        public void BuscaUtilizadorTodoAsync(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador, object userState) {
            // Lazily creates and caches the completion callback for this operation. The same
            // instance is handed to every later InvokeAsync call.
            if ((this.BuscaUtilizadorTodoOperationCompleted == null)) {
                this.BuscaUtilizadorTodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadorTodoOperationCompleted);
            }
            // The DataSet goes out only as input here. The value the service returns for it
            // reaches the caller inside the results array given to the Completed event, not
            // through this argument.
            this.InvokeAsync("BuscaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador}, this.BuscaUtilizadorTodoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based BuscaUtilizadorTodo call, invoked through the
        /// cached SendOrPostCallback.
        /// </summary>
        private void OnBuscaUtilizadorTodoOperationCompleted(object arg) {
            // Without a subscriber, the returned DataSet and any error are dropped.
            if ((this.BuscaUtilizadorTodoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array still holds the string at index 0 and the DataSet at index 1,
                // as in the blocking form.
                this.BuscaUtilizadorTodoCompleted(this, new BuscaUtilizadorTodoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaUtilizadorTodo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaUtilizadorTodo(string frase, string programa, System.Data.DataSet ds_utilizador) {
            // No ref or out parameter here, so the reply carries only the string at index 0. The
            // DataSet travels one way to the service, and nothing in it is refreshed from the
            // reply.
            object[] results = this.Invoke("ActualizaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        ds_utilizador});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaUtilizadorTodo(string frase, string programa, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            // Starts the same three-argument request without blocking. The matching End method
            // returns only the string.
            return this.BeginInvoke("ActualizaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaUtilizadorTodo(System.IAsyncResult asyncResult) {
            // Throws any error recorded for the asynchronous call before the string result is
            // read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaUtilizadorTodoAsync(string frase, string programa, System.Data.DataSet ds_utilizador) {
            // Forwards with a null userState.
            this.ActualizaUtilizadorTodoAsync(frase, programa, ds_utilizador, null);
        }
        
        /// <remarks/>
        public void ActualizaUtilizadorTodoAsync(string frase, string programa, System.Data.DataSet ds_utilizador, object userState) {
            // Cached on first use, like the other operations' callbacks.
            if ((this.ActualizaUtilizadorTodoOperationCompleted == null)) {
                this.ActualizaUtilizadorTodoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtilizadorTodoOperationCompleted);
            }
            // The DataSet is serialized when the request is sent. A caller that changes it before
            // then may send the changed data.
            this.InvokeAsync("ActualizaUtilizadorTodo", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, this.ActualizaUtilizadorTodoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ActualizaUtilizadorTodoCompleted with the outcome of the event-based call.
        /// </summary>
        private void OnActualizaUtilizadorTodoOperationCompleted(object arg) {
            if ((this.ActualizaUtilizadorTodoCompleted != null)) {
                // arg always comes from the base class's asynchronous machinery, so the cast
                // matches what InvokeAsync produced.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaUtilizadorTodoCompleted(this, new ActualizaUtilizadorTodoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadoresTecnicosColheita", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadoresTecnicosColheita(string frase, string programa, ref System.Data.DataSet utilizadores) {
            // Three outgoing values, with the ref DataSet as the input value at index 2.
            object[] results = this.Invoke("BuscaUtilizadoresTecnicosColheita", new object[] {
                        frase,
                        programa,
                        utilizadores});
            // The DataSet moves from index 2 in the request to index 1 in the reply, because slot
            // 0 of the reply is taken by the string result.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaUtilizadoresTecnicosColheita(string frase, string programa, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            // The DataSet is sent as a plain input. Its returned value comes back through the End
            // method's out parameter.
            return this.BeginInvoke("BuscaUtilizadoresTecnicosColheita", new object[] {
                        frase,
                        programa,
                        utilizadores}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaUtilizadoresTecnicosColheita(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            // Throws any recorded failure, so both slots are read only from a received reply.
            object[] results = this.EndInvoke(asyncResult);
            // Replaces whatever the caller's variable held with the DataSet from slot 1.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaAsync(string frase, string programa, System.Data.DataSet utilizadores) {
            // Null userState overload.
            this.BuscaUtilizadoresTecnicosColheitaAsync(frase, programa, utilizadores, null);
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaAsync(string frase, string programa, System.Data.DataSet utilizadores, object userState) {
            // One callback field per operation keeps completions of different operations on
            // separate handlers.
            if ((this.BuscaUtilizadoresTecnicosColheitaOperationCompleted == null)) {
                this.BuscaUtilizadoresTecnicosColheitaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadoresTecnicosColheitaOperationCompleted);
            }
            // Queues the three-value request. The outcome arrives through
            // OnBuscaUtilizadoresTecnicosColheitaOperationCompleted.
            this.InvokeAsync("BuscaUtilizadoresTecnicosColheita", new object[] {
                        frase,
                        programa,
                        utilizadores}, this.BuscaUtilizadoresTecnicosColheitaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the cached callback when the asynchronous request ends.
        /// </summary>
        private void OnBuscaUtilizadoresTecnicosColheitaOperationCompleted(object arg) {
            if ((this.BuscaUtilizadoresTecnicosColheitaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the operation's own args type and raises
                // BuscaUtilizadoresTecnicosColheitaCompleted.
                this.BuscaUtilizadoresTecnicosColheitaCompleted(this, new BuscaUtilizadoresTecnicosColheitaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadoresTecnicosColheitaCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadoresTecnicosColheitaCompressed(string frase, string programa, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsUtilizadoresData) {
            // Only two values go out, because an out parameter carries no input. The byte array
            // exists only in the reply.
            object[] results = this.Invoke("BuscaUtilizadoresTecnicosColheitaCompressed", new object[] {
                        frase,
                        programa});
            // The bytes travel as base64 text, as the base64Binary element type on the parameter
            // requests, and the serializer turns them back into a byte array. The method hands
            // them to the caller without further processing.
            dsUtilizadoresData = ((byte[])(results[1]));
            // The string result sits in slot 0 as for every other operation.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaUtilizadoresTecnicosColheitaCompressed(string frase, string programa, System.AsyncCallback callback, object asyncState) {
            // The asynchronous request likewise sends only frase and programa.
            return this.BeginInvoke("BuscaUtilizadoresTecnicosColheitaCompressed", new object[] {
                        frase,
                        programa}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaUtilizadoresTecnicosColheitaCompressed(System.IAsyncResult asyncResult, out byte[] dsUtilizadoresData) {
            // Throws any recorded failure before the reply slots are read.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the decoded byte array, and slot 0 holds the string.
            dsUtilizadoresData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaCompressedAsync(string frase, string programa) {
            // Forwards with a null userState.
            this.BuscaUtilizadoresTecnicosColheitaCompressedAsync(frase, programa, null);
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaCompressedAsync(string frase, string programa, object userState) {
            // Lazily creates the callback used by every event-based call of this operation.
            if ((this.BuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted == null)) {
                this.BuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted);
            }
            // Two-value request, with the byte array returned inside the completion results.
            this.InvokeAsync("BuscaUtilizadoresTecnicosColheitaCompressed", new object[] {
                        frase,
                        programa}, this.BuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based call that returns a byte array.
        /// </summary>
        private void OnBuscaUtilizadoresTecnicosColheitaCompressedOperationCompleted(object arg) {
            if ((this.BuscaUtilizadoresTecnicosColheitaCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array given to the event args holds the string at index 0 and the
                // byte array at index 1.
                this.BuscaUtilizadoresTecnicosColheitaCompressedCompleted(this, new BuscaUtilizadoresTecnicosColheitaCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadoresTecnicosColheitaLoggedIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadoresTecnicosColheitaLoggedIn(string frase, string programa, ref System.Data.DataSet dsUtilizadores) {
            // Same request shape as BuscaUtilizadoresTecnicosColheita, three values with the ref
            // DataSet last, but sent under its own operation name.
            object[] results = this.Invoke("BuscaUtilizadoresTecnicosColheitaLoggedIn", new object[] {
                        frase,
                        programa,
                        dsUtilizadores});
            // Overwrites the caller's DataSet reference with slot 1 of the reply.
            dsUtilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaUtilizadoresTecnicosColheitaLoggedIn(string frase, string programa, System.Data.DataSet dsUtilizadores, System.AsyncCallback callback, object asyncState) {
            // The DataSet goes by value. The updated copy is read back in
            // EndBuscaUtilizadoresTecnicosColheitaLoggedIn.
            return this.BeginInvoke("BuscaUtilizadoresTecnicosColheitaLoggedIn", new object[] {
                        frase,
                        programa,
                        dsUtilizadores}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaUtilizadoresTecnicosColheitaLoggedIn(System.IAsyncResult asyncResult, out System.Data.DataSet dsUtilizadores) {
            // Throws any error recorded for the call.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the returned DataSet, and slot 0 holds the string.
            dsUtilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaLoggedInAsync(string frase, string programa, System.Data.DataSet dsUtilizadores) {
            // Null userState overload.
            this.BuscaUtilizadoresTecnicosColheitaLoggedInAsync(frase, programa, dsUtilizadores, null);
        }
        
        /// <remarks/>
        public void BuscaUtilizadoresTecnicosColheitaLoggedInAsync(string frase, string programa, System.Data.DataSet dsUtilizadores, object userState) {
            // Callback created on first use and reused afterwards.
            if ((this.BuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted == null)) {
                this.BuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted);
            }
            // Returns immediately, and the outcome is reported through
            // BuscaUtilizadoresTecnicosColheitaLoggedInCompleted.
            this.InvokeAsync("BuscaUtilizadoresTecnicosColheitaLoggedIn", new object[] {
                        frase,
                        programa,
                        dsUtilizadores}, this.BuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is attached.
        /// </summary>
        private void OnBuscaUtilizadoresTecnicosColheitaLoggedInOperationCompleted(object arg) {
            if ((this.BuscaUtilizadoresTecnicosColheitaLoggedInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaUtilizadoresTecnicosColheitaLoggedInCompleted(this, new BuscaUtilizadoresTecnicosColheitaLoggedInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosProgramasMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosProgramasMenosUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet programas) {
            // Four outgoing values: two strings shared by all operations, the utilizador string,
            // and the ref DataSet at index 3.
            object[] results = this.Invoke("BuscaTodosProgramasMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programas});
            // The returned DataSet replaces the caller's reference, taken from slot 1 of the
            // two-slot reply.
            programas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosProgramasMenosUtilizador(string frase, string programa, string utilizador, System.Data.DataSet programas, System.AsyncCallback callback, object asyncState) {
            // Starts the four-value request without blocking. The DataSet comes back through the
            // End method's out parameter.
            return this.BeginInvoke("BuscaTodosProgramasMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programas}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosProgramasMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet programas) {
            // Throws any error recorded for the call before the slots are read.
            object[] results = this.EndInvoke(asyncResult);
            // Same two-slot reply layout as the blocking form.
            programas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasMenosUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet programas) {
            // Null userState overload.
            this.BuscaTodosProgramasMenosUtilizadorAsync(frase, programa, utilizador, programas, null);
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasMenosUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet programas, object userState) {
            // Caches the completion callback for this operation.
            if ((this.BuscaTodosProgramasMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosProgramasMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosProgramasMenosUtilizadorOperationCompleted);
            }
            // The outcome, including the returned DataSet, arrives in the results array of
            // BuscaTodosProgramasMenosUtilizadorCompleted.
            this.InvokeAsync("BuscaTodosProgramasMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programas}, this.BuscaTodosProgramasMenosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler reached through the cached callback.
        /// </summary>
        private void OnBuscaTodosProgramasMenosUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaTodosProgramasMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the typed args built from the raw
                // completion data.
                this.BuscaTodosProgramasMenosUtilizadorCompleted(this, new BuscaTodosProgramasMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProgramasPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProgramasPorUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet programas) {
            // login_id goes out at index 2 and the ref DataSet at index 3.
            object[] results = this.Invoke("BuscaProgramasPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        programas});
            // Reply slot 1 is the DataSet returned by the service and becomes the caller's new
            // reference.
            programas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProgramasPorUtilizador(string frase, string programa, string login_id, System.Data.DataSet programas, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the DataSet by value, and its returned copy is read in
            // EndBuscaProgramasPorUtilizador.
            return this.BeginInvoke("BuscaProgramasPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        programas}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProgramasPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet programas) {
            // Throws any error recorded for the call.
            object[] results = this.EndInvoke(asyncResult);
            // Copies slot 1 into the out parameter; slot 0 is the string.
            programas = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaProgramasPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet programas) {
            // Null userState overload.
            this.BuscaProgramasPorUtilizadorAsync(frase, programa, login_id, programas, null);
        }
        
        /// <remarks/>
        public void BuscaProgramasPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet programas, object userState) {
            // Lazy one-time creation of the callback for this operation.
            if ((this.BuscaProgramasPorUtilizadorOperationCompleted == null)) {
                this.BuscaProgramasPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProgramasPorUtilizadorOperationCompleted);
            }
            // Queues the four-value request.
            this.InvokeAsync("BuscaProgramasPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        programas}, this.BuscaProgramasPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based call.
        /// </summary>
        private void OnBuscaProgramasPorUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaProgramasPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keep the string at index 0 and the DataSet at index 1.
                this.BuscaProgramasPorUtilizadorCompleted(this, new BuscaProgramasPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins(string frase, string programa, ref System.Data.DataSet ds_postosVal) {
            // Three outgoing values, with the ref DataSet ds_postosVal as the input at index 2.
            object[] results = this.Invoke("BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins", new object[] {
                        frase,
                        programa,
                        ds_postosVal});
            // Slot 1 of the reply becomes the caller's ds_postosVal.
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins(string frase, string programa, System.Data.DataSet ds_postosVal, System.AsyncCallback callback, object asyncState) {
            // Starts the request, with the DataSet passed by value.
            return this.BeginInvoke("BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins", new object[] {
                        frase,
                        programa,
                        ds_postosVal}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins(System.IAsyncResult asyncResult, out System.Data.DataSet ds_postosVal) {
            // Throws any error recorded for the call.
            object[] results = this.EndInvoke(asyncResult);
            // Returned DataSet from slot 1, string from slot 0.
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsAsync(string frase, string programa, System.Data.DataSet ds_postosVal) {
            // Null userState overload.
            this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsAsync(frase, programa, ds_postosVal, null);
        }
        
        /// <remarks/>
        public void BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsAsync(string frase, string programa, System.Data.DataSet ds_postosVal, object userState) {
            // Caches the callback on first use.
            if ((this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted == null)) {
                this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted);
            }
            // Completion is reported through
            // BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompleted.
            this.InvokeAsync("BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletins", new object[] {
                        frase,
                        programa,
                        ds_postosVal}, this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler invoked by the cached callback.
        /// </summary>
        private void OnBuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsOperationCompleted(object arg) {
            if ((this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event only after the null check above, so an unsubscribed event is
                // never invoked.
                this.BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompleted(this, new BuscaTodosUtilizadoresComAcessoProgramaValidacaoBoletinsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaProgramasDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaProgramasDoUtilizador(string frase, string programa, string login, System.Data.DataSet UtlProg) {
            // Four outgoing values with UtlProg at index 3. It is a plain input, so the reply has
            // only the string in slot 0 and UtlProg is not refreshed.
            object[] results = this.Invoke("ActualizaProgramasDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        UtlProg});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaProgramasDoUtilizador(string frase, string programa, string login, System.Data.DataSet UtlProg, System.AsyncCallback callback, object asyncState) {
            // Starts the same four-value request without blocking. The End method returns only the
            // string.
            return this.BeginInvoke("ActualizaProgramasDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        UtlProg}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaProgramasDoUtilizador(System.IAsyncResult asyncResult) {
            // Throws any recorded failure before reading the string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaProgramasDoUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet UtlProg) {
            // Null userState overload.
            this.ActualizaProgramasDoUtilizadorAsync(frase, programa, login, UtlProg, null);
        }
        
        /// <remarks/>
        public void ActualizaProgramasDoUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet UtlProg, object userState) {
            // Callback created on first use.
            if ((this.ActualizaProgramasDoUtilizadorOperationCompleted == null)) {
                this.ActualizaProgramasDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaProgramasDoUtilizadorOperationCompleted);
            }
            // Queues the request, and the string result arrives in the Completed event's results.
            this.InvokeAsync("ActualizaProgramasDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        UtlProg}, this.ActualizaProgramasDoUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based call.
        /// </summary>
        private void OnActualizaProgramasDoUtilizadorOperationCompleted(object arg) {
            if ((this.ActualizaProgramasDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array holds only the string result at index 0.
                this.ActualizaProgramasDoUtilizadorCompleted(this, new ActualizaProgramasDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizadorProgramas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizadorProgramas(string frase, string programa, string login) {
            // Three string arguments and no DataSet. The reply carries just the string result.
            object[] results = this.Invoke("ApagaUtilizadorProgramas", new object[] {
                        frase,
                        programa,
                        login});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApagaUtilizadorProgramas(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            // Starts the same request asynchronously.
            return this.BeginInvoke("ApagaUtilizadorProgramas", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndApagaUtilizadorProgramas(System.IAsyncResult asyncResult) {
            // Throws any recorded failure before reading slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaUtilizadorProgramasAsync(string frase, string programa, string login) {
            // Null userState overload.
            this.ApagaUtilizadorProgramasAsync(frase, programa, login, null);
        }
        
        /// <remarks/>
        public void ApagaUtilizadorProgramasAsync(string frase, string programa, string login, object userState) {
            // Callback cached for reuse.
            if ((this.ApagaUtilizadorProgramasOperationCompleted == null)) {
                this.ApagaUtilizadorProgramasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorProgramasOperationCompleted);
            }
            // Queues the three-string request.
            this.InvokeAsync("ApagaUtilizadorProgramas", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorProgramasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler reached when the event-based call ends.
        /// </summary>
        private void OnApagaUtilizadorProgramasOperationCompleted(object arg) {
            if ((this.ApagaUtilizadorProgramasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ApagaUtilizadorProgramasCompleted with the wrapped completion data.
                this.ApagaUtilizadorProgramasCompleted(this, new ApagaUtilizadorProgramasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPerfisPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPerfisPorUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet perfis) {
            // The ref DataSet perfis is sent as the input at index 3.
            object[] results = this.Invoke("BuscaPerfisPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        perfis});
            // Slot 1 of the reply replaces the caller's perfis reference.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPerfisPorUtilizador(string frase, string programa, string login_id, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // perfis goes by value here, and its returned copy is read in
            // EndBuscaPerfisPorUtilizador.
            return this.BeginInvoke("BuscaPerfisPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaPerfisPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet perfis) {
            // Throws any error recorded for the call.
            object[] results = this.EndInvoke(asyncResult);
            // Same two-slot layout as the blocking form.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaPerfisPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet perfis) {
            // Null userState overload.
            this.BuscaPerfisPorUtilizadorAsync(frase, programa, login_id, perfis, null);
        }
        
        /// <remarks/>
        public void BuscaPerfisPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet perfis, object userState) {
            // Callback created once per proxy instance and reused.
            if ((this.BuscaPerfisPorUtilizadorOperationCompleted == null)) {
                this.BuscaPerfisPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPerfisPorUtilizadorOperationCompleted);
            }
            // Queues the four-value request.
            this.InvokeAsync("BuscaPerfisPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        perfis}, this.BuscaPerfisPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based call.
        /// </summary>
        private void OnBuscaPerfisPorUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaPerfisPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results hold the string at index 0 and the DataSet at index 1.
                this.BuscaPerfisPorUtilizadorCompleted(this, new BuscaPerfisPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPerfisDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPerfisDoUtilizador(string frase, string programa, string login, System.Data.DataSet perfis) {
            // perfis is a plain input here, not ref, so the service's reply does not update it and
            // only the string in slot 0 is read.
            object[] results = this.Invoke("ActualizaPerfisDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        perfis});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaPerfisDoUtilizador(string frase, string programa, string login, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // Starts the same request asynchronously. The End method below returns the string
            // result.
            return this.BeginInvoke("ActualizaPerfisDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaPerfisDoUtilizador(System.IAsyncResult asyncResult) {
            // Throws any error recorded for the asynchronous call before slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
