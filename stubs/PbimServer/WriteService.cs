// Stand-in for the PBIM server, not the server itself: ModelWriteService on the shared store.
using System;
using System.Collections.Generic;
using System.Linq;
using FENBEVO.PBIMServer.Model.ModelWriteClient;
using Q = FENBEVO.PBIMServer.Model.ModelQueryClient;

namespace PbimServer {
    public partial class PbimService {
        List<ConflictData> Conflicts(IEnumerable<long> ids) =>
            ids.Where(Datas.ContainsKey).Select(id => Datas[id]).Where(LockedByOther).Select(d => new ConflictData { InstanceId = d.InstanceId, LockUserID = d.LockUserID }).ToList();

        static string Message(List<ConflictData> conflicts) =>
            string.Join("\n", conflicts.Select(c => c.InstanceId + " is locked by user " + c.LockUserID));

        int Lock(IEnumerable<long> ids, out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas) {
            conflictDatas = Conflicts(ids);
            var locked = ids.Where(Datas.ContainsKey).Select(id => Datas[id]).Where(d => !LockedByOther(d)).ToList();
            locked.ForEach(d => d.LockUserID = user);
            lockModelDatas = Copy<List<ModelData>>(locked);
            return locked.Count;
        }

        int CheckOut(IEnumerable<long> dataIDs, List<ModelData> currentDatas, List<Relationship> currentRelationships, out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas) {
            var ids = new HashSet<long>(dataIDs);
            int locked = Lock(ids, out lockModelDatas, out conflictDatas);
            modelDatas = Copy<List<HistoryData>>(Diff<Q.HistoryData>(Copy<List<Q.ModelData>>(currentDatas)?.Where(d => ids.Contains(d.InstanceId)), Datas.Values.Where(d => ids.Contains(d.InstanceId))));
            relationships = Copy<List<HistoryRelationship>>(Diff<Q.HistoryRelationship>(Copy<List<Q.Relationship>>(currentRelationships)?.Where(r => ids.Contains(r.SourceID)), Rels.Values.Where(r => ids.Contains(r.SourceID))));
            return locked;
        }

        // The current data and the caller's copies that match, so that a copy of a deleted one comes back as a Delete.
        List<long> IdsWhere(Func<Q.ModelData, bool> which, List<ModelData> currentDatas) =>
            Datas.Values.Concat(Copy<List<Q.ModelData>>(currentDatas) ?? new List<Q.ModelData>()).Where(which).Select(d => d.InstanceId).ToList();

        bool Unlock(Func<Q.ModelData, bool> which, int userid) {
            foreach (var d in Datas.Values.Where(d => d.LockUserID == userid && which(d))) d.LockUserID = null;
            return true;
        }

        public int GetUpdatedData(out List<ModelData> currentDatas, out List<Relationship> currentRelationships, List<long> dataIDs) {
            currentDatas = Copy<List<ModelData>>(dataIDs.Where(Datas.ContainsKey).Select(id => Datas[id]).ToList());
            currentRelationships = Copy<List<Relationship>>(RelsOf(Rels.Values, dataIDs));
            return currentDatas.Count;
        }

        public int LockandUpdateData(out List<ConflictData> conflictDatas, out List<ModelData> currentDatas, out List<Relationship> currentRelationships, out List<ModelData> lockModelDatas, out string errorMessage, List<CheckBeforeChanged> datas) {
            int locked = Lock(datas.Select(d => d.InstanceId), out lockModelDatas, out conflictDatas);
            errorMessage = Message(conflictDatas);
            GetUpdatedData(out currentDatas, out currentRelationships, datas.Where(d => Datas.ContainsKey(d.InstanceId) && Datas[d.InstanceId].VersionNo != d.VersionNo).Select(d => d.InstanceId).ToList());
            return locked;
        }

        public int IsLockConflictWithConflictList(out List<ConflictData> conflictDatas, List<long> dataIDs) {
            conflictDatas = Conflicts(dataIDs);
            return conflictDatas.Count;
        }

        public int IsLockConflict(out string errorMessage, List<long> dataIDs) {
            var conflicts = Conflicts(dataIDs);
            errorMessage = Message(conflicts);
            return conflicts.Count;
        }

        public int LockDatasWithConflictList(out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas, List<long> dataIDs) =>
            Lock(dataIDs, out lockModelDatas, out conflictDatas);

        public int LockDatas(out List<ModelData> lockModelDatas, out string errorMessage, List<long> dataIDs) {
            List<ConflictData> conflicts;
            int locked = Lock(dataIDs, out lockModelDatas, out conflicts);
            errorMessage = Message(conflicts);
            return locked;
        }

        public int CheckOutAndUpdateWithConflictList(out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas, List<long> dataIDs, List<ModelData> currentDatas, List<Relationship> currentRelationships) =>
            CheckOut(dataIDs, currentDatas, currentRelationships, out modelDatas, out relationships, out lockModelDatas, out conflictDatas);

