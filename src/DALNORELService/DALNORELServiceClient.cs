namespace IxteVel.DALNORELService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DALNORELServiceClient : System.ServiceModel.ClientBase<DALNORELService>, DALNORELService {
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginconnectDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndconnectDelegate;
        
        private System.Threading.SendOrPostCallback onconnectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBegincloseConnectDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndcloseConnectDelegate;
        
        private System.Threading.SendOrPostCallback oncloseConnectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteInsertDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteInsertDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteInsertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteDeleteDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteDeletesDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteDeletesDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteDeletesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteUpdateDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteSelectDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteSelectDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteSelectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteSelectsDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteSelectsDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteSelectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginExcuteSelectssDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndExcuteSelectssDelegate;
        
        private System.Threading.SendOrPostCallback onExcuteSelectssCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginGetMaxIDDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndGetMaxIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBegingetMetaDataDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndgetMetaDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetMetaDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<connectCompletedEventArgs> connectCompleted;
        
        /// <remarks/>
        public event System.EventHandler<closeConnectCompletedEventArgs> closeConnectCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteInsertCompletedEventArgs> ExcuteInsertCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteDeleteCompletedEventArgs> ExcuteDeleteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteDeletesCompletedEventArgs> ExcuteDeletesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteUpdateCompletedEventArgs> ExcuteUpdateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteSelectCompletedEventArgs> ExcuteSelectCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteSelectsCompletedEventArgs> ExcuteSelectsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ExcuteSelectssCompletedEventArgs> ExcuteSelectssCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMaxIDCompletedEventArgs> GetMaxIDCompleted;
        
        /// <remarks/>
        public event System.EventHandler<getMetaDataCompletedEventArgs> getMetaDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        public DALNORELServiceClient() {
        }
        
        /// <remarks/>
        public DALNORELServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DALNORELServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DALNORELServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DALNORELServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCoo" +
                            "kieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.Beginconnect(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginconnect(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.Endconnect(System.IAsyncResult result) {
            return base.Channel.Endconnect(result);
        }
        
        private System.IAsyncResult OnBeginconnect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((DALNORELService)(this)).Beginconnect(callback, asyncState);
        }
        
        private object[] OnEndconnect(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).Endconnect(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconnectCompleted(object state) {
            if ((this.connectCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.connectCompleted(this, new connectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void connectAsync() {
            this.connectAsync(null);
        }
        
        /// <remarks/>
        public void connectAsync(object userState) {
            if ((this.onBeginconnectDelegate == null)) {
                this.onBeginconnectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginconnect);
            }
            if ((this.onEndconnectDelegate == null)) {
                this.onEndconnectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndconnect);
            }
            if ((this.onconnectCompletedDelegate == null)) {
                this.onconnectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconnectCompleted);
            }
            base.InvokeAsync(this.onBeginconnectDelegate, null, this.onEndconnectDelegate, this.onconnectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BegincloseConnect(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincloseConnect(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.EndcloseConnect(System.IAsyncResult result) {
            return base.Channel.EndcloseConnect(result);
        }
        
        private System.IAsyncResult OnBegincloseConnect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((DALNORELService)(this)).BegincloseConnect(callback, asyncState);
        }
        
        private object[] OnEndcloseConnect(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).EndcloseConnect(result);
            return new object[] {
                    retVal};
        }
        
        private void OncloseConnectCompleted(object state) {
            if ((this.closeConnectCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.closeConnectCompleted(this, new closeConnectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void closeConnectAsync() {
            this.closeConnectAsync(null);
        }
        
        /// <remarks/>
        public void closeConnectAsync(object userState) {
            if ((this.onBegincloseConnectDelegate == null)) {
                this.onBegincloseConnectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBegincloseConnect);
            }
            if ((this.onEndcloseConnectDelegate == null)) {
                this.onEndcloseConnectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndcloseConnect);
            }
            if ((this.oncloseConnectCompletedDelegate == null)) {
                this.oncloseConnectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncloseConnectCompleted);
            }
            base.InvokeAsync(this.onBegincloseConnectDelegate, null, this.onEndcloseConnectDelegate, this.oncloseConnectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteInsert(string insertStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteInsert(insertStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.EndExcuteInsert(System.IAsyncResult result) {
            return base.Channel.EndExcuteInsert(result);
        }
        
        private System.IAsyncResult OnBeginExcuteInsert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string insertStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteInsert(insertStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteInsert(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).EndExcuteInsert(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteInsertCompleted(object state) {
            if ((this.ExcuteInsertCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteInsertCompleted(this, new ExcuteInsertCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteInsertAsync(string insertStr) {
            this.ExcuteInsertAsync(insertStr, null);
        }
        
        /// <remarks/>
        public void ExcuteInsertAsync(string insertStr, object userState) {
            if ((this.onBeginExcuteInsertDelegate == null)) {
                this.onBeginExcuteInsertDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteInsert);
            }
            if ((this.onEndExcuteInsertDelegate == null)) {
                this.onEndExcuteInsertDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteInsert);
            }
            if ((this.onExcuteInsertCompletedDelegate == null)) {
                this.onExcuteInsertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteInsertCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteInsertDelegate, new object[] {
                        insertStr}, this.onEndExcuteInsertDelegate, this.onExcuteInsertCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteDelete(string deleteStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteDelete(deleteStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.EndExcuteDelete(System.IAsyncResult result) {
            return base.Channel.EndExcuteDelete(result);
        }
        
        private System.IAsyncResult OnBeginExcuteDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deleteStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteDelete(deleteStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteDelete(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).EndExcuteDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteDeleteCompleted(object state) {
            if ((this.ExcuteDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteDeleteCompleted(this, new ExcuteDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteDeleteAsync(string deleteStr) {
            this.ExcuteDeleteAsync(deleteStr, null);
        }
        
        /// <remarks/>
        public void ExcuteDeleteAsync(string deleteStr, object userState) {
            if ((this.onBeginExcuteDeleteDelegate == null)) {
                this.onBeginExcuteDeleteDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteDelete);
            }
            if ((this.onEndExcuteDeleteDelegate == null)) {
                this.onEndExcuteDeleteDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteDelete);
            }
            if ((this.onExcuteDeleteCompletedDelegate == null)) {
                this.onExcuteDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteDeleteDelegate, new object[] {
                        deleteStr}, this.onEndExcuteDeleteDelegate, this.onExcuteDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteDeletes(string deleteStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteDeletes(deleteStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.EndExcuteDeletes(System.IAsyncResult result) {
            return base.Channel.EndExcuteDeletes(result);
        }
        
        private System.IAsyncResult OnBeginExcuteDeletes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string deleteStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteDeletes(deleteStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteDeletes(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).EndExcuteDeletes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteDeletesCompleted(object state) {
            if ((this.ExcuteDeletesCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteDeletesCompleted(this, new ExcuteDeletesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteDeletesAsync(string deleteStr) {
            this.ExcuteDeletesAsync(deleteStr, null);
        }
        
        /// <remarks/>
        public void ExcuteDeletesAsync(string deleteStr, object userState) {
            if ((this.onBeginExcuteDeletesDelegate == null)) {
                this.onBeginExcuteDeletesDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteDeletes);
            }
            if ((this.onEndExcuteDeletesDelegate == null)) {
                this.onEndExcuteDeletesDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteDeletes);
            }
            if ((this.onExcuteDeletesCompletedDelegate == null)) {
                this.onExcuteDeletesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteDeletesCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteDeletesDelegate, new object[] {
                        deleteStr}, this.onEndExcuteDeletesDelegate, this.onExcuteDeletesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteUpdate(string updateStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteUpdate(updateStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.DALNORELService.DALNORELService.EndExcuteUpdate(System.IAsyncResult result) {
            return base.Channel.EndExcuteUpdate(result);
        }
        
        private System.IAsyncResult OnBeginExcuteUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string updateStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteUpdate(updateStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteUpdate(System.IAsyncResult result) {
            bool retVal = ((DALNORELService)(this)).EndExcuteUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteUpdateCompleted(object state) {
            if ((this.ExcuteUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteUpdateCompleted(this, new ExcuteUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteUpdateAsync(string updateStr) {
            this.ExcuteUpdateAsync(updateStr, null);
        }
        
        /// <remarks/>
        public void ExcuteUpdateAsync(string updateStr, object userState) {
            if ((this.onBeginExcuteUpdateDelegate == null)) {
                this.onBeginExcuteUpdateDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteUpdate);
            }
            if ((this.onEndExcuteUpdateDelegate == null)) {
                this.onEndExcuteUpdateDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteUpdate);
            }
            if ((this.onExcuteUpdateCompletedDelegate == null)) {
                this.onExcuteUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteUpdateDelegate, new object[] {
                        updateStr}, this.onEndExcuteUpdateDelegate, this.onExcuteUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteSelect(string selectStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteSelect(selectStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> IxteVel.DALNORELService.DALNORELService.EndExcuteSelect(System.IAsyncResult result) {
            return base.Channel.EndExcuteSelect(result);
        }
        
        private System.IAsyncResult OnBeginExcuteSelect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string selectStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteSelect(selectStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteSelect(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> retVal = ((DALNORELService)(this)).EndExcuteSelect(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteSelectCompleted(object state) {
            if ((this.ExcuteSelectCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteSelectCompleted(this, new ExcuteSelectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteSelectAsync(string selectStr) {
            this.ExcuteSelectAsync(selectStr, null);
        }
        
        /// <remarks/>
        public void ExcuteSelectAsync(string selectStr, object userState) {
            if ((this.onBeginExcuteSelectDelegate == null)) {
                this.onBeginExcuteSelectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteSelect);
            }
            if ((this.onEndExcuteSelectDelegate == null)) {
                this.onEndExcuteSelectDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteSelect);
            }
            if ((this.onExcuteSelectCompletedDelegate == null)) {
                this.onExcuteSelectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteSelectCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteSelectDelegate, new object[] {
                        selectStr}, this.onEndExcuteSelectDelegate, this.onExcuteSelectCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteSelects(string selectStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteSelects(selectStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> IxteVel.DALNORELService.DALNORELService.EndExcuteSelects(System.IAsyncResult result) {
            return base.Channel.EndExcuteSelects(result);
        }
        
        private System.IAsyncResult OnBeginExcuteSelects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string selectStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteSelects(selectStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteSelects(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> retVal = ((DALNORELService)(this)).EndExcuteSelects(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteSelectsCompleted(object state) {
            if ((this.ExcuteSelectsCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteSelectsCompleted(this, new ExcuteSelectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteSelectsAsync(string selectStr) {
            this.ExcuteSelectsAsync(selectStr, null);
        }
        
        /// <remarks/>
        public void ExcuteSelectsAsync(string selectStr, object userState) {
            if ((this.onBeginExcuteSelectsDelegate == null)) {
                this.onBeginExcuteSelectsDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteSelects);
            }
            if ((this.onEndExcuteSelectsDelegate == null)) {
                this.onEndExcuteSelectsDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteSelects);
            }
            if ((this.onExcuteSelectsCompletedDelegate == null)) {
                this.onExcuteSelectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteSelectsCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteSelectsDelegate, new object[] {
                        selectStr}, this.onEndExcuteSelectsDelegate, this.onExcuteSelectsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginExcuteSelectss(string selectStr, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcuteSelectss(selectStr, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> IxteVel.DALNORELService.DALNORELService.EndExcuteSelectss(System.IAsyncResult result) {
            return base.Channel.EndExcuteSelectss(result);
        }
        
        private System.IAsyncResult OnBeginExcuteSelectss(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string selectStr = ((string)(inValues[0]));
            return ((DALNORELService)(this)).BeginExcuteSelectss(selectStr, callback, asyncState);
        }
        
        private object[] OnEndExcuteSelectss(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> retVal = ((DALNORELService)(this)).EndExcuteSelectss(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcuteSelectssCompleted(object state) {
            if ((this.ExcuteSelectssCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcuteSelectssCompleted(this, new ExcuteSelectssCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcuteSelectssAsync(string selectStr) {
            this.ExcuteSelectssAsync(selectStr, null);
        }
        
        /// <remarks/>
        public void ExcuteSelectssAsync(string selectStr, object userState) {
            if ((this.onBeginExcuteSelectssDelegate == null)) {
                this.onBeginExcuteSelectssDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginExcuteSelectss);
            }
            if ((this.onEndExcuteSelectssDelegate == null)) {
                this.onEndExcuteSelectssDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndExcuteSelectss);
            }
            if ((this.onExcuteSelectssCompletedDelegate == null)) {
                this.onExcuteSelectssCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcuteSelectssCompleted);
            }
            base.InvokeAsync(this.onBeginExcuteSelectssDelegate, new object[] {
                        selectStr}, this.onEndExcuteSelectssDelegate, this.onExcuteSelectssCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BeginGetMaxID(string tableSpace, string tableName, string IdName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxID(tableSpace, tableName, IdName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int IxteVel.DALNORELService.DALNORELService.EndGetMaxID(System.IAsyncResult result) {
            return base.Channel.EndGetMaxID(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tableSpace = ((string)(inValues[0]));
            string tableName = ((string)(inValues[1]));
            string IdName = ((string)(inValues[2]));
            return ((DALNORELService)(this)).BeginGetMaxID(tableSpace, tableName, IdName, callback, asyncState);
        }
        
        private object[] OnEndGetMaxID(System.IAsyncResult result) {
            int retVal = ((DALNORELService)(this)).EndGetMaxID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxIDCompleted(object state) {
            if ((this.GetMaxIDCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxIDCompleted(this, new GetMaxIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMaxIDAsync(string tableSpace, string tableName, string IdName) {
            this.GetMaxIDAsync(tableSpace, tableName, IdName, null);
        }
        
        /// <remarks/>
        public void GetMaxIDAsync(string tableSpace, string tableName, string IdName, object userState) {
            if ((this.onBeginGetMaxIDDelegate == null)) {
                this.onBeginGetMaxIDDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginGetMaxID);
            }
            if ((this.onEndGetMaxIDDelegate == null)) {
                this.onEndGetMaxIDDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndGetMaxID);
            }
            if ((this.onGetMaxIDCompletedDelegate == null)) {
                this.onGetMaxIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxIDDelegate, new object[] {
                        tableSpace,
                        tableName,
                        IdName}, this.onEndGetMaxIDDelegate, this.onGetMaxIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.DALNORELService.DALNORELService.BegingetMetaData(int metaDataID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMetaData(metaDataID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> IxteVel.DALNORELService.DALNORELService.EndgetMetaData(System.IAsyncResult result) {
            return base.Channel.EndgetMetaData(result);
        }
        
        private System.IAsyncResult OnBegingetMetaData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int metaDataID = ((int)(inValues[0]));
            return ((DALNORELService)(this)).BegingetMetaData(metaDataID, callback, asyncState);
        }
        
        private object[] OnEndgetMetaData(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> retVal = ((DALNORELService)(this)).EndgetMetaData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetMetaDataCompleted(object state) {
            if ((this.getMetaDataCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.getMetaDataCompleted(this, new getMetaDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getMetaDataAsync(int metaDataID) {
            this.getMetaDataAsync(metaDataID, null);
        }
        
        /// <remarks/>
        public void getMetaDataAsync(int metaDataID, object userState) {
            if ((this.onBegingetMetaDataDelegate == null)) {
                this.onBegingetMetaDataDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBegingetMetaData);
            }
            if ((this.onEndgetMetaDataDelegate == null)) {
                this.onEndgetMetaDataDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndgetMetaData);
            }
            if ((this.ongetMetaDataCompletedDelegate == null)) {
                this.ongetMetaDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMetaDataCompleted);
            }
            base.InvokeAsync(this.onBegingetMetaDataDelegate, new object[] {
                        metaDataID}, this.onEndgetMetaDataDelegate, this.ongetMetaDataCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DALNORELService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<DALNORELService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<DALNORELService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override DALNORELService CreateChannel() {
            DALNORELServiceClientChannel channel = new DALNORELServiceClientChannel(this);
            // opened here, once: Mono opens it in each call's pool thread, and two calls in a row race
            ((System.ServiceModel.ICommunicationObject)(channel)).Open();
            return channel;
        }
        
        private class DALNORELServiceClientChannel : System.ServiceModel.ClientBase<DALNORELService>.ChannelBase<DALNORELService>, DALNORELService {
            
            public DALNORELServiceClientChannel(System.ServiceModel.ClientBase<DALNORELService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult Beginconnect(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("connect", _args, callback, asyncState);
                return _result;
            }
            
            public bool Endconnect(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("connect", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegincloseConnect(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("closeConnect", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndcloseConnect(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("closeConnect", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteInsert(string insertStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = insertStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteInsert", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExcuteInsert(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExcuteInsert", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteDelete(string deleteStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deleteStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteDelete", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExcuteDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExcuteDelete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteDeletes(string deleteStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deleteStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteDeletes", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExcuteDeletes(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExcuteDeletes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteUpdate(string updateStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = updateStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteUpdate", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndExcuteUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ExcuteUpdate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteSelect(string selectStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = selectStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteSelect", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> EndExcuteSelect(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>>)(base.EndInvoke("ExcuteSelect", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteSelects(string selectStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = selectStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteSelects", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> EndExcuteSelects(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>>)(base.EndInvoke("ExcuteSelects", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcuteSelectss(string selectStr, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = selectStr;
                System.IAsyncResult _result = base.BeginInvoke("ExcuteSelectss", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> EndExcuteSelectss(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>>)(base.EndInvoke("ExcuteSelectss", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxID(string tableSpace, string tableName, string IdName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = tableSpace;
                _args[1] = tableName;
                _args[2] = IdName;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxID", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxID(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegingetMetaData(int metaDataID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = metaDataID;
                System.IAsyncResult _result = base.BeginInvoke("getMetaData", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> EndgetMetaData(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<string>>)(base.EndInvoke("getMetaData", _args, result)));
                return _result;
            }
        }
    }
}
