namespace IxteVel.NHTaskOperationService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class subFoldersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public subFoldersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ListFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ListFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class getChineseNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public getChineseNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class hasResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public hasResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class hasAcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public hasAcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class NHTaskOperationServiceClient : System.ServiceModel.ClientBase<NHTaskOperationService>, NHTaskOperationService {
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginsubFoldersDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndsubFoldersDelegate;
        
        private System.Threading.SendOrPostCallback onsubFoldersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginListFilesDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndListFilesDelegate;
        
        private System.Threading.SendOrPostCallback onListFilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginInsertTaskDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndInsertTaskDelegate;
        
        private System.Threading.SendOrPostCallback onInsertTaskCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginUploadTaskTypesDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndUploadTaskTypesDelegate;
        
        private System.Threading.SendOrPostCallback onUploadTaskTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginsyncTaskTypesDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndsyncTaskTypesDelegate;
        
        private System.Threading.SendOrPostCallback onsyncTaskTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginDeleteTaskTypesDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndDeleteTaskTypesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTaskTypesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBegingetChineseNameDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndgetChineseNameDelegate;
        
        private System.Threading.SendOrPostCallback ongetChineseNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginmosicInsertDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndmosicInsertDelegate;
        
        private System.Threading.SendOrPostCallback onmosicInsertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginfileInsertDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndfileInsertDelegate;
        
        private System.Threading.SendOrPostCallback onfileInsertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginhasResultDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndhasResultDelegate;
        
        private System.Threading.SendOrPostCallback onhasResultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginuploadOverDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEnduploadOverDelegate;
        
        private System.Threading.SendOrPostCallback onuploadOverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBegindeleteOverDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEnddeleteOverDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteOverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginsyncOverDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndsyncOverDelegate;
        
        private System.Threading.SendOrPostCallback onsyncOverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginhasAcessDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndhasAcessDelegate;
        
        private System.Threading.SendOrPostCallback onhasAcessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public NHTaskOperationServiceClient() {
        }
        
        public NHTaskOperationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NHTaskOperationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NHTaskOperationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NHTaskOperationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// 发生 subFolders 操作完成时。
        /// </summary>
        public event System.EventHandler<subFoldersCompletedEventArgs> subFoldersCompleted;
        
        /// <summary>
        /// 发生 ListFiles 操作完成时。
        /// </summary>
        public event System.EventHandler<ListFilesCompletedEventArgs> ListFilesCompleted;
        
        /// <summary>
        /// 发生 InsertTask 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> InsertTaskCompleted;
        
        /// <summary>
        /// 发生 UploadTaskTypes 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UploadTaskTypesCompleted;
        
        /// <summary>
        /// 发生 syncTaskTypes 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> syncTaskTypesCompleted;
        
        /// <summary>
        /// 发生 DeleteTaskTypes 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTaskTypesCompleted;
        
        /// <summary>
        /// 发生 getChineseName 操作完成时。
        /// </summary>
        public event System.EventHandler<getChineseNameCompletedEventArgs> getChineseNameCompleted;
        
        /// <summary>
        /// 发生 mosicInsert 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> mosicInsertCompleted;
        
        /// <summary>
        /// 发生 fileInsert 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> fileInsertCompleted;
        
        /// <summary>
        /// 发生 hasResult 操作完成时。
        /// </summary>
        public event System.EventHandler<hasResultCompletedEventArgs> hasResultCompleted;
        
        /// <summary>
        /// 发生 uploadOver 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> uploadOverCompleted;
        
        /// <summary>
        /// 发生 deleteOver 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> deleteOverCompleted;
        
        /// <summary>
        /// 发生 syncOver 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> syncOverCompleted;
        
        /// <summary>
        /// 发生 hasAcess 操作完成时。
        /// </summary>
        public event System.EventHandler<hasAcessCompletedEventArgs> hasAcessCompleted;
        
