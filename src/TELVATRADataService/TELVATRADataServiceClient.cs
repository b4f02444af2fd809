namespace IxteVel.TELVATRADataService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TELVATRADataServiceClient : System.ServiceModel.ClientBase<TELVATRADataService>, TELVATRADataService {
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegincreateFileGDBDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndcreateFileGDBDelegate;
        
        private System.Threading.SendOrPostCallback oncreateFileGDBCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginNHNewTaskDataProcessDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndNHNewTaskDataProcessDelegate;
        
        private System.Threading.SendOrPostCallback onNHNewTaskDataProcessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginreadConfigXMLDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndreadConfigXMLDelegate;
        
        private System.Threading.SendOrPostCallback onreadConfigXMLCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegincreateServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndcreateServiceDelegate;
        
        private System.Threading.SendOrPostCallback oncreateServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginstartServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndstartServiceDelegate;
        
        private System.Threading.SendOrPostCallback onstartServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginstopServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndstopServiceDelegate;
        
        private System.Threading.SendOrPostCallback onstopServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginpauseServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndpauseServiceDelegate;
        
        private System.Threading.SendOrPostCallback onpauseServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginrestartServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndrestartServiceDelegate;
        
        private System.Threading.SendOrPostCallback onrestartServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegindeleteServiceDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEnddeleteServiceDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteServiceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegininsertSpatialInfoOfVectorDataDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndinsertSpatialInfoOfVectorDataDelegate;
        
        private System.Threading.SendOrPostCallback oninsertSpatialInfoOfVectorDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegininsertSpatialInfoOfRasterDataDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndinsertSpatialInfoOfRasterDataDelegate;
        
        private System.Threading.SendOrPostCallback oninsertSpatialInfoOfRasterDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginpublishNewMosaicDatasetDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndpublishNewMosaicDatasetDelegate;
        
        private System.Threading.SendOrPostCallback onpublishNewMosaicDatasetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginpublishNewSingleImageDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndpublishNewSingleImageDelegate;
        
        private System.Threading.SendOrPostCallback onpublishNewSingleImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBegincreateMXDAndPublishDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndcreateMXDAndPublishDelegate;
        
        private System.Threading.SendOrPostCallback oncreateMXDAndPublishCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginNHNewTaskDataPublishDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndNHNewTaskDataPublishDelegate;
        
        private System.Threading.SendOrPostCallback onNHNewTaskDataPublishCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<TELVATRADataService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TELVATRADataServiceClient() {
        }
        
        public TELVATRADataServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TELVATRADataServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TELVATRADataServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TELVATRADataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> createFileGDBCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.NHNewTaskDataProcessCompletedEventArgs> NHNewTaskDataProcessCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> readConfigXMLCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.createServiceCompletedEventArgs> createServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.startServiceCompletedEventArgs> startServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.stopServiceCompletedEventArgs> stopServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.pauseServiceCompletedEventArgs> pauseServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.restartServiceCompletedEventArgs> restartServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.deleteServiceCompletedEventArgs> deleteServiceCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.insertSpatialInfoOfVectorDataCompletedEventArgs> insertSpatialInfoOfVectorDataCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.insertSpatialInfoOfRasterDataCompletedEventArgs> insertSpatialInfoOfRasterDataCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.publishNewMosaicDatasetCompletedEventArgs> publishNewMosaicDatasetCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.publishNewSingleImageCompletedEventArgs> publishNewSingleImageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> createMXDAndPublishCompleted;
        
        public event System.EventHandler<IxteVel.TELVATRADataService.NHNewTaskDataPublishCompletedEventArgs> NHNewTaskDataPublishCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IxteVel.TELVATRADataService.TELVATRADataService.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegincreateFileGDB(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateFileGDB(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IxteVel.TELVATRADataService.TELVATRADataService.EndcreateFileGDB(System.IAsyncResult result) {
            base.Channel.EndcreateFileGDB(result);
        }
        
        private System.IAsyncResult OnBegincreateFileGDB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegincreateFileGDB(callback, asyncState);
        }
        
        private object[] OnEndcreateFileGDB(System.IAsyncResult result) {
            ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndcreateFileGDB(result);
            return null;
        }
        
        private void OncreateFileGDBCompleted(object state) {
            if ((this.createFileGDBCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.createFileGDBCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createFileGDBAsync() {
            this.createFileGDBAsync(null);
        }
        
        public void createFileGDBAsync(object userState) {
            if ((this.onBegincreateFileGDBDelegate == null)) {
                this.onBegincreateFileGDBDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegincreateFileGDB);
            }
            if ((this.onEndcreateFileGDBDelegate == null)) {
                this.onEndcreateFileGDBDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndcreateFileGDB);
            }
            if ((this.oncreateFileGDBCompletedDelegate == null)) {
                this.oncreateFileGDBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateFileGDBCompleted);
            }
            base.InvokeAsync(this.onBegincreateFileGDBDelegate, null, this.onEndcreateFileGDBDelegate, this.oncreateFileGDBCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginNHNewTaskDataProcess(string taskName, string projectName, int taskID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNHNewTaskDataProcess(taskName, projectName, taskID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.TELVATRADataService.TELVATRADataService.EndNHNewTaskDataProcess(System.IAsyncResult result) {
            return base.Channel.EndNHNewTaskDataProcess(result);
        }
        
        private System.IAsyncResult OnBeginNHNewTaskDataProcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string taskName = ((string)(inValues[0]));
            string projectName = ((string)(inValues[1]));
            int taskID = ((int)(inValues[2]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginNHNewTaskDataProcess(taskName, projectName, taskID, callback, asyncState);
        }
        
        private object[] OnEndNHNewTaskDataProcess(System.IAsyncResult result) {
            bool retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndNHNewTaskDataProcess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNHNewTaskDataProcessCompleted(object state) {
            if ((this.NHNewTaskDataProcessCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NHNewTaskDataProcessCompleted(this, new IxteVel.TELVATRADataService.NHNewTaskDataProcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NHNewTaskDataProcessAsync(string taskName, string projectName, int taskID) {
            this.NHNewTaskDataProcessAsync(taskName, projectName, taskID, null);
        }
        
        public void NHNewTaskDataProcessAsync(string taskName, string projectName, int taskID, object userState) {
            if ((this.onBeginNHNewTaskDataProcessDelegate == null)) {
                this.onBeginNHNewTaskDataProcessDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginNHNewTaskDataProcess);
            }
            if ((this.onEndNHNewTaskDataProcessDelegate == null)) {
                this.onEndNHNewTaskDataProcessDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndNHNewTaskDataProcess);
            }
            if ((this.onNHNewTaskDataProcessCompletedDelegate == null)) {
                this.onNHNewTaskDataProcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNHNewTaskDataProcessCompleted);
            }
            base.InvokeAsync(this.onBeginNHNewTaskDataProcessDelegate, new object[] {
                        taskName,
                        projectName,
                        taskID}, this.onEndNHNewTaskDataProcessDelegate, this.onNHNewTaskDataProcessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginreadConfigXML(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadConfigXML(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IxteVel.TELVATRADataService.TELVATRADataService.EndreadConfigXML(System.IAsyncResult result) {
            base.Channel.EndreadConfigXML(result);
        }
        
        private System.IAsyncResult OnBeginreadConfigXML(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginreadConfigXML(callback, asyncState);
        }
        
        private object[] OnEndreadConfigXML(System.IAsyncResult result) {
            ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndreadConfigXML(result);
            return null;
        }
        
        private void OnreadConfigXMLCompleted(object state) {
            if ((this.readConfigXMLCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.readConfigXMLCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readConfigXMLAsync() {
            this.readConfigXMLAsync(null);
        }
        
        public void readConfigXMLAsync(object userState) {
            if ((this.onBeginreadConfigXMLDelegate == null)) {
                this.onBeginreadConfigXMLDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginreadConfigXML);
            }
            if ((this.onEndreadConfigXMLDelegate == null)) {
                this.onEndreadConfigXMLDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndreadConfigXML);
            }
            if ((this.onreadConfigXMLCompletedDelegate == null)) {
                this.onreadConfigXMLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadConfigXMLCompleted);
            }
            base.InvokeAsync(this.onBeginreadConfigXMLDelegate, null, this.onEndreadConfigXMLDelegate, this.onreadConfigXMLCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegincreateService(string mxdPath, string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateService(mxdPath, serviceName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndcreateService(System.IAsyncResult result) {
            return base.Channel.EndcreateService(result);
        }
        
        private System.IAsyncResult OnBegincreateService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mxdPath = ((string)(inValues[0]));
            string serviceName = ((string)(inValues[1]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegincreateService(mxdPath, serviceName, callback, asyncState);
        }
        
        private object[] OnEndcreateService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndcreateService(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreateServiceCompleted(object state) {
            if ((this.createServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.createServiceCompleted(this, new IxteVel.TELVATRADataService.createServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createServiceAsync(string mxdPath, string serviceName) {
            this.createServiceAsync(mxdPath, serviceName, null);
        }

        public void createServiceAsync(string mxdPath, string serviceName, object userState) {
            if ((this.onBegincreateServiceDelegate == null)) {
                this.onBegincreateServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegincreateService);
            }
            if ((this.onEndcreateServiceDelegate == null)) {
                this.onEndcreateServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndcreateService);
            }
            if ((this.oncreateServiceCompletedDelegate == null)) {
                this.oncreateServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateServiceCompleted);
            }
            base.InvokeAsync(this.onBegincreateServiceDelegate, new object[] {
                        mxdPath,
                        serviceName}, this.onEndcreateServiceDelegate, this.oncreateServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginstartService(string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartService(serviceName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndstartService(System.IAsyncResult result) {
            return base.Channel.EndstartService(result);
        }
        
        private System.IAsyncResult OnBeginstartService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginstartService(serviceName, callback, asyncState);
        }
        
        private object[] OnEndstartService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndstartService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstartServiceCompleted(object state) {
            if ((this.startServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.startServiceCompleted(this, new IxteVel.TELVATRADataService.startServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void startServiceAsync(string serviceName) {
            this.startServiceAsync(serviceName, null);
        }
        
        public void startServiceAsync(string serviceName, object userState) {
            if ((this.onBeginstartServiceDelegate == null)) {
                this.onBeginstartServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginstartService);
            }
            if ((this.onEndstartServiceDelegate == null)) {
                this.onEndstartServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndstartService);
            }
            if ((this.onstartServiceCompletedDelegate == null)) {
                this.onstartServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartServiceCompleted);
            }
            base.InvokeAsync(this.onBeginstartServiceDelegate, new object[] {
                        serviceName}, this.onEndstartServiceDelegate, this.onstartServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginstopService(string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopService(serviceName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndstopService(System.IAsyncResult result) {
            return base.Channel.EndstopService(result);
        }
        
        private System.IAsyncResult OnBeginstopService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginstopService(serviceName, callback, asyncState);
        }
        
        private object[] OnEndstopService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndstopService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstopServiceCompleted(object state) {
            if ((this.stopServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.stopServiceCompleted(this, new IxteVel.TELVATRADataService.stopServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void stopServiceAsync(string serviceName) {
            this.stopServiceAsync(serviceName, null);
        }
        
        public void stopServiceAsync(string serviceName, object userState) {
            if ((this.onBeginstopServiceDelegate == null)) {
                this.onBeginstopServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginstopService);
            }
            if ((this.onEndstopServiceDelegate == null)) {
                this.onEndstopServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndstopService);
            }
            if ((this.onstopServiceCompletedDelegate == null)) {
                this.onstopServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopServiceCompleted);
            }
            base.InvokeAsync(this.onBeginstopServiceDelegate, new object[] {
                        serviceName}, this.onEndstopServiceDelegate, this.onstopServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginpauseService(string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpauseService(serviceName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndpauseService(System.IAsyncResult result) {
            return base.Channel.EndpauseService(result);
        }
        
        private System.IAsyncResult OnBeginpauseService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginpauseService(serviceName, callback, asyncState);
        }
        
        private object[] OnEndpauseService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndpauseService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpauseServiceCompleted(object state) {
            if ((this.pauseServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.pauseServiceCompleted(this, new IxteVel.TELVATRADataService.pauseServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void pauseServiceAsync(string serviceName) {
            this.pauseServiceAsync(serviceName, null);
        }
        
        public void pauseServiceAsync(string serviceName, object userState) {
            if ((this.onBeginpauseServiceDelegate == null)) {
                this.onBeginpauseServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginpauseService);
            }
            if ((this.onEndpauseServiceDelegate == null)) {
                this.onEndpauseServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndpauseService);
            }
            if ((this.onpauseServiceCompletedDelegate == null)) {
                this.onpauseServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpauseServiceCompleted);
            }
            base.InvokeAsync(this.onBeginpauseServiceDelegate, new object[] {
                        serviceName}, this.onEndpauseServiceDelegate, this.onpauseServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginrestartService(string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartService(serviceName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndrestartService(System.IAsyncResult result) {
            return base.Channel.EndrestartService(result);
        }
        
        private System.IAsyncResult OnBeginrestartService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginrestartService(serviceName, callback, asyncState);
        }
        
        private object[] OnEndrestartService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndrestartService(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrestartServiceCompleted(object state) {
            if ((this.restartServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.restartServiceCompleted(this, new IxteVel.TELVATRADataService.restartServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void restartServiceAsync(string serviceName) {
            this.restartServiceAsync(serviceName, null);
        }
        
        public void restartServiceAsync(string serviceName, object userState) {
            if ((this.onBeginrestartServiceDelegate == null)) {
                this.onBeginrestartServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginrestartService);
            }
            if ((this.onEndrestartServiceDelegate == null)) {
                this.onEndrestartServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndrestartService);
            }
            if ((this.onrestartServiceCompletedDelegate == null)) {
                this.onrestartServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServiceCompleted);
            }
            base.InvokeAsync(this.onBeginrestartServiceDelegate, new object[] {
                        serviceName}, this.onEndrestartServiceDelegate, this.onrestartServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegindeleteService(string serviceName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteService(serviceName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EnddeleteService(System.IAsyncResult result) {
            return base.Channel.EnddeleteService(result);
        }
        
        private System.IAsyncResult OnBegindeleteService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string serviceName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegindeleteService(serviceName, callback, asyncState);
        }
        
        private object[] OnEnddeleteService(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EnddeleteService(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteServiceCompleted(object state) {
            if ((this.deleteServiceCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteServiceCompleted(this, new IxteVel.TELVATRADataService.deleteServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteServiceAsync(string serviceName) {
            this.deleteServiceAsync(serviceName, null);
        }
        
        public void deleteServiceAsync(string serviceName, object userState) {
            if ((this.onBegindeleteServiceDelegate == null)) {
                this.onBegindeleteServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegindeleteService);
            }
            if ((this.onEnddeleteServiceDelegate == null)) {
                this.onEnddeleteServiceDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEnddeleteService);
            }
            if ((this.ondeleteServiceCompletedDelegate == null)) {
                this.ondeleteServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteServiceCompleted);
            }
            base.InvokeAsync(this.onBegindeleteServiceDelegate, new object[] {
                        serviceName}, this.onEnddeleteServiceDelegate, this.ondeleteServiceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegininsertSpatialInfoOfVectorData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininsertSpatialInfoOfVectorData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndinsertSpatialInfoOfVectorData(System.IAsyncResult result) {
            return base.Channel.EndinsertSpatialInfoOfVectorData(result);
        }
        
        private System.IAsyncResult OnBegininsertSpatialInfoOfVectorData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegininsertSpatialInfoOfVectorData(callback, asyncState);
        }
        
        private object[] OnEndinsertSpatialInfoOfVectorData(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndinsertSpatialInfoOfVectorData(result);
            return new object[] {
                    retVal};
        }
        
        private void OninsertSpatialInfoOfVectorDataCompleted(object state) {
            if ((this.insertSpatialInfoOfVectorDataCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.insertSpatialInfoOfVectorDataCompleted(this, new IxteVel.TELVATRADataService.insertSpatialInfoOfVectorDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void insertSpatialInfoOfVectorDataAsync() {
            this.insertSpatialInfoOfVectorDataAsync(null);
        }
        
        public void insertSpatialInfoOfVectorDataAsync(object userState) {
            if ((this.onBegininsertSpatialInfoOfVectorDataDelegate == null)) {
                this.onBegininsertSpatialInfoOfVectorDataDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegininsertSpatialInfoOfVectorData);
            }
            if ((this.onEndinsertSpatialInfoOfVectorDataDelegate == null)) {
                this.onEndinsertSpatialInfoOfVectorDataDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndinsertSpatialInfoOfVectorData);
            }
            if ((this.oninsertSpatialInfoOfVectorDataCompletedDelegate == null)) {
                this.oninsertSpatialInfoOfVectorDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninsertSpatialInfoOfVectorDataCompleted);
            }
            base.InvokeAsync(this.onBegininsertSpatialInfoOfVectorDataDelegate, null, this.onEndinsertSpatialInfoOfVectorDataDelegate, this.oninsertSpatialInfoOfVectorDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegininsertSpatialInfoOfRasterData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininsertSpatialInfoOfRasterData(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndinsertSpatialInfoOfRasterData(System.IAsyncResult result) {
            return base.Channel.EndinsertSpatialInfoOfRasterData(result);
        }
        
        private System.IAsyncResult OnBegininsertSpatialInfoOfRasterData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegininsertSpatialInfoOfRasterData(callback, asyncState);
        }
        
        private object[] OnEndinsertSpatialInfoOfRasterData(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndinsertSpatialInfoOfRasterData(result);
            return new object[] {
                    retVal};
        }
        
        private void OninsertSpatialInfoOfRasterDataCompleted(object state) {
            if ((this.insertSpatialInfoOfRasterDataCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.insertSpatialInfoOfRasterDataCompleted(this, new IxteVel.TELVATRADataService.insertSpatialInfoOfRasterDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void insertSpatialInfoOfRasterDataAsync() {
            this.insertSpatialInfoOfRasterDataAsync(null);
        }
        
        public void insertSpatialInfoOfRasterDataAsync(object userState) {
            if ((this.onBegininsertSpatialInfoOfRasterDataDelegate == null)) {
                this.onBegininsertSpatialInfoOfRasterDataDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegininsertSpatialInfoOfRasterData);
            }
            if ((this.onEndinsertSpatialInfoOfRasterDataDelegate == null)) {
                this.onEndinsertSpatialInfoOfRasterDataDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndinsertSpatialInfoOfRasterData);
            }
            if ((this.oninsertSpatialInfoOfRasterDataCompletedDelegate == null)) {
                this.oninsertSpatialInfoOfRasterDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninsertSpatialInfoOfRasterDataCompleted);
            }
            base.InvokeAsync(this.onBegininsertSpatialInfoOfRasterDataDelegate, null, this.onEndinsertSpatialInfoOfRasterDataDelegate, this.oninsertSpatialInfoOfRasterDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginpublishNewMosaicDataset(string mosaicDatasetName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpublishNewMosaicDataset(mosaicDatasetName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndpublishNewMosaicDataset(System.IAsyncResult result) {
            return base.Channel.EndpublishNewMosaicDataset(result);
        }
        
        private System.IAsyncResult OnBeginpublishNewMosaicDataset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string mosaicDatasetName = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginpublishNewMosaicDataset(mosaicDatasetName, callback, asyncState);
        }
        
        private object[] OnEndpublishNewMosaicDataset(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndpublishNewMosaicDataset(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpublishNewMosaicDatasetCompleted(object state) {
            if ((this.publishNewMosaicDatasetCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.publishNewMosaicDatasetCompleted(this, new IxteVel.TELVATRADataService.publishNewMosaicDatasetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void publishNewMosaicDatasetAsync(string mosaicDatasetName) {
            this.publishNewMosaicDatasetAsync(mosaicDatasetName, null);
        }
        
        public void publishNewMosaicDatasetAsync(string mosaicDatasetName, object userState) {
            if ((this.onBeginpublishNewMosaicDatasetDelegate == null)) {
                this.onBeginpublishNewMosaicDatasetDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginpublishNewMosaicDataset);
            }
            if ((this.onEndpublishNewMosaicDatasetDelegate == null)) {
                this.onEndpublishNewMosaicDatasetDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndpublishNewMosaicDataset);
            }
            if ((this.onpublishNewMosaicDatasetCompletedDelegate == null)) {
                this.onpublishNewMosaicDatasetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpublishNewMosaicDatasetCompleted);
            }
            base.InvokeAsync(this.onBeginpublishNewMosaicDatasetDelegate, new object[] {
                        mosaicDatasetName}, this.onEndpublishNewMosaicDatasetDelegate, this.onpublishNewMosaicDatasetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginpublishNewSingleImage(string imgPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpublishNewSingleImage(imgPath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IxteVel.TELVATRADataService.TELVATRADataService.EndpublishNewSingleImage(System.IAsyncResult result) {
            return base.Channel.EndpublishNewSingleImage(result);
        }
        
        private System.IAsyncResult OnBeginpublishNewSingleImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string imgPath = ((string)(inValues[0]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginpublishNewSingleImage(imgPath, callback, asyncState);
        }
        
        private object[] OnEndpublishNewSingleImage(System.IAsyncResult result) {
            string retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndpublishNewSingleImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpublishNewSingleImageCompleted(object state) {
            if ((this.publishNewSingleImageCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.publishNewSingleImageCompleted(this, new IxteVel.TELVATRADataService.publishNewSingleImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void publishNewSingleImageAsync(string imgPath) {
            this.publishNewSingleImageAsync(imgPath, null);
        }
        
        public void publishNewSingleImageAsync(string imgPath, object userState) {
            if ((this.onBeginpublishNewSingleImageDelegate == null)) {
                this.onBeginpublishNewSingleImageDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginpublishNewSingleImage);
            }
            if ((this.onEndpublishNewSingleImageDelegate == null)) {
                this.onEndpublishNewSingleImageDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndpublishNewSingleImage);
            }
            if ((this.onpublishNewSingleImageCompletedDelegate == null)) {
                this.onpublishNewSingleImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpublishNewSingleImageCompleted);
            }
            base.InvokeAsync(this.onBeginpublishNewSingleImageDelegate, new object[] {
                        imgPath}, this.onEndpublishNewSingleImageDelegate, this.onpublishNewSingleImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BegincreateMXDAndPublish(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateMXDAndPublish(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IxteVel.TELVATRADataService.TELVATRADataService.EndcreateMXDAndPublish(System.IAsyncResult result) {
            base.Channel.EndcreateMXDAndPublish(result);
        }
        
        private System.IAsyncResult OnBegincreateMXDAndPublish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BegincreateMXDAndPublish(callback, asyncState);
        }
        
        private object[] OnEndcreateMXDAndPublish(System.IAsyncResult result) {
            ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndcreateMXDAndPublish(result);
            return null;
        }
        
        private void OncreateMXDAndPublishCompleted(object state) {
            if ((this.createMXDAndPublishCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.createMXDAndPublishCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createMXDAndPublishAsync() {
            this.createMXDAndPublishAsync(null);
        }
        
        public void createMXDAndPublishAsync(object userState) {
            if ((this.onBegincreateMXDAndPublishDelegate == null)) {
                this.onBegincreateMXDAndPublishDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBegincreateMXDAndPublish);
            }
            if ((this.onEndcreateMXDAndPublishDelegate == null)) {
                this.onEndcreateMXDAndPublishDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndcreateMXDAndPublish);
            }
            if ((this.oncreateMXDAndPublishCompletedDelegate == null)) {
                this.oncreateMXDAndPublishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateMXDAndPublishCompleted);
            }
            base.InvokeAsync(this.onBegincreateMXDAndPublishDelegate, null, this.onEndcreateMXDAndPublishDelegate, this.oncreateMXDAndPublishCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IxteVel.TELVATRADataService.TELVATRADataService.BeginNHNewTaskDataPublish(string projectName, string taskName, int taskID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNHNewTaskDataPublish(projectName, taskName, taskID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IxteVel.TELVATRADataService.TELVATRADataService.EndNHNewTaskDataPublish(System.IAsyncResult result) {
            return base.Channel.EndNHNewTaskDataPublish(result);
        }
        
        private System.IAsyncResult OnBeginNHNewTaskDataPublish(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string projectName = ((string)(inValues[0]));
            string taskName = ((string)(inValues[1]));
            int taskID = ((int)(inValues[2]));
            return ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).BeginNHNewTaskDataPublish(projectName, taskName, taskID, callback, asyncState);
        }
        
        private object[] OnEndNHNewTaskDataPublish(System.IAsyncResult result) {
            bool retVal = ((IxteVel.TELVATRADataService.TELVATRADataService)(this)).EndNHNewTaskDataPublish(result);
            return new object[] {
                    retVal};
        }
        
        private void OnNHNewTaskDataPublishCompleted(object state) {
            if ((this.NHNewTaskDataPublishCompleted != null)) {
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.NHNewTaskDataPublishCompleted(this, new IxteVel.TELVATRADataService.NHNewTaskDataPublishCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void NHNewTaskDataPublishAsync(string projectName, string taskName, int taskID) {
            this.NHNewTaskDataPublishAsync(projectName, taskName, taskID, null);
        }
        
        public void NHNewTaskDataPublishAsync(string projectName, string taskName, int taskID, object userState) {
            if ((this.onBeginNHNewTaskDataPublishDelegate == null)) {
                this.onBeginNHNewTaskDataPublishDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginNHNewTaskDataPublish);
            }
            if ((this.onEndNHNewTaskDataPublishDelegate == null)) {
                this.onEndNHNewTaskDataPublishDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndNHNewTaskDataPublish);
            }
            if ((this.onNHNewTaskDataPublishCompletedDelegate == null)) {
                this.onNHNewTaskDataPublishCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNHNewTaskDataPublishCompleted);
            }
            base.InvokeAsync(this.onBeginNHNewTaskDataPublishDelegate, new object[] {
                        projectName,
                        taskName,
                        taskID}, this.onEndNHNewTaskDataPublishDelegate, this.onNHNewTaskDataPublishCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IxteVel.TELVATRADataService.TELVATRADataService CreateChannel() {
            return new TELVATRADataServiceClientChannel(this);
        }
        
        private class TELVATRADataServiceClientChannel : System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService>.ChannelBase<IxteVel.TELVATRADataService.TELVATRADataService>, IxteVel.TELVATRADataService.TELVATRADataService {
            
            public TELVATRADataServiceClientChannel(System.ServiceModel.ClientBase<IxteVel.TELVATRADataService.TELVATRADataService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("DoWork", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDoWork(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DoWork", _args, result);
            }
            
            public System.IAsyncResult BegincreateFileGDB(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("createFileGDB", _args, callback, asyncState);
                return _result;
            }
            
            public void EndcreateFileGDB(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("createFileGDB", _args, result);
            }
            
            public System.IAsyncResult BeginNHNewTaskDataProcess(string taskName, string projectName, int taskID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = taskName;
                _args[1] = projectName;
                _args[2] = taskID;
                System.IAsyncResult _result = base.BeginInvoke("NHNewTaskDataProcess", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndNHNewTaskDataProcess(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("NHNewTaskDataProcess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginreadConfigXML(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("readConfigXML", _args, callback, asyncState);
                return _result;
            }
            
            public void EndreadConfigXML(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("readConfigXML", _args, result);
            }
            
            public System.IAsyncResult BegincreateService(string mxdPath, string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = mxdPath;
                _args[1] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("createService", _args, callback, asyncState);
                return _result;
            }
            
            public string EndcreateService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("createService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginstartService(string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("startService", _args, callback, asyncState);
                return _result;
            }
            
            public string EndstartService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("startService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginstopService(string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("stopService", _args, callback, asyncState);
                return _result;
            }
            
            public string EndstopService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("stopService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginpauseService(string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("pauseService", _args, callback, asyncState);
                return _result;
            }
            
            public string EndpauseService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("pauseService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginrestartService(string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("restartService", _args, callback, asyncState);
                return _result;
            }
            
            public string EndrestartService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("restartService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegindeleteService(string serviceName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = serviceName;
                System.IAsyncResult _result = base.BeginInvoke("deleteService", _args, callback, asyncState);
                return _result;
            }
            
            public string EnddeleteService(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("deleteService", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegininsertSpatialInfoOfVectorData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("insertSpatialInfoOfVectorData", _args, callback, asyncState);
                return _result;
            }
            
            public string EndinsertSpatialInfoOfVectorData(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("insertSpatialInfoOfVectorData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegininsertSpatialInfoOfRasterData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("insertSpatialInfoOfRasterData", _args, callback, asyncState);
                return _result;
            }
            
            public string EndinsertSpatialInfoOfRasterData(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("insertSpatialInfoOfRasterData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginpublishNewMosaicDataset(string mosaicDatasetName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = mosaicDatasetName;
                System.IAsyncResult _result = base.BeginInvoke("publishNewMosaicDataset", _args, callback, asyncState);
                return _result;
            }
            
            public string EndpublishNewMosaicDataset(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("publishNewMosaicDataset", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginpublishNewSingleImage(string imgPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = imgPath;
                System.IAsyncResult _result = base.BeginInvoke("publishNewSingleImage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndpublishNewSingleImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("publishNewSingleImage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BegincreateMXDAndPublish(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("createMXDAndPublish", _args, callback, asyncState);
                return _result;
            }
            
            public void EndcreateMXDAndPublish(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("createMXDAndPublish", _args, result);
            }
            
            public System.IAsyncResult BeginNHNewTaskDataPublish(string projectName, string taskName, int taskID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = projectName;
                _args[1] = taskName;
                _args[2] = taskID;
                System.IAsyncResult _result = base.BeginInvoke("NHNewTaskDataPublish", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndNHNewTaskDataPublish(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("NHNewTaskDataPublish", _args, result)));
                return _result;
            }
        }
    }
}
