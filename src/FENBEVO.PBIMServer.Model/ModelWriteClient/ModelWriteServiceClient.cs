namespace FENBEVO.PBIMServer.Model.ModelWriteClient
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ModelWriteServiceClient : System.ServiceModel.ClientBase<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelWriteService>, FENBEVO.PBIMServer.Model.ModelWriteClient.ModelWriteService {
        
        public ModelWriteServiceClient() {
        }
        
        public ModelWriteServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ModelWriteServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelWriteServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelWriteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetUpdatedData(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships, System.Collections.Generic.List<long> dataIDs) {
            return base.Channel.GetUpdatedData(out currentDatas, out currentRelationships, dataIDs);
        }
        
        public int LockandUpdateData(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.CheckBeforeChanged> datas) {
            return base.Channel.LockandUpdateData(out conflictDatas, out currentDatas, out currentRelationships, out lockModelDatas, out errorMessage, datas);
        }
        
        public int IsLockConflictWithConflictList(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs) {
            return base.Channel.IsLockConflictWithConflictList(out conflictDatas, dataIDs);
        }
        
        public int IsLockConflict(out string errorMessage, System.Collections.Generic.List<long> dataIDs) {
            return base.Channel.IsLockConflict(out errorMessage, dataIDs);
        }
        
        public int LockDatasWithConflictList(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs) {
            return base.Channel.LockDatasWithConflictList(out lockModelDatas, out conflictDatas, dataIDs);
        }
        
        public int LockDatas(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<long> dataIDs) {
            return base.Channel.LockDatas(out lockModelDatas, out errorMessage, dataIDs);
        }
        
        public int CheckOutAndUpdateWithConflictList(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> modelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, System.Collections.Generic.List<long> dataIDs, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships) {
            return base.Channel.CheckOutAndUpdateWithConflictList(out modelDatas, out relationships, out lockModelDatas, out conflictDatas, dataIDs, currentDatas, currentRelationships);
        }
        
        public int CheckOutAndUpdate(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> modelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out string errorMessage, System.Collections.Generic.List<long> dataIDs, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships) {
            return base.Channel.CheckOutAndUpdate(out modelDatas, out relationships, out lockModelDatas, out errorMessage, dataIDs, currentDatas, currentRelationships);
        }
        
        public int CheckOutByClass(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> modelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.EcClass> ecClasses, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships) {
            return base.Channel.CheckOutByClass(out modelDatas, out relationships, out lockModelDatas, out conflictDatas, ecClasses, currentDatas, currentRelationships);
        }
        
        public int CheckOutByDomainWithConflictList(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> modelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ConflictData> conflictDatas, int domain, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships) {
            return base.Channel.CheckOutByDomainWithConflictList(out modelDatas, out relationships, out lockModelDatas, out conflictDatas, domain, currentDatas, currentRelationships);
        }
        
        public bool UnlockByDomain(out string errorMessage, int domain) {
            return base.Channel.UnlockByDomain(out errorMessage, domain);
        }
        
        public int CheckOutByDomain(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> modelDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> lockModelDatas, out string errorMessage, int domain, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> currentRelationships) {
            return base.Channel.CheckOutByDomain(out modelDatas, out relationships, out lockModelDatas, out errorMessage, domain, currentDatas, currentRelationships);
        }
        
        public bool Unlock(System.Collections.Generic.List<long> ids) {
            return base.Channel.Unlock(ids);
        }
        
        public bool RollbackVersions(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> latestDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> latestRelationships, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> changedDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> changedRelationships, int targetVersion, System.Collections.Generic.List<int> domainIds) {
            return base.Channel.RollbackVersions(out latestDatas, out latestRelationships, out changedDatas, out changedRelationships, targetVersion, domainIds);
        }
        
        public bool UnlockByUser(int userid) {
            return base.Channel.UnlockByUser(userid);
        }
        
        public bool UnlockByUserAndDomain(int userid, int domainClassID) {
            return base.Channel.UnlockByUserAndDomain(userid, domainClassID);
        }
        
        public string AddDependVersion(FENBEVO.PBIMServer.Model.ModelWriteClient.VersionDependence versionDependence) {
            return base.Channel.AddDependVersion(versionDependence);
        }
        
        public string EditDependVersion(long index, FENBEVO.PBIMServer.Model.ModelWriteClient.VersionDependence versionDependence) {
            return base.Channel.EditDependVersion(index, versionDependence);
        }
        
        public string DeleteDependVersion(long index) {
            return base.Channel.DeleteDependVersion(index);
        }
        
        public bool GetProjectSchema(out FENBEVO.PBIMServer.Model.ModelWriteClient.SchemaVersion version) {
            return base.Channel.GetProjectSchema(out version);
        }
        
        public bool SetProjectSchema(FENBEVO.PBIMServer.Model.ModelWriteClient.SchemaVersion version) {
            return base.Channel.SetProjectSchema(version);
        }
        
        public bool GetCurrentData(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> datas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> relationships) {
            return base.Channel.GetCurrentData(out datas, out relationships);
        }
        
        public bool GetHistoryData(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> datas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships, int versionNo) {
            return base.Channel.GetHistoryData(out datas, out relationships, versionNo);
        }
        
        public bool SetHistoryData(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryData> datas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.HistoryRelationship> relationships) {
            return base.Channel.SetHistoryData(datas, relationships);
        }
        
        public bool SetCurrentData(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> datas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.Relationship> relationships) {
            return base.Channel.SetCurrentData(datas, relationships);
        }
        
        public bool LockStorey(out string reason, int domain) {
            return base.Channel.LockStorey(out reason, domain);
        }
        
        public bool UnlockStorey(out string reason, int domain) {
            return base.Channel.UnlockStorey(out reason, domain);
        }
        
        public bool UnlockStoreyByForce(out string reason, int domain) {
            return base.Channel.UnlockStoreyByForce(out reason, domain);
        }
        
        public bool CheckStoreyOccupation(out string reason, int domain) {
            return base.Channel.CheckStoreyOccupation(out reason, domain);
        }
        
        public bool LockResource(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ResourceLock> resourceLocks) {
            return base.Channel.LockResource(resourceLocks);
        }
        
        public bool UnlockResource(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ResourceLock> resourceLocks) {
            return base.Channel.UnlockResource(resourceLocks);
        }
        
        public bool ReleaseResource() {
            return base.Channel.ReleaseResource();
        }
        
        public bool ChangeResource(System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelWriteClient.ResourceLock> resourceLocks) {
            return base.Channel.ChangeResource(resourceLocks);
        }
    }
}
