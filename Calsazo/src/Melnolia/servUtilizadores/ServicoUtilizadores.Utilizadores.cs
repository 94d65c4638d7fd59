/*
 * Sends user-related operations to a remote SOAP web service through the SoapHttpClientProtocol
 * base class, offering each operation in three calling styles that share one wire format. The
 * attributed synchronous method carries the SOAP action and the wrapped, literal binding. Its
 * Begin/End pair and its event-based Async overloads pass the same operation name and argument
 * order to BeginInvoke or InvokeAsync, so the base class reuses that method's metadata. Each call
 * yields a status string in slot 0 of the results array, and any returned DataSet or byte array
 * sits in slot 1. The Async overloads lazily create one SendOrPostCallback per operation and keep
 * it in a field. The matching private On...Completed method then turns the base class's
 * InvokeCompletedEventArgs into that operation's own completed event.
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
        /// Sends frase, programa, login_id and empresa together with the caller's DataSet and
        /// blocks until the response arrives. Because ds_utilizador is ref, the instance passed in
        /// is serialized into the request. Afterwards the caller's variable points at whatever
        /// DataSet the response held, which can be a different object than the one sent, or null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPermissoesUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPermissoesUtilizador(string frase, string programa, string login_id, string empresa, ref System.Data.DataSet ds_utilizador) {
            // Invoke maps this array positionally onto the request elements, so the order must
            // match the method's parameter order. The name string is how the base class finds this
            // method's SOAP attribute, so renaming the method without changing the string stops
            // the call from resolving.
            object[] results = this.Invoke("BuscaPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador});
            // The response lists the return value first and then every ref or out parameter in
            // declaration order, which puts the DataSet at index 1. A null element casts to null
            // without throwing.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            // Slot 0 is the method's string return value; if the response carries no value for it,
            // the cast yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that
        /// EndBuscaPermissoesUtilizador needs later. The DataSet is taken by value here because
        /// nothing can be written back to the caller until the End call.
        /// </summary>
        public System.IAsyncResult BeginBuscaPermissoesUtilizador(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request has not finished yet and rethrows any SOAP or transport
        /// failure here rather than in the Begin call. It then unpacks the same two slots as the
        /// synchronous method, returning the DataSet through out instead of ref.
        /// </summary>
        public string EndBuscaPermissoesUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet ds_utilizador) {
            object[] results = this.EndInvoke(asyncResult);
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event cannot tell this call apart from other
        /// pending calls of the same operation by UserState.
        /// </summary>
        public void BuscaPermissoesUtilizadorAsync(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador) {
            this.BuscaPermissoesUtilizadorAsync(frase, programa, login_id, empresa, ds_utilizador, null);
        }
        
        /// <summary>
        /// The callback delegate is built only on the first call and kept in the field, so later
        /// calls reuse it. InvokeAsync returns at once, and the service's DataSet reaches the
        /// caller only through the completed event's results, never through the ds_utilizador
        /// argument.
        /// </summary>
        public void BuscaPermissoesUtilizadorAsync(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador, object userState) {
            if ((this.BuscaPermissoesUtilizadorOperationCompleted == null)) {
                this.BuscaPermissoesUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPermissoesUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador}, this.BuscaPermissoesUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class hands an InvokeCompletedEventArgs to this callback, so the cast holds.
        /// When no handler is attached to BuscaPermissoesUtilizadorCompleted, the results and any
        /// error are discarded.
        /// </summary>
        private void OnBuscaPermissoesUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaPermissoesUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, with this proxy
                // as the sender.
                this.BuscaPermissoesUtilizadorCompleted(this, new BuscaPermissoesUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request-and-reply shape as the permissions lookup, but with ativo as a bool. The
        /// wrapped literal binding sends it as an XML boolean element, and the ref DataSet is both
        /// sent and replaced by the returned one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadores(string frase, string programa, bool ativo, ref System.Data.DataSet utilizadores) {
            // ativo is boxed into the object array. Its third position must match the third
            // parameter, or the serializer would pair values with the wrong element names.
            object[] results = this.Invoke("BuscaUtilizadores", new object[] {
                        frase,
                        programa,
                        ativo,
                        utilizadores});
            // Slot 1 is the ref DataSet from the response; the caller's previous instance is no
            // longer referenced by utilizadores after this line.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The async counterpart takes the DataSet by value; its replacement is only available
        /// later from EndBuscaUtilizadores.
        /// </summary>
        public System.IAsyncResult BeginBuscaUtilizadores(string frase, string programa, bool ativo, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaUtilizadores", new object[] {
                        frase,
                        programa,
                        ativo,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginBuscaUtilizadores; any failure of the
        /// remote call surfaces as an exception here.
        /// </summary>
        public string EndBuscaUtilizadores(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that calls the full overload with a null userState.
        /// </summary>
        public void BuscaUtilizadoresAsync(string frase, string programa, bool ativo, System.Data.DataSet utilizadores) {
            this.BuscaUtilizadoresAsync(frase, programa, ativo, utilizadores, null);
        }
        
        /// <summary>
        /// The userState given here comes back unchanged in the completed event's UserState, which
        /// lets a handler match replies to concurrent requests. It can also be passed to the base
        /// class's CancelAsync.
        /// </summary>
        public void BuscaUtilizadoresAsync(string frase, string programa, bool ativo, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaUtilizadoresOperationCompleted == null)) {
                this.BuscaUtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadoresOperationCompleted);
            }
            this.InvokeAsync("BuscaUtilizadores", new object[] {
                        frase,
                        programa,
                        ativo,
                        utilizadores}, this.BuscaUtilizadoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when nobody subscribes, so failures of unobserved calls go
        /// unnoticed by the caller.
        /// </summary>
        private void OnBuscaUtilizadoresOperationCompleted(object arg) {
            if ((this.BuscaUtilizadoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaUtilizadoresCompleted(this, new BuscaUtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With wrapped literal parameters, each parameter name becomes the XML element name in the
        /// request. This operation therefore sends loginId, while other operations in this class
        /// send login_id. Renaming either parameter changes the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosUtilizadoresLike", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosUtilizadoresLike(string frase, string programa, string loginId, ref System.Data.DataSet utilizadores) {
            // Four values in declaration order: frase, programa, loginId, and the DataSet sent as
            // the ref argument.
            object[] results = this.Invoke("BuscaTodosUtilizadoresLike", new object[] {
                        frase,
                        programa,
                        loginId,
                        utilizadores});
            // The DataSet returned by the service replaces the caller's, and slot 0 holds the
            // status string returned below.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same request; the IAsyncResult it returns is the only handle
        /// EndBuscaTodosUtilizadoresLike accepts.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosUtilizadoresLike(string frase, string programa, string loginId, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosUtilizadoresLike", new object[] {
                        frase,
                        programa,
                        loginId,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion if needed, then reads the same two slots as the synchronous
        /// form.
        /// </summary>
        public string EndBuscaTodosUtilizadoresLike(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaTodosUtilizadoresLikeAsync(string frase, string programa, string loginId, System.Data.DataSet utilizadores) {
            this.BuscaTodosUtilizadoresLikeAsync(frase, programa, loginId, utilizadores, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per proxy instance and starts the request; the
        /// reply is delivered to BuscaTodosUtilizadoresLikeCompleted on the context captured by
        /// InvokeAsync.
        /// </summary>
        public void BuscaTodosUtilizadoresLikeAsync(string frase, string programa, string loginId, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaTodosUtilizadoresLikeOperationCompleted == null)) {
                this.BuscaTodosUtilizadoresLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosUtilizadoresLikeOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosUtilizadoresLike", new object[] {
                        frase,
                        programa,
                        loginId,
                        utilizadores}, this.BuscaTodosUtilizadoresLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion data into the operation-specific event arguments,
        /// only when a handler is attached.
        /// </summary>
        private void OnBuscaTodosUtilizadoresLikeOperationCompleted(object arg) {
            if ((this.BuscaTodosUtilizadoresLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosUtilizadoresLikeCompleted(this, new BuscaTodosUtilizadoresLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no user identifier, only frase and programa plus the ref DataSet. The whole result
        /// set comes back in the DataSet that replaces the caller's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLoginTodosUtilizadores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLoginTodosUtilizadores(string frase, string programa, ref System.Data.DataSet utilizadores) {
            // Three-element array; the DataSet is still sent because it is a ref parameter, even
            // if the caller passes an empty or null one.
            object[] results = this.Invoke("BuscaLoginTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        utilizadores});
            // Index 1 is the ref DataSet and index 0 the status string, as for the other lookups.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same three arguments as the synchronous call, sent without blocking.
        /// </summary>
        public System.IAsyncResult BeginBuscaLoginTodosUtilizadores(string frase, string programa, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaLoginTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures from the remote call and hands back the DataSet through out.
        /// </summary>
        public string EndBuscaLoginTodosUtilizadores(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaLoginTodosUtilizadoresAsync(string frase, string programa, System.Data.DataSet utilizadores) {
            this.BuscaLoginTodosUtilizadoresAsync(frase, programa, utilizadores, null);
        }
        
        /// <summary>
        /// Reuses the cached SendOrPostCallback after the first call; each call still starts its
        /// own request.
        /// </summary>
        public void BuscaLoginTodosUtilizadoresAsync(string frase, string programa, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaLoginTodosUtilizadoresOperationCompleted == null)) {
                this.BuscaLoginTodosUtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLoginTodosUtilizadoresOperationCompleted);
            }
            this.InvokeAsync("BuscaLoginTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        utilizadores}, this.BuscaLoginTodosUtilizadoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaLoginTodosUtilizadoresCompleted with the forwarded results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnBuscaLoginTodosUtilizadoresOperationCompleted(object arg) {
            if ((this.BuscaLoginTodosUtilizadoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaLoginTodosUtilizadoresCompleted(this, new BuscaLoginTodosUtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the DataSet variant, nothing but frase and programa is sent, because
        /// dsUtilizadoresData is out and out parameters are left out of the request. The
        /// base64Binary data type makes the serializer decode the response element's base64 text
        /// into bytes. This method does nothing further with them, so turning the bytes into usable
        /// data is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLoginTodosUtilizadoresCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLoginTodosUtilizadoresCompressed(string frase, string programa, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsUtilizadoresData) {
            // Only two arguments: an out parameter has no value to send.
            object[] results = this.Invoke("BuscaLoginTodosUtilizadoresCompressed", new object[] {
                        frase,
                        programa});
            // The byte array is the first out value in the response, so it sits at index 1. An
            // absent element gives null rather than an empty array.
            dsUtilizadoresData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// No byte array parameter here; the bytes can only be obtained from
        /// EndBuscaLoginTodosUtilizadoresCompressed.
        /// </summary>
        public System.IAsyncResult BeginBuscaLoginTodosUtilizadoresCompressed(string frase, string programa, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaLoginTodosUtilizadoresCompressed", new object[] {
                        frase,
                        programa}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the status string and the decoded bytes once the request started by the Begin
        /// call has completed.
        /// </summary>
        public string EndBuscaLoginTodosUtilizadoresCompressed(System.IAsyncResult asyncResult, out byte[] dsUtilizadoresData) {
            object[] results = this.EndInvoke(asyncResult);
            dsUtilizadoresData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void BuscaLoginTodosUtilizadoresCompressedAsync(string frase, string programa) {
            this.BuscaLoginTodosUtilizadoresCompressedAsync(frase, programa, null);
        }
        
        /// <summary>
        /// The completed event's results will contain the status string and the byte array in the
        /// same positions as the synchronous call.
        /// </summary>
        public void BuscaLoginTodosUtilizadoresCompressedAsync(string frase, string programa, object userState) {
            if ((this.BuscaLoginTodosUtilizadoresCompressedOperationCompleted == null)) {
                this.BuscaLoginTodosUtilizadoresCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLoginTodosUtilizadoresCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaLoginTodosUtilizadoresCompressed", new object[] {
                        frase,
                        programa}, this.BuscaLoginTodosUtilizadoresCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to BuscaLoginTodosUtilizadoresCompressedCompleted, the downloaded
        /// bytes are discarded.
        /// </summary>
        private void OnBuscaLoginTodosUtilizadoresCompressedOperationCompleted(object arg) {
            if ((this.BuscaLoginTodosUtilizadoresCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaLoginTodosUtilizadoresCompressedCompleted(this, new BuscaLoginTodosUtilizadoresCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument list and DataSet round trip as BuscaLoginTodosUtilizadores. The two differ
        /// only in SOAP action and operation name, so the difference in results lies entirely on
        /// the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLoginTodosUtilizadoresComPostos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLoginTodosUtilizadoresComPostos(string frase, string programa, ref System.Data.DataSet utilizadores) {
            // The name passed here must be this method's name so Invoke picks the ComPostos SOAP
            // action rather than the plain one.
            object[] results = this.Invoke("BuscaLoginTodosUtilizadoresComPostos", new object[] {
                        frase,
                        programa,
                        utilizadores});
            // The DataSet the service returns replaces the one the caller passed by ref.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the ComPostos request without waiting; pair it with
        /// EndBuscaLoginTodosUtilizadoresComPostos.
        /// </summary>
        public System.IAsyncResult BeginBuscaLoginTodosUtilizadoresComPostos(string frase, string programa, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaLoginTodosUtilizadoresComPostos", new object[] {
                        frase,
                        programa,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply, rethrows failures, and returns the DataSet through out.
        /// </summary>
        public string EndBuscaLoginTodosUtilizadoresComPostos(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaLoginTodosUtilizadoresComPostosAsync(string frase, string programa, System.Data.DataSet utilizadores) {
            this.BuscaLoginTodosUtilizadoresComPostosAsync(frase, programa, utilizadores, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with its own field so completions of
        /// different operations are not mixed.
        /// </summary>
        public void BuscaLoginTodosUtilizadoresComPostosAsync(string frase, string programa, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaLoginTodosUtilizadoresComPostosOperationCompleted == null)) {
                this.BuscaLoginTodosUtilizadoresComPostosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLoginTodosUtilizadoresComPostosOperationCompleted);
            }
            this.InvokeAsync("BuscaLoginTodosUtilizadoresComPostos", new object[] {
                        frase,
                        programa,
                        utilizadores}, this.BuscaLoginTodosUtilizadoresComPostosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to BuscaLoginTodosUtilizadoresComPostosCompleted when a handler
        /// is attached.
        /// </summary>
        private void OnBuscaLoginTodosUtilizadoresComPostosOperationCompleted(object arg) {
            if ((this.BuscaLoginTodosUtilizadoresComPostosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaLoginTodosUtilizadoresComPostosCompleted(this, new BuscaLoginTodosUtilizadoresComPostosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Byte-array counterpart of the ComPostos lookup. Only frase and programa are sent, and
        /// the response element is decoded from base64 into dsUtilizadoresData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLoginTodosUtilizadoresComPostosCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLoginTodosUtilizadoresComPostosCompressed(string frase, string programa, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsUtilizadoresData) {
            // The out byte array is not part of the request, leaving two arguments.
            object[] results = this.Invoke("BuscaLoginTodosUtilizadoresComPostosCompressed", new object[] {
                        frase,
                        programa});
            // The decoded bytes sit at index 1, after the status string.
            dsUtilizadoresData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The byte array is only delivered by the matching End method.
        /// </summary>
        public System.IAsyncResult BeginBuscaLoginTodosUtilizadoresComPostosCompressed(string frase, string programa, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaLoginTodosUtilizadoresComPostosCompressed", new object[] {
                        frase,
                        programa}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the status string and byte array; call it once per Begin call, with that call's
        /// IAsyncResult.
        /// </summary>
        public string EndBuscaLoginTodosUtilizadoresComPostosCompressed(System.IAsyncResult asyncResult, out byte[] dsUtilizadoresData) {
            object[] results = this.EndInvoke(asyncResult);
            dsUtilizadoresData = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaLoginTodosUtilizadoresComPostosCompressedAsync(string frase, string programa) {
            this.BuscaLoginTodosUtilizadoresComPostosCompressedAsync(frase, programa, null);
        }
        
        /// <summary>
        /// The delegate is built on first use and reused. The byte array arrives in the completed
        /// event's results, not through any argument of this method.
        /// </summary>
        public void BuscaLoginTodosUtilizadoresComPostosCompressedAsync(string frase, string programa, object userState) {
            if ((this.BuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted == null)) {
                this.BuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted);
            }
            this.InvokeAsync("BuscaLoginTodosUtilizadoresComPostosCompressed", new object[] {
                        frase,
                        programa}, this.BuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaLoginTodosUtilizadoresComPostosCompressedCompleted with the forwarded
        /// completion data.
        /// </summary>
        private void OnBuscaLoginTodosUtilizadoresComPostosCompressedOperationCompleted(object arg) {
            if ((this.BuscaLoginTodosUtilizadoresComPostosCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaLoginTodosUtilizadoresComPostosCompressedCompleted(this, new BuscaLoginTodosUtilizadoresComPostosCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by login_id, sending the ref DataSet in the fourth position. The DataSet from
        /// the response replaces the caller's afterwards.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet utilizadores) {
            // Order matters: frase, programa, login_id and then the DataSet, matching the element
            // names taken from the parameter names.
            object[] results = this.Invoke("BuscaUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores});
            // Slot 1 is the returned DataSet; slot 0 is the status string.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the returned IAsyncResult must go to EndBuscaUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaUtilizador(string frase, string programa, string login_id, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed and rethrows any failure before unpacking.
        /// </summary>
        public string EndBuscaUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet utilizadores) {
            this.BuscaUtilizadorAsync(frase, programa, login_id, utilizadores, null);
        }
        
        /// <summary>
        /// Reuses or creates the cached completion delegate, then starts the request with the
        /// supplied userState.
        /// </summary>
        public void BuscaUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaUtilizadorOperationCompleted == null)) {
                this.BuscaUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadorOperationCompleted);
            }
            this.InvokeAsync("BuscaUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores}, this.BuscaUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands results to BuscaUtilizadorCompleted subscribers; with none attached, the reply is
        /// ignored.
        /// </summary>
        private void OnBuscaUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaUtilizadorCompleted(this, new BuscaUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and DataSet round trip as BuscaUtilizador, under a different SOAP
        /// action, so the service decides what differs in the returned data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadorParaBoletins", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadorParaBoletins(string frase, string programa, string login_id, ref System.Data.DataSet utilizadores) {
            // The name string selects this method's SOAP attribute, separate from
            // BuscaUtilizador's.
            object[] results = this.Invoke("BuscaUtilizadorParaBoletins", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores});
            // Returned DataSet replaces the caller's; a null response element leaves utilizadores
            // null.
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the request; the DataSet argument is sent but cannot be replaced until
        /// EndBuscaUtilizadorParaBoletins runs.
        /// </summary>
        public System.IAsyncResult BeginBuscaUtilizadorParaBoletins(string frase, string programa, string login_id, System.Data.DataSet utilizadores, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaUtilizadorParaBoletins", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the status string and DataSet from the completed call.
        /// </summary>
        public string EndBuscaUtilizadorParaBoletins(System.IAsyncResult asyncResult, out System.Data.DataSet utilizadores) {
            object[] results = this.EndInvoke(asyncResult);
            utilizadores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        public void BuscaUtilizadorParaBoletinsAsync(string frase, string programa, string login_id, System.Data.DataSet utilizadores) {
            this.BuscaUtilizadorParaBoletinsAsync(frase, programa, login_id, utilizadores, null);
        }
        
        /// <summary>
        /// Creates the completion callback once and starts the request, passing userState through
        /// to the event.
        /// </summary>
        public void BuscaUtilizadorParaBoletinsAsync(string frase, string programa, string login_id, System.Data.DataSet utilizadores, object userState) {
            if ((this.BuscaUtilizadorParaBoletinsOperationCompleted == null)) {
                this.BuscaUtilizadorParaBoletinsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadorParaBoletinsOperationCompleted);
            }
            this.InvokeAsync("BuscaUtilizadorParaBoletins", new object[] {
                        frase,
                        programa,
                        login_id,
                        utilizadores}, this.BuscaUtilizadorParaBoletinsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to BuscaUtilizadorParaBoletinsCompleted subscribers.
        /// </summary>
        private void OnBuscaUtilizadorParaBoletinsOperationCompleted(object arg) {
            if ((this.BuscaUtilizadorParaBoletinsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaUtilizadorParaBoletinsCompleted(this, new BuscaUtilizadorParaBoletinsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet is passed by value, so it is only sent. Any changes the service makes are
        /// not copied back, and only the status string is read from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereUtilizador(string frase, string programa, System.Data.DataSet ds_utilizador) {
            // Three arguments in declaration order; the DataSet is serialized as the third request
            // element.
            object[] results = this.Invoke("InsereUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador});
            // Only slot 0 exists to read, since the method has no ref or out parameters.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the insert without blocking; the status string is returned by
        /// EndInsereUtilizador.
        /// </summary>
        public System.IAsyncResult BeginInsereUtilizador(string frase, string programa, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the insert call and returns its status string.
        /// </summary>
        public string EndInsereUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void InsereUtilizadorAsync(string frase, string programa, System.Data.DataSet ds_utilizador) {
            this.InsereUtilizadorAsync(frase, programa, ds_utilizador, null);
        }
        
        /// <summary>
        /// The insert runs in the background, and its status string reaches the caller only through
        /// InsereUtilizadorCompleted.
        /// </summary>
        public void InsereUtilizadorAsync(string frase, string programa, System.Data.DataSet ds_utilizador, object userState) {
            if ((this.InsereUtilizadorOperationCompleted == null)) {
                this.InsereUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereUtilizadorOperationCompleted);
            }
            this.InvokeAsync("InsereUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, this.InsereUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber to InsereUtilizadorCompleted, the status string and any error are
        /// dropped.
        /// </summary>
        private void OnInsereUtilizadorOperationCompleted(object arg) {
            if ((this.InsereUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereUtilizadorCompleted(this, new InsereUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the user to remove only by the login string. The status string returned is
        /// the only feedback the caller gets about the outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizador(string frase, string programa, string login) {
            // Three string arguments; login becomes the element named login in the request.
            object[] results = this.Invoke("ApagaUtilizador", new object[] {
                        frase,
                        programa,
                        login});
            // Reads the status string from slot 0, the only value in the response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the delete; pair it with EndApagaUtilizador.
        /// </summary>
        public System.IAsyncResult BeginApagaUtilizador(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaUtilizador", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows failures before returning the status string.
        /// </summary>
        public string EndApagaUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ApagaUtilizadorAsync(string frase, string programa, string login) {
            this.ApagaUtilizadorAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// Reuses the cached callback after the first call and passes userState through for
        /// matching in the event.
        /// </summary>
        public void ApagaUtilizadorAsync(string frase, string programa, string login, object userState) {
            if ((this.ApagaUtilizadorOperationCompleted == null)) {
                this.ApagaUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ApagaUtilizador", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ApagaUtilizadorCompleted when a handler exists; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnApagaUtilizadorOperationCompleted(object arg) {
            if ((this.ApagaUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaUtilizadorCompleted(this, new ApagaUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the DataSet by value, like InsereUtilizador. The service's copy never flows back,
        /// so the caller's DataSet keeps whatever state it had before the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaUtilizador(string frase, string programa, System.Data.DataSet ds_utilizador) {
            // Same argument order as the insert call, but under the ActualizaUtilizador action.
            object[] results = this.Invoke("ActualizaUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador});
            // Only the status string is read; no ref or out values follow it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without blocking; the IAsyncResult must later be passed to
        /// EndActualizaUtilizador.
        /// </summary>
        public System.IAsyncResult BeginActualizaUtilizador(string frase, string programa, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the update call and returns its status string.
        /// </summary>
        public string EndActualizaUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ActualizaUtilizadorAsync(string frase, string programa, System.Data.DataSet ds_utilizador) {
            this.ActualizaUtilizadorAsync(frase, programa, ds_utilizador, null);
        }
        
        /// <summary>
        /// Creates the update's completion callback once and starts the request.
        /// </summary>
        public void ActualizaUtilizadorAsync(string frase, string programa, System.Data.DataSet ds_utilizador, object userState) {
            if ((this.ActualizaUtilizadorOperationCompleted == null)) {
                this.ActualizaUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ActualizaUtilizador", new object[] {
                        frase,
                        programa,
                        ds_utilizador}, this.ActualizaUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the update's completion to ActualizaUtilizadorCompleted subscribers.
        /// </summary>
        private void OnActualizaUtilizadorOperationCompleted(object arg) {
            if ((this.ActualizaUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaUtilizadorCompleted(this, new ActualizaUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends login and password as two separate string elements after frase and programa. Only
        /// the status string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaUtilizadorPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaUtilizadorPassword(string frase, string programa, string login, string password) {
            // Four arguments in declaration order, so login and password must not be swapped in
            // this array.
            object[] results = this.Invoke("ActualizaUtilizadorPassword", new object[] {
                        frase,
                        programa,
                        login,
                        password});
            // The reply carries just the status string in slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the password change without blocking; EndActualizaUtilizadorPassword retrieves
        /// the status string.
        /// </summary>
        public System.IAsyncResult BeginActualizaUtilizadorPassword(string frase, string programa, string login, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaUtilizadorPassword", new object[] {
                        frase,
                        programa,
                        login,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request started by BeginActualizaUtilizadorPassword and rethrows any
        /// failure.
        /// </summary>
        public string EndActualizaUtilizadorPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null, so the completed event's
        /// UserState will be null.
        /// </summary>
        public void ActualizaUtilizadorPasswordAsync(string frase, string programa, string login, string password) {
            this.ActualizaUtilizadorPasswordAsync(frase, programa, login, password, null);
        }
    }
}
