// Stand-in for the PBIM server, not the server itself: ModelQueryService on the shared store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FENBEVO.PBIMServer.Model.ModelQueryClient;

namespace PbimServer {
    public partial class PbimService {
        List<HistoryData> DownloadWhere(Func<ModelData, bool> keep, int toVerNo, List<ModelData> currentDatas, List<Relationship> currentRelationships, out List<HistoryRelationship> relationships) {
            var mine = (currentDatas ?? new List<ModelData>()).Where(keep).ToList();
            var theirs = DatasAt(toVerNo).Where(keep).ToList();
            var ids = new HashSet<long>(mine.Concat(theirs).Select(d => d.InstanceId));
            relationships = Diff<HistoryRelationship>(currentRelationships?.Where(r => ids.Contains(r.SourceID)), RelsAt(toVerNo).Where(r => ids.Contains(r.SourceID)));
            return Diff<HistoryData>(mine, theirs);
        }

        public List<HistoryData> DownloadVesion(out List<HistoryRelationship> relationships, int toVerNo, List<ModelData> currentDatas, List<Relationship> currentRelationships) {
            relationships = Diff<HistoryRelationship>(currentRelationships, RelsAt(toVerNo));
            return Diff<HistoryData>(currentDatas, DatasAt(toVerNo));
        }

