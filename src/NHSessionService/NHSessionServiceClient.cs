namespace IxteVel.NHSessionService {
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NHSessionServiceClient : System.ServiceModel.ClientBase<NHSessionService>, NHSessionService {
        
        private BeginOperationDelegate onBeginsetsessionDelegate;
        
        private EndOperationDelegate onEndsetsessionDelegate;
        
        private System.Threading.SendOrPostCallback onsetsessionCompletedDelegate;
        
        private BeginOperationDelegate onBegingetsessionDelegate;
        
        private EndOperationDelegate onEndgetsessionDelegate;
        
        private System.Threading.SendOrPostCallback ongetsessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetsessionsDelegate;
        
        private EndOperationDelegate onEndsetsessionsDelegate;
        
        private System.Threading.SendOrPostCallback onsetsessionsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetsessionsDelegate;
        
        private EndOperationDelegate onEndgetsessionsDelegate;
        
        private System.Threading.SendOrPostCallback ongetsessionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginclearsessionsDelegate;
        
        private EndOperationDelegate onEndclearsessionsDelegate;
        
        private System.Threading.SendOrPostCallback onclearsessionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public NHSessionServiceClient() {
        }
        
        public NHSessionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NHSessionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NHSessionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NHSessionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contain" +
                            "s an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setsessionCompleted;
        
        public event System.EventHandler<getsessionCompletedEventArgs> getsessionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> setsessionsCompleted;
        
        public event System.EventHandler<getsessionsCompletedEventArgs> getsessionsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> clearsessionsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHSessionService.Beginsetsession(string key, string value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsetsession(key, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHSessionService.Endsetsession(System.IAsyncResult result) {
            base.Channel.Endsetsession(result);
        }
        
        private System.IAsyncResult OnBeginsetsession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            string value = ((string)(inValues[1]));
            return ((NHSessionService)(this)).Beginsetsession(key, value, callback, asyncState);
        }
        
        private object[] OnEndsetsession(System.IAsyncResult result) {
            ((NHSessionService)(this)).Endsetsession(result);
            return null;
        }
        
        private void OnsetsessionCompleted(object state) {
            if ((this.setsessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setsessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setsessionAsync(string key, string value) {
            this.setsessionAsync(key, value, null);
        }
        
        public void setsessionAsync(string key, string value, object userState) {
            if ((this.onBeginsetsessionDelegate == null)) {
                this.onBeginsetsessionDelegate = new BeginOperationDelegate(this.OnBeginsetsession);
            }
            if ((this.onEndsetsessionDelegate == null)) {
                this.onEndsetsessionDelegate = new EndOperationDelegate(this.OnEndsetsession);
            }
            if ((this.onsetsessionCompletedDelegate == null)) {
                this.onsetsessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetsessionCompleted);
            }
            base.InvokeAsync(this.onBeginsetsessionDelegate, new object[] {
                        key,
                        value}, this.onEndsetsessionDelegate, this.onsetsessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHSessionService.Begingetsession(string key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begingetsession(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NHSessionService.Endgetsession(System.IAsyncResult result) {
            return base.Channel.Endgetsession(result);
        }
        
        private System.IAsyncResult OnBegingetsession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return ((NHSessionService)(this)).Begingetsession(key, callback, asyncState);
        }
        
        private object[] OnEndgetsession(System.IAsyncResult result) {
            string retVal = ((NHSessionService)(this)).Endgetsession(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetsessionCompleted(object state) {
            if ((this.getsessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getsessionCompleted(this, new getsessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getsessionAsync(string key) {
            this.getsessionAsync(key, null);
        }
        
        public void getsessionAsync(string key, object userState) {
            if ((this.onBegingetsessionDelegate == null)) {
                this.onBegingetsessionDelegate = new BeginOperationDelegate(this.OnBegingetsession);
            }
            if ((this.onEndgetsessionDelegate == null)) {
                this.onEndgetsessionDelegate = new EndOperationDelegate(this.OnEndgetsession);
            }
            if ((this.ongetsessionCompletedDelegate == null)) {
                this.ongetsessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetsessionCompleted);
            }
            base.InvokeAsync(this.onBegingetsessionDelegate, new object[] {
                        key}, this.onEndgetsessionDelegate, this.ongetsessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHSessionService.Beginsetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.Collections.ObjectModel.ObservableCollection<string> value, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginsetsessions(key, value, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHSessionService.Endsetsessions(System.IAsyncResult result) {
            base.Channel.Endsetsessions(result);
        }
        
        private System.IAsyncResult OnBeginsetsessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> key = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> value = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            return ((NHSessionService)(this)).Beginsetsessions(key, value, callback, asyncState);
        }
        
        private object[] OnEndsetsessions(System.IAsyncResult result) {
            ((NHSessionService)(this)).Endsetsessions(result);
            return null;
        }
        
        private void OnsetsessionsCompleted(object state) {
            if ((this.setsessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setsessionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setsessionsAsync(System.Collections.ObjectModel.ObservableCollection<string> key, System.Collections.ObjectModel.ObservableCollection<string> value) {
            this.setsessionsAsync(key, value, null);
        }
        
        public void setsessionsAsync(System.Collections.ObjectModel.ObservableCollection<string> key, System.Collections.ObjectModel.ObservableCollection<string> value, object userState) {
            if ((this.onBeginsetsessionsDelegate == null)) {
                this.onBeginsetsessionsDelegate = new BeginOperationDelegate(this.OnBeginsetsessions);
            }
            if ((this.onEndsetsessionsDelegate == null)) {
                this.onEndsetsessionsDelegate = new EndOperationDelegate(this.OnEndsetsessions);
            }
            if ((this.onsetsessionsCompletedDelegate == null)) {
                this.onsetsessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetsessionsCompleted);
            }
            base.InvokeAsync(this.onBeginsetsessionsDelegate, new object[] {
                        key,
                        value}, this.onEndsetsessionsDelegate, this.onsetsessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHSessionService.Begingetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begingetsessions(key, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> NHSessionService.Endgetsessions(System.IAsyncResult result) {
            return base.Channel.Endgetsessions(result);
        }
        
        private System.IAsyncResult OnBegingetsessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> key = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((NHSessionService)(this)).Begingetsessions(key, callback, asyncState);
        }
        
        private object[] OnEndgetsessions(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((NHSessionService)(this)).Endgetsessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetsessionsCompleted(object state) {
            if ((this.getsessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getsessionsCompleted(this, new getsessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getsessionsAsync(System.Collections.ObjectModel.ObservableCollection<string> key) {
            this.getsessionsAsync(key, null);
        }
        
        public void getsessionsAsync(System.Collections.ObjectModel.ObservableCollection<string> key, object userState) {
            if ((this.onBegingetsessionsDelegate == null)) {
                this.onBegingetsessionsDelegate = new BeginOperationDelegate(this.OnBegingetsessions);
            }
            if ((this.onEndgetsessionsDelegate == null)) {
                this.onEndgetsessionsDelegate = new EndOperationDelegate(this.OnEndgetsessions);
            }
            if ((this.ongetsessionsCompletedDelegate == null)) {
                this.ongetsessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetsessionsCompleted);
            }
            base.InvokeAsync(this.onBegingetsessionsDelegate, new object[] {
                        key}, this.onEndgetsessionsDelegate, this.ongetsessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHSessionService.Beginclearsessions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginclearsessions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHSessionService.Endclearsessions(System.IAsyncResult result) {
            base.Channel.Endclearsessions(result);
        }
        
        private System.IAsyncResult OnBeginclearsessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((NHSessionService)(this)).Beginclearsessions(callback, asyncState);
        }
        
        private object[] OnEndclearsessions(System.IAsyncResult result) {
            ((NHSessionService)(this)).Endclearsessions(result);
            return null;
        }
        
        private void OnclearsessionsCompleted(object state) {
            if ((this.clearsessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.clearsessionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void clearsessionsAsync() {
            this.clearsessionsAsync(null);
        }
        
        public void clearsessionsAsync(object userState) {
            if ((this.onBeginclearsessionsDelegate == null)) {
                this.onBeginclearsessionsDelegate = new BeginOperationDelegate(this.OnBeginclearsessions);
            }
            if ((this.onEndclearsessionsDelegate == null)) {
                this.onEndclearsessionsDelegate = new EndOperationDelegate(this.OnEndclearsessions);
            }
            if ((this.onclearsessionsCompletedDelegate == null)) {
                this.onclearsessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnclearsessionsCompleted);
            }
            base.InvokeAsync(this.onBeginclearsessionsDelegate, null, this.onEndclearsessionsDelegate, this.onclearsessionsCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override NHSessionService CreateChannel() {
            return new NHSessionServiceClientChannel(this);
        }
        
        private class NHSessionServiceClientChannel : ChannelBase<NHSessionService>, NHSessionService {
            
            public NHSessionServiceClientChannel(System.ServiceModel.ClientBase<NHSessionService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult Beginsetsession(string key, string value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = key;
                _args[1] = value;
                System.IAsyncResult _result = base.BeginInvoke("setsession", _args, callback, asyncState);
                return _result;
            }
            
            public void Endsetsession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("setsession", _args, result);
            }
            
            public System.IAsyncResult Begingetsession(string key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = key;
                System.IAsyncResult _result = base.BeginInvoke("getsession", _args, callback, asyncState);
                return _result;
            }
            
            public string Endgetsession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("getsession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Beginsetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.Collections.ObjectModel.ObservableCollection<string> value, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = key;
                _args[1] = value;
                System.IAsyncResult _result = base.BeginInvoke("setsessions", _args, callback, asyncState);
                return _result;
            }
            
            public void Endsetsessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("setsessions", _args, result);
            }
            
            public System.IAsyncResult Begingetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = key;
                System.IAsyncResult _result = base.BeginInvoke("getsessions", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> Endgetsessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("getsessions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult Beginclearsessions(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("clearsessions", _args, callback, asyncState);
                return _result;
            }
            
            public void Endclearsessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("clearsessions", _args, result);
            }
        }
    }
}