        /// <summary>
        /// 发生 Open 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <summary>
        /// 发生 Close 操作完成时。
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginsubFolders(string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsubFolders(path, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> NHTaskOperationService.EndsubFolders(System.IAsyncResult result) {
            return base.Channel.EndsubFolders(result);
        }
        
        private System.IAsyncResult OnBeginsubFolders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return ((NHTaskOperationService)(this)).BeginsubFolders(path, callback, asyncState);
        }
        
        private object[] OnEndsubFolders(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((NHTaskOperationService)(this)).EndsubFolders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsubFoldersCompleted(object state) {
            if ((this.subFoldersCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.subFoldersCompleted(this, new subFoldersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void subFoldersAsync(string path) {
            this.subFoldersAsync(path, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void subFoldersAsync(string path, object userState) {
            if ((this.onBeginsubFoldersDelegate == null)) {
                this.onBeginsubFoldersDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginsubFolders);
            }
            if ((this.onEndsubFoldersDelegate == null)) {
                this.onEndsubFoldersDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndsubFolders);
            }
            if ((this.onsubFoldersCompletedDelegate == null)) {
                this.onsubFoldersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsubFoldersCompleted);
            }
            base.InvokeAsync(this.onBeginsubFoldersDelegate, new object[] {
                        path}, this.onEndsubFoldersDelegate, this.onsubFoldersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginListFiles(System.IO.FileSystemInfo info, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListFiles(info, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> NHTaskOperationService.EndListFiles(System.IAsyncResult result) {
            return base.Channel.EndListFiles(result);
        }
        
        private System.IAsyncResult OnBeginListFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.IO.FileSystemInfo info = ((System.IO.FileSystemInfo)(inValues[0]));
            return ((NHTaskOperationService)(this)).BeginListFiles(info, callback, asyncState);
        }
        
        private object[] OnEndListFiles(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((NHTaskOperationService)(this)).EndListFiles(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListFilesCompleted(object state) {
            if ((this.ListFilesCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ListFilesCompleted(this, new ListFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListFilesAsync(System.IO.FileSystemInfo info) {
            this.ListFilesAsync(info, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void ListFilesAsync(System.IO.FileSystemInfo info, object userState) {
            if ((this.onBeginListFilesDelegate == null)) {
                this.onBeginListFilesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginListFiles);
            }
            if ((this.onEndListFilesDelegate == null)) {
                this.onEndListFilesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndListFiles);
            }
            if ((this.onListFilesCompletedDelegate == null)) {
                this.onListFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListFilesCompleted);
            }
            base.InvokeAsync(this.onBeginListFilesDelegate, new object[] {
                        info}, this.onEndListFilesDelegate, this.onListFilesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginInsertTask(int projectID, int taskID, string taskName, int state, string fileStructure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertTask(projectID, taskID, taskName, state, fileStructure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndInsertTask(System.IAsyncResult result) {
            base.Channel.EndInsertTask(result);
        }
        
        private System.IAsyncResult OnBeginInsertTask(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int projectID = ((int)(inValues[0]));
            int taskID = ((int)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            int state = ((int)(inValues[3]));
            string fileStructure = ((string)(inValues[4]));
            return ((NHTaskOperationService)(this)).BeginInsertTask(projectID, taskID, taskName, state, fileStructure, callback, asyncState);
        }
        
        private object[] OnEndInsertTask(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndInsertTask(result);
            return null;
        }
        
        private void OnInsertTaskCompleted(object state) {
            if ((this.InsertTaskCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertTaskAsync(int projectID, int taskID, string taskName, int state, string fileStructure) {
            this.InsertTaskAsync(projectID, taskID, taskName, state, fileStructure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void InsertTaskAsync(int projectID, int taskID, string taskName, int state, string fileStructure, object userState) {
            if ((this.onBeginInsertTaskDelegate == null)) {
                this.onBeginInsertTaskDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginInsertTask);
            }
            if ((this.onEndInsertTaskDelegate == null)) {
                this.onEndInsertTaskDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndInsertTask);
            }
            if ((this.onInsertTaskCompletedDelegate == null)) {
                this.onInsertTaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertTaskCompleted);
            }
            base.InvokeAsync(this.onBeginInsertTaskDelegate, new object[] {
                        projectID,
                        taskID,
                        taskName,
                        state,
                        fileStructure}, this.onEndInsertTaskDelegate, this.onInsertTaskCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginUploadTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadTaskTypes(taskID, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndUploadTaskTypes(System.IAsyncResult result) {
            base.Channel.EndUploadTaskTypes(result);
        }
        
        private System.IAsyncResult OnBeginUploadTaskTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int taskID = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[1]));
            return ((NHTaskOperationService)(this)).BeginUploadTaskTypes(taskID, structure, callback, asyncState);
        }
        
        private object[] OnEndUploadTaskTypes(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndUploadTaskTypes(result);
            return null;
        }
        
        private void OnUploadTaskTypesCompleted(object state) {
            if ((this.UploadTaskTypesCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadTaskTypesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.UploadTaskTypesAsync(taskID, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void UploadTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginUploadTaskTypesDelegate == null)) {
                this.onBeginUploadTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginUploadTaskTypes);
            }
            if ((this.onEndUploadTaskTypesDelegate == null)) {
                this.onEndUploadTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndUploadTaskTypes);
            }
            if ((this.onUploadTaskTypesCompletedDelegate == null)) {
                this.onUploadTaskTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadTaskTypesCompleted);
            }
            base.InvokeAsync(this.onBeginUploadTaskTypesDelegate, new object[] {
                        taskID,
                        structure}, this.onEndUploadTaskTypesDelegate, this.onUploadTaskTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginsyncTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsyncTaskTypes(taskID, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndsyncTaskTypes(System.IAsyncResult result) {
            base.Channel.EndsyncTaskTypes(result);
        }
        
        private System.IAsyncResult OnBeginsyncTaskTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int taskID = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[1]));
            return ((NHTaskOperationService)(this)).BeginsyncTaskTypes(taskID, structure, callback, asyncState);
        }
        
        private object[] OnEndsyncTaskTypes(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndsyncTaskTypes(result);
            return null;
        }
        
        private void OnsyncTaskTypesCompleted(object state) {
            if ((this.syncTaskTypesCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.syncTaskTypesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void syncTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.syncTaskTypesAsync(taskID, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void syncTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginsyncTaskTypesDelegate == null)) {
                this.onBeginsyncTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginsyncTaskTypes);
            }
            if ((this.onEndsyncTaskTypesDelegate == null)) {
                this.onEndsyncTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndsyncTaskTypes);
            }
            if ((this.onsyncTaskTypesCompletedDelegate == null)) {
                this.onsyncTaskTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsyncTaskTypesCompleted);
            }
            base.InvokeAsync(this.onBeginsyncTaskTypesDelegate, new object[] {
                        taskID,
                        structure}, this.onEndsyncTaskTypesDelegate, this.onsyncTaskTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginDeleteTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTaskTypes(taskID, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndDeleteTaskTypes(System.IAsyncResult result) {
            base.Channel.EndDeleteTaskTypes(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTaskTypes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int taskID = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[1]));
            return ((NHTaskOperationService)(this)).BeginDeleteTaskTypes(taskID, structure, callback, asyncState);
        }
        
        private object[] OnEndDeleteTaskTypes(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndDeleteTaskTypes(result);
            return null;
        }
        
        private void OnDeleteTaskTypesCompleted(object state) {
            if ((this.DeleteTaskTypesCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTaskTypesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.DeleteTaskTypesAsync(taskID, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void DeleteTaskTypesAsync(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginDeleteTaskTypesDelegate == null)) {
                this.onBeginDeleteTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginDeleteTaskTypes);
            }
            if ((this.onEndDeleteTaskTypesDelegate == null)) {
                this.onEndDeleteTaskTypesDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndDeleteTaskTypes);
            }
            if ((this.onDeleteTaskTypesCompletedDelegate == null)) {
                this.onDeleteTaskTypesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTaskTypesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTaskTypesDelegate, new object[] {
                        taskID,
                        structure}, this.onEndDeleteTaskTypesDelegate, this.onDeleteTaskTypesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BegingetChineseName(string Result_subFolderName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetChineseName(Result_subFolderName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string NHTaskOperationService.EndgetChineseName(System.IAsyncResult result) {
            return base.Channel.EndgetChineseName(result);
        }
        
        private System.IAsyncResult OnBegingetChineseName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Result_subFolderName = ((string)(inValues[0]));
            return ((NHTaskOperationService)(this)).BegingetChineseName(Result_subFolderName, callback, asyncState);
        }
        
        private object[] OnEndgetChineseName(System.IAsyncResult result) {
            string retVal = ((NHTaskOperationService)(this)).EndgetChineseName(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetChineseNameCompleted(object state) {
            if ((this.getChineseNameCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.getChineseNameCompleted(this, new getChineseNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getChineseNameAsync(string Result_subFolderName) {
            this.getChineseNameAsync(Result_subFolderName, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void getChineseNameAsync(string Result_subFolderName, object userState) {
            if ((this.onBegingetChineseNameDelegate == null)) {
                this.onBegingetChineseNameDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBegingetChineseName);
            }
            if ((this.onEndgetChineseNameDelegate == null)) {
                this.onEndgetChineseNameDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndgetChineseName);
            }
            if ((this.ongetChineseNameCompletedDelegate == null)) {
                this.ongetChineseNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetChineseNameCompleted);
            }
            base.InvokeAsync(this.onBegingetChineseNameDelegate, new object[] {
                        Result_subFolderName}, this.onEndgetChineseNameDelegate, this.ongetChineseNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginmosicInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmosicInsert(Result_subFolderName, taskID, taskName, projectName, ftpPath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndmosicInsert(System.IAsyncResult result) {
            base.Channel.EndmosicInsert(result);
        }
        
        private System.IAsyncResult OnBeginmosicInsert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Result_subFolderName = ((string)(inValues[0]));
            int taskID = ((int)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            string projectName = ((string)(inValues[3]));
            string ftpPath = ((string)(inValues[4]));
            return ((NHTaskOperationService)(this)).BeginmosicInsert(Result_subFolderName, taskID, taskName, projectName, ftpPath, callback, asyncState);
        }
        
        private object[] OnEndmosicInsert(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndmosicInsert(result);
            return null;
        }
        
        private void OnmosicInsertCompleted(object state) {
            if ((this.mosicInsertCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.mosicInsertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void mosicInsertAsync(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath) {
            this.mosicInsertAsync(Result_subFolderName, taskID, taskName, projectName, ftpPath, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void mosicInsertAsync(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, object userState) {
            if ((this.onBeginmosicInsertDelegate == null)) {
                this.onBeginmosicInsertDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginmosicInsert);
            }
            if ((this.onEndmosicInsertDelegate == null)) {
                this.onEndmosicInsertDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndmosicInsert);
            }
            if ((this.onmosicInsertCompletedDelegate == null)) {
                this.onmosicInsertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmosicInsertCompleted);
            }
            base.InvokeAsync(this.onBeginmosicInsertDelegate, new object[] {
                        Result_subFolderName,
                        taskID,
                        taskName,
                        projectName,
                        ftpPath}, this.onEndmosicInsertDelegate, this.onmosicInsertCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginfileInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginfileInsert(Result_subFolderName, taskID, taskName, projectName, ftpPath, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndfileInsert(System.IAsyncResult result) {
            base.Channel.EndfileInsert(result);
        }
        
        private System.IAsyncResult OnBeginfileInsert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Result_subFolderName = ((string)(inValues[0]));
            int taskID = ((int)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            string projectName = ((string)(inValues[3]));
            string ftpPath = ((string)(inValues[4]));
            return ((NHTaskOperationService)(this)).BeginfileInsert(Result_subFolderName, taskID, taskName, projectName, ftpPath, callback, asyncState);
        }
        
        private object[] OnEndfileInsert(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndfileInsert(result);
            return null;
        }
        
        private void OnfileInsertCompleted(object state) {
            if ((this.fileInsertCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.fileInsertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void fileInsertAsync(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath) {
            this.fileInsertAsync(Result_subFolderName, taskID, taskName, projectName, ftpPath, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void fileInsertAsync(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, object userState) {
            if ((this.onBeginfileInsertDelegate == null)) {
                this.onBeginfileInsertDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginfileInsert);
            }
            if ((this.onEndfileInsertDelegate == null)) {
                this.onEndfileInsertDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndfileInsert);
            }
            if ((this.onfileInsertCompletedDelegate == null)) {
                this.onfileInsertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnfileInsertCompleted);
            }
            base.InvokeAsync(this.onBeginfileInsertDelegate, new object[] {
                        Result_subFolderName,
                        taskID,
                        taskName,
                        projectName,
                        ftpPath}, this.onEndfileInsertDelegate, this.onfileInsertCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginhasResult(System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginhasResult(structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NHTaskOperationService.EndhasResult(System.IAsyncResult result) {
            return base.Channel.EndhasResult(result);
        }
        
        private System.IAsyncResult OnBeginhasResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[0]));
            return ((NHTaskOperationService)(this)).BeginhasResult(structure, callback, asyncState);
        }
        
        private object[] OnEndhasResult(System.IAsyncResult result) {
            bool retVal = ((NHTaskOperationService)(this)).EndhasResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnhasResultCompleted(object state) {
            if ((this.hasResultCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.hasResultCompleted(this, new hasResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void hasResultAsync(System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.hasResultAsync(structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void hasResultAsync(System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginhasResultDelegate == null)) {
                this.onBeginhasResultDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginhasResult);
            }
            if ((this.onEndhasResultDelegate == null)) {
                this.onEndhasResultDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndhasResult);
            }
            if ((this.onhasResultCompletedDelegate == null)) {
                this.onhasResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnhasResultCompleted);
            }
            base.InvokeAsync(this.onBeginhasResultDelegate, new object[] {
                        structure}, this.onEndhasResultDelegate, this.onhasResultCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginuploadOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginuploadOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EnduploadOver(System.IAsyncResult result) {
            base.Channel.EnduploadOver(result);
        }
        
        private System.IAsyncResult OnBeginuploadOver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool suc = ((bool)(inValues[0]));
            string projectName = ((string)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[3]));
            return ((NHTaskOperationService)(this)).BeginuploadOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        private object[] OnEnduploadOver(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EnduploadOver(result);
            return null;
        }
        
        private void OnuploadOverCompleted(object state) {
            if ((this.uploadOverCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadOverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void uploadOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.uploadOverAsync(suc, projectName, taskName, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void uploadOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginuploadOverDelegate == null)) {
                this.onBeginuploadOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginuploadOver);
            }
            if ((this.onEnduploadOverDelegate == null)) {
                this.onEnduploadOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEnduploadOver);
            }
            if ((this.onuploadOverCompletedDelegate == null)) {
                this.onuploadOverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuploadOverCompleted);
            }
            base.InvokeAsync(this.onBeginuploadOverDelegate, new object[] {
                        suc,
                        projectName,
                        taskName,
                        structure}, this.onEnduploadOverDelegate, this.onuploadOverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BegindeleteOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EnddeleteOver(System.IAsyncResult result) {
            base.Channel.EnddeleteOver(result);
        }
        
        private System.IAsyncResult OnBegindeleteOver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool suc = ((bool)(inValues[0]));
            string projectName = ((string)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[3]));
            return ((NHTaskOperationService)(this)).BegindeleteOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        private object[] OnEnddeleteOver(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EnddeleteOver(result);
            return null;
        }
        
        private void OndeleteOverCompleted(object state) {
            if ((this.deleteOverCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteOverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.deleteOverAsync(suc, projectName, taskName, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void deleteOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBegindeleteOverDelegate == null)) {
                this.onBegindeleteOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBegindeleteOver);
            }
            if ((this.onEnddeleteOverDelegate == null)) {
                this.onEnddeleteOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEnddeleteOver);
            }
            if ((this.ondeleteOverCompletedDelegate == null)) {
                this.ondeleteOverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteOverCompleted);
            }
            base.InvokeAsync(this.onBegindeleteOverDelegate, new object[] {
                        suc,
                        projectName,
                        taskName,
                        structure}, this.onEnddeleteOverDelegate, this.ondeleteOverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginsyncOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsyncOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void NHTaskOperationService.EndsyncOver(System.IAsyncResult result) {
            base.Channel.EndsyncOver(result);
        }
        
        private System.IAsyncResult OnBeginsyncOver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool suc = ((bool)(inValues[0]));
            string projectName = ((string)(inValues[1]));
            string taskName = ((string)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure = ((System.Collections.ObjectModel.ObservableCollection<enum_DataType>)(inValues[3]));
            return ((NHTaskOperationService)(this)).BeginsyncOver(suc, projectName, taskName, structure, callback, asyncState);
        }
        
        private object[] OnEndsyncOver(System.IAsyncResult result) {
            ((NHTaskOperationService)(this)).EndsyncOver(result);
            return null;
        }
        
        private void OnsyncOverCompleted(object state) {
            if ((this.syncOverCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.syncOverCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void syncOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure) {
            this.syncOverAsync(suc, projectName, taskName, structure, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void syncOverAsync(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, object userState) {
            if ((this.onBeginsyncOverDelegate == null)) {
                this.onBeginsyncOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginsyncOver);
            }
            if ((this.onEndsyncOverDelegate == null)) {
                this.onEndsyncOverDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndsyncOver);
            }
            if ((this.onsyncOverCompletedDelegate == null)) {
                this.onsyncOverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsyncOverCompleted);
            }
            base.InvokeAsync(this.onBeginsyncOverDelegate, new object[] {
                        suc,
                        projectName,
                        taskName,
                        structure}, this.onEndsyncOverDelegate, this.onsyncOverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NHTaskOperationService.BeginhasAcess(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginhasAcess(userName, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool NHTaskOperationService.EndhasAcess(System.IAsyncResult result) {
            return base.Channel.EndhasAcess(result);
        }
        
        private System.IAsyncResult OnBeginhasAcess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return ((NHTaskOperationService)(this)).BeginhasAcess(userName, password, callback, asyncState);
        }
        
        private object[] OnEndhasAcess(System.IAsyncResult result) {
            bool retVal = ((NHTaskOperationService)(this)).EndhasAcess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnhasAcessCompleted(object state) {
            if ((this.hasAcessCompleted != null)) {
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.hasAcessCompleted(this, new hasAcessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void hasAcessAsync(string userName, string password) {
            this.hasAcessAsync(userName, password, null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void hasAcessAsync(string userName, string password, object userState) {
            if ((this.onBeginhasAcessDelegate == null)) {
                this.onBeginhasAcessDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginhasAcess);
            }
            if ((this.onEndhasAcessDelegate == null)) {
                this.onEndhasAcessDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndhasAcess);
            }
            if ((this.onhasAcessCompletedDelegate == null)) {
                this.onhasAcessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnhasAcessCompleted);
            }
            base.InvokeAsync(this.onBeginhasAcessDelegate, new object[] {
                        userName,
                        password}, this.onEndhasAcessDelegate, this.onhasAcessCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<NHTaskOperationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <param name="userState">异步操作的用户提供的单一状态。</param>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<NHTaskOperationService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override NHTaskOperationService CreateChannel() {
            return new NHTaskOperationServiceClientChannel(this);
        }
        
        private class NHTaskOperationServiceClientChannel : System.ServiceModel.ClientBase<NHTaskOperationService>.ChannelBase<NHTaskOperationService>, NHTaskOperationService {
            
            public NHTaskOperationServiceClientChannel(System.ServiceModel.ClientBase<NHTaskOperationService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginsubFolders(string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = path;
                System.IAsyncResult _result = base.BeginInvoke("subFolders", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndsubFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("subFolders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListFiles(System.IO.FileSystemInfo info, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = info;
                System.IAsyncResult _result = base.BeginInvoke("ListFiles", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndListFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("ListFiles", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertTask(int projectID, int taskID, string taskName, int state, string fileStructure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = projectID;
                _args[1] = taskID;
                _args[2] = taskName;
                _args[3] = state;
                _args[4] = fileStructure;
                System.IAsyncResult _result = base.BeginInvoke("InsertTask", _args, callback, asyncState);
                return _result;
            }
            
            public void EndInsertTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("InsertTask", _args, result);
            }

            public System.IAsyncResult BeginUploadTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = taskID;
                _args[1] = structure;
                System.IAsyncResult _result = base.BeginInvoke("UploadTaskTypes", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUploadTaskTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UploadTaskTypes", _args, result);
            }
            
            public System.IAsyncResult BeginsyncTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = taskID;
                _args[1] = structure;
                System.IAsyncResult _result = base.BeginInvoke("syncTaskTypes", _args, callback, asyncState);
                return _result;
            }
            
            public void EndsyncTaskTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("syncTaskTypes", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = taskID;
                _args[1] = structure;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTaskTypes", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteTaskTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTaskTypes", _args, result);
            }
            
            public System.IAsyncResult BegingetChineseName(string Result_subFolderName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Result_subFolderName;
                System.IAsyncResult _result = base.BeginInvoke("getChineseName", _args, callback, asyncState);
                return _result;
            }
            
            public string EndgetChineseName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("getChineseName", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginmosicInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = Result_subFolderName;
                _args[1] = taskID;
                _args[2] = taskName;
                _args[3] = projectName;
                _args[4] = ftpPath;
                System.IAsyncResult _result = base.BeginInvoke("mosicInsert", _args, callback, asyncState);
                return _result;
            }
            
            public void EndmosicInsert(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("mosicInsert", _args, result);
            }
            
            public System.IAsyncResult BeginfileInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = Result_subFolderName;
                _args[1] = taskID;
                _args[2] = taskName;
                _args[3] = projectName;
                _args[4] = ftpPath;
                System.IAsyncResult _result = base.BeginInvoke("fileInsert", _args, callback, asyncState);
                return _result;
            }
            
            public void EndfileInsert(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("fileInsert", _args, result);
            }
            
            public System.IAsyncResult BeginhasResult(System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = structure;
                System.IAsyncResult _result = base.BeginInvoke("hasResult", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndhasResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("hasResult", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginuploadOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = suc;
                _args[1] = projectName;
                _args[2] = taskName;
                _args[3] = structure;
                System.IAsyncResult _result = base.BeginInvoke("uploadOver", _args, callback, asyncState);
                return _result;
            }
            
            public void EnduploadOver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("uploadOver", _args, result);
            }
            
            public System.IAsyncResult BegindeleteOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = suc;
                _args[1] = projectName;
                _args[2] = taskName;
                _args[3] = structure;
                System.IAsyncResult _result = base.BeginInvoke("deleteOver", _args, callback, asyncState);
                return _result;
            }
            
            public void EnddeleteOver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("deleteOver", _args, result);
            }
            
            public System.IAsyncResult BeginsyncOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<enum_DataType> structure, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = suc;
                _args[1] = projectName;
                _args[2] = taskName;
                _args[3] = structure;
                System.IAsyncResult _result = base.BeginInvoke("syncOver", _args, callback, asyncState);
                return _result;
            }
            
            public void EndsyncOver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("syncOver", _args, result);
            }
            
            public System.IAsyncResult BeginhasAcess(string userName, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userName;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("hasAcess", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndhasAcess(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("hasAcess", _args, result)));
                return _result;
            }
        }
    }
}
