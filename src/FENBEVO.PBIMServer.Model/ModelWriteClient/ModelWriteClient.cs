namespace FENBEVO.PBIMServer.Model.ModelWriteClient {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationRecordType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Versi" +
        "on")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LockStatus", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public enum LockStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TemporaryLock = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PermanentLock = 2,
    }
    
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fenbevo.cn", ConfigurationName="ModelWriteClient.ModelWriteService")]
    public interface ModelWriteService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/GetUpdatedData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/GetUpdatedDataResponse")]
        int GetUpdatedData(out System.Collections.Generic.List<ModelData> currentDatas, out System.Collections.Generic.List<Relationship> currentRelationships, System.Collections.Generic.List<long> dataIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/LockandUpdateData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/LockandUpdateDataResponse")]
        int LockandUpdateData(out System.Collections.Generic.List<ConflictData> conflictDatas, out System.Collections.Generic.List<ModelData> currentDatas, out System.Collections.Generic.List<Relationship> currentRelationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<CheckBeforeChanged> datas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/IsLockConflictWithConflictList", ReplyAction="http://www.fenbevo.cn/ModelWriteService/IsLockConflictWithConflictListResponse")]
        int IsLockConflictWithConflictList(out System.Collections.Generic.List<ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/IsLockConflict", ReplyAction="http://www.fenbevo.cn/ModelWriteService/IsLockConflictResponse")]
        int IsLockConflict(out string errorMessage, System.Collections.Generic.List<long> dataIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/LockDatasWithConflictList", ReplyAction="http://www.fenbevo.cn/ModelWriteService/LockDatasWithConflictListResponse")]
        int LockDatasWithConflictList(out System.Collections.Generic.List<ModelData> lockModelDatas, out System.Collections.Generic.List<ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/LockDatas", ReplyAction="http://www.fenbevo.cn/ModelWriteService/LockDatasResponse")]
        int LockDatas(out System.Collections.Generic.List<ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<long> dataIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckOutAndUpdateWithConflictList", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckOutAndUpdateWithConflictListResponse")]
        int CheckOutAndUpdateWithConflictList(out System.Collections.Generic.List<HistoryData> modelDatas, out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out System.Collections.Generic.List<ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckOutAndUpdate", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckOutAndUpdateResponse")]
        int CheckOutAndUpdate(out System.Collections.Generic.List<HistoryData> modelDatas, out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<long> dataIDs, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckOutByClass", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckOutByClassResponse")]
        int CheckOutByClass(out System.Collections.Generic.List<HistoryData> modelDatas, out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out System.Collections.Generic.List<ConflictData> conflictDatas, System.Collections.Generic.List<EcClass> ecClasses, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckOutByDomainWithConflictList", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckOutByDomainWithConflictListResponse")]
        int CheckOutByDomainWithConflictList(out System.Collections.Generic.List<HistoryData> modelDatas, out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out System.Collections.Generic.List<ConflictData> conflictDatas, int domain, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/UnlockByDomain", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockByDomainResponse")]
        bool UnlockByDomain(out string errorMessage, int domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckOutByDomain", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckOutByDomainResponse")]
        int CheckOutByDomain(out System.Collections.Generic.List<HistoryData> modelDatas, out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<ModelData> lockModelDatas, out string errorMessage, int domain, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/Unlock", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockResponse")]
        bool Unlock(System.Collections.Generic.List<long> ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/RollbackVersions", ReplyAction="http://www.fenbevo.cn/ModelWriteService/RollbackVersionsResponse")]
        bool RollbackVersions(out System.Collections.Generic.List<ModelData> latestDatas, out System.Collections.Generic.List<Relationship> latestRelationships, out System.Collections.Generic.List<HistoryData> changedDatas, out System.Collections.Generic.List<HistoryRelationship> changedRelationships, int targetVersion, System.Collections.Generic.List<int> domainIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/UnlockByUser", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockByUserResponse")]
        bool UnlockByUser(int userid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/UnlockByUserAndDomain", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockByUserAndDomainResponse")]
        bool UnlockByUserAndDomain(int userid, int domainClassID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/AddDependVersion", ReplyAction="http://www.fenbevo.cn/ModelWriteService/AddDependVersionResponse")]
        string AddDependVersion(VersionDependence versionDependence);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/EditDependVersion", ReplyAction="http://www.fenbevo.cn/ModelWriteService/EditDependVersionResponse")]
        string EditDependVersion(long index, VersionDependence versionDependence);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/DeleteDependVersion", ReplyAction="http://www.fenbevo.cn/ModelWriteService/DeleteDependVersionResponse")]
        string DeleteDependVersion(long index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/GetProjectSchema", ReplyAction="http://www.fenbevo.cn/ModelWriteService/GetProjectSchemaResponse")]
        bool GetProjectSchema(out SchemaVersion version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/SetProjectSchema", ReplyAction="http://www.fenbevo.cn/ModelWriteService/SetProjectSchemaResponse")]
        bool SetProjectSchema(SchemaVersion version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/GetCurrentData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/GetCurrentDataResponse")]
        bool GetCurrentData(out System.Collections.Generic.List<ModelData> datas, out System.Collections.Generic.List<Relationship> relationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/GetHistoryData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/GetHistoryDataResponse")]
        bool GetHistoryData(out System.Collections.Generic.List<HistoryData> datas, out System.Collections.Generic.List<HistoryRelationship> relationships, int versionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/SetHistoryData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/SetHistoryDataResponse")]
        bool SetHistoryData(System.Collections.Generic.List<HistoryData> datas, System.Collections.Generic.List<HistoryRelationship> relationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/SetCurrentData", ReplyAction="http://www.fenbevo.cn/ModelWriteService/SetCurrentDataResponse")]
        bool SetCurrentData(System.Collections.Generic.List<ModelData> datas, System.Collections.Generic.List<Relationship> relationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/LockStorey", ReplyAction="http://www.fenbevo.cn/ModelWriteService/LockStoreyResponse")]
        bool LockStorey(out string reason, int domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/UnlockStorey", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockStoreyResponse")]
        bool UnlockStorey(out string reason, int domain);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.fenbevo.cn/ModelWriteService/UnlockStoreyByForce", ReplyAction = "http://www.fenbevo.cn/ModelWriteService/UnlockStoreyByForceResponse")]
        bool UnlockStoreyByForce(out string reason, int domain);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/CheckStoreyOccupation", ReplyAction="http://www.fenbevo.cn/ModelWriteService/CheckStoreyOccupationResponse")]
        bool CheckStoreyOccupation(out string reason, int domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/LockResource", ReplyAction="http://www.fenbevo.cn/ModelWriteService/LockResourceResponse")]
        bool LockResource(System.Collections.Generic.List<ResourceLock> resourceLocks);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/UnlockResource", ReplyAction="http://www.fenbevo.cn/ModelWriteService/UnlockResourceResponse")]
        bool UnlockResource(System.Collections.Generic.List<ResourceLock> resourceLocks);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/ReleaseResource", ReplyAction="http://www.fenbevo.cn/ModelWriteService/ReleaseResourceResponse")]
        bool ReleaseResource();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelWriteService/ChangeResource", ReplyAction="http://www.fenbevo.cn/ModelWriteService/ChangeResourceResponse")]
        bool ChangeResource(System.Collections.Generic.List<ResourceLock> resourceLocks);
    }
}
