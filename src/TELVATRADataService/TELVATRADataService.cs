namespace IxteVel.TELVATRADataService {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="TELVATRADataService.TELVATRADataService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface TELVATRADataService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/DoWork", ReplyAction="urn:TELVATRADataService/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/createFileGDB", ReplyAction="urn:TELVATRADataService/createFileGDBResponse")]
        System.IAsyncResult BegincreateFileGDB(System.AsyncCallback callback, object asyncState);
        
        void EndcreateFileGDB(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/NHNewTaskDataProcess", ReplyAction="urn:TELVATRADataService/NHNewTaskDataProcessResponse")]
        System.IAsyncResult BeginNHNewTaskDataProcess(string taskName, string projectName, int taskID, System.AsyncCallback callback, object asyncState);
        
        bool EndNHNewTaskDataProcess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/readConfigXML", ReplyAction="urn:TELVATRADataService/readConfigXMLResponse")]
        System.IAsyncResult BeginreadConfigXML(System.AsyncCallback callback, object asyncState);
        
        void EndreadConfigXML(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/createService", ReplyAction="urn:TELVATRADataService/createServiceResponse")]
        System.IAsyncResult BegincreateService(string mxdPath, string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EndcreateService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/startService", ReplyAction="urn:TELVATRADataService/startServiceResponse")]
        System.IAsyncResult BeginstartService(string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EndstartService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/stopService", ReplyAction="urn:TELVATRADataService/stopServiceResponse")]
        System.IAsyncResult BeginstopService(string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EndstopService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/pauseService", ReplyAction="urn:TELVATRADataService/pauseServiceResponse")]
        System.IAsyncResult BeginpauseService(string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EndpauseService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/restartService", ReplyAction="urn:TELVATRADataService/restartServiceResponse")]
        System.IAsyncResult BeginrestartService(string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EndrestartService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/deleteService", ReplyAction="urn:TELVATRADataService/deleteServiceResponse")]
        System.IAsyncResult BegindeleteService(string serviceName, System.AsyncCallback callback, object asyncState);
        
        string EnddeleteService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/insertSpatialInfoOfVectorData", ReplyAction="urn:TELVATRADataService/insertSpatialInfoOfVectorDataResponse")]
        System.IAsyncResult BegininsertSpatialInfoOfVectorData(System.AsyncCallback callback, object asyncState);
        
        string EndinsertSpatialInfoOfVectorData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/insertSpatialInfoOfRasterData", ReplyAction="urn:TELVATRADataService/insertSpatialInfoOfRasterDataResponse")]
        System.IAsyncResult BegininsertSpatialInfoOfRasterData(System.AsyncCallback callback, object asyncState);
        
        string EndinsertSpatialInfoOfRasterData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/publishNewMosaicDataset", ReplyAction="urn:TELVATRADataService/publishNewMosaicDatasetResponse")]
        System.IAsyncResult BeginpublishNewMosaicDataset(string mosaicDatasetName, System.AsyncCallback callback, object asyncState);
        
        string EndpublishNewMosaicDataset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/publishNewSingleImage", ReplyAction="urn:TELVATRADataService/publishNewSingleImageResponse")]
        System.IAsyncResult BeginpublishNewSingleImage(string imgPath, System.AsyncCallback callback, object asyncState);
        
        string EndpublishNewSingleImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/createMXDAndPublish", ReplyAction="urn:TELVATRADataService/createMXDAndPublishResponse")]
        System.IAsyncResult BegincreateMXDAndPublish(System.AsyncCallback callback, object asyncState);
        
        void EndcreateMXDAndPublish(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:TELVATRADataService/NHNewTaskDataPublish", ReplyAction="urn:TELVATRADataService/NHNewTaskDataPublishResponse")]
        System.IAsyncResult BeginNHNewTaskDataPublish(string projectName, string taskName, int taskID, System.AsyncCallback callback, object asyncState);
        
        bool EndNHNewTaskDataPublish(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class NHNewTaskDataProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public NHNewTaskDataProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// 一个指定调用或异常结果的变量。
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class createServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public createServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class startServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public startServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class stopServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public stopServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class pauseServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public pauseServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class restartServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public restartServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class deleteServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public deleteServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class insertSpatialInfoOfVectorDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public insertSpatialInfoOfVectorDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class insertSpatialInfoOfRasterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public insertSpatialInfoOfRasterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class publishNewMosaicDatasetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public publishNewMosaicDatasetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class publishNewSingleImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public publishNewSingleImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class NHNewTaskDataPublishCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public NHNewTaskDataPublishCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// 一个指定调用或异常结果的变量。
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
