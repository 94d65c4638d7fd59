/*
 * Client-side calls to a SOAP web service that reads and updates document types per login, stores
 * and reads images, and looks up, inserts and updates notifications, receivers and dashboard
 * queries. Each operation is offered in three calling styles, and all of them go through the base
 * SoapHttpClientProtocol: a blocking method built on Invoke, a Begin/End pair built on BeginInvoke
 * and EndInvoke, and an event-based Async method built on InvokeAsync. The Async style routes its
 * outcome through a private On...OperationCompleted handler to the public ...Completed event.
 * Every call sends frase and programa first, then the operation's own arguments, and reads the
 * reply as an object array. Slot 0 of that array is the string return value, and slot 1, where
 * present, is the value written back into a ref or out DataSet or byte array. The
 * SendOrPostCallback fields are per-instance state, created on the first Async call and reused by
 * later ones.
 */
namespace Calsazo.Melnolia.servUtilizadores {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Data;
    using System.Xml.Schema;
    
    
    public partial class ServicoUtilizadores : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnActualizaFavoritosDoUtilizadorOperationCompleted(object arg) {
            // Runs when InvokeAsync finishes an ActualizaFavoritosDoUtilizador call. If no handler
            // is attached to ActualizaFavoritosDoUtilizadorCompleted, the reply and any error it
            // carries are dropped without notice.
            if ((this.ActualizaFavoritosDoUtilizadorCompleted != null)) {
                // The object that InvokeAsync posts to its callback is an
                // InvokeCompletedEventArgs, which carries the reply array, the exception if the
                // call failed, the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on the synchronization context captured when the call
                // started, so in a forms application the handler runs on the UI thread that made
                // the call.
                this.ActualizaFavoritosDoUtilizadorCompleted(this, new ActualizaFavoritosDoUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaTiposDocumentosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaTiposDocumentosUtilizador(string frase, string programa, string login, ref System.Data.DataSet dsTiposDocumentos) {
            // This call blocks: Invoke serializes the four values, in this order, as child
            // elements of a wrapper element named after the operation, then waits for the reply. A
            // SOAP fault arrives here as a SoapException. Because dsTiposDocumentos is ref, the
            // DataSet the caller passes is also sent in the request.
            object[] results = this.Invoke("BuscaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos});
            // Slot 1 holds the DataSet deserialized from the reply, and it replaces whatever the
            // caller's variable referred to.
            dsTiposDocumentos = ((System.Data.DataSet)(results[1]));
            // With one ref parameter the reply array has two entries, for example { text, dataSet
            // }, and the string result is at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaTiposDocumentosUtilizador(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The DataSet is taken by value here, so the
            // DataSet from the reply reaches the caller only through
            // EndBuscaTiposDocumentosUtilizador.
            return this.BeginInvoke("BuscaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaTiposDocumentosUtilizador(System.IAsyncResult asyncResult, out System.Data.DataSet dsTiposDocumentos) {
            // Needs the IAsyncResult from the matching Begin call. EndInvoke waits if the reply
            // has not arrived yet, and rethrows any failure that happened during the request.
            object[] results = this.EndInvoke(asyncResult);
            // The DataSet comes back through an out parameter, because the Begin half could not
            // take it by ref.
            dsTiposDocumentos = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaTiposDocumentosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos) {
            // Passes null as userState, so the completed event carries no caller state that could
            // tell overlapping calls apart.
            this.BuscaTiposDocumentosUtilizadorAsync(frase, programa, login, dsTiposDocumentos, null);
        }
        
        /// <remarks/>
        public void BuscaTiposDocumentosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos, object userState) {
            // The callback delegate is built on first use and kept in a field, so later calls
            // reuse it. If two threads start at the same moment, each may build one, and both
            // point at the same handler.
            if ((this.BuscaTiposDocumentosUtilizadorOperationCompleted == null)) {
                this.BuscaTiposDocumentosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaTiposDocumentosUtilizadorOperationCompleted);
            }
            // InvokeAsync returns at once and later posts the outcome to
            // OnBuscaTiposDocumentosUtilizadorOperationCompleted. The reply DataSet arrives only
            // in the completion arguments, because dsTiposDocumentos is passed by value. A
            // non-null userState has to differ from that of every call still pending on this
            // proxy, or the base class throws an ArgumentException.
            this.InvokeAsync("BuscaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos}, this.BuscaTiposDocumentosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's generic completion data into the typed arguments of
        /// BuscaTiposDocumentosUtilizadorCompleted.
        /// </summary>
        private void OnBuscaTiposDocumentosUtilizadorOperationCompleted(object arg) {
            // If nobody is subscribed, the downloaded DataSet is discarded.
            if ((this.BuscaTiposDocumentosUtilizadorCompleted != null)) {
                // The Results array inside these arguments has the same layout as in the blocking
                // call: the string at 0 and the DataSet at 1.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a handler can match
                // the reply to the userState it supplied.
                this.BuscaTiposDocumentosUtilizadorCompleted(this, new BuscaTiposDocumentosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AtualizaTiposDocumentosUtilizador", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AtualizaTiposDocumentosUtilizador(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos) {
            // The DataSet is sent as input only. Unlike the Busca call, this parameter is not ref,
            // so the reply holds just the string at slot 0 and the caller's variable is never
            // reassigned.
            object[] results = this.Invoke("AtualizaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos});
            // This is the only value the service returns for the update.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAtualizaTiposDocumentosUtilizador(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. The callback, if given, runs on a pool thread when the reply
            // arrives, not on the caller's context.
            return this.BeginInvoke("AtualizaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAtualizaTiposDocumentosUtilizador(System.IAsyncResult asyncResult) {
            // A single-slot reply; calling this twice for the same IAsyncResult is not a supported
            // pattern of EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AtualizaTiposDocumentosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos) {
            // Convenience overload with no userState.
            this.AtualizaTiposDocumentosUtilizadorAsync(frase, programa, login, dsTiposDocumentos, null);
        }
        
        /// <remarks/>
        public void AtualizaTiposDocumentosUtilizadorAsync(string frase, string programa, string login, System.Data.DataSet dsTiposDocumentos, object userState) {
            // Lazily creates the callback for AtualizaTiposDocumentosUtilizador, separate from the
            // fields used by the other operations, so completions of different operations never
            // share a handler.
            if ((this.AtualizaTiposDocumentosUtilizadorOperationCompleted == null)) {
                this.AtualizaTiposDocumentosUtilizadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizaTiposDocumentosUtilizadorOperationCompleted);
            }
            // The four arguments must stay in this order, because the wrapped literal style writes
            // them as a sequence of elements that the service reads by position and name.
            this.InvokeAsync("AtualizaTiposDocumentosUtilizador", new object[] {
                        frase,
                        programa,
                        login,
                        dsTiposDocumentos}, this.AtualizaTiposDocumentosUtilizadorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the update: it fires AtualizaTiposDocumentosUtilizadorCompleted only
        /// when a subscriber exists.
        /// </summary>
        private void OnAtualizaTiposDocumentosUtilizadorOperationCompleted(object arg) {
            if ((this.AtualizaTiposDocumentosUtilizadorCompleted != null)) {
                // The cast relies on InvokeAsync being the only code that posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the reply array, with the string at index 0, together with
                // any Error, so it has to check Error before using the result.
                this.AtualizaTiposDocumentosUtilizadorCompleted(this, new AtualizaTiposDocumentosUtilizadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GravaImagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GravaImagem(string frase, string programa, string nome_imagem, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] imagem) {
            // The image bytes travel as base64 text, as the XmlElement DataType on the parameter
            // specifies, so the payload grows by a third: a 3,000-byte image is sent as 4,000
            // characters. nome_imagem goes ahead of the bytes in the request.
            object[] results = this.Invoke("GravaImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem});
            // The string from the service is the only feedback about whether the image was stored.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGravaImagem(string frase, string programa, string nome_imagem, byte[] imagem, System.AsyncCallback callback, object asyncState) {
            // The byte array is captured into the argument array, so changing its contents before
            // the request is written could change what gets sent.
            return this.BeginInvoke("GravaImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGravaImagem(System.IAsyncResult asyncResult) {
            // Blocks until the upload reply is in, and raises any SOAP or transport error from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GravaImagemAsync(string frase, string programa, string nome_imagem, byte[] imagem) {
            // Starts the upload with a null userState.
            this.GravaImagemAsync(frase, programa, nome_imagem, imagem, null);
        }
        
        /// <remarks/>
        public void GravaImagemAsync(string frase, string programa, string nome_imagem, byte[] imagem, object userState) {
            // Same create-once pattern for the delegate used by GravaImagem.
            if ((this.GravaImagemOperationCompleted == null)) {
                this.GravaImagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaImagemOperationCompleted);
            }
            // The upload runs in the background, and its string reply is delivered to
            // OnGravaImagemOperationCompleted.
            this.InvokeAsync("GravaImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem}, this.GravaImagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the upload result to GravaImagemCompleted on the captured context.
        /// </summary>
        private void OnGravaImagemOperationCompleted(object arg) {
            // Without a subscriber, a failed upload goes unnoticed, because the error lives only
            // in these arguments.
            if ((this.GravaImagemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds one entry, the string from the service.
                this.GravaImagemCompleted(this, new GravaImagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LeImagem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LeImagem(string frase, string programa, string nome_imagem, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] imagem) {
            // Because imagem is ref, whatever array the caller passes is also base64-encoded into
            // the request, so passing an existing large buffer adds its size to the upload.
            // Passing a new or empty array keeps the request small.
            object[] results = this.Invoke("LeImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem});
            // The caller's array variable is replaced with the bytes decoded from slot 1 of the
            // reply. Its length is whatever the service sent, and it need not match the length of
            // the array passed in.
            imagem = ((byte[])(results[1]));
            // The string result sits ahead of the image in the reply array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLeImagem(string frase, string programa, string nome_imagem, byte[] imagem, System.AsyncCallback callback, object asyncState) {
            // The Begin half takes imagem by value, so the downloaded bytes come back only from
            // EndLeImagem.
            return this.BeginInvoke("LeImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLeImagem(System.IAsyncResult asyncResult, out byte[] imagem) {
            // Waits for the download to finish, then unpacks the same two slots as the blocking
            // LeImagem.
            object[] results = this.EndInvoke(asyncResult);
            // The decoded image is handed back as an out parameter.
            imagem = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LeImagemAsync(string frase, string programa, string nome_imagem, byte[] imagem) {
            // Starts the download with no userState.
            this.LeImagemAsync(frase, programa, nome_imagem, imagem, null);
        }
        
        /// <remarks/>
        public void LeImagemAsync(string frase, string programa, string nome_imagem, byte[] imagem, object userState) {
            // Prepares the LeImagem completion delegate once per proxy instance.
            if ((this.LeImagemOperationCompleted == null)) {
                this.LeImagemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeImagemOperationCompleted);
            }
            // In this style the downloaded bytes reach the caller only inside the completion
            // arguments. The imagem passed here is only serialized into the request.
            this.InvokeAsync("LeImagem", new object[] {
                        frase,
                        programa,
                        nome_imagem,
                        imagem}, this.LeImagemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the finished download to LeImagemCompleted.
        /// </summary>
        private void OnLeImagemOperationCompleted(object arg) {
            if ((this.LeImagemCompleted != null)) {
                // Results carries the string at 0 and the byte array at 1.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as the sender, so one handler can serve several proxy
                // instances.
                this.LeImagemCompleted(this, new LeImagemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExisteNotificacoesPorLer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExisteNotificacoesPorLer(string frase, string programa, string receptor) {
            // Only slot 0 is read, so whatever the service reports about unread notifications for
            // receptor comes back as a string, not a bool, and the caller has to interpret the
            // text.
            object[] results = this.Invoke("ExisteNotificacoesPorLer", new object[] {
                        frase,
                        programa,
                        receptor});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExisteNotificacoesPorLer(string frase, string programa, string receptor, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the unread check. The optional AsyncCallback receives the
            // IAsyncResult to pass to EndExisteNotificacoesPorLer.
            return this.BeginInvoke("ExisteNotificacoesPorLer", new object[] {
                        frase,
                        programa,
                        receptor}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndExisteNotificacoesPorLer(System.IAsyncResult asyncResult) {
            // Completes the unread check and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ExisteNotificacoesPorLerAsync(string frase, string programa, string receptor) {
            // Uses a null userState.
            this.ExisteNotificacoesPorLerAsync(frase, programa, receptor, null);
        }
        
        /// <remarks/>
        public void ExisteNotificacoesPorLerAsync(string frase, string programa, string receptor, object userState) {
            // Creates the delegate for ExisteNotificacoesPorLer the first time the Async style is
            // used.
            if ((this.ExisteNotificacoesPorLerOperationCompleted == null)) {
                this.ExisteNotificacoesPorLerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExisteNotificacoesPorLerOperationCompleted);
            }
            // Three arguments only: frase, programa and receptor.
            this.InvokeAsync("ExisteNotificacoesPorLer", new object[] {
                        frase,
                        programa,
                        receptor}, this.ExisteNotificacoesPorLerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the unread-check outcome to ExisteNotificacoesPorLerCompleted.
        /// </summary>
        private void OnExisteNotificacoesPorLerOperationCompleted(object arg) {
            if ((this.ExisteNotificacoesPorLerCompleted != null)) {
                // The base class supplies the reply array and error state in this object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the single string result at index 0 of Results.
                this.ExisteNotificacoesPorLerCompleted(this, new ExisteNotificacoesPorLerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaNotificacoesPorReceptor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaNotificacoesPorReceptor(string frase, string programa, long notificacaoId, string receptor, ref System.Data.DataSet mensagens) {
            // notificacaoId is a long, written as an XML integer element between programa and
            // receptor. The element order in this array has to match the order of the service's
            // parameters. mensagens is ref, so it is also sent in the request.
            object[] results = this.Invoke("BuscaNotificacoesPorReceptor", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        receptor,
                        mensagens});
            // The DataSet from the reply replaces the caller's mensagens variable.
            mensagens = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaNotificacoesPorReceptor(string frase, string programa, long notificacaoId, string receptor, System.Data.DataSet mensagens, System.AsyncCallback callback, object asyncState) {
            // Five request arguments. The DataSet is passed by value in the Begin half.
            return this.BeginInvoke("BuscaNotificacoesPorReceptor", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        receptor,
                        mensagens}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaNotificacoesPorReceptor(System.IAsyncResult asyncResult, out System.Data.DataSet mensagens) {
            // Blocks until the reply arrives, then splits it into the string result and the
            // DataSet.
            object[] results = this.EndInvoke(asyncResult);
            // mensagens is filled from slot 1 through the out parameter.
            mensagens = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaNotificacoesPorReceptorAsync(string frase, string programa, long notificacaoId, string receptor, System.Data.DataSet mensagens) {
            // The default overload passes a null userState.
            this.BuscaNotificacoesPorReceptorAsync(frase, programa, notificacaoId, receptor, mensagens, null);
        }
        
        /// <remarks/>
        public void BuscaNotificacoesPorReceptorAsync(string frase, string programa, long notificacaoId, string receptor, System.Data.DataSet mensagens, object userState) {
            // One delegate per operation per proxy, created here on the first Async call.
            if ((this.BuscaNotificacoesPorReceptorOperationCompleted == null)) {
                this.BuscaNotificacoesPorReceptorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaNotificacoesPorReceptorOperationCompleted);
            }
            // The reply DataSet is delivered only through BuscaNotificacoesPorReceptorCompleted,
            // never written to mensagens.
            this.InvokeAsync("BuscaNotificacoesPorReceptor", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        receptor,
                        mensagens}, this.BuscaNotificacoesPorReceptorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the receptor query.
        /// </summary>
        private void OnBuscaNotificacoesPorReceptorOperationCompleted(object arg) {
            // An unsubscribed event means the fetched messages are thrown away.
            if ((this.BuscaNotificacoesPorReceptorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap Results, whose index 1 holds the DataSet.
                this.BuscaNotificacoesPorReceptorCompleted(this, new BuscaNotificacoesPorReceptorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaReceptores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaReceptores(string frase, string programa, ref System.Data.DataSet receptores) {
            // Only frase, programa and the ref DataSet are sent, so this call has no filter
            // argument of its own.
            object[] results = this.Invoke("BuscaReceptores", new object[] {
                        frase,
                        programa,
                        receptores});
            // The DataSet deserialized from the reply becomes the caller's receptores.
            receptores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaReceptores(string frase, string programa, System.Data.DataSet receptores, System.AsyncCallback callback, object asyncState) {
            // Starts the receiver lookup in the background.
            return this.BeginInvoke("BuscaReceptores", new object[] {
                        frase,
                        programa,
                        receptores}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaReceptores(System.IAsyncResult asyncResult, out System.Data.DataSet receptores) {
            // Waits for the lookup to finish and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // The receivers come back through the out parameter.
            receptores = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaReceptoresAsync(string frase, string programa, System.Data.DataSet receptores) {
            // Starts the lookup with no userState.
            this.BuscaReceptoresAsync(frase, programa, receptores, null);
        }
        
        /// <remarks/>
        public void BuscaReceptoresAsync(string frase, string programa, System.Data.DataSet receptores, object userState) {
            // The delegate for BuscaReceptores is created once and then reused.
            if ((this.BuscaReceptoresOperationCompleted == null)) {
                this.BuscaReceptoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaReceptoresOperationCompleted);
            }
            // The completion data is posted to OnBuscaReceptoresOperationCompleted.
            this.InvokeAsync("BuscaReceptores", new object[] {
                        frase,
                        programa,
                        receptores}, this.BuscaReceptoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the receiver lookup outcome to BuscaReceptoresCompleted.
        /// </summary>
        private void OnBuscaReceptoresOperationCompleted(object arg) {
            if ((this.BuscaReceptoresCompleted != null)) {
                // Holds the two-slot Results array along with any Error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the sender, the result data and the original userState.
                this.BuscaReceptoresCompleted(this, new BuscaReceptoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereNotificacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsereNotificacoes(string frase, string programa, Notificacao notif) {
            // The Notificacao instance is serialized by XmlSerializer as a child element of the
            // request, so its serializable shape has to match what the service expects.
            object[] results = this.Invoke("InsereNotificacoes", new object[] {
                        frase,
                        programa,
                        notif});
            // The service's string is the only outcome returned for the insert.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsereNotificacoes(string frase, string programa, Notificacao notif, System.AsyncCallback callback, object asyncState) {
            // Starts the insert without waiting.
            return this.BeginInvoke("InsereNotificacoes", new object[] {
                        frase,
                        programa,
                        notif}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInsereNotificacoes(System.IAsyncResult asyncResult) {
            // Completes the insert and returns its string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsereNotificacoesAsync(string frase, string programa, Notificacao notif) {
            // Shorthand that passes a null userState.
            this.InsereNotificacoesAsync(frase, programa, notif, null);
        }
        
        /// <remarks/>
        public void InsereNotificacoesAsync(string frase, string programa, Notificacao notif, object userState) {
            // Builds the InsereNotificacoes callback on first use.
            if ((this.InsereNotificacoesOperationCompleted == null)) {
                this.InsereNotificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereNotificacoesOperationCompleted);
            }
            // The notif object is held in the argument array until the request is written, so
            // changes to it in the meantime can reach the wire.
            this.InvokeAsync("InsereNotificacoes", new object[] {
                        frase,
                        programa,
                        notif}, this.InsereNotificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the insert result to InsereNotificacoesCompleted.
        /// </summary>
        private void OnInsereNotificacoesOperationCompleted(object arg) {
            if ((this.InsereNotificacoesCompleted != null)) {
                // The cast unwraps the data the base class gathered for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any exception from the insert, so callers have to check it before
                // trusting Results.
                this.InsereNotificacoesCompleted(this, new InsereNotificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaCampoNotificacoes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaCampoNotificacoes(string frase, string programa, long notificacaoId, int campo, bool flag) {
            // notificacaoId, campo and flag are sent as typed XML elements, and flag is written as
            // the text true or false. No value is checked here before sending.
            object[] results = this.Invoke("ActualizaCampoNotificacoes", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        campo,
                        flag});
            // The string at slot 0 is the service's reply to the field update.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaCampoNotificacoes(string frase, string programa, long notificacaoId, int campo, bool flag, System.AsyncCallback callback, object asyncState) {
            // Background version of the field update, with the same five arguments in the same
            // order.
            return this.BeginInvoke("ActualizaCampoNotificacoes", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        campo,
                        flag}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaCampoNotificacoes(System.IAsyncResult asyncResult) {
            // Returns the string from the finished field update.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaCampoNotificacoesAsync(string frase, string programa, long notificacaoId, int campo, bool flag) {
            // Defaults userState to null.
            this.ActualizaCampoNotificacoesAsync(frase, programa, notificacaoId, campo, flag, null);
        }
        
        /// <remarks/>
        public void ActualizaCampoNotificacoesAsync(string frase, string programa, long notificacaoId, int campo, bool flag, object userState) {
            // Lazily creates the callback for ActualizaCampoNotificacoes.
            if ((this.ActualizaCampoNotificacoesOperationCompleted == null)) {
                this.ActualizaCampoNotificacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaCampoNotificacoesOperationCompleted);
            }
            // The argument order here must stay the same as in the blocking method, because the
            // request is built the same way.
            this.InvokeAsync("ActualizaCampoNotificacoes", new object[] {
                        frase,
                        programa,
                        notificacaoId,
                        campo,
                        flag}, this.ActualizaCampoNotificacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the field update.
        /// </summary>
        private void OnActualizaCampoNotificacoesOperationCompleted(object arg) {
            // Fires ActualizaCampoNotificacoesCompleted only when a handler is attached.
            if ((this.ActualizaCampoNotificacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the one-element Results array.
                this.ActualizaCampoNotificacoesCompleted(this, new ActualizaCampoNotificacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaNotificacoesGruposUtilizadores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ActualizaNotificacoesGruposUtilizadores(string frase, string programa, System.Data.DataSet ds) {
            // The DataSet is serialized into the request as input. Since ds is not ref, the reply
            // carries no DataSet back.
            object[] results = this.Invoke("ActualizaNotificacoesGruposUtilizadores", new object[] {
                        frase,
                        programa,
                        ds});
            // Only a string comes back from the group update.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActualizaNotificacoesGruposUtilizadores(string frase, string programa, System.Data.DataSet ds, System.AsyncCallback callback, object asyncState) {
            // Starts the group update asynchronously.
            return this.BeginInvoke("ActualizaNotificacoesGruposUtilizadores", new object[] {
                        frase,
                        programa,
                        ds}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndActualizaNotificacoesGruposUtilizadores(System.IAsyncResult asyncResult) {
            // Finishes the group update and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaNotificacoesGruposUtilizadoresAsync(string frase, string programa, System.Data.DataSet ds) {
            // Passes a null userState onward.
            this.ActualizaNotificacoesGruposUtilizadoresAsync(frase, programa, ds, null);
        }
        
        /// <remarks/>
        public void ActualizaNotificacoesGruposUtilizadoresAsync(string frase, string programa, System.Data.DataSet ds, object userState) {
            // The callback for ActualizaNotificacoesGruposUtilizadores is created once per proxy.
            if ((this.ActualizaNotificacoesGruposUtilizadoresOperationCompleted == null)) {
                this.ActualizaNotificacoesGruposUtilizadoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaNotificacoesGruposUtilizadoresOperationCompleted);
            }
            // Sends frase, programa and ds in this order.
            this.InvokeAsync("ActualizaNotificacoesGruposUtilizadores", new object[] {
                        frase,
                        programa,
                        ds}, this.ActualizaNotificacoesGruposUtilizadoresOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the group update outcome to ActualizaNotificacoesGruposUtilizadoresCompleted.
        /// </summary>
        private void OnActualizaNotificacoesGruposUtilizadoresOperationCompleted(object arg) {
            if ((this.ActualizaNotificacoesGruposUtilizadoresCompleted != null)) {
                // The cast reads the generic completion data from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see Error, Cancelled and the single string result.
                this.ActualizaNotificacoesGruposUtilizadoresCompleted(this, new ActualizaNotificacoesGruposUtilizadoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EnviaEmail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EnviaEmail(string frase, string programa, NotificacaoEmail email) {
            // The NotificacaoEmail object is serialized into the request. Any mail is sent on the
            // service side, and this method only relays the string it replies with.
            object[] results = this.Invoke("EnviaEmail", new object[] {
                        frase,
                        programa,
                        email});
            // The string reply is the caller's only indication of how the send went.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEnviaEmail(string frase, string programa, NotificacaoEmail email, System.AsyncCallback callback, object asyncState) {
            // Starts the email request without blocking.
            return this.BeginInvoke("EnviaEmail", new object[] {
                        frase,
                        programa,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndEnviaEmail(System.IAsyncResult asyncResult) {
            // Waits for and returns the email request's string result.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnviaEmailAsync(string frase, string programa, NotificacaoEmail email) {
            // Overload without userState.
            this.EnviaEmailAsync(frase, programa, email, null);
        }
        
        /// <remarks/>
        public void EnviaEmailAsync(string frase, string programa, NotificacaoEmail email, object userState) {
            // Creates the EnviaEmail callback delegate on first use.
            if ((this.EnviaEmailOperationCompleted == null)) {
                this.EnviaEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnviaEmailOperationCompleted);
            }
            // The outcome is posted to OnEnviaEmailOperationCompleted on the captured context.
            this.InvokeAsync("EnviaEmail", new object[] {
                        frase,
                        programa,
                        email}, this.EnviaEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the email result to EnviaEmailCompleted.
        /// </summary>
        private void OnEnviaEmailOperationCompleted(object arg) {
            // If no handler is subscribed, a failed send is silently lost.
            if ((this.EnviaEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for the typed event.
                this.EnviaEmailCompleted(this, new EnviaEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaNotificacoesGerais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaNotificacoesGerais(string frase, string programa, string receptor, ref System.Data.DataSet ds_notifGerais) {
            // receptor picks whose general notifications are fetched. ds_notifGerais is ref, so it
            // is also serialized into the request.
            object[] results = this.Invoke("BuscaNotificacoesGerais", new object[] {
                        frase,
                        programa,
                        receptor,
                        ds_notifGerais});
            // The DataSet from the reply replaces the caller's ds_notifGerais.
            ds_notifGerais = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaNotificacoesGerais(string frase, string programa, string receptor, System.Data.DataSet ds_notifGerais, System.AsyncCallback callback, object asyncState) {
            // The Begin half takes the DataSet by value.
            return this.BeginInvoke("BuscaNotificacoesGerais", new object[] {
                        frase,
                        programa,
                        receptor,
                        ds_notifGerais}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaNotificacoesGerais(System.IAsyncResult asyncResult, out System.Data.DataSet ds_notifGerais) {
            // Blocks until the reply is in, then unpacks both slots.
            object[] results = this.EndInvoke(asyncResult);
            // The notifications DataSet is returned through the out parameter.
            ds_notifGerais = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaNotificacoesGeraisAsync(string frase, string programa, string receptor, System.Data.DataSet ds_notifGerais) {
            // Starts the query with a null userState.
            this.BuscaNotificacoesGeraisAsync(frase, programa, receptor, ds_notifGerais, null);
        }
        
        /// <remarks/>
        public void BuscaNotificacoesGeraisAsync(string frase, string programa, string receptor, System.Data.DataSet ds_notifGerais, object userState) {
            // Creates the BuscaNotificacoesGerais callback once and caches it.
            if ((this.BuscaNotificacoesGeraisOperationCompleted == null)) {
                this.BuscaNotificacoesGeraisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaNotificacoesGeraisOperationCompleted);
            }
            // The DataSet from the reply is available only through
            // BuscaNotificacoesGeraisCompleted in this style.
            this.InvokeAsync("BuscaNotificacoesGerais", new object[] {
                        frase,
                        programa,
                        receptor,
                        ds_notifGerais}, this.BuscaNotificacoesGeraisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the general notifications query.
        /// </summary>
        private void OnBuscaNotificacoesGeraisOperationCompleted(object arg) {
            // An unsubscribed event drops the fetched DataSet.
            if ((this.BuscaNotificacoesGeraisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 1 holds the DataSet and index 0 holds the string.
                this.BuscaNotificacoesGeraisCompleted(this, new BuscaNotificacoesGeraisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaProceduresPesquisasDashboard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuscaProceduresPesquisasDashboard(string frase, string programa, ref System.Data.DataSet ds_pesqDashboard) {
            // Sends only frase, programa and the ref DataSet. The reply fills ds_pesqDashboard.
            object[] results = this.Invoke("BuscaProceduresPesquisasDashboard", new object[] {
                        frase,
                        programa,
                        ds_pesqDashboard});
            // The caller's ds_pesqDashboard now refers to the DataSet deserialized from the reply.
            ds_pesqDashboard = ((System.Data.DataSet)(results[1]));
            // The string result precedes the DataSet in the reply array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBuscaProceduresPesquisasDashboard(string frase, string programa, System.Data.DataSet ds_pesqDashboard, System.AsyncCallback callback, object asyncState) {
            // Starts the dashboard query in the background, with the DataSet passed by value.
            return this.BeginInvoke("BuscaProceduresPesquisasDashboard", new object[] {
                        frase,
                        programa,
                        ds_pesqDashboard}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndBuscaProceduresPesquisasDashboard(System.IAsyncResult asyncResult, out System.Data.DataSet ds_pesqDashboard) {
            // Waits for completion and rethrows any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            // The DataSet from the reply is handed back through the out parameter.
            ds_pesqDashboard = ((System.Data.DataSet)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BuscaProceduresPesquisasDashboardAsync(string frase, string programa, System.Data.DataSet ds_pesqDashboard) {
            // Passes null as userState.
            this.BuscaProceduresPesquisasDashboardAsync(frase, programa, ds_pesqDashboard, null);
        }
        
        /// <remarks/>
        public void BuscaProceduresPesquisasDashboardAsync(string frase, string programa, System.Data.DataSet ds_pesqDashboard, object userState) {
            // The callback for BuscaProceduresPesquisasDashboard is created on the first Async
            // call and reused afterwards.
            if ((this.BuscaProceduresPesquisasDashboardOperationCompleted == null)) {
                this.BuscaProceduresPesquisasDashboardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaProceduresPesquisasDashboardOperationCompleted);
            }
            // The completion is posted to the BuscaProceduresPesquisasDashboardOperationCompleted
            // delegate set just above. The DataSet passed here is only serialized into the
            // request.
            this.InvokeAsync("BuscaProceduresPesquisasDashboard", new object[] {
                        frase,
                        programa,
                        ds_pesqDashboard}, this.BuscaProceduresPesquisasDashboardOperationCompleted, userState);
        }
    }
}
