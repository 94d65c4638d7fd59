/*
 * Calls a SOAP web service for access removal, computer data upload, login lookups, log-off,
 * authentication factors and MFA codes. Each operation appears in up to three forms: a blocking
 * method that calls Invoke, a Begin/End pair on the IAsyncResult pattern, and an XxxAsync method
 * whose completion goes through a private OnXxxOperationCompleted relay that raises the
 * XxxCompleted event. Every form packs its arguments into an object array in parameter order and
 * names the operation by a string. Invoke, BeginInvoke and InvokeAsync use that string to find the
 * method of that name in this class and read its SOAP attribute to build the request. Replies come
 * back as an object array: element 0 holds the string result and later elements hold the ref and
 * out values in declaration order. Each XxxAsync method creates its completion delegate on first
 * use and keeps it in a field for reuse.
 */
namespace Calsazo.Melnolia.servUtilizadores {
    using System.Xml.Serialization;


    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public System.IAsyncResult BeginApagaAcessosGrupoTipoProcessoPorUtilizador(string frase, string programa, string login, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking and returns the IAsyncResult that must later be
            // passed to EndApagaAcessosGrupoTipoProcessoPorUtilizador. BeginInvoke finds the
            // operation's SOAP mapping by this exact string, so renaming the matching method
            // breaks this call at run time. The three values must keep that method's parameter
            // order.
            return this.BeginInvoke("ApagaAcessosGrupoTipoProcessoPorUtilizador", new object[] {
                        frase,
                        programa,
                        login}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndApagaAcessosGrupoTipoProcessoPorUtilizador(System.IAsyncResult asyncResult) {
            // Waits if the call started by Begin has not finished yet. Any transport error or SOAP
            // fault from the call is thrown here, not from Begin.
            object[] results = this.EndInvoke(asyncResult);
            // With no ref or out parameters, only element 0 matters. A null result from the
            // service comes through as null because casting null to string does not fail.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaAcessosGrupoTipoProcessoPorUtilizadorAsync(string frase, string programa, string login) {
            // Passes a null userState, so the completion handler sees null in UserState and cannot
            // tell this call apart from another one started the same way.
            this.ApagaAcessosGrupoTipoProcessoPorUtilizadorAsync(frase, programa, login, null);
        }
        
        /// <remarks/>
        public void ApagaAcessosGrupoTipoProcessoPorUtilizadorAsync(string frase, string programa, string login, object userState) {
            // The relay delegate is built on the first asynchronous call and stored in the field,
            // so later calls reuse the same SendOrPostCallback instead of allocating a new one.
            if ((this.ApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted == null)) {
                this.ApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted);
            }
            // Returns at once. When the reply or a failure arrives, the cached delegate runs
            // through the synchronization context captured here, so a UI thread that started the
            // call gets the completion back on that thread.
            this.InvokeAsync("ApagaAcessosGrupoTipoProcessoPorUtilizador", new object[] {
                        frase,
                        programa,
                        login}, this.ApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class passes an InvokeCompletedEventArgs, which the cast below relies on. The
        /// relay copies its results, error, cancellation flag and user state into the typed event
        /// arguments.
        /// </summary>
        private void OnApagaAcessosGrupoTipoProcessoPorUtilizadorOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, along with any error it carries. A caller
            // that needs the outcome must be subscribed to the Completed event by the time the
            // reply arrives, not merely when the call starts.
            if ((this.ApagaAcessosGrupoTipoProcessoPorUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // An error or cancellation reaches the handler as data inside the event arguments
                // instead of being thrown, so handlers have to check Error and Cancelled
                // themselves.
                this.ApagaAcessosGrupoTipoProcessoPorUtilizadorCompleted(this, new ApagaAcessosGrupoTipoProcessoPorUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaDadosComputador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaDadosComputador(string frase, string machineName, string sid, string osName, string osArchitecture, string osVersion, string framework, string processor, string processorCores, string memory, string crystalReports) {
            // Blocks the calling thread until the service answers, and throws if the service
            // returns a SOAP fault. All eleven values are strings, including processorCores and
            // memory, so the caller formats any numbers. They go into the wrapped request in
            // exactly this order.
            object[] results = this.Invoke("ActualizaDadosComputador", new object[] {
                        frase,
                        machineName,
                        sid,
                        osName,
                        osArchitecture,
                        osVersion,
                        framework,
                        processor,
                        processorCores,
                        memory,
                        crystalReports});
            // None of the eleven inputs is ref or out, so the reply carries only the string result
            // in element 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaDadosComputador(string frase, string machineName, string sid, string osName, string osArchitecture, string osVersion, string framework, string processor, string processorCores, string memory, string crystalReports, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke matches array positions to the parameters of the blocking
            // ActualizaDadosComputador. Swapping two of these strings would still compile but
            // would send each value under the wrong element.
            return this.BeginInvoke("ActualizaDadosComputador", new object[] {
                        frase,
                        machineName,
                        sid,
                        osName,
                        osArchitecture,
                        osVersion,
                        framework,
                        processor,
                        processorCores,
                        memory,
                        crystalReports}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaDadosComputador(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginActualizaDadosComputador on this same
            // instance. It blocks while the call is still running.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaDadosComputadorAsync(string frase, string machineName, string sid, string osName, string osArchitecture, string osVersion, string framework, string processor, string processorCores, string memory, string crystalReports) {
            // This overload supplies a null userState to the full overload below.
            this.ActualizaDadosComputadorAsync(frase, machineName, sid, osName, osArchitecture, osVersion, framework, processor, processorCores, memory, crystalReports, null);
        }
        
        /// <remarks/>
        public void ActualizaDadosComputadorAsync(string frase, string machineName, string sid, string osName, string osArchitecture, string osVersion, string framework, string processor, string processorCores, string memory, string crystalReports, object userState) {
            // The delegate is created once per instance and cached, so every later
            // ActualizaDadosComputadorAsync call shares it.
            if ((this.ActualizaDadosComputadorOperationCompleted == null)) {
                this.ActualizaDadosComputadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaDadosComputadorOperationCompleted);
            }
            // The argument order is the same as in the blocking method. The string result is only
            // reachable through the ActualizaDadosComputadorCompleted event arguments.
            this.InvokeAsync("ActualizaDadosComputador", new object[] {
                        frase,
                        machineName,
                        sid,
                        osName,
                        osArchitecture,
                        osVersion,
                        framework,
                        processor,
                        processorCores,
                        memory,
                        crystalReports}, this.ActualizaDadosComputadorOperationCompleted, userState);
        }
        
        private void OnActualizaDadosComputadorOperationCompleted(object arg) {
            // If no handler is attached, the outcome of the computer data upload, including
            // failures, is discarded.
            if ((this.ActualizaDadosComputadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw results array, so the string result stays at
                // index 0 inside them.
                this.ActualizaDadosComputadorCompleted(this, new ActualizaDadosComputadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemAuth", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ObtemAuth(string frase, out string auth) {
            // Only frase is sent. auth is an out parameter, so it is left out of the request and
            // read from the reply instead.
            object[] results = this.Invoke("ObtemAuth", new object[] {
                        frase});
            // Example: if the reply array is {r, a}, auth receives a from element 1 and the method
            // returns r from element 0. auth is assigned before the return value is read, so it is
            // set whenever Invoke returns normally.
            auth = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginObtemAuth(string frase, System.AsyncCallback callback, object asyncState) {
            // Begin has no auth parameter because out values exist only in the reply. They come
            // back through EndObtemAuth.
            return this.BeginInvoke("ObtemAuth", new object[] {
                        frase}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndObtemAuth(System.IAsyncResult asyncResult, out string auth) {
            // Blocks until the ObtemAuth call completes and throws any fault it produced, before
            // auth is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same layout as the blocking form: element 1 goes to auth and element 0 is
            // returned.
            auth = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemAuthAsync(string frase) {
            // Starts ObtemAuth with a null userState.
            this.ObtemAuthAsync(frase, null);
        }
        
        /// <remarks/>
        public void ObtemAuthAsync(string frase, object userState) {
            // The ObtemAuth completion delegate is cached in its field the first time it is
            // needed.
            if ((this.ObtemAuthOperationCompleted == null)) {
                this.ObtemAuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemAuthOperationCompleted);
            }
            // The request carries only frase, so both the result and auth reach the caller through
            // ObtemAuthCompleted.
            this.InvokeAsync("ObtemAuth", new object[] {
                        frase}, this.ObtemAuthOperationCompleted, userState);
        }
        
        private void OnObtemAuthOperationCompleted(object arg) {
            // Without a subscriber, the auth value from the reply is lost.
            if ((this.ObtemAuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ObtemAuthCompletedEventArgs receives the whole results array, so both element 0
                // and element 1 stay available to the handler.
                this.ObtemAuthCompleted(this, new ObtemAuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaUtilizadorProgramas2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaUtilizadorProgramas2(string frase, string programa, ref System.Data.DataSet dsUtilizador, ref string empresaSeleccionada) {
            // dsUtilizador and empresaSeleccionada are ref parameters. They are sent as the third
            // and fourth request values and then replaced from elements 1 and 2 of the reply.
            object[] results = this.Invoke("BuscaUtilizadorProgramas2", new object[] {
                        frase,
                        programa,
                        dsUtilizador,
                        empresaSeleccionada});
            // The caller's variable is overwritten with the DataSet deserialized from the reply.
            // Edits the caller made to its own instance are not merged back, and the variable
            // becomes null if the reply holds null.
            dsUtilizador = ((System.Data.DataSet)(results[1]));
            // Example: a reply of {r, ds, e} sets dsUtilizador to ds and empresaSeleccionada to e,
            // and the method returns r.
            empresaSeleccionada = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaUtilizadorProgramas2(string frase, string programa, System.Data.DataSet dsUtilizador, string empresaSeleccionada, System.AsyncCallback callback, object asyncState) {
            // Begin takes the ref values by value because the call has not returned yet. The
            // updated values arrive only through the out parameters of
            // EndBuscaUtilizadorProgramas2.
            return this.BeginInvoke("BuscaUtilizadorProgramas2", new object[] {
                        frase,
                        programa,
                        dsUtilizador,
                        empresaSeleccionada}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaUtilizadorProgramas2(System.IAsyncResult asyncResult, out System.Data.DataSet dsUtilizador, out string empresaSeleccionada) {
            // Blocks until BuscaUtilizadorProgramas2 finishes and throws any fault from it, before
            // either out value is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same index layout as the blocking form: element 1 is the DataSet and
            // element 2 is empresaSeleccionada.
            dsUtilizador = ((System.Data.DataSet)(results[1]));
            empresaSeleccionada = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaUtilizadorProgramas2Async(string frase, string programa, System.Data.DataSet dsUtilizador, string empresaSeleccionada) {
            // Forwards the current DataSet and empresaSeleccionada with a null userState.
            this.BuscaUtilizadorProgramas2Async(frase, programa, dsUtilizador, empresaSeleccionada, null);
        }
        
        /// <remarks/>
        public void BuscaUtilizadorProgramas2Async(string frase, string programa, System.Data.DataSet dsUtilizador, string empresaSeleccionada, object userState) {
            // The completion delegate for BuscaUtilizadorProgramas2 is cached on first use.
            if ((this.BuscaUtilizadorProgramas2OperationCompleted == null)) {
                this.BuscaUtilizadorProgramas2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaUtilizadorProgramas2OperationCompleted);
            }
            // The DataSet and empresaSeleccionada are serialized when the request is built. The
            // updated values come back only inside the event arguments, not in the caller's
            // variables.
            this.InvokeAsync("BuscaUtilizadorProgramas2", new object[] {
                        frase,
                        programa,
                        dsUtilizador,
                        empresaSeleccionada}, this.BuscaUtilizadorProgramas2OperationCompleted, userState);
        }
        
        private void OnBuscaUtilizadorProgramas2OperationCompleted(object arg) {
            // If nothing is subscribed, the returned DataSet and empresaSeleccionada are dropped.
            if ((this.BuscaUtilizadorProgramas2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the full results array, including the replacement
                // DataSet and empresaSeleccionada at indexes 1 and 2.
                this.BuscaUtilizadorProgramas2Completed(this, new BuscaUtilizadorProgramas2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFraseOutraEmpresa", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFraseOutraEmpresa(string frase, string programa, string empresa, ref string novaFrase) {
            // novaFrase is a ref parameter, so its current value is sent as the fourth request
            // value and then replaced by element 1 of the reply.
            object[] results = this.Invoke("BuscaFraseOutraEmpresa", new object[] {
                        frase,
                        programa,
                        empresa,
                        novaFrase});
            // Overwrites the caller's novaFrase with the value from element 1, which may be null
            // if the reply has none.
            novaFrase = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFraseOutraEmpresa(string frase, string programa, string empresa, string novaFrase, System.AsyncCallback callback, object asyncState) {
            // novaFrase is sent by value here. The replacement value is only available from
            // EndBuscaFraseOutraEmpresa.
            return this.BeginInvoke("BuscaFraseOutraEmpresa", new object[] {
                        frase,
                        programa,
                        empresa,
                        novaFrase}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFraseOutraEmpresa(System.IAsyncResult asyncResult, out string novaFrase) {
            // Blocks until the matching Begin call completes and throws any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // Element 1 becomes novaFrase and element 0 is the returned string.
            novaFrase = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFraseOutraEmpresaAsync(string frase, string programa, string empresa, string novaFrase) {
            // Starts BuscaFraseOutraEmpresa with a null userState.
            this.BuscaFraseOutraEmpresaAsync(frase, programa, empresa, novaFrase, null);
        }
        
        /// <remarks/>
        public void BuscaFraseOutraEmpresaAsync(string frase, string programa, string empresa, string novaFrase, object userState) {
            // The BuscaFraseOutraEmpresa completion delegate is created once and then reused.
            if ((this.BuscaFraseOutraEmpresaOperationCompleted == null)) {
                this.BuscaFraseOutraEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFraseOutraEmpresaOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking form. The new novaFrase
            // is delivered through BuscaFraseOutraEmpresaCompleted.
            this.InvokeAsync("BuscaFraseOutraEmpresa", new object[] {
                        frase,
                        programa,
                        empresa,
                        novaFrase}, this.BuscaFraseOutraEmpresaOperationCompleted, userState);
        }
        
        private void OnBuscaFraseOutraEmpresaOperationCompleted(object arg) {
            // No handler means the reply, including the new novaFrase, is discarded.
            if ((this.BuscaFraseOutraEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments keep the raw results array, so novaFrase is still at index 1
                // for the handler.
                this.BuscaFraseOutraEmpresaCompleted(this, new BuscaFraseOutraEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFraseOutraEmpresaMaisProgramasUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFraseOutraEmpresaMaisProgramasUtilizador(string frase, string programa, string empresa, out string novaFrase, out System.Data.DataSet dsUtilizador) {
            // Unlike BuscaFraseOutraEmpresa, novaFrase and dsUtilizador are out parameters here,
            // so the request carries only three values while the reply carries three: the result,
            // novaFrase and the DataSet.
            object[] results = this.Invoke("BuscaFraseOutraEmpresaMaisProgramasUtilizador", new object[] {
                        frase,
                        programa,
                        empresa});
            // Example: a reply of {r, f, ds} sets novaFrase to f and dsUtilizador to ds, and the
            // method returns r.
            novaFrase = ((string)(results[1]));
            dsUtilizador = ((System.Data.DataSet)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFraseOutraEmpresaMaisProgramasUtilizador(string frase, string programa, string empresa, System.AsyncCallback callback, object asyncState) {
            // Begin takes only the three input values. The two out values come back through the
            // End method.
            return this.BeginInvoke("BuscaFraseOutraEmpresaMaisProgramasUtilizador", new object[] {
                        frase,
                        programa,
                        empresa}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFraseOutraEmpresaMaisProgramasUtilizador(System.IAsyncResult asyncResult, out string novaFrase, out System.Data.DataSet dsUtilizador) {
            // Blocks until the call finishes and throws any fault from it, before either out
            // parameter is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same index layout as the blocking method: element 1 is novaFrase and
            // element 2 is the DataSet.
            novaFrase = ((string)(results[1]));
            dsUtilizador = ((System.Data.DataSet)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFraseOutraEmpresaMaisProgramasUtilizadorAsync(string frase, string programa, string empresa) {
            // This overload passes a null userState.
            this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorAsync(frase, programa, empresa, null);
        }
        
        /// <remarks/>
        public void BuscaFraseOutraEmpresaMaisProgramasUtilizadorAsync(string frase, string programa, string empresa, object userState) {
            // The completion delegate for this operation is built on first use and kept in its
            // field.
            if ((this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted == null)) {
                this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted);
            }
            // Only the three inputs are sent. novaFrase and the DataSet come back through the
            // Completed event.
            this.InvokeAsync("BuscaFraseOutraEmpresaMaisProgramasUtilizador", new object[] {
                        frase,
                        programa,
                        empresa}, this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted, userState);
        }
        
        private void OnBuscaFraseOutraEmpresaMaisProgramasUtilizadorOperationCompleted(object arg) {
            // Without a subscriber, novaFrase and the DataSet from the reply are both lost.
            if ((this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the whole results array, with novaFrase at index 1 and the
                // DataSet at index 2.
                this.BuscaFraseOutraEmpresaMaisProgramasUtilizadorCompleted(this, new BuscaFraseOutraEmpresaMaisProgramasUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LogOff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LogOff(string frase, string programa) {
            // Sends frase and programa and blocks until the service answers. Its only output is
            // the string result.
            object[] results = this.Invoke("LogOff", new object[] {
                        frase,
                        programa});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogOff(string frase, string programa, System.AsyncCallback callback, object asyncState) {
            // Starts LogOff without blocking. The result is read by passing the returned
            // IAsyncResult to EndLogOff.
            return this.BeginInvoke("LogOff", new object[] {
                        frase,
                        programa}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLogOff(System.IAsyncResult asyncResult) {
            // Blocks if LogOff is still running and throws any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LogOffAsync(string frase, string programa) {
            // Starts LogOff with a null userState.
            this.LogOffAsync(frase, programa, null);
        }
        
        /// <remarks/>
        public void LogOffAsync(string frase, string programa, object userState) {
            // The LogOff completion delegate is created once per instance.
            if ((this.LogOffOperationCompleted == null)) {
                this.LogOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogOffOperationCompleted);
            }
            // Returns immediately. The string result is delivered through LogOffCompleted on the
            // captured synchronization context.
            this.InvokeAsync("LogOff", new object[] {
                        frase,
                        programa}, this.LogOffOperationCompleted, userState);
        }
        
        private void OnLogOffOperationCompleted(object arg) {
            // If nothing is attached to LogOffCompleted, the outcome of the log-off call,
            // including errors, goes unseen.
            if ((this.LogOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogOffCompleted(this, new LogOffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFatoresAutenticacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFatoresAutenticacao(string frase, string programa, string login, bool soAtivos, ref System.Data.DataSet dsFatoresAuth) {
            // soAtivos is serialized as an XML boolean. dsFatoresAuth is a ref parameter, so the
            // caller's DataSet is sent as the fifth value and then replaced from element 1 of the
            // reply.
            object[] results = this.Invoke("BuscaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        login,
                        soAtivos,
                        dsFatoresAuth});
            // The caller's reference is replaced by the deserialized DataSet, so any earlier
            // instance the caller holds is no longer what dsFatoresAuth points to.
            dsFatoresAuth = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFatoresAutenticacao(string frase, string programa, string login, bool soAtivos, System.Data.DataSet dsFatoresAuth, System.AsyncCallback callback, object asyncState) {
            // The DataSet goes in by value because the call has not returned. The replacement
            // arrives through the out parameter of EndBuscaFatoresAutenticacao.
            return this.BeginInvoke("BuscaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        login,
                        soAtivos,
                        dsFatoresAuth}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFatoresAutenticacao(System.IAsyncResult asyncResult, out System.Data.DataSet dsFatoresAuth) {
            // Blocks until the call completes and throws any fault from it, before dsFatoresAuth
            // is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Element 1 is the returned DataSet and element 0 is the string result.
            dsFatoresAuth = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFatoresAutenticacaoAsync(string frase, string programa, string login, bool soAtivos, System.Data.DataSet dsFatoresAuth) {
            // Forwards all five values with a null userState.
            this.BuscaFatoresAutenticacaoAsync(frase, programa, login, soAtivos, dsFatoresAuth, null);
        }
        
        /// <remarks/>
        public void BuscaFatoresAutenticacaoAsync(string frase, string programa, string login, bool soAtivos, System.Data.DataSet dsFatoresAuth, object userState) {
            // The BuscaFatoresAutenticacao completion delegate is created lazily and cached.
            if ((this.BuscaFatoresAutenticacaoOperationCompleted == null)) {
                this.BuscaFatoresAutenticacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFatoresAutenticacaoOperationCompleted);
            }
            // The request order matches the blocking method, including soAtivos as the fourth
            // value.
            this.InvokeAsync("BuscaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        login,
                        soAtivos,
                        dsFatoresAuth}, this.BuscaFatoresAutenticacaoOperationCompleted, userState);
        }
        
        private void OnBuscaFatoresAutenticacaoOperationCompleted(object arg) {
            // Without a handler, the returned DataSet and any error are discarded.
            if ((this.BuscaFatoresAutenticacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the raw results array, so the DataSet stays at index
                // 1 for the handler.
                this.BuscaFatoresAutenticacaoCompleted(this, new BuscaFatoresAutenticacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFatoresAutenticacaoTodosUtilizadores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFatoresAutenticacaoTodosUtilizadores(string frase, string programa, ref System.Data.DataSet dsFatoresAuth) {
            // Takes no login or soAtivos filter. dsFatoresAuth is ref, so it is sent as the third
            // value and replaced from element 1 of the reply.
            object[] results = this.Invoke("BuscaFatoresAutenticacaoTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth});
            // Example: a reply of {r, ds} sets dsFatoresAuth to ds and the method returns r.
            dsFatoresAuth = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFatoresAutenticacaoTodosUtilizadores(string frase, string programa, System.Data.DataSet dsFatoresAuth, System.AsyncCallback callback, object asyncState) {
            // Begin sends the DataSet by value. The replacement comes back through
            // EndBuscaFatoresAutenticacaoTodosUtilizadores.
            return this.BeginInvoke("BuscaFatoresAutenticacaoTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFatoresAutenticacaoTodosUtilizadores(System.IAsyncResult asyncResult, out System.Data.DataSet dsFatoresAuth) {
            // Blocks until the call finishes and throws any fault from it, before the out DataSet
            // is assigned.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same layout as the blocking form: element 1 is the DataSet.
            dsFatoresAuth = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFatoresAutenticacaoTodosUtilizadoresAsync(string frase, string programa, System.Data.DataSet dsFatoresAuth) {
            // Passes a null userState to the full overload.
            this.BuscaFatoresAutenticacaoTodosUtilizadoresAsync(frase, programa, dsFatoresAuth, null);
        }
        
        /// <remarks/>
        public void BuscaFatoresAutenticacaoTodosUtilizadoresAsync(string frase, string programa, System.Data.DataSet dsFatoresAuth, object userState) {
            // The completion delegate for this operation is built on first use and reused
            // afterwards.
            if ((this.BuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted == null)) {
                this.BuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted);
            }
            // Sends the three values in the blocking method's order. The returned DataSet is
            // available only from the Completed event arguments.
            this.InvokeAsync("BuscaFatoresAutenticacaoTodosUtilizadores", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth}, this.BuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted, userState);
        }
        
        private void OnBuscaFatoresAutenticacaoTodosUtilizadoresOperationCompleted(object arg) {
            // With no subscriber, the DataSet from the reply is dropped.
            if ((this.BuscaFatoresAutenticacaoTodosUtilizadoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the whole results array, with the DataSet at index 1.
                this.BuscaFatoresAutenticacaoTodosUtilizadoresCompleted(this, new BuscaFatoresAutenticacaoTodosUtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AtualizaFatoresAutenticacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AtualizaFatoresAutenticacao(string frase, string programa, System.Data.DataSet dsFatoresAuth) {
            // dsFatoresAuth is a plain parameter here, not ref. The DataSet is serialized into the
            // request, but nothing in the reply updates the caller's instance, and only the string
            // result comes back.
            object[] results = this.Invoke("AtualizaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth});
            // The reply has no ref or out values, so only element 0 is read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAtualizaFatoresAutenticacao(string frase, string programa, System.Data.DataSet dsFatoresAuth, System.AsyncCallback callback, object asyncState) {
            // Starts the update without blocking. The string result is read by passing the
            // IAsyncResult to EndAtualizaFatoresAutenticacao.
            return this.BeginInvoke("AtualizaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAtualizaFatoresAutenticacao(System.IAsyncResult asyncResult) {
            // Blocks if the update is still running and throws any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaFatoresAutenticacaoAsync(string frase, string programa, System.Data.DataSet dsFatoresAuth) {
            // This overload passes a null userState.
            this.AtualizaFatoresAutenticacaoAsync(frase, programa, dsFatoresAuth, null);
        }
        
        /// <remarks/>
        public void AtualizaFatoresAutenticacaoAsync(string frase, string programa, System.Data.DataSet dsFatoresAuth, object userState) {
            // The AtualizaFatoresAutenticacao completion delegate is created once and kept.
            if ((this.AtualizaFatoresAutenticacaoOperationCompleted == null)) {
                this.AtualizaFatoresAutenticacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaFatoresAutenticacaoOperationCompleted);
            }
            // The DataSet is serialized when the request is built. Changes made to it after this
            // call are not part of the request.
            this.InvokeAsync("AtualizaFatoresAutenticacao", new object[] {
                        frase,
                        programa,
                        dsFatoresAuth}, this.AtualizaFatoresAutenticacaoOperationCompleted, userState);
        }
        
        private void OnAtualizaFatoresAutenticacaoOperationCompleted(object arg) {
            // If nothing is subscribed, the update's outcome, including failures, is not reported
            // anywhere.
            if ((this.AtualizaFatoresAutenticacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AtualizaFatoresAutenticacaoCompleted(this, new AtualizaFatoresAutenticacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviaConfigTOTP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnviaConfigTOTP(string frase, string programa, string[] utilizadores, bool sendQrCode, bool sendSetupKey) {
            // The operation returns nothing, so the Invoke result is ignored and a failure shows
            // only as an exception. utilizadores is sent as an array element, and the two flags go
            // out as XML booleans.
            this.Invoke("EnviaConfigTOTP", new object[] {
                        frase,
                        programa,
                        utilizadores,
                        sendQrCode,
                        sendSetupKey});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnviaConfigTOTP(string frase, string programa, string[] utilizadores, bool sendQrCode, bool sendSetupKey, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. EndEnviaConfigTOTP must still be called to learn
            // whether it failed.
            return this.BeginInvoke("EnviaConfigTOTP", new object[] {
                        frase,
                        programa,
                        utilizadores,
                        sendQrCode,
                        sendSetupKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEnviaConfigTOTP(System.IAsyncResult asyncResult) {
            // There is no value to return. The End call waits for completion and throws any fault
            // the call produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EnviaConfigTOTPAsync(string frase, string programa, string[] utilizadores, bool sendQrCode, bool sendSetupKey) {
            // Starts EnviaConfigTOTP with a null userState.
            this.EnviaConfigTOTPAsync(frase, programa, utilizadores, sendQrCode, sendSetupKey, null);
        }
        
        /// <remarks/>
        public void EnviaConfigTOTPAsync(string frase, string programa, string[] utilizadores, bool sendQrCode, bool sendSetupKey, object userState) {
            // The EnviaConfigTOTP completion delegate is cached after its first creation.
            if ((this.EnviaConfigTOTPOperationCompleted == null)) {
                this.EnviaConfigTOTPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaConfigTOTPOperationCompleted);
            }
            // Sends the same five values in the same order as the blocking method.
            this.InvokeAsync("EnviaConfigTOTP", new object[] {
                        frase,
                        programa,
                        utilizadores,
                        sendQrCode,
                        sendSetupKey}, this.EnviaConfigTOTPOperationCompleted, userState);
        }
        
        private void OnEnviaConfigTOTPOperationCompleted(object arg) {
            // Without a subscriber, a failed EnviaConfigTOTP call goes unnoticed.
            if ((this.EnviaConfigTOTPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no result, plain AsyncCompletedEventArgs is used: the
                // handler sees only Error, Cancelled and UserState, and Results is not forwarded.
                this.EnviaConfigTOTPCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendMFACode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendMFACode(string frase, string programa, string login, string[] mfas) {
            // Sends login and the mfas array and blocks until the service answers. Only the string
            // result comes back.
            object[] results = this.Invoke("SendMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        mfas});
            // With no ref or out parameters, element 0 is the only value read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendMFACode(string frase, string programa, string login, string[] mfas, System.AsyncCallback callback, object asyncState) {
            // Starts SendMFACode without blocking, with the same four values in the same order.
            return this.BeginInvoke("SendMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        mfas}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSendMFACode(System.IAsyncResult asyncResult) {
            // Blocks until SendMFACode finishes and throws any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendMFACodeAsync(string frase, string programa, string login, string[] mfas) {
            // This overload passes a null userState.
            this.SendMFACodeAsync(frase, programa, login, mfas, null);
        }
        
        /// <remarks/>
        public void SendMFACodeAsync(string frase, string programa, string login, string[] mfas, object userState) {
            // The SendMFACode completion delegate is created once and reused.
            if ((this.SendMFACodeOperationCompleted == null)) {
                this.SendMFACodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMFACodeOperationCompleted);
            }
            // Returns at once. The string result reaches the caller through SendMFACodeCompleted.
            this.InvokeAsync("SendMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        mfas}, this.SendMFACodeOperationCompleted, userState);
        }
        
        private void OnSendMFACodeOperationCompleted(object arg) {
            // If no handler is attached, the outcome of sending the code, including errors, is
            // discarded.
            if ((this.SendMFACodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the results array, so the string result stays at index
                // 0.
                this.SendMFACodeCompleted(this, new SendMFACodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckMFACode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckMFACode(string frase, string programa, string login, string code, bool totp) {
            // code is sent as a string, so any leading zeros reach the service unchanged. totp is
            // serialized as an XML boolean.
            object[] results = this.Invoke("CheckMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        code,
                        totp});
            // The outcome is returned as a string, so the caller has to interpret this value to
            // tell whether the code was accepted.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckMFACode(string frase, string programa, string login, string code, bool totp, System.AsyncCallback callback, object asyncState) {
            // Starts the check without blocking. The result is read by passing the returned
            // IAsyncResult to EndCheckMFACode.
            return this.BeginInvoke("CheckMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        code,
                        totp}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndCheckMFACode(System.IAsyncResult asyncResult) {
            // Blocks if CheckMFACode is still running and throws any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckMFACodeAsync(string frase, string programa, string login, string code, bool totp) {
            // Starts CheckMFACode with a null userState.
            this.CheckMFACodeAsync(frase, programa, login, code, totp, null);
        }
        
        /// <remarks/>
        public void CheckMFACodeAsync(string frase, string programa, string login, string code, bool totp, object userState) {
            // The CheckMFACode completion delegate is built the first time this method runs and
            // then kept in its field.
            if ((this.CheckMFACodeOperationCompleted == null)) {
                this.CheckMFACodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckMFACodeOperationCompleted);
            }
            // Sends the five values in the blocking method's order and returns immediately. The
            // result is delivered later on the captured synchronization context.
            this.InvokeAsync("CheckMFACode", new object[] {
                        frase,
                        programa,
                        login,
                        code,
                        totp}, this.CheckMFACodeOperationCompleted, userState);
        }
    }
}
