namespace FENBEVO.PBIMServer.Model.ModelUploadClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelationshipType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public enum RelationshipType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contain = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assemble = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dependence = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reference = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incidence = 4,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationRecordType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Ver" +
        "sion")]
    public enum OperationRecordType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modify = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unchange = 3,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommandType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectMode" +
        "l")]
    public enum CommandType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADD = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEL = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MOD = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fenbevo.cn", ConfigurationName="ModelUploadClient.ModelUploadService")]
    public interface ModelUploadService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/UploadCommands", ReplyAction="http://www.fenbevo.cn/ModelUploadService/UploadCommandsResponse")]
        FENBEVO.PBIMServer.Model.ModelUploadClient.FileTransfer UploadCommands(FENBEVO.PBIMServer.Model.ModelUploadClient.FileTransfer fileInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/ExecuteCommands", ReplyAction="http://www.fenbevo.cn/ModelUploadService/ExecuteCommandsResponse")]
        int ExecuteCommands(string keyToken, string operationType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/DownloadCommands", ReplyAction="http://www.fenbevo.cn/ModelUploadService/DownloadCommandsResponse")]
        FENBEVO.PBIMServer.Model.ModelUploadClient.FileTransfer DownloadCommands(FENBEVO.PBIMServer.Model.ModelUploadClient.FileTransfer fileInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/CheckIn", ReplyAction="http://www.fenbevo.cn/ModelUploadService/CheckInResponse")]
        int CheckIn(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ModelDataCommand> cmds, string desc, bool unlock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/CheckSingletonClass", ReplyAction="http://www.fenbevo.cn/ModelUploadService/CheckSingletonClassResponse")]
        bool CheckSingletonClass(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.SingletonClass> conflictSingletonClasses, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.SingletonClass> singletonClasses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/CheckResourceClass", ReplyAction="http://www.fenbevo.cn/ModelUploadService/CheckResourceClassResponse")]
        bool CheckResourceClass(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ResourceClass> conflictResourceClasses, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ResourceClass> resourceClasses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/CheckInWithResourceLock", ReplyAction="http://www.fenbevo.cn/ModelUploadService/CheckInWithResourceLockResponse")]
        int CheckInWithResourceLock(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.SingletonClass> conflictSingletonClasses, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ResourceClass> conflictResourceClasses, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ModelDataCommand> cmds, string desc, bool unlock, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ModelUploadServiceSingletonClassCommand> singletonClassCommands, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelUploadClient.ModelUploadServiceResouceClassCommand> resouceClassCommands, string requestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelUploadService/CheckInStatus", ReplyAction="http://www.fenbevo.cn/ModelUploadService/CheckInStatusResponse")]
        FENBEVO.PBIMServer.Model.ModelUploadClient.CheckInRequestRecord CheckInStatus(string requestId);
    }
}
