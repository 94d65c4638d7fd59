#pragma warning disable 1591

namespace Calsazo.Melnolia.servFacturacao {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ServicoFacturacao : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada(string frase, string programa, System.DateTime dt1, System.DateTime dt2, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks up the SOAP metadata by this method name, so the string must match
            // a method of this class that carries the SoapDocumentMethod attribute, and the array
            // must follow the remote signature's order. dt1 and dt2 are serialized as xs:dateTime,
            // so their DateTimeKind decides whether a UTC marker, a local offset or no offset is
            // written. The call returns at once with an IAsyncResult that the caller later passes
            // to the matching End method, and callback, if not null, runs when the reply arrives.
            return this.BeginInvoke("BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada", new object[] {
                        frase,
                        programa,
                        dt1,
                        dt2,
                        ds_processos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            // EndInvoke blocks until the call started by the matching Begin method finishes and
            // throws any SOAP fault or transport error raised during it; asyncResult must be the
            // value that Begin call returned on this same proxy.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 is the DataSet returned by the server and replaces the one passed to Begin. A
            // null in the reply yields null, and a value of any other type makes the cast throw
            // InvalidCastException.
            ds_processos = ((System.Data.DataSet)(results[1]));
            // Slot 0 holds the operation's string return value. Every operation in this class
            // reads its result from this slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaAsync(string frase, string programa, System.DateTime dt1, System.DateTime dt2, System.Data.DataSet ds_processos) {
            // A null userState gives the completion event no token to tell overlapping calls of
            // this operation apart, so use the overload with userState when several may be in
            // flight.
            this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaAsync(frase, programa, dt1, dt2, ds_processos, null);
        }
        
        /// <remarks/>
        public void BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaAsync(string frase, string programa, System.DateTime dt1, System.DateTime dt2, System.Data.DataSet ds_processos, object userState) {
            // The callback delegate is built on the first Async call only and then stays in this
            // field, so later calls reuse it instead of allocating a new one each time.
            if ((this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted == null)) {
                // Wrapping the private handler lets the base class post completion back through
                // the SynchronizationContext captured when the call started, for example the UI
                // thread of a forms application.
                this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted);
            }
            // InvokeAsync returns immediately. The reply, error or cancellation is later delivered
            // to the callback above together with userState, and the arguments use the same order
            // as the Begin form.
            this.InvokeAsync("BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntrada", new object[] {
                        frase,
                        programa,
                        dt1,
                        dt2,
                        ds_processos}, this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion notice and turns it into this operation's typed
        /// Completed event, the only path by which an Async call's result reaches the caller.
        /// </summary>
        private void OnBuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaOperationCompleted(object arg) {
            // If no handler is subscribed, the reply is dropped without notice, and so is any
            // error it carries.
            if ((this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs here, and its Results array
                // has the same layout as the one Invoke returns: string at slot 0, DataSet at slot
                // 1.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a failed
                // call reaches subscribers through Error instead of as a thrown exception.
                this.BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaCompleted(this, new BuscaPrimeiro_e_UltimoProcessoDeUmRangeDias_porDataEntradaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProcessosEntreDoisNumeros_V2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProcessosEntreDoisNumeros_V2(string frase, string programa, string inicial, string final, string ent_id, string ent_grupo, string pos_id, string pos_grupo, string med_id, string ces_id, ref System.Data.DataSet ds_processos) {
            // Blocking call. Invoke sends these eleven values in this order and waits for the
            // reply, throwing on a SOAP fault or transport failure. All ten inputs, including
            // inicial and final, travel as strings and are not checked or converted here.
            // ds_processos is sent to the server and also comes back, because it is a ref
            // parameter.
            object[] results = this.Invoke("BuscaProcessosEntreDoisNumeros_V2", new object[] {
                        frase,
                        programa,
                        inicial,
                        final,
                        ent_id,
                        ent_grupo,
                        pos_id,
                        pos_grupo,
                        med_id,
                        ces_id,
                        ds_processos});
            // The reply carries only the return value and the ref DataSet, so results has two
            // slots and the ten string inputs are not echoed. The caller's variable is overwritten
            // with the server's DataSet, which can be a different object from the one passed in,
            // or null.
            ds_processos = ((System.Data.DataSet)(results[1]));
            // The string result is returned after ds_processos has been assigned, so the caller
            // sees both once the call returns.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProcessosEntreDoisNumeros_V2(string frase, string programa, string inicial, string final, string ent_id, string ent_grupo, string pos_id, string pos_grupo, string med_id, string ces_id, System.Data.DataSet ds_processos, System.AsyncCallback callback, object asyncState) {
            // The ref DataSet of the blocking form becomes a plain argument here, and the server's
            // DataSet comes back later through the out parameter of
            // EndBuscaProcessosEntreDoisNumeros_V2.
            return this.BeginInvoke("BuscaProcessosEntreDoisNumeros_V2", new object[] {
                        frase,
                        programa,
                        inicial,
                        final,
                        ent_id,
                        ent_grupo,
                        pos_id,
                        pos_grupo,
                        med_id,
                        ces_id,
                        ds_processos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProcessosEntreDoisNumeros_V2(System.IAsyncResult asyncResult, out System.Data.DataSet ds_processos) {
            // Blocks until the Begin call finishes and throws its error, if any. asyncResult must
            // be the value that BeginBuscaProcessosEntreDoisNumeros_V2 returned.
            object[] results = this.EndInvoke(asyncResult);
            // Same two-slot layout as the blocking call: slot 1 is the server's DataSet, or null
            // if the reply held none.
            ds_processos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2Async(string frase, string programa, string inicial, string final, string ent_id, string ent_grupo, string pos_id, string pos_grupo, string med_id, string ces_id, System.Data.DataSet ds_processos) {
            // Forwards with a null userState. Overlapping calls then cannot be told apart in
            // BuscaProcessosEntreDoisNumeros_V2Completed.
            this.BuscaProcessosEntreDoisNumeros_V2Async(frase, programa, inicial, final, ent_id, ent_grupo, pos_id, pos_grupo, med_id, ces_id, ds_processos, null);
        }
        
        /// <remarks/>
        public void BuscaProcessosEntreDoisNumeros_V2Async(string frase, string programa, string inicial, string final, string ent_id, string ent_grupo, string pos_id, string pos_grupo, string med_id, string ces_id, System.Data.DataSet ds_processos, object userState) {
            // The delegate is created lazily on first use and reused by every later call of this
            // operation.
            if ((this.BuscaProcessosEntreDoisNumeros_V2OperationCompleted == null)) {
                // The delegate points at the private handler below, which raises the public event.
                this.BuscaProcessosEntreDoisNumeros_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProcessosEntreDoisNumeros_V2OperationCompleted);
            }
            // Same eleven values in the same order as Invoke above. A mismatch would send each
            // value under the wrong element of the wrapped request.
            this.InvokeAsync("BuscaProcessosEntreDoisNumeros_V2", new object[] {
                        frase,
                        programa,
                        inicial,
                        final,
                        ent_id,
                        ent_grupo,
                        pos_id,
                        pos_grupo,
                        med_id,
                        ces_id,
                        ds_processos}, this.BuscaProcessosEntreDoisNumeros_V2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's notice for this operation into
        /// BuscaProcessosEntreDoisNumeros_V2Completed.
        /// </summary>
        private void OnBuscaProcessosEntreDoisNumeros_V2OperationCompleted(object arg) {
            // Without subscribers, the result and any error are discarded.
            if ((this.BuscaProcessosEntreDoisNumeros_V2Completed != null)) {
                // The arg from the base class is an InvokeCompletedEventArgs whose Results array
                // matches the Invoke layout.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so subscribers must check them
                // before reading the result.
                this.BuscaProcessosEntreDoisNumeros_V2Completed(this, new BuscaProcessosEntreDoisNumeros_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaListaFormsFacturacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaListaFormsFacturacao(string frase, string programa, ref System.Data.DataSet ds_forms) {
            // Only three values are sent: frase, programa and ds_forms. Traced reply: Invoke
            // returns a two-element array, slot 0 the string and slot 1 the DataSet.
            object[] results = this.Invoke("BuscaListaFormsFacturacao", new object[] {
                        frase,
                        programa,
                        ds_forms});
            // The ref argument is replaced by the server's DataSet, so a DataSet the caller
            // prepared beforehand is no longer referenced by ds_forms afterwards.
            ds_forms = ((System.Data.DataSet)(results[1]));
            // The string return value sits in slot 0, as for every operation in this class.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaListaFormsFacturacao(string frase, string programa, System.Data.DataSet ds_forms, System.AsyncCallback callback, object asyncState) {
            // The operation name must stay in step with the blocking method's name, because the
            // base class looks up the SOAP settings by this string.
            return this.BeginInvoke("BuscaListaFormsFacturacao", new object[] {
                        frase,
                        programa,
                        ds_forms}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaListaFormsFacturacao(System.IAsyncResult asyncResult, out System.Data.DataSet ds_forms) {
            // Waits for the Begin call to finish and throws whatever fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // The out parameter receives slot 1 of the reply, the server's DataSet.
            ds_forms = ((System.Data.DataSet)(results[1]));
            // Slot 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaListaFormsFacturacaoAsync(string frase, string programa, System.Data.DataSet ds_forms) {
            // Delegates with userState null.
            this.BuscaListaFormsFacturacaoAsync(frase, programa, ds_forms, null);
        }
        
        /// <remarks/>
        public void BuscaListaFormsFacturacaoAsync(string frase, string programa, System.Data.DataSet ds_forms, object userState) {
            // Checks whether the callback delegate was already built by an earlier call; it is
            // created only once.
            if ((this.BuscaListaFormsFacturacaoOperationCompleted == null)) {
                // The delegate targets the private handler below, which is run through the context
                // captured when the call started.
                this.BuscaListaFormsFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaListaFormsFacturacaoOperationCompleted);
            }
            // Arguments go in the same order as the blocking and Begin forms.
            this.InvokeAsync("BuscaListaFormsFacturacao", new object[] {
                        frase,
                        programa,
                        ds_forms}, this.BuscaListaFormsFacturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends and raises BuscaListaFormsFacturacaoCompleted.
        /// </summary>
        private void OnBuscaListaFormsFacturacaoOperationCompleted(object arg) {
            // No subscriber means the outcome is silently dropped.
            if ((this.BuscaListaFormsFacturacaoCompleted != null)) {
                // The base class supplies the InvokeCompletedEventArgs; its Results array follows
                // the same string-then-DataSet layout.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the outcome are forwarded as received.
                this.BuscaListaFormsFacturacaoCompleted(this, new BuscaListaFormsFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerificaSeProcessoTemEntidadeFacturada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerificaSeProcessoTemEntidadeFacturada(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes) {
            // Seven string inputs and no DataSet, so the reply array has a single slot. None of
            // the arguments is changed by the call. This sends the same seven arguments as
            // VerificaSeProcessoTemPostoFacturado and differs only in the operation name, so
            // swapping the name string would silently run the other check.
            object[] results = this.Invoke("VerificaSeProcessoTemEntidadeFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes});
            // The string at slot 0 is the whole result of the check.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerificaSeProcessoTemEntidadeFacturada(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The string result is read later by
            // EndVerificaSeProcessoTemEntidadeFacturada, which needs the IAsyncResult returned
            // here.
            return this.BeginInvoke("VerificaSeProcessoTemEntidadeFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVerificaSeProcessoTemEntidadeFacturada(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and throws any fault raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            // With no out or ref parameters, only slot 0 exists in results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemEntidadeFacturadaAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes) {
            // Forwards with userState null.
            this.VerificaSeProcessoTemEntidadeFacturadaAsync(frase, programa, dop_id, ent_id, pos_id, tip_id, fac_anomes, null);
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemEntidadeFacturadaAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, object userState) {
            // The callback delegate is created on the first Async call only.
            if ((this.VerificaSeProcessoTemEntidadeFacturadaOperationCompleted == null)) {
                // The delegate is bound to the private handler that raises
                // VerificaSeProcessoTemEntidadeFacturadaCompleted.
                this.VerificaSeProcessoTemEntidadeFacturadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSeProcessoTemEntidadeFacturadaOperationCompleted);
            }
            // The seven values go in the same order as the blocking call.
            this.InvokeAsync("VerificaSeProcessoTemEntidadeFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes}, this.VerificaSeProcessoTemEntidadeFacturadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion notice into the typed event for this check.
        /// </summary>
        private void OnVerificaSeProcessoTemEntidadeFacturadaOperationCompleted(object arg) {
            // The outcome is discarded when nothing is subscribed.
            if ((this.VerificaSeProcessoTemEntidadeFacturadaCompleted != null)) {
                // Results here has one slot, the string, because the operation returns no DataSet.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged, so a failed check reaches
                // subscribers through Error rather than as an exception.
                this.VerificaSeProcessoTemEntidadeFacturadaCompleted(this, new VerificaSeProcessoTemEntidadeFacturadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerificaSeProcessoTemRequisicaoFacturada", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerificaSeProcessoTemRequisicaoFacturada(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, string requisicao) {
            // Like the entity check, with an eighth string, requisicao, appended last. Its
            // position in the array must stay last to match the remote signature.
            object[] results = this.Invoke("VerificaSeProcessoTemRequisicaoFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        requisicao});
            // Only a string comes back; slot 0 holds it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerificaSeProcessoTemRequisicaoFacturada(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, string requisicao, System.AsyncCallback callback, object asyncState) {
            // Same eight values in the same order as the blocking form.
            return this.BeginInvoke("VerificaSeProcessoTemRequisicaoFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        requisicao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVerificaSeProcessoTemRequisicaoFacturada(System.IAsyncResult asyncResult) {
            // Waits for the Begin call and throws if it failed.
            object[] results = this.EndInvoke(asyncResult);
            // The single reply slot holds the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemRequisicaoFacturadaAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, string requisicao) {
            // Forwards with userState null.
            this.VerificaSeProcessoTemRequisicaoFacturadaAsync(frase, programa, dop_id, ent_id, pos_id, tip_id, fac_anomes, requisicao, null);
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemRequisicaoFacturadaAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, string requisicao, object userState) {
            // The callback delegate is built once and reused by later calls.
            if ((this.VerificaSeProcessoTemRequisicaoFacturadaOperationCompleted == null)) {
                // The delegate points at the private handler below.
                this.VerificaSeProcessoTemRequisicaoFacturadaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSeProcessoTemRequisicaoFacturadaOperationCompleted);
            }
            // Arguments follow the blocking call's order, with requisicao last.
            this.InvokeAsync("VerificaSeProcessoTemRequisicaoFacturada", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        requisicao}, this.VerificaSeProcessoTemRequisicaoFacturadaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VerificaSeProcessoTemRequisicaoFacturadaCompleted when the asynchronous check
        /// ends.
        /// </summary>
        private void OnVerificaSeProcessoTemRequisicaoFacturadaOperationCompleted(object arg) {
            // Skipped when no handler is attached, which also drops any error.
            if ((this.VerificaSeProcessoTemRequisicaoFacturadaCompleted != null)) {
                // The cast matches what the base class passes to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on as received.
                this.VerificaSeProcessoTemRequisicaoFacturadaCompleted(this, new VerificaSeProcessoTemRequisicaoFacturadaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerificaSeProcessoTemPostoFacturado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerificaSeProcessoTemPostoFacturado(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes) {
            // Uses the same seven arguments as the entity check, so only this name string, and the
            // one in the attribute, decide which remote check runs.
            object[] results = this.Invoke("VerificaSeProcessoTemPostoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes});
            // A string is the only result; no argument is changed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerificaSeProcessoTemPostoFacturado(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, System.AsyncCallback callback, object asyncState) {
            // The name passed here must match the blocking method's name for the base class to
            // find the SOAP settings.
            return this.BeginInvoke("VerificaSeProcessoTemPostoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndVerificaSeProcessoTemPostoFacturado(System.IAsyncResult asyncResult) {
            // Blocks until the reply arrives and throws any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            // The result is read from slot 0, the reply's only element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemPostoFacturadoAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes) {
            // Forwards with userState null.
            this.VerificaSeProcessoTemPostoFacturadoAsync(frase, programa, dop_id, ent_id, pos_id, tip_id, fac_anomes, null);
        }
        
        /// <remarks/>
        public void VerificaSeProcessoTemPostoFacturadoAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, object userState) {
            // The callback delegate is created on the first call only.
            if ((this.VerificaSeProcessoTemPostoFacturadoOperationCompleted == null)) {
                // The delegate is bound to the private handler that raises the public event.
                this.VerificaSeProcessoTemPostoFacturadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSeProcessoTemPostoFacturadoOperationCompleted);
            }
            // Same seven values and order as the blocking form.
            this.InvokeAsync("VerificaSeProcessoTemPostoFacturado", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes}, this.VerificaSeProcessoTemPostoFacturadoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base notice into VerificaSeProcessoTemPostoFacturadoCompleted.
        /// </summary>
        private void OnVerificaSeProcessoTemPostoFacturadoOperationCompleted(object arg) {
            // Nothing is raised if there are no subscribers.
            if ((this.VerificaSeProcessoTemPostoFacturadoCompleted != null)) {
                // Results has one slot here, the string.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failure shows up through Error on the event arguments, not as a thrown
                // exception.
                this.VerificaSeProcessoTemPostoFacturadoCompleted(this, new VerificaSeProcessoTemPostoFacturadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaQuemEstaPorFacturar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaQuemEstaPorFacturar(string frase, string programa, string dop_id1, string dop_id2, string tip_id, ref System.Data.DataSet ds_facturacao) {
            // Sends two separate dop identifiers, dop_id1 and dop_id2, before tip_id; their order
            // in the array decides which element each is bound to in the request, so swapping them
            // changes the query sent.
            object[] results = this.Invoke("BuscaQuemEstaPorFacturar", new object[] {
                        frase,
                        programa,
                        dop_id1,
                        dop_id2,
                        tip_id,
                        ds_facturacao});
            // The caller's DataSet variable now refers to what the server returned, or to null if
            // the reply held none.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // The string result is returned after the DataSet has been assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaQuemEstaPorFacturar(string frase, string programa, string dop_id1, string dop_id2, string tip_id, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // The ref DataSet of the blocking form is passed by value here; the server's copy
            // comes back through EndBuscaQuemEstaPorFacturar.
            return this.BeginInvoke("BuscaQuemEstaPorFacturar", new object[] {
                        frase,
                        programa,
                        dop_id1,
                        dop_id2,
                        tip_id,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaQuemEstaPorFacturar(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            // Waits for the call started by BeginBuscaQuemEstaPorFacturar and throws any fault it
            // raised.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 holds the server's DataSet.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Slot 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaQuemEstaPorFacturarAsync(string frase, string programa, string dop_id1, string dop_id2, string tip_id, System.Data.DataSet ds_facturacao) {
            // Forwards with userState null.
            this.BuscaQuemEstaPorFacturarAsync(frase, programa, dop_id1, dop_id2, tip_id, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void BuscaQuemEstaPorFacturarAsync(string frase, string programa, string dop_id1, string dop_id2, string tip_id, System.Data.DataSet ds_facturacao, object userState) {
            // The callback delegate is created only once.
            if ((this.BuscaQuemEstaPorFacturarOperationCompleted == null)) {
                // The delegate targets the private handler below.
                this.BuscaQuemEstaPorFacturarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaQuemEstaPorFacturarOperationCompleted);
            }
            // Same six values in the same order as the blocking call.
            this.InvokeAsync("BuscaQuemEstaPorFacturar", new object[] {
                        frase,
                        programa,
                        dop_id1,
                        dop_id2,
                        tip_id,
                        ds_facturacao}, this.BuscaQuemEstaPorFacturarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaQuemEstaPorFacturarCompleted with the outcome of the asynchronous call.
        /// </summary>
        private void OnBuscaQuemEstaPorFacturarOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped.
            if ((this.BuscaQuemEstaPorFacturarCompleted != null)) {
                // Results uses the string-then-DataSet layout.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All parts of the outcome are forwarded unchanged.
                this.BuscaQuemEstaPorFacturarCompleted(this, new BuscaQuemEstaPorFacturarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacao(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, ref System.Data.DataSet ds_facturacao) {
            // Eight values: the same seven identifiers as the verification checks, followed by the
            // ref DataSet. Reply trace: a two-element array, string then DataSet.
            object[] results = this.Invoke("BuscaFacturacao", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        ds_facturacao});
            // Replaces the caller's DataSet with the one from the reply; if the reply holds
            // another type, the cast throws InvalidCastException.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Returns slot 0, the string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacao(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // The array matches the blocking call's order, with ds_facturacao last.
            return this.BeginInvoke("BuscaFacturacao", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacao(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            // Blocks until the reply arrives and throws if the call failed.
            object[] results = this.EndInvoke(asyncResult);
            // The out parameter receives the server's DataSet from slot 1.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Slot 0 is the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFacturacaoAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, System.Data.DataSet ds_facturacao) {
            // Forwards with userState null.
            this.BuscaFacturacaoAsync(frase, programa, dop_id, ent_id, pos_id, tip_id, fac_anomes, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void BuscaFacturacaoAsync(string frase, string programa, string dop_id, string ent_id, string pos_id, string tip_id, string fac_anomes, System.Data.DataSet ds_facturacao, object userState) {
            // The delegate is built on the first Async call only and reused afterwards.
            if ((this.BuscaFacturacaoOperationCompleted == null)) {
                // The delegate points at the private handler that raises BuscaFacturacaoCompleted.
                this.BuscaFacturacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoOperationCompleted);
            }
            // Eight values in the same order as the blocking call.
            this.InvokeAsync("BuscaFacturacao", new object[] {
                        frase,
                        programa,
                        dop_id,
                        ent_id,
                        pos_id,
                        tip_id,
                        fac_anomes,
                        ds_facturacao}, this.BuscaFacturacaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base notice for this operation into BuscaFacturacaoCompleted.
        /// </summary>
        private void OnBuscaFacturacaoOperationCompleted(object arg) {
            // No handler means the result is lost.
            if ((this.BuscaFacturacaoCompleted != null)) {
                // The InvokeCompletedEventArgs comes from the base class with the usual two-slot
                // Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through, so handlers should check them first.
                this.BuscaFacturacaoCompleted(this, new BuscaFacturacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoPorDatas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoPorDatas(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string ent_id, string pos_id, string tipo, ref System.Data.DataSet ds_facturacao) {
            // dt_inicial and dt_final are sent as xs:dateTime values. A Utc value is written with
            // a UTC marker, a Local one with the machine's offset, and an Unspecified one with no
            // offset, so the Kind of each argument can change the instant the server receives.
            object[] results = this.Invoke("BuscaFacturacaoPorDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ent_id,
                        pos_id,
                        tipo,
                        ds_facturacao});
            // The ref DataSet is overwritten with the server's reply DataSet.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // The string result comes from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacaoPorDatas(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string ent_id, string pos_id, string tipo, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Same order as the blocking form; the DateTime values are serialized the same way, so
            // their Kind matters here too.
            return this.BeginInvoke("BuscaFacturacaoPorDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ent_id,
                        pos_id,
                        tipo,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacaoPorDatas(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            // Waits for the Begin call and throws any fault it produced.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 1 goes to the out DataSet.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Slot 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFacturacaoPorDatasAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string ent_id, string pos_id, string tipo, System.Data.DataSet ds_facturacao) {
            // Forwards with userState null.
            this.BuscaFacturacaoPorDatasAsync(frase, programa, dt_inicial, dt_final, ent_id, pos_id, tipo, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void BuscaFacturacaoPorDatasAsync(string frase, string programa, System.DateTime dt_inicial, System.DateTime dt_final, string ent_id, string pos_id, string tipo, System.Data.DataSet ds_facturacao, object userState) {
            // The callback delegate is created once, on first use.
            if ((this.BuscaFacturacaoPorDatasOperationCompleted == null)) {
                // The delegate targets the private handler below.
                this.BuscaFacturacaoPorDatasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoPorDatasOperationCompleted);
            }
            // Eight values, with the two DateTime values in second and third place after frase and
            // programa, as in the blocking call.
            this.InvokeAsync("BuscaFacturacaoPorDatas", new object[] {
                        frase,
                        programa,
                        dt_inicial,
                        dt_final,
                        ent_id,
                        pos_id,
                        tipo,
                        ds_facturacao}, this.BuscaFacturacaoPorDatasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaFacturacaoPorDatasCompleted when the reply, error or cancellation arrives.
        /// </summary>
        private void OnBuscaFacturacaoPorDatasOperationCompleted(object arg) {
            // Skipped if nothing is subscribed.
            if ((this.BuscaFacturacaoPorDatasCompleted != null)) {
                // Results keeps the string-then-DataSet layout.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is forwarded unchanged.
                this.BuscaFacturacaoPorDatasCompleted(this, new BuscaFacturacaoPorDatasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaFacturacaoProcessosLotes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaFacturacaoProcessosLotes(string frase, string programa, string fac_anomes, string fac_entidade, string fac_lote, ref System.Data.DataSet ds_facturacao) {
            // Sends fac_anomes, fac_entidade and fac_lote as strings in that order, then the ref
            // DataSet; they are not validated here.
            object[] results = this.Invoke("BuscaFacturacaoProcessosLotes", new object[] {
                        frase,
                        programa,
                        fac_anomes,
                        fac_entidade,
                        fac_lote,
                        ds_facturacao});
            // The server's DataSet replaces the caller's reference.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // Returns slot 0, the string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaFacturacaoProcessosLotes(string frase, string programa, string fac_anomes, string fac_entidade, string fac_lote, System.Data.DataSet ds_facturacao, System.AsyncCallback callback, object asyncState) {
            // Same six values and order as the blocking call.
            return this.BeginInvoke("BuscaFacturacaoProcessosLotes", new object[] {
                        frase,
                        programa,
                        fac_anomes,
                        fac_entidade,
                        fac_lote,
                        ds_facturacao}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaFacturacaoProcessosLotes(System.IAsyncResult asyncResult, out System.Data.DataSet ds_facturacao) {
            // Blocks until completion and throws any error from the call.
            object[] results = this.EndInvoke(asyncResult);
            // The out DataSet comes from slot 1.
            ds_facturacao = ((System.Data.DataSet)(results[1]));
            // The string result comes from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaFacturacaoProcessosLotesAsync(string frase, string programa, string fac_anomes, string fac_entidade, string fac_lote, System.Data.DataSet ds_facturacao) {
            // Forwards with userState null.
            this.BuscaFacturacaoProcessosLotesAsync(frase, programa, fac_anomes, fac_entidade, fac_lote, ds_facturacao, null);
        }
        
        /// <remarks/>
        public void BuscaFacturacaoProcessosLotesAsync(string frase, string programa, string fac_anomes, string fac_entidade, string fac_lote, System.Data.DataSet ds_facturacao, object userState) {
            // The delegate is created lazily on the first call.
            if ((this.BuscaFacturacaoProcessosLotesOperationCompleted == null)) {
                // The delegate is bound to the private handler that raises
                // BuscaFacturacaoProcessosLotesCompleted.
                this.BuscaFacturacaoProcessosLotesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaFacturacaoProcessosLotesOperationCompleted);
            }
            // Argument order matches the blocking call.
            this.InvokeAsync("BuscaFacturacaoProcessosLotes", new object[] {
                        frase,
                        programa,
                        fac_anomes,
                        fac_entidade,
                        fac_lote,
                        ds_facturacao}, this.BuscaFacturacaoProcessosLotesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base notice into BuscaFacturacaoProcessosLotesCompleted.
        /// </summary>
        private void OnBuscaFacturacaoProcessosLotesOperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.BuscaFacturacaoProcessosLotesCompleted != null)) {
                // Results follows the usual two-slot layout.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the outcome are handed on as received.
                this.BuscaFacturacaoProcessosLotesCompleted(this, new BuscaFacturacaoProcessosLotesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaLote(string frase, string programa, string lote, string anomes, string entidade, ref System.Data.DataSet ds_lotes) {
            // The argument order here is lote, anomes, entidade, the reverse of the fac_anomes,
            // fac_entidade, fac_lote order in BuscaFacturacaoProcessosLotes, so values must not be
            // passed positionally as if the two matched.
            object[] results = this.Invoke("BuscaLote", new object[] {
                        frase,
                        programa,
                        lote,
                        anomes,
                        entidade,
                        ds_lotes});
            // ds_lotes is replaced by the DataSet from the reply, or null if the reply holds none.
            ds_lotes = ((System.Data.DataSet)(results[1]));
            // Slot 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaLote(string frase, string programa, string lote, string anomes, string entidade, System.Data.DataSet ds_lotes, System.AsyncCallback callback, object asyncState) {
            // Sends the same six values in the blocking call's order and returns an IAsyncResult
            // at once; the reply is read later by passing that IAsyncResult to EndInvoke.
            return this.BeginInvoke("BuscaLote", new object[] {
                        frase,
                        programa,
                        lote,
                        anomes,
                        entidade,
                        ds_lotes}, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
