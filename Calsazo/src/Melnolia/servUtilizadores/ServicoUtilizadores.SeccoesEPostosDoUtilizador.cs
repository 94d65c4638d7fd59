/*
 * Wraps a remote SOAP service whose operations take two leading strings, a user key and, for most
 * of them, a DataSet, and always answer with a string. Lookups also send back a DataSet, while
 * updates and deletions answer with the string alone. Each operation comes in three call styles: a
 * blocking call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event
 * style through InvokeAsync. In the event style, a SendOrPostCallback field is created the first
 * time it is needed and then reused. That callback turns the framework's InvokeCompletedEventArgs
 * into the matching Completed event. An End method must receive the IAsyncResult returned by its
 * own Begin method, and the profile-update operation here has only its event-style members.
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
        /// Passes a null userState, so completion handlers for calls started this way cannot tell
        /// them apart by state.
        /// </summary>
        public void ActualizaPerfisDoUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet perfis) {
            this.ActualizaPerfisDoUtilizadorAsync(frase, programa, login, perfis, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome, including any failure, arrives only through the
        /// ActualizaPerfisDoUtilizadorCompleted event and is never thrown to the caller of this
        /// method.
        /// </summary>
        public void ActualizaPerfisDoUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet perfis, object userState) {
            // Builds the delegate once per client instance. Later calls reuse the same field
            // instead of allocating a new callback each time.
            if ((this.ActualizaPerfisDoUtilizadorOperationCompleted == null)) {
                this.ActualizaPerfisDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPerfisDoUtilizadorOperationCompleted);
            }
            // Argument order in this array must follow the parameter order of the
            // ActualizaPerfisDoUtilizador method, because the framework serialises them by
            // position. The perfis DataSet travels only in the request, since nothing is copied
            // back into it here. The userState is returned in the completion args and is the key
            // that CancelAsync accepts.
            this.InvokeAsync("ActualizaPerfisDoUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        perfis}, this.ActualizaPerfisDoUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, with arg holding the InvokeCompletedEventArgs built by
        /// the framework.
        /// </summary>
        private void OnActualizaPerfisDoUtilizadorOperationCompleted(object arg) {
            // When nothing is subscribed, the results and any error or cancellation are dropped
            // without notice.
            if ((this.ActualizaPerfisDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged, so the
                // subscriber must check Error and Cancelled before reading a result.
                this.ActualizaPerfisDoUtilizadorCompleted(this, new ActualizaPerfisDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and namespaces, literal encoding and wrapped style.
        /// Wrapped style puts the parameters inside one element named after the operation, so the
        /// parameter names here become element names on the wire. Renaming one changes the message
        /// the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosPerfisMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosPerfisMenosUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet perfis) {
            // Invoke finds this method by the name given in the string and reads its attribute, so
            // the string must match the method name exactly. The call blocks until the reply
            // arrives, and a SOAP fault surfaces as a thrown exception.
            object[] results = this.Invoke("BuscaTodosPerfisMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        perfis});
            // The reply array holds the return value first and then each ref or out value in
            // parameter order. If the reply carries string s and DataSet d, results is {s, d}, so
            // perfis becomes d. The caller's variable is replaced rather than filled in.
            perfis = ((System.Data.DataSet)(results[1]));
            // The string is returned as sent. A null reply value stays null after the cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The DataSet is passed by value here because the replacement set comes back only through
        /// the End call. The callback and asyncState go straight to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosPerfisMenosUtilizador(string frase, string programa, string utilizador, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosPerfisMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        perfis}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginBuscaTodosPerfisMenosUtilizador. A fault from
        /// the remote call is thrown here rather than in the Begin call.
        /// </summary>
        public string EndBuscaTodosPerfisMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet perfis) {
            // Blocks if the call has not yet finished, then returns the same layout of array that
            // Invoke returns.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is the DataSet the service sent back, exposed as an out parameter because
            // the Begin call could not take a ref.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that starts the lookup with no userState.
        /// </summary>
        public void BuscaTodosPerfisMenosUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet perfis) {
            this.BuscaTodosPerfisMenosUtilizadorAsync(frase, programa, utilizador, perfis, null);
        }
        
        /// <summary>
        /// The returned DataSet reaches the subscriber only inside the completion args built from
        /// invokeArgs.Results. The perfis argument itself is never updated.
        /// </summary>
        public void BuscaTodosPerfisMenosUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet perfis, object userState) {
            // Same lazy creation as the other operations: one callback per client instance, made
            // on first use.
            if ((this.BuscaTodosPerfisMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosPerfisMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosPerfisMenosUtilizadorOperationCompleted);
            }
            // Sends the four values in the same order as the blocking call, so the server sees an
            // identical request whichever call style is used.
            this.InvokeAsync("BuscaTodosPerfisMenosUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        perfis}, this.BuscaTodosPerfisMenosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion object into the event for this lookup.
        /// </summary>
        private void OnBuscaTodosPerfisMenosUtilizadorOperationCompleted(object arg) {
            // With no subscriber, the completed lookup and any error are discarded.
            if ((this.BuscaTodosPerfisMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed whole, so the string sits at index 0 and the DataSet
                // at index 1, in the same layout the blocking call reads.
                this.BuscaTodosPerfisMenosUtilizadorCompleted(this, new BuscaTodosPerfisMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares a call with three string arguments and no DataSet. The response wraps a single
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizadorPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizadorPerfil(string frase, string programa, string login) {
            // Only three arguments are sent, so the array must not gain or lose an entry unless
            // the method signature changes with it.
            object[] results = this.Invoke("ApagaUtilizadorPerfil", new object[] {
                        frase,
                        programa,
                        login});
            // With no ref or out parameters, the reply array holds just the return string at index
            // 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the deletion. The returned IAsyncResult is the only handle that the
        /// matching End call accepts.
        /// </summary>
        public System.IAsyncResult BeginApagaUtilizadorPerfil(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaUtilizadorPerfil", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the deletion started by BeginApagaUtilizadorPerfil and rethrows any failure of the
        /// remote call.
        /// </summary>
        public string EndApagaUtilizadorPerfil(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the deletion without a userState.
        /// </summary>
        public void ApagaUtilizadorPerfilAsync(string frase, string programa, string login) {
            this.ApagaUtilizadorPerfilAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// The string answer is delivered later through ApagaUtilizadorPerfilCompleted. No value is
        /// returned here.
        /// </summary>
        public void ApagaUtilizadorPerfilAsync(string frase, string programa, string login, object userState) {
            // Creates the callback field on the first event-style deletion only.
            if ((this.ApagaUtilizadorPerfilOperationCompleted == null)) {
                this.ApagaUtilizadorPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorPerfilOperationCompleted);
            }
            // Uses the same method name and argument order as the blocking ApagaUtilizadorPerfil,
            // so both styles produce the same SOAP request.
            this.InvokeAsync("ApagaUtilizadorPerfil", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorPerfilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ApagaUtilizadorPerfilCompleted once the asynchronous deletion ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnApagaUtilizadorPerfilOperationCompleted(object arg) {
            if ((this.ApagaUtilizadorPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as received, so a failed deletion still raises
                // the event, with Error set.
                this.ApagaUtilizadorPerfilCompleted(this, new ApagaUtilizadorPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped style names the third element login_id, taken from the parameter name, so this
        /// name must stay as it is for the service to read it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodasSeccoesMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodasSeccoesMenosUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet seccoes) {
            // Sends the caller's current seccoes DataSet along with the three strings, because a
            // ref parameter is serialised in the request as well as read back from the reply.
            object[] results = this.Invoke("BuscaTodasSeccoesMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes});
            // Overwrites the caller's seccoes variable with the set taken from the reply.
            seccoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same request as the blocking lookup. The reply's DataSet is read back only in
        /// EndBuscaTodasSeccoesMenosUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodasSeccoesMenosUtilizador(string frase, string programa, string login_id, System.Data.DataSet seccoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodasSeccoesMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string and hands out the reply's DataSet. A fault from the call is thrown
        /// here.
        /// </summary>
        public string EndBuscaTodasSeccoesMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet seccoes) {
            object[] results = this.EndInvoke(asyncResult);
            seccoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-style lookup with a null userState.
        /// </summary>
        public void BuscaTodasSeccoesMenosUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet seccoes) {
            this.BuscaTodasSeccoesMenosUtilizadorAsync(frase, programa, login_id, seccoes, null);
        }
        
        /// <summary>
        /// Neither the seccoes argument nor the caller's variable is changed, because the reply
        /// DataSet arrives only inside the completion args.
        /// </summary>
        public void BuscaTodasSeccoesMenosUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet seccoes, object userState) {
            if ((this.BuscaTodasSeccoesMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodasSeccoesMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodasSeccoesMenosUtilizadorOperationCompleted);
            }
            // Completion is routed through the cached callback, which raises
            // BuscaTodasSeccoesMenosUtilizadorCompleted.
            this.InvokeAsync("BuscaTodasSeccoesMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes}, this.BuscaTodasSeccoesMenosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the asynchronous result of this lookup to its event subscribers.
        /// </summary>
        private void OnBuscaTodasSeccoesMenosUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaTodasSeccoesMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args receive the raw Results array, so index 0 is the string and index 1 the
                // DataSet.
                this.BuscaTodasSeccoesMenosUtilizadorCompleted(this, new BuscaTodasSeccoesMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wire layout as the preceding lookup (three strings plus a ref DataSet),
        /// with its own action and method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaSeccoesPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaSeccoesPorUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet seccoes) {
            // The method name string must match this method so that Invoke can read its SOAP
            // attribute.
            object[] results = this.Invoke("BuscaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes});
            // Replaces the caller's DataSet reference with the one from the reply, at index 1
            // after the return string.
            seccoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. Pair it with EndBuscaSeccoesPorUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaSeccoesPorUtilizador(string frase, string programa, string login_id, System.Data.DataSet seccoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, then splits the reply into the returned string and the out DataSet.
        /// </summary>
        public string EndBuscaSeccoesPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet seccoes) {
            object[] results = this.EndInvoke(asyncResult);
            seccoes = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with no userState.
        /// </summary>
        public void BuscaSeccoesPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet seccoes) {
            this.BuscaSeccoesPorUtilizadorAsync(frase, programa, login_id, seccoes, null);
        }
        
        /// <summary>
        /// Returns at once. Results and errors arrive through BuscaSeccoesPorUtilizadorCompleted.
        /// </summary>
        public void BuscaSeccoesPorUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet seccoes, object userState) {
            if ((this.BuscaSeccoesPorUtilizadorOperationCompleted == null)) {
                this.BuscaSeccoesPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaSeccoesPorUtilizadorOperationCompleted);
            }
            // Uses the same four values in the same order as the blocking
            // BuscaSeccoesPorUtilizador.
            this.InvokeAsync("BuscaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        seccoes}, this.BuscaSeccoesPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the framework completion to the event for this lookup.
        /// </summary>
        private void OnBuscaSeccoesPorUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaSeccoesPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Dropped without notice when no handler is attached.
                this.BuscaSeccoesPorUtilizadorCompleted(this, new BuscaSeccoesPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet is an ordinary by-value parameter, so it is only sent and the reply carries
        /// just the string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaSeccoesPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaSeccoesPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet seccoes) {
            // Serialises the seccoes DataSet into the request. Afterwards the client does not read
            // or change it.
            object[] results = this.Invoke("ActualizaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        seccoes});
            // Only the string answer is read back, because no ref or out parameter follows it in
            // the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the update. The DataSet is serialised as part of this request.
        /// </summary>
        public System.IAsyncResult BeginActualizaSeccoesPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet seccoes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        seccoes}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the update's string answer, or throws if the remote call failed.
        /// </summary>
        public string EndActualizaSeccoesPorUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with no userState.
        /// </summary>
        public void ActualizaSeccoesPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet seccoes) {
            this.ActualizaSeccoesPorUtilizadorAsync(frase, programa, utilizador, seccoes, null);
        }
        
        /// <summary>
        /// Passes utilizador and seccoes to the service in that order, matching the blocking call.
        /// </summary>
        public void ActualizaSeccoesPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet seccoes, object userState) {
            // Creates the callback on the first event-style update and keeps it for later ones.
            if ((this.ActualizaSeccoesPorUtilizadorOperationCompleted == null)) {
                this.ActualizaSeccoesPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaSeccoesPorUtilizadorOperationCompleted);
            }
            // The outcome is reported later through ActualizaSeccoesPorUtilizadorCompleted.
            this.InvokeAsync("ActualizaSeccoesPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        seccoes}, this.ActualizaSeccoesPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update's completion event from the framework's args.
        /// </summary>
        private void OnActualizaSeccoesPorUtilizadorOperationCompleted(object arg) {
            if ((this.ActualizaSeccoesPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds only the string at index 0 for this update.
                this.ActualizaSeccoesPorUtilizadorCompleted(this, new ActualizaSeccoesPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three string arguments only, and the response carries a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizadorSeccao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizadorSeccao(string frase, string programa, string login) {
            // Blocks until the service replies to the deletion request.
            object[] results = this.Invoke("ApagaUtilizadorSeccao", new object[] {
                        frase,
                        programa,
                        login});
            // The return string is the only value in the reply array.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of this deletion. Keep the IAsyncResult for EndApagaUtilizadorSeccao.
        /// </summary>
        public System.IAsyncResult BeginApagaUtilizadorSeccao(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaUtilizadorSeccao", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the deletion and surfaces any remote fault as an exception.
        /// </summary>
        public string EndApagaUtilizadorSeccao(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the deletion with a null userState.
        /// </summary>
        public void ApagaUtilizadorSeccaoAsync(string frase, string programa, string login) {
            this.ApagaUtilizadorSeccaoAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// Reports back only through ApagaUtilizadorSeccaoCompleted.
        /// </summary>
        public void ApagaUtilizadorSeccaoAsync(string frase, string programa, string login, object userState) {
            // Lazy, once-per-instance creation of this operation's callback.
            if ((this.ApagaUtilizadorSeccaoOperationCompleted == null)) {
                this.ApagaUtilizadorSeccaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorSeccaoOperationCompleted);
            }
            // Uses the same method name and three arguments as the blocking deletion.
            this.InvokeAsync("ApagaUtilizadorSeccao", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorSeccaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the asynchronous deletion.
        /// </summary>
        private void OnApagaUtilizadorSeccaoOperationCompleted(object arg) {
            if ((this.ApagaUtilizadorSeccaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled must be checked by the handler, because the event fires on
                // failure too.
                this.ApagaUtilizadorSeccaoCompleted(this, new ApagaUtilizadorSeccaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This lookup names its third element login, unlike some of the other lookups, and the
        /// service expects that exact name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosPostosMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosPostosMenosUtilizador(string frase, string programa, string login, ref System.Data.DataSet postos) {
            // The ref postos DataSet is sent with the request and replaced from the reply.
            object[] results = this.Invoke("BuscaTodosPostosMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        postos});
            // Index 1 of the reply becomes the caller's new postos reference.
            postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the same lookup. The result comes from
        /// EndBuscaTodosPostosMenosUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosPostosMenosUtilizador(string frase, string programa, string login, System.Data.DataSet postos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosPostosMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        postos}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string and outputs the DataSet from index 1 of the reply.
        /// </summary>
        public string EndBuscaTodosPostosMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet postos) {
            object[] results = this.EndInvoke(asyncResult);
            postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without a userState.
        /// </summary>
        public void BuscaTodosPostosMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet postos) {
            this.BuscaTodosPostosMenosUtilizadorAsync(frase, programa, login, postos, null);
        }
        
        /// <summary>
        /// The postos argument is sent but never updated. The returned DataSet reaches the handler
        /// inside the completion args.
        /// </summary>
        public void BuscaTodosPostosMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet postos, object userState) {
            if ((this.BuscaTodosPostosMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosPostosMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosPostosMenosUtilizadorOperationCompleted);
            }
            // Keeps the same argument order as the blocking lookup.
            this.InvokeAsync("BuscaTodosPostosMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        postos}, this.BuscaTodosPostosMenosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaTodosPostosMenosUtilizadorCompleted with the framework's result.
        /// </summary>
        private void OnBuscaTodosPostosMenosUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaTodosPostosMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array unchanged, with the string first and the DataSet
                // second.
                this.BuscaTodosPostosMenosUtilizadorCompleted(this, new BuscaTodosPostosMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the third element is named utilizador, and the service reads it under that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPostosPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPostosPorUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet postos) {
            // Blocks for the reply. Any SOAP fault is thrown from this call.
            object[] results = this.Invoke("BuscaPostosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos});
            // Swaps the caller's DataSet for the one the service returned.
            postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup, to be finished with EndBuscaPostosPorUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaPostosPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet postos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaPostosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply string and outputs its DataSet.
        /// </summary>
        public string EndBuscaPostosPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet postos) {
            object[] results = this.EndInvoke(asyncResult);
            postos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the event-style lookup with no userState.
        /// </summary>
        public void BuscaPostosPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet postos) {
            this.BuscaPostosPorUtilizadorAsync(frase, programa, utilizador, postos, null);
        }
        
        /// <summary>
        /// Completion arrives through BuscaPostosPorUtilizadorCompleted, never as a return value.
        /// </summary>
        public void BuscaPostosPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet postos, object userState) {
            if ((this.BuscaPostosPorUtilizadorOperationCompleted == null)) {
                this.BuscaPostosPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPostosPorUtilizadorOperationCompleted);
            }
            // Sends the same four arguments in the same order as the blocking form.
            this.InvokeAsync("BuscaPostosPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos}, this.BuscaPostosPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion object into this lookup's event.
        /// </summary>
        private void OnBuscaPostosPorUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaPostosPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When no handler is attached this line is skipped, and the reply is lost.
                this.BuscaPostosPorUtilizadorCompleted(this, new BuscaPostosPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DataSet is passed by value, so it goes to the service and nothing is read back into
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPostosDoUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPostosDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet postos) {
            // Serialises the postos DataSet into the request body under the postos element.
            object[] results = this.Invoke("ActualizaPostosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos});
            // Only the string answer comes back from this update.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update without waiting. The string is read back by
        /// EndActualizaPostosDoUtilizador.
        /// </summary>
        public System.IAsyncResult BeginActualizaPostosDoUtilizador(string frase, string programa, string utilizador, System.Data.DataSet postos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaPostosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the update's string, throwing on a remote fault.
        /// </summary>
        public string EndActualizaPostosDoUtilizador(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the update with a null userState.
        /// </summary>
        public void ActualizaPostosDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet postos) {
            this.ActualizaPostosDoUtilizadorAsync(frase, programa, utilizador, postos, null);
        }
        
        /// <summary>
        /// The outcome is delivered through ActualizaPostosDoUtilizadorCompleted.
        /// </summary>
        public void ActualizaPostosDoUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet postos, object userState) {
            // Creates this update's callback on first use only.
            if ((this.ActualizaPostosDoUtilizadorOperationCompleted == null)) {
                this.ActualizaPostosDoUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPostosDoUtilizadorOperationCompleted);
            }
            // Same method name and argument order as the blocking update.
            this.InvokeAsync("ActualizaPostosDoUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        postos}, this.ActualizaPostosDoUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update's completion event.
        /// </summary>
        private void OnActualizaPostosDoUtilizadorOperationCompleted(object arg) {
            if ((this.ActualizaPostosDoUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds just the string for this update.
                this.ActualizaPostosDoUtilizadorCompleted(this, new ActualizaPostosDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion call with three strings. The reply wraps one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaUtilizadorPosto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaUtilizadorPosto(string frase, string programa, string login) {
            // Blocks until the service answers the deletion.
            object[] results = this.Invoke("ApagaUtilizadorPosto", new object[] {
                        frase,
                        programa,
                        login});
            // Reads the single return string from index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the deletion. The returned handle goes to EndApagaUtilizadorPosto.
        /// </summary>
        public System.IAsyncResult BeginApagaUtilizadorPosto(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaUtilizadorPosto", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the deletion and rethrows any failure from the remote side.
        /// </summary>
        public string EndApagaUtilizadorPosto(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the deletion with no userState.
        /// </summary>
        public void ApagaUtilizadorPostoAsync(string frase, string programa, string login) {
            this.ApagaUtilizadorPostoAsync(frase, programa, login, null);
        }
        
        /// <summary>
        /// Reports only through ApagaUtilizadorPostoCompleted.
        /// </summary>
        public void ApagaUtilizadorPostoAsync(string frase, string programa, string login, object userState) {
            // Lazily creates this deletion's callback field.
            if ((this.ApagaUtilizadorPostoOperationCompleted == null)) {
                this.ApagaUtilizadorPostoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaUtilizadorPostoOperationCompleted);
            }
            // Sends the same three values as the blocking deletion.
            this.InvokeAsync("ApagaUtilizadorPosto", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaUtilizadorPostoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous deletion.
        /// </summary>
        private void OnApagaUtilizadorPostoOperationCompleted(object arg) {
            if ((this.ApagaUtilizadorPostoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires for success, failure and cancellation alike, so handlers must
                // read Error and Cancelled.
                this.ApagaUtilizadorPostoCompleted(this, new ApagaUtilizadorPostoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the lookup layout of three strings plus a ref DataSet, here under the grupos
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosGruposValMenosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosGruposValMenosUtilizador(string frase, string programa, string login, ref System.Data.DataSet grupos) {
            // Sends the caller's grupos DataSet with the request because it is a ref parameter.
            object[] results = this.Invoke("BuscaTodosGruposValMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        grupos});
            // Replaces grupos with the DataSet from the reply.
            grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Finish it with EndBuscaTodosGruposValMenosUtilizador to obtain the
        /// DataSet.
        /// </summary>
        public System.IAsyncResult BeginBuscaTodosGruposValMenosUtilizador(string frase, string programa, string login, System.Data.DataSet grupos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosGruposValMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        grupos}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string and outputs the returned grupos DataSet.
        /// </summary>
        public string EndBuscaTodosGruposValMenosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet grupos) {
            object[] results = this.EndInvoke(asyncResult);
            grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void BuscaTodosGruposValMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet grupos) {
            this.BuscaTodosGruposValMenosUtilizadorAsync(frase, programa, login, grupos, null);
        }
        
        /// <summary>
        /// The grupos argument is not updated. The reply DataSet reaches the handler through the
        /// completion args.
        /// </summary>
        public void BuscaTodosGruposValMenosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet grupos, object userState) {
            if ((this.BuscaTodosGruposValMenosUtilizadorOperationCompleted == null)) {
                this.BuscaTodosGruposValMenosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosGruposValMenosUtilizadorOperationCompleted);
            }
            // Uses the same order of four arguments as the blocking lookup.
            this.InvokeAsync("BuscaTodosGruposValMenosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        grupos}, this.BuscaTodosGruposValMenosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaTodosGruposValMenosUtilizadorCompleted once the call ends.
        /// </summary>
        private void OnBuscaTodosGruposValMenosUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaTodosGruposValMenosUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results is the string and index 1 the DataSet.
                this.BuscaTodosGruposValMenosUtilizadorCompleted(this, new BuscaTodosGruposValMenosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Names its third element utilizador, which the service expects as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGruposValPorUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGruposValPorUtilizador(string frase, string programa, string utilizador, ref System.Data.DataSet grupos) {
            // Blocks for the reply, and a fault is thrown here.
            object[] results = this.Invoke("BuscaGruposValPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos});
            // The DataSet at index 1 replaces the caller's grupos reference.
            grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup, paired with EndBuscaGruposValPorUtilizador.
        /// </summary>
        public System.IAsyncResult BeginBuscaGruposValPorUtilizador(string frase, string programa, string utilizador, System.Data.DataSet grupos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaGruposValPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos}, callback, asyncState);
        }
        
        /// <summary>
        /// Splits the finished reply into the string and the out DataSet.
        /// </summary>
        public string EndBuscaGruposValPorUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet grupos) {
            object[] results = this.EndInvoke(asyncResult);
            grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-style lookup with no userState.
        /// </summary>
        public void BuscaGruposValPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet grupos) {
            this.BuscaGruposValPorUtilizadorAsync(frase, programa, utilizador, grupos, null);
        }
        
        /// <summary>
        /// The result arrives only through BuscaGruposValPorUtilizadorCompleted.
        /// </summary>
        public void BuscaGruposValPorUtilizadorAsync(string frase, string programa, string utilizador, System.Data.DataSet grupos, object userState) {
            if ((this.BuscaGruposValPorUtilizadorOperationCompleted == null)) {
                this.BuscaGruposValPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGruposValPorUtilizadorOperationCompleted);
            }
            // Same four arguments, in the same order, as the blocking lookup.
            this.InvokeAsync("BuscaGruposValPorUtilizador", new object[] {
                        frase,
                        programa,
                        utilizador,
                        grupos}, this.BuscaGruposValPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the last lookup to its event.
        /// </summary>
        private void OnBuscaGruposValPorUtilizadorOperationCompleted(object arg) {
            if ((this.BuscaGruposValPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the raw Results array together with Error, Cancelled and the
                // userState given at the start.
                this.BuscaGruposValPorUtilizadorCompleted(this, new BuscaGruposValPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