        public int CheckOutAndUpdate(out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out string errorMessage, List<long> dataIDs, List<ModelData> currentDatas, List<Relationship> currentRelationships) {
            List<ConflictData> conflicts;
            int locked = CheckOut(dataIDs, currentDatas, currentRelationships, out modelDatas, out relationships, out lockModelDatas, out conflicts);
            errorMessage = Message(conflicts);
            return locked;
        }

        public int CheckOutByClass(out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas, List<EcClass> ecClasses, List<ModelData> currentDatas, List<Relationship> currentRelationships) {
            var ids = IdsWhere(d => ecClasses.Any(c => c.ECSchemaName == d.ECSchemaName && c.DomainClassID == d.DomainClassID), currentDatas);
            return CheckOut(ids, currentDatas, currentRelationships, out modelDatas, out relationships, out lockModelDatas, out conflictDatas);
        }

        public int CheckOutByDomainWithConflictList(out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out List<ConflictData> conflictDatas, int domain, List<ModelData> currentDatas, List<Relationship> currentRelationships) =>
            CheckOut(IdsWhere(d => d.Domain == domain, currentDatas), currentDatas, currentRelationships, out modelDatas, out relationships, out lockModelDatas, out conflictDatas);

        public bool UnlockByDomain(out string errorMessage, int domain) {
            errorMessage = "";
            return Unlock(d => d.Domain == domain, user);
        }

        public int CheckOutByDomain(out List<HistoryData> modelDatas, out List<HistoryRelationship> relationships, out List<ModelData> lockModelDatas, out string errorMessage, int domain, List<ModelData> currentDatas, List<Relationship> currentRelationships) =>
            CheckOutAndUpdate(out modelDatas, out relationships, out lockModelDatas, out errorMessage, IdsWhere(d => d.Domain == domain, currentDatas), currentDatas, currentRelationships);

        public bool Unlock(List<long> ids) => Unlock(d => ids.Contains(d.InstanceId), user);

        public bool RollbackVersions(out List<ModelData> latestDatas, out List<Relationship> latestRelationships, out List<HistoryData> changedDatas, out List<HistoryRelationship> changedRelationships, int targetVersion, List<int> domainIds) {
            latestDatas = null; latestRelationships = null; changedDatas = null; changedRelationships = null;
            var target = DatasAt(targetVersion).Where(d => domainIds.Contains(d.Domain)).ToList();
            var ids = new HashSet<long>(target.Select(d => d.InstanceId).Concat(Datas.Values.Where(d => domainIds.Contains(d.Domain)).Select(d => d.InstanceId)));
            var datas = Diff<Q.HistoryData>(Datas.Values.Where(d => ids.Contains(d.InstanceId)), target);
            var rels = Diff<Q.HistoryRelationship>(Rels.Values.Where(r => ids.Contains(r.SourceID)), RelsAt(targetVersion).Where(r => ids.Contains(r.SourceID)));
            if (targetVersion > Current || (datas.Count + rels.Count > 0 && CheckIn(datas, rels, "Rollback to version " + targetVersion, false) < 0)) return false;
            changedDatas = Copy<List<HistoryData>>(datas);
            changedRelationships = Copy<List<HistoryRelationship>>(rels);
            latestDatas = Copy<List<ModelData>>(Datas.Values.Where(d => domainIds.Contains(d.Domain)).OrderBy(d => d.InstanceId).ToList());
            latestRelationships = Copy<List<Relationship>>(Rels.Values.Where(r => ids.Contains(r.SourceID)).OrderBy(r => r.InstanceId).ToList());
            return true;
        }

        public bool UnlockByUser(int userid) => Unlock(d => true, userid);

        public bool UnlockByUserAndDomain(int userid, int domainClassID) => Unlock(d => d.Domain == domainClassID, userid);

        bool OfDomain(int versionNo, int domain) => Versions.Any(v => v.VersionNo == versionNo && v.Domain == domain);

        public string AddDependVersion(VersionDependence versionDependence) {
            if (!OfDomain(versionDependence.SourceVersionNo, versionDependence.SourceDomain) || !OfDomain(versionDependence.TargetVersionNo, versionDependence.TargetDomain))
                return "Version " + versionDependence.SourceVersionNo + " or " + versionDependence.TargetVersionNo + " is not of its domain";
            var dependence = Copy<Q.VersionDependence>(versionDependence);
            dependence.Index = Dependencies.Select(d => d.Index).DefaultIfEmpty(0).Max() + 1;
            Dependencies.Add(dependence);
            return "";
        }

