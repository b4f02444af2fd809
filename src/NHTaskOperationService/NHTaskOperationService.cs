namespace IxteVel.NHTaskOperationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="NHTaskOperationService.NHTaskOperationService")]
    public interface NHTaskOperationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/subFolders", ReplyAction="urn:NHTaskOperationService/subFoldersResponse")]
        System.IAsyncResult BeginsubFolders(string path, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndsubFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/ListFiles", ReplyAction="urn:NHTaskOperationService/ListFilesResponse")]
        System.IAsyncResult BeginListFiles(System.IO.FileSystemInfo info, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndListFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/InsertTask", ReplyAction="urn:NHTaskOperationService/InsertTaskResponse")]
        System.IAsyncResult BeginInsertTask(int projectID, int taskID, string taskName, int state, string fileStructure, System.AsyncCallback callback, object asyncState);
        
        void EndInsertTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/UploadTaskTypes", ReplyAction="urn:NHTaskOperationService/UploadTaskTypesResponse")]
        System.IAsyncResult BeginUploadTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EndUploadTaskTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/syncTaskTypes", ReplyAction="urn:NHTaskOperationService/syncTaskTypesResponse")]
        System.IAsyncResult BeginsyncTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EndsyncTaskTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/DeleteTaskTypes", ReplyAction="urn:NHTaskOperationService/DeleteTaskTypesResponse")]
        System.IAsyncResult BeginDeleteTaskTypes(int taskID, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteTaskTypes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/getChineseName", ReplyAction="urn:NHTaskOperationService/getChineseNameResponse")]
        System.IAsyncResult BegingetChineseName(string Result_subFolderName, System.AsyncCallback callback, object asyncState);
        
        string EndgetChineseName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/mosicInsert", ReplyAction="urn:NHTaskOperationService/mosicInsertResponse")]
        System.IAsyncResult BeginmosicInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState);
        
        void EndmosicInsert(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/fileInsert", ReplyAction="urn:NHTaskOperationService/fileInsertResponse")]
        System.IAsyncResult BeginfileInsert(string Result_subFolderName, int taskID, string taskName, string projectName, string ftpPath, System.AsyncCallback callback, object asyncState);
        
        void EndfileInsert(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/hasResult", ReplyAction="urn:NHTaskOperationService/hasResultResponse")]
        System.IAsyncResult BeginhasResult(System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        bool EndhasResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/uploadOver", ReplyAction="urn:NHTaskOperationService/uploadOverResponse")]
        System.IAsyncResult BeginuploadOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EnduploadOver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/deleteOver", ReplyAction="urn:NHTaskOperationService/deleteOverResponse")]
        System.IAsyncResult BegindeleteOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EnddeleteOver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/syncOver", ReplyAction="urn:NHTaskOperationService/syncOverResponse")]
        System.IAsyncResult BeginsyncOver(bool suc, string projectName, string taskName, System.Collections.ObjectModel.ObservableCollection<IxteVel.NHTaskOperationService.enum_DataType> structure, System.AsyncCallback callback, object asyncState);
        
        void EndsyncOver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:NHTaskOperationService/hasAcess", ReplyAction="urn:NHTaskOperationService/hasAcessResponse")]
        System.IAsyncResult BeginhasAcess(string userName, string password, System.AsyncCallback callback, object asyncState);
        
        bool EndhasAcess(System.IAsyncResult result);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="enum_DataType", Namespace="http://schemas.datacontract.org/2004/07/IxteVel.Web.unified")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum enum_DataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AeroPlan = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogFiles = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pretreatment = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RawDATA = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadMe = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Results = 5,
    }
}
