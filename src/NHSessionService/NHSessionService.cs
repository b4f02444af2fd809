namespace IxteVel.NHSessionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="NHSessionService.NHSessionService")]
    public interface NHSessionService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHSessionService/setsession", ReplyAction="urn:NHSessionService/setsessionResponse")]
        System.IAsyncResult Beginsetsession(string key, string value, System.AsyncCallback callback, object asyncState);
        
        void Endsetsession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHSessionService/getsession", ReplyAction="urn:NHSessionService/getsessionResponse")]
        System.IAsyncResult Begingetsession(string key, System.AsyncCallback callback, object asyncState);
        
        string Endgetsession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHSessionService/setsessions", ReplyAction="urn:NHSessionService/setsessionsResponse")]
        System.IAsyncResult Beginsetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.Collections.ObjectModel.ObservableCollection<string> value, System.AsyncCallback callback, object asyncState);
        
        void Endsetsessions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHSessionService/getsessions", ReplyAction="urn:NHSessionService/getsessionsResponse")]
        System.IAsyncResult Begingetsessions(System.Collections.ObjectModel.ObservableCollection<string> key, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> Endgetsessions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHSessionService/clearsessions", ReplyAction="urn:NHSessionService/clearsessionsResponse")]
        System.IAsyncResult Beginclearsessions(System.AsyncCallback callback, object asyncState);
        
        void Endclearsessions(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getsessionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public getsessionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// 一个指定调用或异常结果的变量。
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getsessionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public getsessionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// 一个指定调用或异常结果的变量。
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<string>)(this.results[0]));
            }
        }
    }
}