        public string EditDependVersion(long index, VersionDependence versionDependence) {
            int at = Dependencies.FindIndex(d => d.Index == index);
            if (at < 0) return "No dependence " + index;
            Dependencies[at] = Copy<Q.VersionDependence>(versionDependence);
            Dependencies[at].Index = index;
            return "";
        }

        public string DeleteDependVersion(long index) =>
            Dependencies.RemoveAll(d => d.Index == index) > 0 ? "" : "No dependence " + index;

        public bool GetProjectSchema(out SchemaVersion version) {
            version = Schema;
            return Schema != null;
        }

        public bool SetProjectSchema(SchemaVersion version) {
            Schema = version;
            return true;
        }

        public bool GetCurrentData(out List<ModelData> datas, out List<Relationship> relationships) {
            datas = Copy<List<ModelData>>(Datas.Values.OrderBy(d => d.InstanceId).ToList());
            relationships = Copy<List<Relationship>>(Rels.Values.OrderBy(r => r.InstanceId).ToList());
            return true;
        }

        public bool GetHistoryData(out List<HistoryData> datas, out List<HistoryRelationship> relationships, int versionNo) {
            datas = Copy<List<HistoryData>>(HistoryDatas.Where(d => d.VersionNo == versionNo).ToList());
            relationships = Copy<List<HistoryRelationship>>(HistoryRels.Where(r => r.VersionNo == versionNo).ToList());
            return datas.Count + relationships.Count > 0;
        }

        public bool SetHistoryData(List<HistoryData> datas, List<HistoryRelationship> relationships) {
            var records = Copy<List<Q.HistoryData>>(datas);
            var rels = Copy<List<Q.HistoryRelationship>>(relationships);
            HistoryDatas.AddRange(records);
            HistoryRels.AddRange(rels);
            foreach (var version in records.Cast<Q.BasicModelDataInfomation>().Concat(rels).GroupBy(d => d.VersionNo).Where(g => Versions.All(v => v.VersionNo != g.Key)))
                Versions.Add(new Q.VersionInformation { VersionNo = version.Key, Author = user.ToString(), Domain = version.OfType<Q.ModelData>().Select(d => d.Domain).FirstOrDefault(), Time = DateTime.Now });
            return true;
        }

        public bool SetCurrentData(List<ModelData> datas, List<Relationship> relationships) {
            Datas.Clear();
            Rels.Clear();
            Copy<List<Q.ModelData>>(datas).ForEach(d => Datas[d.InstanceId] = d);
            Copy<List<Q.Relationship>>(relationships).ForEach(r => Rels[r.InstanceId] = r);
            return true;
        }

        Q.DomainStoreyLock StoreyLock(int domain) => StoreyLocks.FirstOrDefault(l => l.Domain == domain);

        public bool LockStorey(out string reason, int domain) {
            var held = StoreyLock(domain);
            reason = held != null && held.UserID != user ? "Domain " + domain + " is locked by user " + held.UserID : "";
            if (held == null) StoreyLocks.Add(new Q.DomainStoreyLock { Domain = domain, UserID = user });
            return reason == "";
        }

        public bool UnlockStorey(out string reason, int domain) {
            var held = StoreyLock(domain);
            reason = held == null ? "Domain " + domain + " is not locked" : held.UserID != user ? "Domain " + domain + " is locked by user " + held.UserID : "";
            if (reason == "") StoreyLocks.Remove(held);
            return reason == "";
        }

        public bool UnlockStoreyByForce(out string reason, int domain) {
            reason = "";
            StoreyLocks.RemoveAll(l => l.Domain == domain);
            return true;
        }

        public bool CheckStoreyOccupation(out string reason, int domain) {
            var held = StoreyLock(domain);
            reason = held?.UserID.ToString();
            return held != null;
        }

        public bool LockResource(List<ResourceLock> resourceLocks) {
            if (resourceLocks.Any(r => ResourceLocks.Any(l => l.InstanceId == r.InstanceId && l.UserID != user))) return false;
            UnlockResource(resourceLocks);
            ResourceLocks.AddRange(resourceLocks.Select(r => new ResourceLock { InstanceId = r.InstanceId, UserID = user, Status = r.Status }));
            return true;
        }

        public bool UnlockResource(List<ResourceLock> resourceLocks) {
            ResourceLocks.RemoveAll(l => l.UserID == user && resourceLocks.Any(r => r.InstanceId == l.InstanceId));
            return true;
        }

        public bool ReleaseResource() {
            ResourceLocks.RemoveAll(l => l.UserID == user);
            return true;
        }

        public bool ChangeResource(List<ResourceLock> resourceLocks) {
            var held = resourceLocks.Select(r => ResourceLocks.FirstOrDefault(l => l.InstanceId == r.InstanceId && l.UserID == user)).ToList();
            if (held.Contains(null)) return false;
            for (int i = 0; i < held.Count; i++) held[i].Status = resourceLocks[i].Status;
            return true;
        }
    }
}
