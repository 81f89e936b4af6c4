namespace FENBEVO.PBIMServer.Model.ModelQueryClient {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ModelQueryServiceClient : System.ServiceModel.ClientBase<ModelQueryService>, ModelQueryService {
        
        public ModelQueryServiceClient() {
        }
        
        public ModelQueryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ModelQueryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelQueryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelQueryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<HistoryData> DownloadVesion(out System.Collections.Generic.List<HistoryRelationship> relationships, int toVerNo, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships) {
            return base.Channel.DownloadVesion(out relationships, toVerNo, currentDatas, currentRelationships);
        }
        
        public System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> DownloadNewestVesion(out System.Collections.Generic.List<HistoryRelationship> relationships, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships) {
            return base.Channel.DownloadNewestVesion(out relationships, currentDatas, currentRelationships);
        }
        
        public System.Collections.Generic.List<HistoryData> DownloadVesionByDomain(out System.Collections.Generic.List<HistoryRelationship> relationships, out System.Collections.Generic.List<System.Nullable<int>> lockuserIds, out string updateDomainList, System.Collections.Generic.List<int> domainIds, int toVerNo, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships) {
            return base.Channel.DownloadVesionByDomain(out relationships, out lockuserIds, out updateDomainList, domainIds, toVerNo, currentDatas, currentRelationships);
        }
        
        public System.Collections.Generic.List<HistoryData> DownloadVesionByStorey(out System.Collections.Generic.List<HistoryRelationship> relationships, long storeyInstanceId, int toVerNo, System.Collections.Generic.List<ModelData> currentDatas, System.Collections.Generic.List<Relationship> currentRelationships) {
            return base.Channel.DownloadVesionByStorey(out relationships, storeyInstanceId, toVerNo, currentDatas, currentRelationships);
        }
        
        public System.Collections.Generic.List<ModelData> Download(out System.Collections.Generic.List<Relationship> relationships, System.Collections.Generic.List<long> ids) {
            return base.Channel.Download(out relationships, ids);
        }
        
        public System.Collections.Generic.List<HistoryData> DownloadHistoryData(out System.Collections.Generic.List<HistoryRelationship> relationships, System.Collections.Generic.List<long> ids, int verNo) {
            return base.Channel.DownloadHistoryData(out relationships, ids, verNo);
        }
        
        public System.Collections.Generic.List<Relationship> GetRelationshipByVersionNo(System.Nullable<int> classId, int verNo) {
            return base.Channel.GetRelationshipByVersionNo(classId, verNo);
        }
        
        public int GetCurrentVersionNo() {
            return base.Channel.GetCurrentVersionNo();
        }
        
        public bool GetInitialMark(int domain) {
            return base.Channel.GetInitialMark(domain);
        }
        
        public int GetLatestMilestoneVersionNo(int domain, ReleaseType type) {
            return base.Channel.GetLatestMilestoneVersionNo(domain, type);
        }
        
        public System.Collections.Generic.List<VersionInformation> GetVersionInfomation(string author, System.Nullable<int> domain, System.Nullable<ReleaseType> type, System.DateTime startTime, System.DateTime endTime) {
            return base.Channel.GetVersionInfomation(author, domain, type, startTime, endTime);
        }
        
        public System.Collections.Generic.List<VersionData> GetVersionDatas(System.DateTime startTime, System.DateTime endTime) {
            return base.Channel.GetVersionDatas(startTime, endTime);
        }
        
        public System.Collections.Generic.List<VersionDataHistory> GetVersionInfomationHistory(System.DateTime startTime, System.DateTime endTime, int page, int limit) {
            return base.Channel.GetVersionInfomationHistory(startTime, endTime, page, limit);
        }
        
        public System.Collections.Generic.List<HistoryDataStatistics> GetVersionInfomationHistoryData(int VersionNo) {
            return base.Channel.GetVersionInfomationHistoryData(VersionNo);
        }
        
        public System.Collections.Generic.List<DomainVersionInformations> GetDomainVersionInfomation(string author, int sourceDomain, int targetDomain, System.DateTime startTime, System.DateTime endTime) {
            return base.Channel.GetDomainVersionInfomation(author, sourceDomain, targetDomain, startTime, endTime);
        }
        
        public System.Collections.Generic.List<DomainClass> GetDomainClasses(System.Nullable<int> workGroupId) {
            return base.Channel.GetDomainClasses(workGroupId);
        }
        
        public System.Collections.Generic.List<DomainClass> GetDomainCount(System.Nullable<int> workGroupId) {
            return base.Channel.GetDomainCount(workGroupId);
        }
        
        public int GetChangeSet(out System.Collections.Generic.List<HistoryData> changedDatas, out System.Collections.Generic.List<HistoryRelationship> changedRelationships, System.Collections.Generic.List<int> domains, int toVerNo) {
            return base.Channel.GetChangeSet(out changedDatas, out changedRelationships, domains, toVerNo);
        }
        
        public int CompareVersion(out System.Collections.Generic.List<HistoryData> comparedDatas, out System.Collections.Generic.List<HistoryRelationship> compareRelationships, int fromVerNo, int toVerNo) {
            return base.Channel.CompareVersion(out comparedDatas, out compareRelationships, fromVerNo, toVerNo);
        }
        
        public bool GetCompareVersionData(out ModelData fromData, out ModelData toData, int fromVerNo, int toVerNo, long instanceId) {
            return base.Channel.GetCompareVersionData(out fromData, out toData, fromVerNo, toVerNo, instanceId);
        }
        
        public System.Collections.Generic.List<RelationshipStatistic> GetRelationshipStatistics() {
            return base.Channel.GetRelationshipStatistics();
        }
        
        public System.Collections.Generic.List<DataStatistic> GetDataStatistics() {
            return base.Channel.GetDataStatistics();
        }
        
        public System.Collections.Generic.List<LockUsers> GetLockUserList() {
            return base.Channel.GetLockUserList();
        }
        
        public System.Collections.Generic.List<DomainRelationship> GetDomainRelationships(int sourceDomain, int targetDomain, int sourceVersionNo) {
            return base.Channel.GetDomainRelationships(sourceDomain, targetDomain, sourceVersionNo);
        }
        
        public bool GetDependVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain) {
            return base.Channel.GetDependVersion(out sourceVersionNo, targetDomain, targetVersionNo, sourceDomain);
        }
        
        public bool GetReleatedVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain) {
            return base.Channel.GetReleatedVersion(out sourceVersionNo, targetDomain, targetVersionNo, sourceDomain);
        }
        
        public System.Collections.Generic.List<VersionDependence> GetVersionDependencies(int sourceDomain, int targetDomain) {
            return base.Channel.GetVersionDependencies(sourceDomain, targetDomain);
        }
        
        public bool GetLatestDependVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain) {
            return base.Channel.GetLatestDependVersion(out sourceVersionNo, out targetVersionNo, sourceDomain, targetDomain);
        }
        
        public bool GetLatestReleatedVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain) {
            return base.Channel.GetLatestReleatedVersion(out sourceVersionNo, out targetVersionNo, sourceDomain, targetDomain);
        }
        
        public bool GetChangesetFeedback(out System.Collections.Generic.List<ChangesetFeedback> changesetFeedbacks, out System.Collections.Generic.List<HistoryData> changedDatas, out System.Collections.Generic.List<HistoryRelationship> changedRelationships, int sourceDomain, int sourceVersionNo, int sourceDepenceVersionNo) {
            return base.Channel.GetChangesetFeedback(out changesetFeedbacks, out changedDatas, out changedRelationships, sourceDomain, sourceVersionNo, sourceDepenceVersionNo);
        }
        
        public bool GetNewestVersionByDomain(out int domainVersion, int domain) {
            return base.Channel.GetNewestVersionByDomain(out domainVersion, domain);
        }
        
        public bool GetDomainVersion(out int domainVersion, int domain, int targetVersion) {
            return base.Channel.GetDomainVersion(out domainVersion, domain, targetVersion);
        }
        
        public System.Collections.Generic.List<HistoryData> GetHistoryList(long instanceId) {
            return base.Channel.GetHistoryList(instanceId);
        }
        
        public System.Collections.Generic.List<ModelData> GetStoreyListdDatas() {
            return base.Channel.GetStoreyListdDatas();
        }
        
        public System.Collections.Generic.Dictionary<long, System.Nullable<int>> GetLockIndex(System.Collections.Generic.List<int> domains) {
            return base.Channel.GetLockIndex(domains);
        }
        
        public System.Collections.Generic.List<DomainStoreyLock> GetStoreyLock() {
            return base.Channel.GetStoreyLock();
        }
        
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<long, int>> GetLockedUserIdByInstanceId(System.Collections.Generic.List<long> ids) {
            return base.Channel.GetLockedUserIdByInstanceId(ids);
        }
    }
}