        public List<Dictionary<string, string>> DownloadNewestVesion(out List<HistoryRelationship> relationships, List<ModelData> currentDatas, List<Relationship> currentRelationships) {
            var members = typeof(HistoryData).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), true)).ToList();
            return DownloadVesion(out relationships, Current, currentDatas, currentRelationships)
                .Select(d => members.ToDictionary(p => p.Name, p => p.GetValue(d) is byte[] ? Convert.ToBase64String((byte[])p.GetValue(d)) : p.GetValue(d)?.ToString())).ToList();
        }

        public List<HistoryData> DownloadVesionByDomain(out List<HistoryRelationship> relationships, out List<int?> lockuserIds, out string updateDomainList, List<int> domainIds, int toVerNo, List<ModelData> currentDatas, List<Relationship> currentRelationships) {
            var datas = DownloadWhere(d => domainIds.Contains(d.Domain), toVerNo, currentDatas, currentRelationships, out relationships);
            lockuserIds = datas.Select(d => Datas.ContainsKey(d.InstanceId) ? Datas[d.InstanceId].LockUserID : null).ToList();
            updateDomainList = string.Join(",", datas.Select(d => d.Domain).Distinct());
            return datas;
        }

        public List<HistoryData> DownloadVesionByStorey(out List<HistoryRelationship> relationships, long storeyInstanceId, int toVerNo, List<ModelData> currentDatas, List<Relationship> currentRelationships) =>
            DownloadWhere(d => d.StoreyID == storeyInstanceId, toVerNo, currentDatas, currentRelationships, out relationships);

        public List<ModelData> Download(out List<Relationship> relationships, List<long> ids) {
            relationships = RelsOf(Rels.Values, ids);
            return ids.Where(Datas.ContainsKey).Select(id => Datas[id]).ToList();
        }

        public List<HistoryData> DownloadHistoryData(out List<HistoryRelationship> relationships, List<long> ids, int verNo) {
            relationships = RelsAt(verNo).Where(r => ids.Contains(r.SourceID) || ids.Contains(r.TargetID)).ToList();
            return DatasAt(verNo).Where(d => ids.Contains(d.InstanceId)).ToList();
        }

        public List<Relationship> GetRelationshipByVersionNo(int? classId, int verNo) =>
            RelsAt(verNo).Where(r => classId == null || r.DomainClassID == classId).Select(r => Copy<Relationship>(r)).ToList();

        public int GetCurrentVersionNo() => Current;

        public bool GetInitialMark(int domain) => Versions.Any(v => v.Domain == domain);

        public int GetLatestMilestoneVersionNo(int domain, ReleaseType type) =>
            Versions.Where(v => v.Domain == domain && v.Type == type).Select(v => v.VersionNo).DefaultIfEmpty(0).Max();

        public List<VersionInformation> GetVersionInfomation(string author, int? domain, ReleaseType? type, DateTime startTime, DateTime endTime) =>
            Versions.Where(v => (string.IsNullOrEmpty(author) || v.Author == author) && (domain == null || v.Domain == domain) && (type == null || v.Type == type) && v.Time >= startTime && v.Time <= endTime).ToList();

        IEnumerable<VersionInformation> InRange(DateTime startTime, DateTime endTime) =>
            Versions.Where(v => v.Time >= startTime && v.Time <= endTime).OrderBy(v => v.VersionNo);

        public List<VersionData> GetVersionDatas(DateTime startTime, DateTime endTime) =>
            InRange(startTime, endTime).Select(v => new VersionData { VersionNo = v.VersionNo, Author = v.Author, Time = v.Time, DataCount = HistoryDatas.Count(d => d.VersionNo == v.VersionNo) }).ToList();

        public List<VersionDataHistory> GetVersionInfomationHistory(DateTime startTime, DateTime endTime, int page, int limit) =>
            InRange(startTime, endTime).Reverse().Skip((page - 1) * limit).Take(limit).Select(v => new VersionDataHistory { VersionNo = v.VersionNo, Author = v.Author, Time = v.Time, Description = v.Description }).ToList();

        public List<HistoryDataStatistics> GetVersionInfomationHistoryData(int VersionNo) =>
            HistoryDatas.Where(d => d.VersionNo == VersionNo).GroupBy(d => new { d.ECSchemaName, d.OperationType })
                .Select(g => new HistoryDataStatistics { ECSchemaName = g.Key.ECSchemaName, OperationType = g.Key.OperationType, Count = g.Count() }).ToList();

        public List<DomainVersionInformations> GetDomainVersionInfomation(string author, int sourceDomain, int targetDomain, DateTime startTime, DateTime endTime) =>
            GetVersionInfomation(author, sourceDomain, null, startTime, endTime).Select(v => new DomainVersionInformations { VersionNo = v.VersionNo, Author = v.Author, Time = v.Time,
                DependVersionNo = Dependencies.Where(d => d.SourceDomain == sourceDomain && d.SourceVersionNo == v.VersionNo && d.TargetDomain == targetDomain).Select(d => d.TargetVersionNo).FirstOrDefault() }).ToList();

        public List<DomainClass> GetDomainClasses(int? workGroupId) =>
            Datas.Values.GroupBy(d => d.Domain).OrderBy(g => g.Key).Select(g => new DomainClass { ID = g.Key, Count = g.Count() }).ToList();

        public List<DomainClass> GetDomainCount(int? workGroupId) => GetDomainClasses(workGroupId);

        public int GetChangeSet(out List<HistoryData> changedDatas, out List<HistoryRelationship> changedRelationships, List<int> domains, int toVerNo) {
            changedDatas = HistoryDatas.Where(d => d.VersionNo == toVerNo && domains.Contains(d.Domain)).ToList();
            var ids = new HashSet<long>(HistoryDatas.Where(d => domains.Contains(d.Domain)).Select(d => d.InstanceId));
            changedRelationships = HistoryRels.Where(r => r.VersionNo == toVerNo && ids.Contains(r.SourceID)).ToList();
            return changedDatas.Count;
        }

        public int CompareVersion(out List<HistoryData> comparedDatas, out List<HistoryRelationship> compareRelationships, int fromVerNo, int toVerNo) {
            comparedDatas = Diff<HistoryData>(DatasAt(fromVerNo), DatasAt(toVerNo));
            compareRelationships = Diff<HistoryRelationship>(RelsAt(fromVerNo), RelsAt(toVerNo));
            return comparedDatas.Count;
        }

        public bool GetCompareVersionData(out ModelData fromData, out ModelData toData, int fromVerNo, int toVerNo, long instanceId) {
            fromData = Copy<ModelData>(DatasAt(fromVerNo).FirstOrDefault(d => d.InstanceId == instanceId));
            toData = Copy<ModelData>(DatasAt(toVerNo).FirstOrDefault(d => d.InstanceId == instanceId));
            return fromData != null || toData != null;
        }

        public List<RelationshipStatistic> GetRelationshipStatistics() =>
            Rels.Values.GroupBy(r => r.Type).OrderBy(g => g.Key).Select(g => new RelationshipStatistic { Type = g.Key, Count = g.Count() }).ToList();

        public List<DataStatistic> GetDataStatistics() =>
            Datas.Values.GroupBy(d => d.ECSchemaName).OrderBy(g => g.Key).Select(g => new DataStatistic { ECSchemaName = g.Key, Count = g.Count() }).ToList();

        public List<LockUsers> GetLockUserList() =>
            Datas.Values.Where(d => d.LockUserID != null).GroupBy(d => d.LockUserID.Value).OrderBy(g => g.Key).Select(g => new LockUsers { UserID = g.Key, Count = g.Count() }).ToList();

        public List<DomainRelationship> GetDomainRelationships(int sourceDomain, int targetDomain, int sourceVersionNo) {
            var domains = DatasAt(sourceVersionNo).ToDictionary(d => d.InstanceId, d => d.Domain);
            return RelsAt(sourceVersionNo).Where(r => domains.ContainsKey(r.SourceID) && domains[r.SourceID] == sourceDomain && domains.ContainsKey(r.TargetID) && domains[r.TargetID] == targetDomain)
                .Select(r => new DomainRelationship { SourceID = r.SourceID, TargetID = r.TargetID, Type = r.Type }).ToList();
        }

        public bool GetDependVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain) {
            var dependence = Dependencies.FirstOrDefault(d => d.TargetDomain == targetDomain && d.TargetVersionNo == targetVersionNo && d.SourceDomain == sourceDomain);
            sourceVersionNo = dependence?.SourceVersionNo ?? 0;
            return dependence != null;
        }

        public bool GetReleatedVersion(out int sourceVersionNo, int targetDomain, int targetVersionNo, int sourceDomain) =>
            GetDomainVersion(out sourceVersionNo, sourceDomain, targetVersionNo);

        public List<VersionDependence> GetVersionDependencies(int sourceDomain, int targetDomain) =>
            Dependencies.Where(d => d.SourceDomain == sourceDomain && d.TargetDomain == targetDomain).OrderBy(d => d.Index).ToList();

        public bool GetLatestDependVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain) {
            var dependence = GetVersionDependencies(sourceDomain, targetDomain).OrderBy(d => d.SourceVersionNo).LastOrDefault();
            sourceVersionNo = dependence?.SourceVersionNo ?? 0;
            targetVersionNo = dependence?.TargetVersionNo ?? 0;
            return dependence != null;
        }

        public bool GetLatestReleatedVersion(out int sourceVersionNo, out int targetVersionNo, int sourceDomain, int targetDomain) {
            return GetNewestVersionByDomain(out sourceVersionNo, sourceDomain) & GetDomainVersion(out targetVersionNo, targetDomain, sourceVersionNo);
        }

        public bool GetChangesetFeedback(out List<ChangesetFeedback> changesetFeedbacks, out List<HistoryData> changedDatas, out List<HistoryRelationship> changedRelationships, int sourceDomain, int sourceVersionNo, int sourceDepenceVersionNo) {
            changedDatas = HistoryDatas.Where(d => d.Domain == sourceDomain && d.VersionNo > sourceDepenceVersionNo && d.VersionNo <= sourceVersionNo).ToList();
            var ids = new HashSet<long>(changedDatas.Select(d => d.InstanceId));
            changedRelationships = HistoryRels.Where(r => ids.Contains(r.SourceID) && r.VersionNo > sourceDepenceVersionNo && r.VersionNo <= sourceVersionNo).ToList();
            changesetFeedbacks = changedDatas.Select(d => new ChangesetFeedback { InstanceId = d.InstanceId, Type = d.OperationType == OperationRecordType.Add ? FeedbackType.Added : FeedbackType.Related, Status = FeedbackStatus.Default }).ToList();
            return changedDatas.Count > 0;
        }

        public bool GetNewestVersionByDomain(out int domainVersion, int domain) => GetDomainVersion(out domainVersion, domain, int.MaxValue);

        public bool GetDomainVersion(out int domainVersion, int domain, int targetVersion) {
            domainVersion = Versions.Where(v => v.Domain == domain && v.VersionNo <= targetVersion).Select(v => v.VersionNo).DefaultIfEmpty(0).Max();
            return domainVersion > 0;
        }

        public List<HistoryData> GetHistoryList(long instanceId) => HistoryDatas.Where(d => d.InstanceId == instanceId).ToList();

        public List<ModelData> GetStoreyListdDatas() {
            var storeys = new HashSet<long>(Datas.Values.Select(d => d.StoreyID));
            return Datas.Values.Where(d => storeys.Contains(d.InstanceId)).OrderBy(d => d.InstanceId).ToList();
        }

        public Dictionary<long, int?> GetLockIndex(List<int> domains) =>
            Datas.Values.Where(d => domains.Contains(d.Domain)).ToDictionary(d => d.InstanceId, d => d.LockUserID);

        public List<DomainStoreyLock> GetStoreyLock() => StoreyLocks;

        public List<KeyValuePair<long, int>> GetLockedUserIdByInstanceId(List<long> ids) =>
            ids.Where(id => Datas.ContainsKey(id) && Datas[id].LockUserID != null).Select(id => new KeyValuePair<long, int>(id, Datas[id].LockUserID.Value)).ToList();
    }
}
