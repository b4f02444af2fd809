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
}
