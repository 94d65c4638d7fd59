/*
 * Client-side proxy methods that call remote SOAP operations over HTTP to read, replace and delete
 * per-user groups, posts, devices and favourites, each offered in three calling styles built on
 * the SoapHttpClientProtocol base class. The blocking form calls Invoke and unpacks the returned
 * object array: the string result is at index 0 and, for operations taking a DataSet by ref, the
 * reply DataSet is at index 1. The Begin/End pair wraps BeginInvoke and EndInvoke, so each Begin
 * call must later be matched by End with the same IAsyncResult. The Async overloads use
 * InvokeAsync with a per-operation SendOrPostCallback field created on first use, whose handler
 * raises an operation-specific completion event only when something has subscribed. Every
 * operation sends frase and programa as its first two arguments.
 */
namespace Calsazo.Melnolia.servUtilizadores {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute binds the method to its SOAP action and to the request and response
        /// namespace; with literal use and wrapped parameters, each argument travels as a child
        /// element of one element named after the operation. Invoke finds this method's metadata by
        /// the name string it is given, so that string must stay identical to the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaGruposValDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaGruposValDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet grupos) {
            // Invoke blocks until the response arrives. The array is serialized by position
            // against this method's declared parameters, so it must hold exactly these four values
            // in this order. A SOAP fault from the server surfaces as an exception here, not as a
            // returned string.
            object[] results = this.Invoke("ActualizaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos});
            // Index 0 always carries the operation's return value. A null result passes through
            // the cast as null, and the cast throws if the value is not a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndActualizaGruposValDoUtilizador. If callback is given, it runs once the response is
        /// ready, and asyncState is exposed on the returned handle.
        /// </summary>
        public System.IAsyncResult BeginActualizaGruposValDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet grupos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos}, callback, asyncState);
        }
        
        public string EndActualizaGruposValDoUtilizador(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the request started by Begin if it has not finished yet, and
            // rethrows any failure from it, so errors of the background call appear at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaGruposValDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet grupos) {
            // Passes null as userState, so the completion event arguments carry no caller state.
            this.ActualizaGruposValDoUtilizadorAsync(frase, programa, utilizador, grupos, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion event arguments, and the base class
        /// uses it to tell concurrent calls apart, for example in CancelAsync.
        /// </summary>
        public void ActualizaGruposValDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet grupos, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse one instance bound to the completion handler below.
            if ((this.ActualizaGruposValDoUtilizadorOperationCompleted == null)) {
                this.ActualizaGruposValDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaGruposValDoUtilizadorOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the base class
            // posts the callback through the synchronization context captured for this call, so in
            // a UI application the handler runs on the calling thread.
            this.InvokeAsync("ActualizaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos}, this.ActualizaGruposValDoUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class delivers its InvokeCompletedEventArgs typed as object, which is why it is
        /// cast before use.
        /// </summary>
        private void OnActualizaGruposValDoUtilizadorOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancellation flag are dropped and
            // nothing is raised.
            if ((this.ActualizaGruposValDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as-is into the
                // operation-specific arguments, with the proxy itself as sender.
                this.ActualizaGruposValDoUtilizadorCompleted(this, new ActualizaGruposValDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding scheme for an operation that takes three strings. The third one is named
        /// login here, where the update operation above uses utilizador.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaGruposValDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaGruposValDoUtilizador(string frase, string programa, string login) {
            // The array holds exactly frase, programa and login in declared order. There is no
            // DataSet to send or receive.
            object[] results = this.Invoke("ApagaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        login});
            // Only the string at index 0 is read, since this operation has no ref or out
            // parameter.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the delete call. Hand the returned handle to
        /// EndApagaGruposValDoUtilizador.
        /// </summary>
        public System.IAsyncResult BeginApagaGruposValDoUtilizador(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        public string EndApagaGruposValDoUtilizador(System.IAsyncResult asyncResult) {
            // Blocks until the delete request completes, then rethrows its failure or returns its
            // string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ApagaGruposValDoUtilizadorAsync(string frase, string programa, string login) {
            // Null userState overload; the completion event then carries no caller state.
            this.ApagaGruposValDoUtilizadorAsync(frase, programa, login, null);
        }
        
        public void ApagaGruposValDoUtilizadorAsync(string frase, string programa, string login, object userState) {
            // The completion delegate is created once and then reused for every later call to this
            // operation.
            if ((this.ApagaGruposValDoUtilizadorOperationCompleted == null)) {
                this.ApagaGruposValDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaGruposValDoUtilizadorOperationCompleted);
            }
            // Raises ApagaGruposValDoUtilizadorCompleted later, through the handler below, on the
            // captured synchronization context.
            this.InvokeAsync("ApagaGruposValDoUtilizador", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaGruposValDoUtilizadorOperationCompleted, userState);
        }
        
        private void OnApagaGruposValDoUtilizadorOperationCompleted(object arg) {
            // Nothing is reported when no handler is attached, including a failed call.
            if ((this.ApagaGruposValDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaGruposValDoUtilizadorCompleted(this, new ApagaGruposValDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet is declared ref, so it is both sent in the request and replaced from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosPostosValBoletinsMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosPostosValBoletinsMenosUtilizador(string frase, string programa, string login, ref System.Data.DataSet ds_postosVal) {
            // Whatever DataSet the caller currently holds, including null, is serialized into the
            // request even though the variable is overwritten afterwards.
            object[] results = this.Invoke("BuscaTodosPostosValBoletinsMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        ds_postosVal});
            // Index 1 holds the DataSet read from the response, and the caller's variable is
            // repointed to it. The object passed in is not filled in place by this code. For
            // example, if the caller passes set A and the server returns B, the caller's variable
            // afterwards refers to B, while any other reference to A still sees A as it was sent.
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            // The string result is still read from index 0, independently of the DataSet at index
            // 1.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Here the DataSet is taken by value, because nothing can be written back when Begin
        /// returns; the reply DataSet is available only from End's out parameter.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosPostosValBoletinsMenosUtilizador(string frase, string programa, string login, System.Data.DataSet ds_postosVal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosPostosValBoletinsMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        ds_postosVal}, callback, asyncState);
        }
        
        public string EndBuscaTodosPostosValBoletinsMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet ds_postosVal) {
            object[] results = this.EndInvoke(asyncResult);
            // The out parameter is assigned from index 1 before the string is returned; if
            // EndInvoke throws, neither value is produced.
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaTodosPostosValBoletinsMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet ds_postosVal) {
            // Null userState overload of the event-based form.
            this.BuscaTodosPostosValBoletinsMenosUtilizadorAsync(frase, programa, login, ds_postosVal, null);
        }
        
        /// <summary>
        /// The DataSet is sent by value. The reply DataSet comes back only inside the Results array
        /// handed to the completion event, at index 1 after the string.
        /// </summary>
        public void BuscaTodosPostosValBoletinsMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet ds_postosVal, object userState) {
            if ((this.BuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted);
            }
            // The completion callback field is set up just above if needed, and this call does not
            // block.
            this.InvokeAsync("BuscaTodosPostosValBoletinsMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        ds_postosVal}, this.BuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaTodosPostosValBoletinsMenosUtilizadorOperationCompleted(object arg) {
            // Without a subscriber, the returned DataSet and any error are discarded.
            if ((this.BuscaTodosPostosValBoletinsMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, which includes the reply DataSet, is passed on
                // unchanged.
                this.BuscaTodosPostosValBoletinsMenosUtilizadorCompleted(this, new BuscaTodosPostosValBoletinsMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the previous operation, but the third argument is utilizador and the
        /// DataSet is again declared ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPostosValBoletinsPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPostosValBoletinsPorUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet ds_postosVal) {
            // The current ds_postosVal goes out with the request before being replaced by the
            // reply.
            object[] results = this.Invoke("BuscaPostosValBoletinsPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal});
            // Repoints the caller's variable to the DataSet read from the response; the set passed
            // in is left as sent.
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; the reply DataSet is obtained only through
        /// EndBuscaPostosValBoletinsPorUtilizador's out parameter.
        /// </summary>
        public System.IAsyncResult BeginBuscaPostosValBoletinsPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPostosValBoletinsPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call if needed and rethrows its failure; otherwise it fills the out
        /// DataSet from index 1 and returns the string at index 0.
        /// </summary>
        public string EndBuscaPostosValBoletinsPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet ds_postosVal) {
            object[] results = this.EndInvoke(asyncResult);
            ds_postosVal = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaPostosValBoletinsPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal) {
            this.BuscaPostosValBoletinsPorUtilizadorAsync(frase, programa, utilizador, ds_postosVal, null);
        }
        
        /// <summary>
        /// The DataSet argument is only sent; the reply set reaches callers through the completion
        /// event's Results array.
        /// </summary>
        public void BuscaPostosValBoletinsPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal, object userState) {
            // Lazily creates the delegate once per proxy instance.
            if ((this.BuscaPostosValBoletinsPorUtilizadorOperationCompleted == null)) {
                this.BuscaPostosValBoletinsPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPostosValBoletinsPorUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaPostosValBoletinsPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal}, this.BuscaPostosValBoletinsPorUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaPostosValBoletinsPorUtilizadorOperationCompleted(object arg) {
            // No event is raised if nothing has subscribed.
            if ((this.BuscaPostosValBoletinsPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPostosValBoletinsPorUtilizadorCompleted(this, new BuscaPostosValBoletinsPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataSet by value: the operation receives the set but returns only a string, so
        /// the caller's DataSet is not replaced.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPostosValBoletinsUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPostosValBoletinsUtilizador(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal) {
            // Four values in declared order, with the DataSet serialized as the last element.
            object[] results = this.Invoke("ActualizaPostosValBoletinsUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal});
            // Only the string at index 0 is returned; any changes made on the server are not
            // reflected back into ds_postosVal.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pair it with EndActualizaPostosValBoletinsUtilizador on the same
        /// handle.
        /// </summary>
        public System.IAsyncResult BeginActualizaPostosValBoletinsUtilizador(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaPostosValBoletinsUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal}, callback, asyncState);
        }
        
        /// <summary>
        /// Has no out parameter, since the operation returns nothing but its string.
        /// </summary>
        public string EndActualizaPostosValBoletinsUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaPostosValBoletinsUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal) {
            this.ActualizaPostosValBoletinsUtilizadorAsync(frase, programa, utilizador, ds_postosVal, null);
        }
        
        /// <summary>
        /// The DataSet is captured into the request array at this call, and the event reports only
        /// the string result and status.
        /// </summary>
        public void ActualizaPostosValBoletinsUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet ds_postosVal, object userState) {
            if ((this.ActualizaPostosValBoletinsUtilizadorOperationCompleted == null)) {
                this.ActualizaPostosValBoletinsUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPostosValBoletinsUtilizadorOperationCompleted);
            }
            // Returns immediately; completion is reported through
            // ActualizaPostosValBoletinsUtilizadorCompleted.
            this.InvokeAsync("ActualizaPostosValBoletinsUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        ds_postosVal}, this.ActualizaPostosValBoletinsUtilizadorOperationCompleted, userState);
        }
        
        private void OnActualizaPostosValBoletinsUtilizadorOperationCompleted(object arg) {
            // Drops the outcome silently when no handler is attached.
            if ((this.ActualizaPostosValBoletinsUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaPostosValBoletinsUtilizadorCompleted(this, new ActualizaPostosValBoletinsUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-string delete operation, identified by login like the groups delete above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaPostosValBoletinsDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaPostosValBoletinsDoUtilizador(string frase, string programa, string login) {
            // Exactly frase, programa and login, in declared order.
            object[] results = this.Invoke("ApagaPostosValBoletinsDoUtilizador", new object[] {
                        frase,
                        programa,
                        login});
            // Returns the string at index 0; there is nothing else in the reply to unpack.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair; the handle must go to EndApagaPostosValBoletinsDoUtilizador.
        /// </summary>
        public System.IAsyncResult BeginApagaPostosValBoletinsDoUtilizador(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaPostosValBoletinsDoUtilizador", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        public string EndApagaPostosValBoletinsDoUtilizador(System.IAsyncResult asyncResult) {
            // Any failure of the background request is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ApagaPostosValBoletinsDoUtilizadorAsync(string frase, string programa, string login) {
            this.ApagaPostosValBoletinsDoUtilizadorAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// userState is echoed in the completion arguments; the delegate is created on first use
        /// and reused afterwards.
        /// </summary>
        public void ApagaPostosValBoletinsDoUtilizadorAsync(string frase, string programa, string login, object userState) {
            if ((this.ApagaPostosValBoletinsDoUtilizadorOperationCompleted == null)) {
                this.ApagaPostosValBoletinsDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaPostosValBoletinsDoUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ApagaPostosValBoletinsDoUtilizador", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaPostosValBoletinsDoUtilizadorOperationCompleted, userState);
        }
        
        private void OnApagaPostosValBoletinsDoUtilizadorOperationCompleted(object arg) {
            // Raises ApagaPostosValBoletinsDoUtilizadorCompleted only for subscribed listeners.
            if ((this.ApagaPostosValBoletinsDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaPostosValBoletinsDoUtilizadorCompleted(this, new ApagaPostosValBoletinsDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet named AparelhosQC is declared ref, so it is sent with the request and then
        /// replaced by the one in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosAparelhosQCMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosAparelhosQCMenosUtilizador(string frase, string programa, string login, ref System.Data.DataSet AparelhosQC) {
            // The caller's current AparelhosQC, null or not, is serialized as the fourth argument.
            object[] results = this.Invoke("BuscaTodosAparelhosQCMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        AparelhosQC});
            // Repoints the caller's variable to the reply DataSet at index 1; the DataSet passed
            // in is not modified by this code.
            AparelhosQC = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the DataSet by value; the reply set comes back only through End's out parameter.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosAparelhosQCMenosUtilizador(string frase, string programa, string login, System.Data.DataSet AparelhosQC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosAparelhosQCMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        AparelhosQC}, callback, asyncState);
        }
        
        public string EndBuscaTodosAparelhosQCMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet AparelhosQC) {
            object[] results = this.EndInvoke(asyncResult);
            // Assigns the out DataSet from index 1 before returning the string; an exception from
            // EndInvoke leaves both unproduced.
            AparelhosQC = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaTodosAparelhosQCMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet AparelhosQC) {
            this.BuscaTodosAparelhosQCMenosUtilizadorAsync(frase, programa, login, AparelhosQC, null);
        }
        
        /// <summary>
        /// The reply DataSet reaches callers only through the completion event's Results array, at
        /// index 1.
        /// </summary>
        public void BuscaTodosAparelhosQCMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet AparelhosQC, object userState) {
            if ((this.BuscaTodosAparelhosQCMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosAparelhosQCMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosAparelhosQCMenosUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosAparelhosQCMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        AparelhosQC}, this.BuscaTodosAparelhosQCMenosUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaTodosAparelhosQCMenosUtilizadorOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.BuscaTodosAparelhosQCMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosAparelhosQCMenosUtilizadorCompleted(this, new BuscaTodosAparelhosQCMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third argument is utilizador, and AparelhosQC is declared ref as in the previous
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaAparelhosQCPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaAparelhosQCPorUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet AparelhosQC) {
            // The current AparelhosQC goes out as the fourth element before the reply replaces it.
            object[] results = this.Invoke("BuscaAparelhosQCPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC});
            // The reply DataSet replaces the caller's reference; the object sent stays as it was.
            AparelhosQC = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; read the reply DataSet from EndBuscaAparelhosQCPorUtilizador's out
        /// parameter.
        /// </summary>
        public System.IAsyncResult BeginBuscaAparelhosQCPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaAparelhosQCPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC}, callback, asyncState);
        }
        
        public string EndBuscaAparelhosQCPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet AparelhosQC) {
            // Waits for completion if needed and rethrows any failure before unpacking indexes 0
            // and 1.
            object[] results = this.EndInvoke(asyncResult);
            AparelhosQC = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaAparelhosQCPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC) {
            this.BuscaAparelhosQCPorUtilizadorAsync(frase, programa, utilizador, AparelhosQC, null);
        }
        
        /// <summary>
        /// The DataSet passed here is only sent; results arrive through
        /// BuscaAparelhosQCPorUtilizadorCompleted.
        /// </summary>
        public void BuscaAparelhosQCPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC, object userState) {
            if ((this.BuscaAparelhosQCPorUtilizadorOperationCompleted == null)) {
                this.BuscaAparelhosQCPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaAparelhosQCPorUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaAparelhosQCPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC}, this.BuscaAparelhosQCPorUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaAparelhosQCPorUtilizadorOperationCompleted(object arg) {
            // Nothing happens when no handler is subscribed.
            if ((this.BuscaAparelhosQCPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaAparelhosQCPorUtilizadorCompleted(this, new BuscaAparelhosQCPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends AparelhosQC by value with the request and gets back only a string, so the caller's
        /// DataSet is never replaced by this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaAparelhosQCDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaAparelhosQCDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC) {
            // The four values are serialized in declared order, with the DataSet last.
            object[] results = this.Invoke("ActualizaAparelhosQCDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC});
            // Returns the string at index 0 only.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half; finish with EndActualizaAparelhosQCDoUtilizador using the same handle.
        /// </summary>
        public System.IAsyncResult BeginActualizaAparelhosQCDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaAparelhosQCDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns only the string, because the operation has no ref or out parameter.
        /// </summary>
        public string EndActualizaAparelhosQCDoUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaAparelhosQCDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC) {
            this.ActualizaAparelhosQCDoUtilizadorAsync(frase, programa, utilizador, AparelhosQC, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use, then queues the request without blocking.
        /// </summary>
        public void ActualizaAparelhosQCDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet AparelhosQC, object userState) {
            if ((this.ActualizaAparelhosQCDoUtilizadorOperationCompleted == null)) {
                this.ActualizaAparelhosQCDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaAparelhosQCDoUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ActualizaAparelhosQCDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        AparelhosQC}, this.ActualizaAparelhosQCDoUtilizadorOperationCompleted, userState);
        }
        
        private void OnActualizaAparelhosQCDoUtilizadorOperationCompleted(object arg) {
            // The completion event is raised only if a handler is attached.
            if ((this.ActualizaAparelhosQCDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaAparelhosQCDoUtilizadorCompleted(this, new ActualizaAparelhosQCDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-string delete operation keyed by login; no DataSet is involved.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizadorAparelhosQC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizadorAparelhosQC(string frase, string programa, string login) {
            // Exactly three elements, in the method's declared order.
            object[] results = this.Invoke("ApagaUtilizadorAparelhosQC", new object[] {
                        frase,
                        programa,
                        login});
            // The string at index 0 is the only value returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pair it with EndApagaUtilizadorAparelhosQC.
        /// </summary>
        public System.IAsyncResult BeginApagaUtilizadorAparelhosQC(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaUtilizadorAparelhosQC", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        public string EndApagaUtilizadorAparelhosQC(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request started by the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ApagaUtilizadorAparelhosQCAsync(string frase, string programa, string login) {
            this.ApagaUtilizadorAparelhosQCAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// userState is echoed back in ApagaUtilizadorAparelhosQCCompleted, which is raised via the
        /// lazily created callback.
        /// </summary>
        public void ApagaUtilizadorAparelhosQCAsync(string frase, string programa, string login, object userState) {
            if ((this.ApagaUtilizadorAparelhosQCOperationCompleted == null)) {
                this.ApagaUtilizadorAparelhosQCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorAparelhosQCOperationCompleted);
            }
            this.InvokeAsync("ApagaUtilizadorAparelhosQC", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorAparelhosQCOperationCompleted, userState);
        }
        
        private void OnApagaUtilizadorAparelhosQCOperationCompleted(object arg) {
            // Completion is dropped when there is no subscriber.
            if ((this.ApagaUtilizadorAparelhosQCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaUtilizadorAparelhosQCCompleted(this, new ApagaUtilizadorAparelhosQCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The favourites DataSet is declared ref: it is sent as the fourth argument and replaced
        /// by the DataSet in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFavoritosPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFavoritosPorUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet dsFavoritos) {
            // The caller's current dsFavoritos is serialized into the request, whatever it holds.
            object[] results = this.Invoke("BuscaFavoritosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        dsFavoritos});
            // Repoints dsFavoritos to the reply DataSet at index 1; other references to the set
            // that was sent still see it unchanged.
            dsFavoritos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin takes the DataSet by value; the reply set is available only from End's out
        /// parameter.
        /// </summary>
        public System.IAsyncResult BeginBuscaFavoritosPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet dsFavoritos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaFavoritosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        dsFavoritos}, callback, asyncState);
        }
        
        public string EndBuscaFavoritosPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet dsFavoritos) {
            object[] results = this.EndInvoke(asyncResult);
            // Fills the out DataSet from index 1, then returns the string from index 0.
            dsFavoritos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaFavoritosPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet dsFavoritos) {
            this.BuscaFavoritosPorUtilizadorAsync(frase, programa, utilizador, dsFavoritos, null);
        }
        
        /// <summary>
        /// The reply DataSet reaches the completion event inside its Results array, not through
        /// this argument.
        /// </summary>
        public void BuscaFavoritosPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet dsFavoritos, object userState) {
            if ((this.BuscaFavoritosPorUtilizadorOperationCompleted == null)) {
                this.BuscaFavoritosPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFavoritosPorUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaFavoritosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        dsFavoritos}, this.BuscaFavoritosPorUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaFavoritosPorUtilizadorOperationCompleted(object arg) {
            // No event is raised without a subscriber, so the returned favourites are discarded.
            if ((this.BuscaFavoritosPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaFavoritosPorUtilizadorCompleted(this, new BuscaFavoritosPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other update operations, this one sends a fourth string, programaFav, rather
        /// than a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaFavoritosDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaFavoritosDoUtilizador(string frase, string programa, string utilizador, string programaFav) {
            // Four strings in declared order; programaFav is the last element.
            object[] results = this.Invoke("ActualizaFavoritosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programaFav});
            // Returns the string at index 0; nothing else is read from the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; finish with EndActualizaFavoritosDoUtilizador on the same handle.
        /// </summary>
        public System.IAsyncResult BeginActualizaFavoritosDoUtilizador(string frase, string programa, string utilizador, string programaFav, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaFavoritosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programaFav}, callback, asyncState);
        }
        
        public string EndActualizaFavoritosDoUtilizador(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes and rethrows its failure, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaFavoritosDoUtilizadorAsync(string frase, string programa, string utilizador, string programaFav) {
            // Null userState overload; the completion event then carries no caller state.
            this.ActualizaFavoritosDoUtilizadorAsync(frase, programa, utilizador, programaFav, null);
        }
        
        public void ActualizaFavoritosDoUtilizadorAsync(string frase, string programa, string utilizador, string programaFav, object userState) {
            // Binds the callback field to OnActualizaFavoritosDoUtilizadorOperationCompleted on
            // first use only.
            if ((this.ActualizaFavoritosDoUtilizadorOperationCompleted == null)) {
                this.ActualizaFavoritosDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaFavoritosDoUtilizadorOperationCompleted);
            }
            // Queues the request and returns at once; the outcome is delivered through that
            // callback on the captured synchronization context.
            this.InvokeAsync("ActualizaFavoritosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        programaFav}, this.ActualizaFavoritosDoUtilizadorOperationCompleted, userState);
        }
    }
}
