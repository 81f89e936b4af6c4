namespace FENBEVO.PBIMServer.Model.ModelQueryClient {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeedbackStatus", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Ver" +
        "sion")]
    public enum FeedbackStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solved = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Postponed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ignored = 4,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeedbackType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Ver" +
        "sion")]
    public enum FeedbackType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Related = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 1,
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleaseType", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Ver" +
        "sion")]
    public enum ReleaseType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MileStone = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fenbevo.cn", ConfigurationName="ModelQueryClient.ModelQueryService")]
    public interface ModelQueryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/DownloadVesion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadVesionResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> DownloadVesion(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> relationships, int toVerNo, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/DownloadNewestVesion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadNewestVesionResponse")]
        System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> DownloadNewestVesion(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> relationships, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/DownloadVesionByDomain", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadVesionByDomainResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> DownloadVesionByDomain(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> relationships, out System.Collections.Generic.List<System.Nullable<int>> lockuserIds, out string updateDomainList, System.Collections.Generic.List<int> domainIds, int toVerNo, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/DownloadVesionByStorey", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadVesionByStoreyResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> DownloadVesionByStorey(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> relationships, long storeyInstanceId, int toVerNo, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> currentDatas, System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> currentRelationships);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/Download", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> Download(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> relationships, System.Collections.Generic.List<long> ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/DownloadHistoryData", ReplyAction="http://www.fenbevo.cn/ModelQueryService/DownloadHistoryDataResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> DownloadHistoryData(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> relationships, System.Collections.Generic.List<long> ids, int verNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetRelationshipByVersionNo", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetRelationshipByVersionNoResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> GetRelationshipByVersionNo(System.Nullable<int> classId, int verNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetCurrentVersionNo", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetCurrentVersionNoResponse")]
        int GetCurrentVersionNo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetInitialMark", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetInitialMarkResponse")]
        bool GetInitialMark(int domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLatestMilestoneVersionNo", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLatestMilestoneVersionNoResponse")]
        int GetLatestMilestoneVersionNo(int domain, FENBEVO.PBIMServer.Model.ModelQueryClient.ReleaseType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomation", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomationResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.VersionInformation> GetVersionInfomation(string author, System.Nullable<int> domain, System.Nullable<FENBEVO.PBIMServer.Model.ModelQueryClient.ReleaseType> type, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetVersionDatas", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetVersionDatasResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.VersionData> GetVersionDatas(System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomationHistory", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomationHistoryResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.VersionDataHistory> GetVersionInfomationHistory(System.DateTime startTime, System.DateTime endTime, int page, int limit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomationHistoryData", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetVersionInfomationHistoryDataResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryDataStatistics> GetVersionInfomationHistoryData(int VersionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDomainVersionInfomation", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDomainVersionInfomationResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DomainVersionInformations> GetDomainVersionInfomation(string author, int sourceDomain, int targetDomain, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDomainClasses", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDomainClassesResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DomainClass> GetDomainClasses(System.Nullable<int> workGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDomainCount", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDomainCountResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DomainClass> GetDomainCount(System.Nullable<int> workGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetChangeSet", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetChangeSetResponse")]
        int GetChangeSet(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> changedDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> changedRelationships, System.Collections.Generic.List<int> domains, int toVerNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/CompareVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/CompareVersionResponse")]
        int CompareVersion(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> comparedDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> compareRelationships, int fromVerNo, int toVerNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetCompareVersionData", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetCompareVersionDataResponse")]
        bool GetCompareVersionData(out FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData fromData, out FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData toData, int fromVerNo, int toVerNo, long instanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetRelationshipStatistics", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetRelationshipStatisticsResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.RelationshipStatistic> GetRelationshipStatistics();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDataStatistics", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDataStatisticsResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DataStatistic> GetDataStatistics();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLockUserList", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLockUserListResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.LockUsers> GetLockUserList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDomainRelationships", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDomainRelationshipsResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DomainRelationship> GetDomainRelationships(int sourceDomain, int targetDomain, int sourceVersionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetDependVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDependVersionResponse")]
        bool GetDependVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetReleatedVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetReleatedVersionResponse")]
        bool GetReleatedVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetVersionDependencies", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetVersionDependenciesResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.VersionDependence> GetVersionDependencies(int sourceDomain, int targetDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLatestDependVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLatestDependVersionResponse")]
        bool GetLatestDependVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLatestReleatedVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLatestReleatedVersionResponse")]
        bool GetLatestReleatedVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetChangesetFeedback", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetChangesetFeedbackResponse")]
        bool GetChangesetFeedback(out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ChangesetFeedback> changesetFeedbacks, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> changedDatas, out System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryRelationship> changedRelationships, int sourceDomain, int sourceVersionNo, int sourceDepenceVersionNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetNewestVersionByDomain", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetNewestVersionByDomainResponse")]
        bool GetNewestVersionByDomain(out int domainVersion, int domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/CheckDomainVersion", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetDomainVersionResponse")]
        bool GetDomainVersion(out int domainVersion, int domain, int targetVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetHistoryList", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetHistoryListResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.HistoryData> GetHistoryList(long instanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetStoreyListdDatas", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetStoreyListdDatasResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.ModelData> GetStoreyListdDatas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLockIndex", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLockIndexResponse")]
        System.Collections.Generic.Dictionary<long, System.Nullable<int>> GetLockIndex(System.Collections.Generic.List<int> domains);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetStoreyLock", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetStoreyLockResponse")]
        System.Collections.Generic.List<FENBEVO.PBIMServer.Model.ModelQueryClient.DomainStoreyLock> GetStoreyLock();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fenbevo.cn/ModelQueryService/GetLockedUserIdByInstanceId", ReplyAction="http://www.fenbevo.cn/ModelQueryService/GetLockedUserIdByInstanceIdResponse")]
        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<long, int>> GetLockedUserIdByInstanceId(System.Collections.Generic.List<long> ids);
    }
}
