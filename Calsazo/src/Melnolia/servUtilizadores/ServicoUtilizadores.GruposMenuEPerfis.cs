/*
 * Calls remote SOAP operations that look up, insert, update and delete menu groups, links between
 * programs and menu groups, and profiles, using the request machinery of the
 * SoapHttpClientProtocol base class. The blocking form calls Invoke and reads the returned object
 * array: index 0 holds the string result and, for lookups, index 1 holds the DataSet sent back.
 * The Begin/End pair runs the same request through the IAsyncResult pattern. The Async form calls
 * InvokeAsync with a callback cached in a per-operation field, and that callback later raises the
 * matching Completed event if a handler is attached. Every request sends frase and programa first,
 * then the operation's own arguments in declaration order.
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
        public string EndBuscaTodosProgramasMenosGruposMenu(System.IAsyncResult asyncResult, out System.Data.DataSet ds_programasGrupos) {
            // EndInvoke waits for the request started by the matching Begin call and rethrows any
            // fault or transport error from it. The casts below therefore run only on a successful
            // reply. The asyncResult must come from BeginInvoke on this same instance.
            object[] results = this.EndInvoke(asyncResult);
            // The reply array puts the string return first, then each out or ref value in
            // parameter order, so the out DataSet sits at index 1. Swapping the two indices would
            // throw InvalidCastException.
            ds_programasGrupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaTodosProgramasMenosGruposMenuAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_programasGrupos) {
            // This convenience overload passes a null userState. Handlers then read null from
            // UserState and cannot use it to tell concurrent calls of this operation apart.
            this.BuscaTodosProgramasMenosGruposMenuAsync(frase, programa, grm_id, ds_programasGrupos, null);
        }
    
        /// <remarks/>
        public void BuscaTodosProgramasMenosGruposMenuAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_programasGrupos, object userState) {
            // The delegate is built on the first async call and stored in the field. Later calls
            // reuse that one delegate instead of creating a new one for each request.
            if ((this.BuscaTodosProgramasMenosGruposMenuOperationCompleted == null)) {
                this.BuscaTodosProgramasMenosGruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosProgramasMenosGruposMenuOperationCompleted);
            }
            // InvokeAsync returns at once. The reply arrives later through the cached callback,
            // which is posted to the synchronization context that was current when this call was
            // made, such as a UI thread. The array order must match the parameter order of the
            // blocking method with the same operation name.
            this.InvokeAsync("BuscaTodosProgramasMenosGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_programasGrupos}, this.BuscaTodosProgramasMenosGruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Converts the framework's generic completion object into the operation-specific event. If
        /// no handler is attached, nothing further happens with the reply or its error.
        /// </summary>
        private void OnBuscaTodosProgramasMenosGruposMenuOperationCompleted(object arg) {
            if ((this.BuscaTodosProgramasMenosGruposMenuCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the argument of its callback,
                // so this cast matches what the base class delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole reply array goes into the typed event args, together with Error,
                // Cancelled and UserState. That class, not this method, picks the string at index
                // 0 and the DataSet at index 1 out of Results.
                this.BuscaTodosProgramasMenosGruposMenuCompleted(this, new BuscaTodosProgramasMenosGruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaTodosPrograma_GruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaTodosPrograma_GruposMenu(string frase, string programa, string grm_id) {
            // Invoke blocks until the reply arrives and throws on SOAP faults or transport errors.
            // The name string must equal this method's own name, because the base class uses it to
            // find the method and read the SOAP attribute on it.
            object[] results = this.Invoke("ApagaTodosPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id});
            // The delete sends three strings and reads back only the string return at index 0. No
            // out or ref value follows it in the reply.
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginApagaTodosPrograma_GruposMenu(string frase, string programa, string grm_id, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later be passed to EndApagaTodosPrograma_GruposMenu
            // on this instance. That End call yields the result, or throws the error if the
            // request failed.
            return this.BeginInvoke("ApagaTodosPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndApagaTodosPrograma_GruposMenu(System.IAsyncResult asyncResult) {
            // Calling this before the request finishes blocks the calling thread until the reply
            // is in, just as the blocking version would.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void ApagaTodosPrograma_GruposMenuAsync(string frase, string programa, string grm_id) {
            // Forwards with a null userState. Completion is still reported through
            // ApagaTodosPrograma_GruposMenuCompleted, but without a caller-supplied token.
            this.ApagaTodosPrograma_GruposMenuAsync(frase, programa, grm_id, null);
        }
    
        /// <remarks/>
        public void ApagaTodosPrograma_GruposMenuAsync(string frase, string programa, string grm_id, object userState) {
            // The same lazy caching applies here: the callback is created once per client instance
            // and then reused by every later ApagaTodosPrograma_GruposMenuAsync call.
            if ((this.ApagaTodosPrograma_GruposMenuOperationCompleted == null)) {
                this.ApagaTodosPrograma_GruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaTodosPrograma_GruposMenuOperationCompleted);
            }
            // Sends the same three values in the same order as the blocking
            // ApagaTodosPrograma_GruposMenu, so the service sees an identical request whichever
            // form is used.
            this.InvokeAsync("ApagaTodosPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id}, this.ApagaTodosPrograma_GruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Runs on the captured synchronization context once the delete completes, fails or is
        /// cancelled. Each of those three outcomes flows through this single method.
        /// </summary>
        private void OnApagaTodosPrograma_GruposMenuOperationCompleted(object arg) {
            if ((this.ApagaTodosPrograma_GruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied through unchanged, so handlers must check them
                // before relying on the string result carried in Results.
                this.ApagaTodosPrograma_GruposMenuCompleted(this, new ApagaTodosPrograma_GruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserePrograma_GruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InserePrograma_GruposMenu(string frase, string programa, System.Data.DataSet ds_programasGruposMenu) {
            // The DataSet goes only into the request, where the XML serializer writes it into the
            // SOAP body. Only index 0 is read back, so any changes the service makes to the rows
            // never reach the caller's DataSet.
            object[] results = this.Invoke("InserePrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu});
            // The string at index 0 is the only thing returned. The caller sees the outcome of the
            // insert through this value or through an exception thrown by Invoke.
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginInserePrograma_GruposMenu(string frase, string programa, System.Data.DataSet ds_programasGruposMenu, System.AsyncCallback callback, object asyncState) {
            // Takes the same three values as the blocking insert. The DataSet is captured into the
            // request array now, so edits made to it after this call returns are not guaranteed to
            // be part of what is sent.
            return this.BeginInvoke("InserePrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndInserePrograma_GruposMenu(System.IAsyncResult asyncResult) {
            // Returns only the string, because the insert reply carries no out or ref values after
            // index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void InserePrograma_GruposMenuAsync(string frase, string programa, System.Data.DataSet ds_programasGruposMenu) {
            // Null userState overload; handlers of InserePrograma_GruposMenuCompleted will see
            // UserState as null.
            this.InserePrograma_GruposMenuAsync(frase, programa, ds_programasGruposMenu, null);
        }
    
        /// <remarks/>
        public void InserePrograma_GruposMenuAsync(string frase, string programa, System.Data.DataSet ds_programasGruposMenu, object userState) {
            // A single cached delegate per instance serves every pending
            // InserePrograma_GruposMenuAsync call. Each reply is matched to its request by the
            // base class, not by this field.
            if ((this.InserePrograma_GruposMenuOperationCompleted == null)) {
                this.InserePrograma_GruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserePrograma_GruposMenuOperationCompleted);
            }
            // The DataSet reference is placed in the request array and serialized when the base
            // class builds the request.
            this.InvokeAsync("InserePrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu}, this.InserePrograma_GruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Relays the insert's completion to subscribers. If no handler is attached, the reply and
        /// any error it carries are not surfaced anywhere else by this class.
        /// </summary>
        private void OnInserePrograma_GruposMenuOperationCompleted(object arg) {
            if ((this.InserePrograma_GruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserePrograma_GruposMenuCompleted(this, new InserePrograma_GruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaPrograma_GruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaPrograma_GruposMenu(string frase, string programa, System.Data.DataSet ds_programasGruposMenu) {
            // Same shape as the insert: a DataSet goes out, only the string comes back. The
            // operation name string is the only thing that selects update over insert on the
            // service.
            object[] results = this.Invoke("ActualizaPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu});
            // Index 0 is the whole reply for this update; there is no DataSet slot to read.
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginActualizaPrograma_GruposMenu(string frase, string programa, System.Data.DataSet ds_programasGruposMenu, System.AsyncCallback callback, object asyncState) {
            // Pairs with EndActualizaPrograma_GruposMenu. Passing this IAsyncResult to a different
            // End method would call EndInvoke on a reply of another shape.
            return this.BeginInvoke("ActualizaPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndActualizaPrograma_GruposMenu(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the update, so a caller that ignores exceptions here loses
            // the error entirely.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void ActualizaPrograma_GruposMenuAsync(string frase, string programa, System.Data.DataSet ds_programasGruposMenu) {
            // Forwards to the overload below with a null userState.
            this.ActualizaPrograma_GruposMenuAsync(frase, programa, ds_programasGruposMenu, null);
        }
    
        /// <remarks/>
        public void ActualizaPrograma_GruposMenuAsync(string frase, string programa, System.Data.DataSet ds_programasGruposMenu, object userState) {
            // Lazily creates and caches the completion delegate for this operation, as every Async
            // method in this class does with its own field.
            if ((this.ActualizaPrograma_GruposMenuOperationCompleted == null)) {
                this.ActualizaPrograma_GruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaPrograma_GruposMenuOperationCompleted);
            }
            // The array order frase, programa, ds_programasGruposMenu matches the blocking
            // ActualizaPrograma_GruposMenu method.
            this.InvokeAsync("ActualizaPrograma_GruposMenu", new object[] {
                        frase,
                        programa,
                        ds_programasGruposMenu}, this.ActualizaPrograma_GruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Completion hook for the async update. It only forwards the result when a handler is
        /// subscribed.
        /// </summary>
        private void OnActualizaPrograma_GruposMenuOperationCompleted(object arg) {
            if ((this.ActualizaPrograma_GruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array. For this operation it holds the
                // string return and nothing after it.
                this.ActualizaPrograma_GruposMenuCompleted(this, new ActualizaPrograma_GruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGruposMenu(string frase, string programa, string grm_id, ref System.Data.DataSet ds_grupos) {
            // ds_grupos is sent as the ref value, so whatever the caller passes in is written into
            // the request before the reply replaces it.
            object[] results = this.Invoke("BuscaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos});
            // The caller's variable is reassigned to the DataSet from the reply. The object
            // originally passed in is not filled, so other references to it keep the old contents.
            // For example, a caller holding var a = d; then calling with ref d ends with d as the
            // new DataSet and a as the original.
            ds_grupos = ((System.Data.DataSet)(results[1]));
            // The string return is read after the DataSet. The order of these two statements does
            // not matter, because both read from the same completed array.
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaGruposMenu(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult pattern cannot carry a ref parameter, so ds_grupos is taken by
            // value here. The reply's DataSet comes back through the out parameter of
            // EndBuscaGruposMenu.
            return this.BeginInvoke("BuscaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaGruposMenu(System.IAsyncResult asyncResult, out System.Data.DataSet ds_grupos) {
            object[] results = this.EndInvoke(asyncResult);
            // As in the blocking form, index 1 is the DataSet returned for the ref value. Here it
            // is handed to the caller as out.
            ds_grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaGruposMenuAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos) {
            // Null userState overload for the async group lookup.
            this.BuscaGruposMenuAsync(frase, programa, grm_id, ds_grupos, null);
        }
    
        /// <remarks/>
        public void BuscaGruposMenuAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos, object userState) {
            // The callback for BuscaGruposMenu is cached separately from the others, so each
            // operation raises only its own Completed event.
            if ((this.BuscaGruposMenuOperationCompleted == null)) {
                this.BuscaGruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGruposMenuOperationCompleted);
            }
            // Four values, the same ones and in the same order as the blocking lookup. The DataSet
            // sent here plays the role of the ref input.
            this.InvokeAsync("BuscaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos}, this.BuscaGruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Forwards the lookup's completion. The returned DataSet stays inside Results for the
        /// typed event args to expose.
        /// </summary>
        private void OnBuscaGruposMenuOperationCompleted(object arg) {
            if ((this.BuscaGruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers that read the DataSet from the event args should first check Error and
                // Cancelled, both passed through here untouched.
                this.BuscaGruposMenuCompleted(this, new BuscaGruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGruposMenuTodos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGruposMenuTodos(string frase, string programa, ref System.Data.DataSet ds_grupos) {
            // Unlike BuscaGruposMenu, no grm_id is sent: the request holds only frase, programa
            // and the ref DataSet. The reply still puts the DataSet at index 1.
            object[] results = this.Invoke("BuscaGruposMenuTodos", new object[] {
                        frase,
                        programa,
                        ds_grupos});
            // Replaces the caller's reference with the reply's DataSet. The object passed in is
            // not modified by this method.
            ds_grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaGruposMenuTodos(string frase, string programa, System.Data.DataSet ds_grupos, System.AsyncCallback callback, object asyncState) {
            // Begin half of the lookup without grm_id. The reply's DataSet is taken from
            // EndBuscaGruposMenuTodos.
            return this.BeginInvoke("BuscaGruposMenuTodos", new object[] {
                        frase,
                        programa,
                        ds_grupos}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaGruposMenuTodos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_grupos) {
            // Blocks until the lookup completes, then returns the string. The DataSet arrives
            // through the out parameter.
            object[] results = this.EndInvoke(asyncResult);
            ds_grupos = ((System.Data.DataSet)(results[1]));
            // Index 0 is the string return, read after the out DataSet has been assigned.
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaGruposMenuTodosAsync(string frase, string programa, System.Data.DataSet ds_grupos) {
            // Forwards with a null userState.
            this.BuscaGruposMenuTodosAsync(frase, programa, ds_grupos, null);
        }
    
        /// <remarks/>
        public void BuscaGruposMenuTodosAsync(string frase, string programa, System.Data.DataSet ds_grupos, object userState) {
            // Creates the BuscaGruposMenuTodos callback only once per client instance.
            if ((this.BuscaGruposMenuTodosOperationCompleted == null)) {
                this.BuscaGruposMenuTodosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGruposMenuTodosOperationCompleted);
            }
            // Three request values, matching the blocking BuscaGruposMenuTodos.
            this.InvokeAsync("BuscaGruposMenuTodos", new object[] {
                        frase,
                        programa,
                        ds_grupos}, this.BuscaGruposMenuTodosOperationCompleted, userState);
        }
    
        /// <summary>
        /// Raises BuscaGruposMenuTodosCompleted if it has a subscriber; otherwise the reply is not
        /// used.
        /// </summary>
        private void OnBuscaGruposMenuTodosOperationCompleted(object arg) {
            if ((this.BuscaGruposMenuTodosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaGruposMenuTodosCompleted(this, new BuscaGruposMenuTodosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaGruposMenuLike", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaGruposMenuLike(string frase, string programa, string grm_id, ref System.Data.DataSet ds_grupos) {
            // Same request shape as BuscaGruposMenu, with the same four values. Only the operation
            // name differs, so how grm_id is matched is decided by the service alone.
            object[] results = this.Invoke("BuscaGruposMenuLike", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos});
            // The DataSet from the reply replaces the caller's reference, as in the other lookups.
            ds_grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaGruposMenuLike(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos, System.AsyncCallback callback, object asyncState) {
            // Begin half of the lookup by grm_id. Pair it with EndBuscaGruposMenuLike.
            return this.BeginInvoke("BuscaGruposMenuLike", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaGruposMenuLike(System.IAsyncResult asyncResult, out System.Data.DataSet ds_grupos) {
            // Rethrows any failure of the lookup before the DataSet and string are read.
            object[] results = this.EndInvoke(asyncResult);
            ds_grupos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaGruposMenuLikeAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos) {
            // Forwards with a null userState.
            this.BuscaGruposMenuLikeAsync(frase, programa, grm_id, ds_grupos, null);
        }
    
        /// <remarks/>
        public void BuscaGruposMenuLikeAsync(string frase, string programa, string grm_id, System.Data.DataSet ds_grupos, object userState) {
            // Caches the BuscaGruposMenuLike callback on first use.
            if ((this.BuscaGruposMenuLikeOperationCompleted == null)) {
                this.BuscaGruposMenuLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaGruposMenuLikeOperationCompleted);
            }
            // Request values are in the same order as the blocking BuscaGruposMenuLike.
            this.InvokeAsync("BuscaGruposMenuLike", new object[] {
                        frase,
                        programa,
                        grm_id,
                        ds_grupos}, this.BuscaGruposMenuLikeOperationCompleted, userState);
        }
    
        /// <summary>
        /// Delivers the lookup result to BuscaGruposMenuLikeCompleted subscribers on the captured
        /// context.
        /// </summary>
        private void OnBuscaGruposMenuLikeOperationCompleted(object arg) {
            if ((this.BuscaGruposMenuLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaGruposMenuLikeCompleted(this, new BuscaGruposMenuLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereGruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereGruposMenu(string frase, string programa, System.Data.DataSet ds_grupos) {
            // Sends the DataSet of menu groups with frase and programa. Only the string result is
            // read back.
            object[] results = this.Invoke("InsereGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos});
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginInsereGruposMenu(string frase, string programa, System.Data.DataSet ds_grupos, System.AsyncCallback callback, object asyncState) {
            // Begin half of InsereGruposMenu. The matching End call returns only the string.
            return this.BeginInvoke("InsereGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndInsereGruposMenu(System.IAsyncResult asyncResult) {
            // Blocks for the insert to finish and throws if it failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void InsereGruposMenuAsync(string frase, string programa, System.Data.DataSet ds_grupos) {
            // Forwards with a null userState.
            this.InsereGruposMenuAsync(frase, programa, ds_grupos, null);
        }
    
        /// <remarks/>
        public void InsereGruposMenuAsync(string frase, string programa, System.Data.DataSet ds_grupos, object userState) {
            // Caches the InsereGruposMenu callback on first use.
            if ((this.InsereGruposMenuOperationCompleted == null)) {
                this.InsereGruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereGruposMenuOperationCompleted);
            }
            // Request values match the blocking InsereGruposMenu in number and order.
            this.InvokeAsync("InsereGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos}, this.InsereGruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Raises InsereGruposMenuCompleted with the insert outcome, if anyone subscribed.
        /// </summary>
        private void OnInsereGruposMenuOperationCompleted(object arg) {
            if ((this.InsereGruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereGruposMenuCompleted(this, new InsereGruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaGruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaGruposMenu(string frase, string programa, System.Data.DataSet ds_grupos) {
            // Same request shape as InsereGruposMenu. The operation name string alone sends this
            // to the update operation on the service.
            object[] results = this.Invoke("ActualizaGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos});
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginActualizaGruposMenu(string frase, string programa, System.Data.DataSet ds_grupos, System.AsyncCallback callback, object asyncState) {
            // Begin half of ActualizaGruposMenu. Pair it with EndActualizaGruposMenu.
            return this.BeginInvoke("ActualizaGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndActualizaGruposMenu(System.IAsyncResult asyncResult) {
            // Waits for the update and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void ActualizaGruposMenuAsync(string frase, string programa, System.Data.DataSet ds_grupos) {
            // Forwards with a null userState.
            this.ActualizaGruposMenuAsync(frase, programa, ds_grupos, null);
        }
    
        /// <remarks/>
        public void ActualizaGruposMenuAsync(string frase, string programa, System.Data.DataSet ds_grupos, object userState) {
            // Caches the ActualizaGruposMenu callback on first use.
            if ((this.ActualizaGruposMenuOperationCompleted == null)) {
                this.ActualizaGruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaGruposMenuOperationCompleted);
            }
            // Sends the three update values in the same order as the blocking method.
            this.InvokeAsync("ActualizaGruposMenu", new object[] {
                        frase,
                        programa,
                        ds_grupos}, this.ActualizaGruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Relays the update completion to ActualizaGruposMenuCompleted handlers.
        /// </summary>
        private void OnActualizaGruposMenuOperationCompleted(object arg) {
            if ((this.ActualizaGruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaGruposMenuCompleted(this, new ActualizaGruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaGruposMenu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaGruposMenu(string frase, string programa, string grm_id) {
            // Sends the group key as a plain string next to frase and programa. The reply carries
            // only the string at index 0.
            object[] results = this.Invoke("ApagaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id});
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginApagaGruposMenu(string frase, string programa, string grm_id, System.AsyncCallback callback, object asyncState) {
            // Begin half of ApagaGruposMenu; its IAsyncResult goes to EndApagaGruposMenu.
            return this.BeginInvoke("ApagaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndApagaGruposMenu(System.IAsyncResult asyncResult) {
            // Blocks for the delete and throws if the request failed.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void ApagaGruposMenuAsync(string frase, string programa, string grm_id) {
            // Forwards with a null userState.
            this.ApagaGruposMenuAsync(frase, programa, grm_id, null);
        }
    
        /// <remarks/>
        public void ApagaGruposMenuAsync(string frase, string programa, string grm_id, object userState) {
            // Caches the ApagaGruposMenu callback on first use.
            if ((this.ApagaGruposMenuOperationCompleted == null)) {
                this.ApagaGruposMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaGruposMenuOperationCompleted);
            }
            // Sends the same three strings, in the same order, as the blocking delete.
            this.InvokeAsync("ApagaGruposMenu", new object[] {
                        frase,
                        programa,
                        grm_id}, this.ApagaGruposMenuOperationCompleted, userState);
        }
    
        /// <summary>
        /// Relays the delete completion to ApagaGruposMenuCompleted handlers.
        /// </summary>
        private void OnApagaGruposMenuOperationCompleted(object arg) {
            if ((this.ApagaGruposMenuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaGruposMenuCompleted(this, new ApagaGruposMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTodosPerfis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTodosPerfis(string frase, string programa, ref System.Data.DataSet perfis) {
            // Lists profiles with no key argument: only frase, programa and the ref DataSet are
            // sent.
            object[] results = this.Invoke("BuscaTodosPerfis", new object[] {
                        frase,
                        programa,
                        perfis});
            // The profiles DataSet at index 1 replaces the caller's reference.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTodosPerfis(string frase, string programa, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // Begin half of BuscaTodosPerfis. The profiles DataSet comes back through
            // EndBuscaTodosPerfis.
            return this.BeginInvoke("BuscaTodosPerfis", new object[] {
                        frase,
                        programa,
                        perfis}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaTodosPerfis(System.IAsyncResult asyncResult, out System.Data.DataSet perfis) {
            // Rethrows any failure before the DataSet is read out of the reply.
            object[] results = this.EndInvoke(asyncResult);
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaTodosPerfisAsync(string frase, string programa, System.Data.DataSet perfis) {
            // Forwards with a null userState.
            this.BuscaTodosPerfisAsync(frase, programa, perfis, null);
        }
    
        /// <remarks/>
        public void BuscaTodosPerfisAsync(string frase, string programa, System.Data.DataSet perfis, object userState) {
            // Caches the BuscaTodosPerfis callback on first use.
            if ((this.BuscaTodosPerfisOperationCompleted == null)) {
                this.BuscaTodosPerfisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTodosPerfisOperationCompleted);
            }
            // Request values match the blocking BuscaTodosPerfis.
            this.InvokeAsync("BuscaTodosPerfis", new object[] {
                        frase,
                        programa,
                        perfis}, this.BuscaTodosPerfisOperationCompleted, userState);
        }
    
        /// <summary>
        /// Delivers the profile list to BuscaTodosPerfisCompleted subscribers.
        /// </summary>
        private void OnBuscaTodosPerfisOperationCompleted(object arg) {
            if ((this.BuscaTodosPerfisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaTodosPerfisCompleted(this, new BuscaTodosPerfisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPerfil(string frase, string programa, string per_id, ref System.Data.DataSet perfis) {
            // Sends per_id as the third value, then the ref DataSet. The reply holds the string
            // and the DataSet.
            object[] results = this.Invoke("BuscaPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        perfis});
            // Replaces the caller's DataSet reference with the profile data from the reply.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPerfil(string frase, string programa, string per_id, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // Begin half of BuscaPerfil. Pair it with EndBuscaPerfil.
            return this.BeginInvoke("BuscaPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        perfis}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaPerfil(System.IAsyncResult asyncResult, out System.Data.DataSet perfis) {
            // Waits for the profile lookup and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaPerfilAsync(string frase, string programa, string per_id, System.Data.DataSet perfis) {
            // Forwards with a null userState.
            this.BuscaPerfilAsync(frase, programa, per_id, perfis, null);
        }
    
        /// <remarks/>
        public void BuscaPerfilAsync(string frase, string programa, string per_id, System.Data.DataSet perfis, object userState) {
            // Caches the BuscaPerfil callback on first use.
            if ((this.BuscaPerfilOperationCompleted == null)) {
                this.BuscaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPerfilOperationCompleted);
            }
            // Sends the four values in the same order as the blocking BuscaPerfil.
            this.InvokeAsync("BuscaPerfil", new object[] {
                        frase,
                        programa,
                        per_id,
                        perfis}, this.BuscaPerfilOperationCompleted, userState);
        }
    
        /// <summary>
        /// Relays the profile lookup to BuscaPerfilCompleted handlers.
        /// </summary>
        private void OnBuscaPerfilOperationCompleted(object arg) {
            if ((this.BuscaPerfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaPerfilCompleted(this, new BuscaPerfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaPerfilLike", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaPerfilLike(string frase, string programa, string p_id, string p_descricao, ref System.Data.DataSet perfis) {
            // Five request values, of which p_id and p_descricao are both plain strings. Their
            // order in this array must match the method's parameters, because values are bound by
            // position.
            object[] results = this.Invoke("BuscaPerfilLike", new object[] {
                        frase,
                        programa,
                        p_id,
                        p_descricao,
                        perfis});
            // Even with five request values, the reply holds only the return and the one ref
            // value. The DataSet is therefore at index 1, not at index 4.
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPerfilLike(string frase, string programa, string p_id, string p_descricao, System.Data.DataSet perfis, System.AsyncCallback callback, object asyncState) {
            // Begin half of BuscaPerfilLike; the reply's DataSet is taken from EndBuscaPerfilLike.
            return this.BeginInvoke("BuscaPerfilLike", new object[] {
                        frase,
                        programa,
                        p_id,
                        p_descricao,
                        perfis}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndBuscaPerfilLike(System.IAsyncResult asyncResult, out System.Data.DataSet perfis) {
            // Blocks for the lookup and throws if it failed.
            object[] results = this.EndInvoke(asyncResult);
            perfis = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void BuscaPerfilLikeAsync(string frase, string programa, string p_id, string p_descricao, System.Data.DataSet perfis) {
            // Forwards with a null userState.
            this.BuscaPerfilLikeAsync(frase, programa, p_id, p_descricao, perfis, null);
        }
    
        /// <remarks/>
        public void BuscaPerfilLikeAsync(string frase, string programa, string p_id, string p_descricao, System.Data.DataSet perfis, object userState) {
            // Caches the BuscaPerfilLike callback on first use.
            if ((this.BuscaPerfilLikeOperationCompleted == null)) {
                this.BuscaPerfilLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPerfilLikeOperationCompleted);
            }
            // Five values, the same ones and in the same order as the blocking BuscaPerfilLike.
            this.InvokeAsync("BuscaPerfilLike", new object[] {
                        frase,
                        programa,
                        p_id,
                        p_descricao,
                        perfis}, this.BuscaPerfilLikeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion hook for BuscaPerfilLikeAsync, run on the captured context.
        /// </summary>
        private void OnBuscaPerfilLikeOperationCompleted(object arg)
        {
            if ((this.BuscaPerfilLikeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args get the raw reply array. The profile DataSet is at index 1
                // of Results.
                this.BuscaPerfilLikeCompleted(this, new BuscaPerfilLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagaPerfil", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ApagaPerfil(string frase, string programa, string perf_id) {
            // Sends the profile key as perf_id. Only the string result at index 0 is read back.
            object[] results = this.Invoke("ApagaPerfil", new object[] {
                        frase,
                        programa,
                        perf_id});
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public System.IAsyncResult BeginApagaPerfil(string frase, string programa, string perf_id, System.AsyncCallback callback, object asyncState) {
            // Begin half of ApagaPerfil; its IAsyncResult goes to EndApagaPerfil.
            return this.BeginInvoke("ApagaPerfil", new object[] {
                        frase,
                        programa,
                        perf_id}, callback, asyncState);
        }
    
        /// <remarks/>
        public string EndApagaPerfil(System.IAsyncResult asyncResult) {
            // Waits for the profile delete and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        /// <remarks/>
        public void ApagaPerfilAsync(string frase, string programa, string perf_id) {
            // Forwards with a null userState.
            this.ApagaPerfilAsync(frase, programa, perf_id, null);
        }
    
        /// <remarks/>
        public void ApagaPerfilAsync(string frase, string programa, string perf_id, object userState) {
            // Caches the ApagaPerfil completion delegate on first use, so all later
            // ApagaPerfilAsync calls on this instance share it.
            if ((this.ApagaPerfilOperationCompleted == null)) {
                this.ApagaPerfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaPerfilOperationCompleted);
            }
            // Sends the three strings in the same order as the blocking ApagaPerfil. The reply is
            // delivered through the cached callback.
            this.InvokeAsync("ApagaPerfil", new object[] {
                        frase,
                        programa,
                        perf_id}, this.ApagaPerfilOperationCompleted, userState);
        }
    }
}
