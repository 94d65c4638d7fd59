/*
 * Exposes profile, program-per-profile, access and user-permission operations of a remote SOAP
 * service as methods of the client class. Each operation comes in three calling styles: a blocking
 * call, a Begin/End pair, and an event-based Async call with its private completion handler. Every
 * style hands the operation name as a string and the arguments as an object array to the base
 * SoapHttpClientProtocol (Invoke, BeginInvoke/EndInvoke, InvokeAsync). The reply comes back as an
 * object array whose slot 0 is the string result and, for operations with a ref DataSet, slot 1 is
 * the returned DataSet. The event-based style keeps one SendOrPostCallback field per operation,
 * created on first use and then reused.
 */
namespace Calsazo.Melnolia.servUtilizadores {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private void OnApagaPerfilOperationCompleted(object arg) {
            // Completion handler for the event-based ApagaPerfil call. The base class hands it
            // back once the request finishes, successfully or not. If nothing is subscribed to
            // ApagaPerfilCompleted, the outcome, including any error, is silently dropped.
            if ((this.ApagaPerfilCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here, so the cast
                // holds; Results is the reply's object array and Error is set instead when the
                // call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation-specific event args so subscribers get a
                // typed view; the userState given at the start comes back unchanged, letting
                // callers match concurrent calls to their completions.
                this.ApagaPerfilCompleted(this, new ApagaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserePerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InserePerfil(string frase, string programa, System.Data.DataSet perfis) {
            // Invoke blocks until the reply arrives. It finds the SOAP metadata by matching this
            // string to the method carrying the attribute above, so the string must equal the C#
            // method name. The array must list the parameters in declaration order: frase,
            // programa, perfis. A SOAP fault surfaces as an exception here rather than as a return
            // value.
            object[] results = this.Invoke("InserePerfil", new object[] {
                        frase,
                        programa,
                        perfis});
            // Slot 0 of the reply is the operation's return value; a null reply value yields null,
            // and a non-string value throws InvalidCastException.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInserePerfil(string frase, string programa, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // Starts the same InserePerfil request without blocking; the operation name reuses the
            // SOAP metadata declared on the synchronous InserePerfil above. The callback, if any,
            // runs when the reply arrives, and asyncState is returned through the IAsyncResult.
            return this.BeginInvoke("InserePerfil", new object[] {
                        frase,
                        programa,
                        perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInserePerfil(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any failure from the
            // request. It must get the IAsyncResult from the matching BeginInserePerfil.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InserePerfilAsync(string frase, string programa, System.Data.DataSet perfis) {
            // Passing a null userState starts the call with nothing for the caller to tell it
            // apart by in InserePerfilCompleted; use the four-argument overload when several calls
            // may overlap.
            this.InserePerfilAsync(frase, programa, perfis, null);
        }
        
        /// <remarks/>
        public void InserePerfilAsync(string frase, string programa, System.Data.DataSet perfis, object userState) {
            // The delegate is built once per client instance and reused for every later
            // InserePerfilAsync call, so repeated calls do not allocate a new callback.
            if ((this.InserePerfilOperationCompleted == null)) {
                this.InserePerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserePerfilOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the base class posts the outcome
            // to OnInserePerfilOperationCompleted through the synchronization context captured at
            // this call, so a UI caller gets the event on its own thread.
            this.InvokeAsync("InserePerfil", new object[] {
                        frase,
                        programa,
                        perfis}, this.InserePerfilOperationCompleted, userState);
        }
        
        private void OnInserePerfilOperationCompleted(object arg) {
            // Raises InserePerfilCompleted only when there is a subscriber; otherwise the string
            // result or error of the finished call is discarded.
            if ((this.InserePerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserePerfilCompleted(this, new InserePerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPerfil(string frase, string programa, System.Data.DataSet perfis) {
            // Same shape as InserePerfil: three inputs sent in declaration order, one string back
            // in slot 0, and no ref parameter, so the DataSet sent is not replaced by the reply.
            object[] results = this.Invoke("ActualizaPerfil", new object[] {
                        frase,
                        programa,
                        perfis});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaPerfil(string frase, string programa, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaPerfil", new object[] {
                        frase,
                        programa,
                        perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaPerfil(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaPerfilAsync(string frase, string programa, System.Data.DataSet perfis) {
            this.ActualizaPerfilAsync(frase, programa, perfis, null);
        }
        
        /// <remarks/>
        public void ActualizaPerfilAsync(string frase, string programa, System.Data.DataSet perfis, object userState) {
            if ((this.ActualizaPerfilOperationCompleted == null)) {
                this.ActualizaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPerfilOperationCompleted);
            }
            this.InvokeAsync("ActualizaPerfil", new object[] {
                        frase,
                        programa,
                        perfis}, this.ActualizaPerfilOperationCompleted, userState);
        }
        
        private void OnActualizaPerfilOperationCompleted(object arg) {
            if ((this.ActualizaPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaPerfilCompleted(this, new ActualizaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImpTodosProgramasTodosPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ImpTodosProgramasTodosPerfil(string frase, string programa, ref System.Data.DataSet ds_perfis) {
            // The DataSet is sent to the service as an input and also comes back in the reply,
            // because the parameter is ref; the array order here must match the parameter order
            // above.
            object[] results = this.Invoke("ImpTodosProgramasTodosPerfil", new object[] {
                        frase,
                        programa,
                        ds_perfis});
            // Slot 1 holds the DataSet returned by the service, and it replaces the caller's
            // variable; the object the caller passed in is not filled in place. If the reply
            // carries no DataSet, the variable becomes null.
            ds_perfis = ((System.Data.DataSet)(results[1]));
            // The string result is read after the ref value is assigned, so the caller sees both
            // when the method returns normally; if the request throws, ds_perfis is left as it
            // was.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImpTodosProgramasTodosPerfil(string frase, string programa, System.Data.DataSet ds_perfis, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form cannot take a ref parameter, so the DataSet is passed by value
            // here and the returned one is handed back through the out parameter of
            // EndImpTodosProgramasTodosPerfil.
            return this.BeginInvoke("ImpTodosProgramasTodosPerfil", new object[] {
                        frase,
                        programa,
                        ds_perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndImpTodosProgramasTodosPerfil(System.IAsyncResult asyncResult, out System.Data.DataSet ds_perfis) {
            // Blocks until the reply is available if needed, then unpacks it the same way as the
            // synchronous call: slot 0 is the string and slot 1 the DataSet.
            object[] results = this.EndInvoke(asyncResult);
            // Assigns the out DataSet before the string is returned, so after a successful End
            // call both values come from the same reply.
            ds_perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ImpTodosProgramasTodosPerfilAsync(string frase, string programa, System.Data.DataSet ds_perfis) {
            // Convenience overload that delegates with a null userState; the returned DataSet
            // reaches subscribers only through the ImpTodosProgramasTodosPerfilCompleted event
            // args built from the reply's Results array.
            this.ImpTodosProgramasTodosPerfilAsync(frase, programa, ds_perfis, null);
        }
        
        /// <remarks/>
        public void ImpTodosProgramasTodosPerfilAsync(string frase, string programa, System.Data.DataSet ds_perfis, object userState) {
            // Lazily creates the shared completion delegate for this operation; the null check
            // keeps one delegate per instance across calls.
            if ((this.ImpTodosProgramasTodosPerfilOperationCompleted == null)) {
                this.ImpTodosProgramasTodosPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImpTodosProgramasTodosPerfilOperationCompleted);
            }
            this.InvokeAsync("ImpTodosProgramasTodosPerfil", new object[] {
                        frase,
                        programa,
                        ds_perfis}, this.ImpTodosProgramasTodosPerfilOperationCompleted, userState);
        }
        
        private void OnImpTodosProgramasTodosPerfilOperationCompleted(object arg) {
            if ((this.ImpTodosProgramasTodosPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImpTodosProgramasTodosPerfilCompleted(this, new ImpTodosProgramasTodosPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosProgramasPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosProgramasPerfil(string frase, string programa, string perf_id, ref System.Data.DataSet ds_programas_perfis) {
            // Four arguments go out in declaration order: frase, programa, perf_id, and the
            // DataSet. Swapping perf_id and programa here would send each value in the other's
            // SOAP element without any compile-time error.
            object[] results = this.Invoke("BuscaTodosProgramasPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        ds_programas_perfis});
            // Slot 1 is the DataSet sent back for the requested perf_id and replaces the caller's
            // variable; slot 0 remains the string status.
            ds_programas_perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosProgramasPerfil(string frase, string programa, string perf_id, System.Data.DataSet ds_programas_perfis, System.AsyncCallback callback, object asyncState) {
            // Begin form with the DataSet by value; the updated DataSet arrives through the out
            // parameter of EndBuscaTodosProgramasPerfil.
            return this.BeginInvoke("BuscaTodosProgramasPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        ds_programas_perfis}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosProgramasPerfil(System.IAsyncResult asyncResult, out System.Data.DataSet ds_programas_perfis) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the DataSet from slot 1 before returning the string from slot 0, mirroring
            // the synchronous method.
            ds_programas_perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasPerfilAsync(string frase, string programa, string perf_id, System.Data.DataSet ds_programas_perfis) {
            this.BuscaTodosProgramasPerfilAsync(frase, programa, perf_id, ds_programas_perfis, null);
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasPerfilAsync(string frase, string programa, string perf_id, System.Data.DataSet ds_programas_perfis, object userState) {
            // One completion delegate per instance for this operation, created on the first
            // BuscaTodosProgramasPerfilAsync call and reused afterwards.
            if ((this.BuscaTodosProgramasPerfilOperationCompleted == null)) {
                this.BuscaTodosProgramasPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosProgramasPerfilOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosProgramasPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        ds_programas_perfis}, this.BuscaTodosProgramasPerfilOperationCompleted, userState);
        }
        
        private void OnBuscaTodosProgramasPerfilOperationCompleted(object arg) {
            if ((this.BuscaTodosProgramasPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosProgramasPerfilCompleted(this, new BuscaTodosProgramasPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosProgramasMenosPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosProgramasMenosPerfil(string frase, string programa, string perf_id, ref System.Data.DataSet pp) {
            // Sends frase, programa, perf_id and pp in that order. The request and reply shapes
            // match BuscaTodosProgramasPerfil, but the operation name sent here is different.
            object[] results = this.Invoke("BuscaTodosProgramasMenosPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        pp});
            // pp is overwritten with the DataSet from slot 1; callers holding a reference to the
            // original DataSet will not see the returned rows in it.
            pp = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosProgramasMenosPerfil(string frase, string programa, string perf_id, System.Data.DataSet pp, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same request; pp travels by value and the returned DataSet
            // comes back only through EndBuscaTodosProgramasMenosPerfil.
            return this.BeginInvoke("BuscaTodosProgramasMenosPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        pp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosProgramasMenosPerfil(System.IAsyncResult asyncResult, out System.Data.DataSet pp) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 becomes the out DataSet and slot 0 the string result, the same layout as the
            // synchronous form.
            pp = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasMenosPerfilAsync(string frase, string programa, string perf_id, System.Data.DataSet pp) {
            this.BuscaTodosProgramasMenosPerfilAsync(frase, programa, perf_id, pp, null);
        }
        
        /// <remarks/>
        public void BuscaTodosProgramasMenosPerfilAsync(string frase, string programa, string perf_id, System.Data.DataSet pp, object userState) {
            // Creates the completion delegate on first use; later calls on the same client share
            // it, and each call is kept apart only by its userState.
            if ((this.BuscaTodosProgramasMenosPerfilOperationCompleted == null)) {
                this.BuscaTodosProgramasMenosPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosProgramasMenosPerfilOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosProgramasMenosPerfil", new object[] {
                        frase,
                        programa,
                        perf_id,
                        pp}, this.BuscaTodosProgramasMenosPerfilOperationCompleted, userState);
        }
        
        private void OnBuscaTodosProgramasMenosPerfilOperationCompleted(object arg) {
            if ((this.BuscaTodosProgramasMenosPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosProgramasMenosPerfilCompleted(this, new BuscaTodosProgramasMenosPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaProgramaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaProgramaPerfil(string frase, string programa, string perfil) {
            // All three inputs are strings, and the reply carries only the string in slot 0;
            // nothing is written back to the caller's arguments.
            object[] results = this.Invoke("ApagaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        perfil});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginApagaProgramaPerfil(string frase, string programa, string perfil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ApagaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        perfil}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndApagaProgramaPerfil(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the request started by BeginApagaProgramaPerfil and
            // otherwise returns the string from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaProgramaPerfilAsync(string frase, string programa, string perfil) {
            this.ApagaProgramaPerfilAsync(frase, programa, perfil, null);
        }
        
        /// <remarks/>
        public void ApagaProgramaPerfilAsync(string frase, string programa, string perfil, object userState) {
            // Lazily creates the shared completion delegate so that
            // OnApagaProgramaPerfilOperationCompleted receives the outcome of every
            // ApagaProgramaPerfilAsync call on this instance.
            if ((this.ApagaProgramaPerfilOperationCompleted == null)) {
                this.ApagaProgramaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaProgramaPerfilOperationCompleted);
            }
            this.InvokeAsync("ApagaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        perfil}, this.ApagaProgramaPerfilOperationCompleted, userState);
        }
        
        private void OnApagaProgramaPerfilOperationCompleted(object arg) {
            if ((this.ApagaProgramaPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaProgramaPerfilCompleted(this, new ApagaProgramaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereProgramaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereProgramaPerfil(string frase, string programa, ProgPerfObj pp) {
            // The ProgPerfObj is serialized into the request as the third wrapped element. Only
            // what the XML serializer writes for that type reaches the service, and the object
            // itself is not updated from the reply.
            object[] results = this.Invoke("InsereProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsereProgramaPerfil(string frase, string programa, ProgPerfObj pp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsereProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInsereProgramaPerfil(System.IAsyncResult asyncResult) {
            // Returns only the string result; unlike the ref-style operations, there is no slot 1
            // to read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsereProgramaPerfilAsync(string frase, string programa, ProgPerfObj pp) {
            this.InsereProgramaPerfilAsync(frase, programa, pp, null);
        }
        
        /// <remarks/>
        public void InsereProgramaPerfilAsync(string frase, string programa, ProgPerfObj pp, object userState) {
            // Completion delegate for InsereProgramaPerfilAsync, created once and reused; the
            // completion handler raises InsereProgramaPerfilCompleted only if it has subscribers.
            if ((this.InsereProgramaPerfilOperationCompleted == null)) {
                this.InsereProgramaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereProgramaPerfilOperationCompleted);
            }
            this.InvokeAsync("InsereProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp}, this.InsereProgramaPerfilOperationCompleted, userState);
        }
        
        private void OnInsereProgramaPerfilOperationCompleted(object arg) {
            if ((this.InsereProgramaPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereProgramaPerfilCompleted(this, new InsereProgramaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaProgramaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaProgramaPerfil(string frase, string programa, ProgPerfObj pp) {
            // Same request shape as InsereProgramaPerfil, a ProgPerfObj plus the two leading
            // strings, but it is dispatched under a different operation name and SOAP action.
            object[] results = this.Invoke("ActualizaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaProgramaPerfil(string frase, string programa, ProgPerfObj pp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaProgramaPerfil(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaProgramaPerfilAsync(string frase, string programa, ProgPerfObj pp) {
            this.ActualizaProgramaPerfilAsync(frase, programa, pp, null);
        }
        
        /// <remarks/>
        public void ActualizaProgramaPerfilAsync(string frase, string programa, ProgPerfObj pp, object userState) {
            // Creates the shared delegate for this operation on first use; without it, InvokeAsync
            // would have no handler to post the completion to.
            if ((this.ActualizaProgramaPerfilOperationCompleted == null)) {
                this.ActualizaProgramaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaProgramaPerfilOperationCompleted);
            }
            this.InvokeAsync("ActualizaProgramaPerfil", new object[] {
                        frase,
                        programa,
                        pp}, this.ActualizaProgramaPerfilOperationCompleted, userState);
        }
        
        private void OnActualizaProgramaPerfilOperationCompleted(object arg) {
            if ((this.ActualizaProgramaPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaProgramaPerfilCompleted(this, new ActualizaProgramaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaProgramasDoPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaProgramasDoPerfil(string frase, string programa, string per_id, System.Data.DataSet pp) {
            // Sends a profile id and a whole DataSet in one request; the DataSet is passed by
            // value, so the reply's slot 0 string is the only thing that comes back.
            object[] results = this.Invoke("ActualizaProgramasDoPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        pp});
            // The string result is the only outcome; any change the service makes to the rows is
            // not reflected in the caller's pp.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaProgramasDoPerfil(string frase, string programa, string per_id, System.Data.DataSet pp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActualizaProgramasDoPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        pp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaProgramasDoPerfil(System.IAsyncResult asyncResult) {
            // Waits for and unpacks the reply of BeginActualizaProgramasDoPerfil; faults from the
            // request are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaProgramasDoPerfilAsync(string frase, string programa, string per_id, System.Data.DataSet pp) {
            this.ActualizaProgramasDoPerfilAsync(frase, programa, per_id, pp, null);
        }
        
        /// <remarks/>
        public void ActualizaProgramasDoPerfilAsync(string frase, string programa, string per_id, System.Data.DataSet pp, object userState) {
            // Lazily creates the completion delegate shared by all ActualizaProgramasDoPerfilAsync
            // calls on this client instance.
            if ((this.ActualizaProgramasDoPerfilOperationCompleted == null)) {
                this.ActualizaProgramasDoPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaProgramasDoPerfilOperationCompleted);
            }
            this.InvokeAsync("ActualizaProgramasDoPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        pp}, this.ActualizaProgramasDoPerfilOperationCompleted, userState);
        }
        
        private void OnActualizaProgramasDoPerfilOperationCompleted(object arg) {
            if ((this.ActualizaProgramasDoPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaProgramasDoPerfilCompleted(this, new ActualizaProgramasDoPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosAcessos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosAcessos(string frase, string programa, ref System.Data.DataSet acessos) {
            // The acessos DataSet is both sent and received because it is ref; a caller may pass
            // null if it only wants the returned data, as the array simply carries a null element.
            object[] results = this.Invoke("BuscaTodosAcessos", new object[] {
                        frase,
                        programa,
                        acessos});
            // Replaces the caller's acessos with the DataSet from slot 1, or with null if the
            // reply has none.
            acessos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosAcessos(string frase, string programa, System.Data.DataSet acessos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosAcessos", new object[] {
                        frase,
                        programa,
                        acessos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosAcessos(System.IAsyncResult asyncResult, out System.Data.DataSet acessos) {
            // Completes the asynchronous BuscaTodosAcessos call: slot 1 becomes the out DataSet
            // and slot 0 the returned string.
            object[] results = this.EndInvoke(asyncResult);
            acessos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosAcessosAsync(string frase, string programa, System.Data.DataSet acessos) {
            this.BuscaTodosAcessosAsync(frase, programa, acessos, null);
        }
        
        /// <remarks/>
        public void BuscaTodosAcessosAsync(string frase, string programa, System.Data.DataSet acessos, object userState) {
            if ((this.BuscaTodosAcessosOperationCompleted == null)) {
                this.BuscaTodosAcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosAcessosOperationCompleted);
            }
            // Starts the non-blocking request; the completion is posted to
            // OnBuscaTodosAcessosOperationCompleted, which wraps the Results array in
            // BuscaTodosAcessosCompletedEventArgs.
            this.InvokeAsync("BuscaTodosAcessos", new object[] {
                        frase,
                        programa,
                        acessos}, this.BuscaTodosAcessosOperationCompleted, userState);
        }
        
        private void OnBuscaTodosAcessosOperationCompleted(object arg) {
            if ((this.BuscaTodosAcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosAcessosCompleted(this, new BuscaTodosAcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosServicosExternos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosServicosExternos(string frase, string programa, ref System.Data.DataSet servicosExternos) {
            // Request with the same shape as BuscaTodosAcessos: two strings plus a ref DataSet in
            // declaration order.
            object[] results = this.Invoke("BuscaTodosServicosExternos", new object[] {
                        frase,
                        programa,
                        servicosExternos});
            // The returned DataSet in slot 1 overwrites the caller's servicosExternos before the
            // string status is returned.
            servicosExternos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosServicosExternos(string frase, string programa, System.Data.DataSet servicosExternos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BuscaTodosServicosExternos", new object[] {
                        frase,
                        programa,
                        servicosExternos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTodosServicosExternos(System.IAsyncResult asyncResult, out System.Data.DataSet servicosExternos) {
            object[] results = this.EndInvoke(asyncResult);
            // Out DataSet from slot 1, string from slot 0; this layout has to match the
            // synchronous form because both read the same reply message.
            servicosExternos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTodosServicosExternosAsync(string frase, string programa, System.Data.DataSet servicosExternos) {
            this.BuscaTodosServicosExternosAsync(frase, programa, servicosExternos, null);
        }
        
        /// <remarks/>
        public void BuscaTodosServicosExternosAsync(string frase, string programa, System.Data.DataSet servicosExternos, object userState) {
            if ((this.BuscaTodosServicosExternosOperationCompleted == null)) {
                this.BuscaTodosServicosExternosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosServicosExternosOperationCompleted);
            }
            this.InvokeAsync("BuscaTodosServicosExternos", new object[] {
                        frase,
                        programa,
                        servicosExternos}, this.BuscaTodosServicosExternosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaTodosServicosExternosCompleted for a finished async call, or drops the
        /// outcome when no handler is attached.
        /// </summary>
        private void OnBuscaTodosServicosExternosOperationCompleted(object arg) {
            if ((this.BuscaTodosServicosExternosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosServicosExternosCompleted(this, new BuscaTodosServicosExternosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImprUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ImprUtilizador(string frase, string programa, string login_id, ref System.Data.DataSet ds_utilizador) {
            // Sends the login_id together with the ref DataSet; the parameter order, with login_id
            // before the DataSet, must match the method signature used for the SOAP message.
            object[] results = this.Invoke("ImprUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador});
            // ds_utilizador is replaced with the DataSet from slot 1, so the caller gets the
            // service's copy rather than its own object filled in.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImprUtilizador(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImprUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndImprUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet ds_utilizador) {
            object[] results = this.EndInvoke(asyncResult);
            // Out DataSet from slot 1, string from slot 0, the same as the synchronous
            // ImprUtilizador.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ImprUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador) {
            this.ImprUtilizadorAsync(frase, programa, login_id, ds_utilizador, null);
        }
        
        /// <remarks/>
        public void ImprUtilizadorAsync(string frase, string programa, string login_id, System.Data.DataSet ds_utilizador, object userState) {
            if ((this.ImprUtilizadorOperationCompleted == null)) {
                this.ImprUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImprUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ImprUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        ds_utilizador}, this.ImprUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ImprUtilizadorAsync; it casts the base-class argument and raises
        /// ImprUtilizadorCompleted only when someone is subscribed.
        /// </summary>
        private void OnImprUtilizadorOperationCompleted(object arg) {
            if ((this.ImprUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImprUtilizadorCompleted(this, new ImprUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemPermissoesUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtemPermissoesUtilizador(string frase, string programa, string login_id, string empresa, ref System.Data.DataSet ds_utilizador) {
            // Five arguments, the largest request in this group: frase, programa, login_id,
            // empresa and the ref DataSet, in exactly that order.
            object[] results = this.Invoke("ObtemPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador});
            // Slot 1 holds the DataSet returned for the given login_id and empresa and overwrites
            // the caller's variable; slot 0 is still the string result.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtemPermissoesUtilizador(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the DataSet by value; the resulting DataSet comes back only
            // through EndObtemPermissoesUtilizador or the completion event args.
            return this.BeginInvoke("ObtemPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndObtemPermissoesUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet ds_utilizador) {
            object[] results = this.EndInvoke(asyncResult);
            // Assigns the out DataSet from slot 1 before returning the string, so both come from
            // one reply.
            ds_utilizador = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemPermissoesUtilizadorAsync(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador) {
            // Delegates with a null userState; overlapping calls started this way cannot be told
            // apart in ObtemPermissoesUtilizadorCompleted.
            this.ObtemPermissoesUtilizadorAsync(frase, programa, login_id, empresa, ds_utilizador, null);
        }
        
        /// <remarks/>
        public void ObtemPermissoesUtilizadorAsync(string frase, string programa, string login_id, string empresa, System.Data.DataSet ds_utilizador, object userState) {
            if ((this.ObtemPermissoesUtilizadorOperationCompleted == null)) {
                this.ObtemPermissoesUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemPermissoesUtilizadorOperationCompleted);
            }
            this.InvokeAsync("ObtemPermissoesUtilizador", new object[] {
                        frase,
                        programa,
                        login_id,
                        empresa,
                        ds_utilizador}, this.ObtemPermissoesUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the outcome of every ObtemPermissoesUtilizadorAsync call on this instance; an
        /// error from the request travels in the event args rather than being thrown.
        /// </summary>
        private void OnObtemPermissoesUtilizadorOperationCompleted(object arg) {
            if ((this.ObtemPermissoesUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event args from the reply array, the error, the cancel flag and
                // the caller's userState, then raises the event with this client as sender.
                this.ObtemPermissoesUtilizadorCompleted(this, new ObtemPermissoesUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
