// Stand-in for the PBIM server, not the server itself: one in-memory store per process, shared by every
// host in it; each host (base address) acts for the one user id given at its start (no sign-in).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using FENBEVO.PBIMServer.Model.ModelQueryClient;
using U = FENBEVO.PBIMServer.Model.ModelUploadClient;
using W = FENBEVO.PBIMServer.Model.ModelWriteClient;

namespace PbimServer {
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class PbimService : ModelQueryService, W.ModelWriteService, U.ModelUploadService {
        static readonly Dictionary<long, ModelData> Datas = new Dictionary<long, ModelData>();
        static readonly Dictionary<long, Relationship> Rels = new Dictionary<long, Relationship>();
        static readonly List<HistoryData> HistoryDatas = new List<HistoryData>();
        static readonly List<HistoryRelationship> HistoryRels = new List<HistoryRelationship>();
        static readonly List<VersionInformation> Versions = new List<VersionInformation>();
        static readonly List<VersionDependence> Dependencies = new List<VersionDependence>();
        static readonly List<DomainStoreyLock> StoreyLocks = new List<DomainStoreyLock>();
        static readonly List<W.ResourceLock> ResourceLocks = new List<W.ResourceLock>();
        static W.SchemaVersion Schema;
        static readonly List<U.SingletonClass> Singletons = new List<U.SingletonClass>();
        static readonly List<U.ResourceClass> Resources = new List<U.ResourceClass>();
        static readonly Dictionary<string, List<byte[]>> Uploads = new Dictionary<string, List<byte[]>>();
        static readonly Dictionary<string, byte[]> Downloads = new Dictionary<string, byte[]>();
        static readonly Dictionary<string, U.CheckInRequestRecord> Requests = new Dictionary<string, U.CheckInRequestRecord>();

        readonly int user;

        PbimService(int user) {
            this.user = user;
        }

        public static ServiceHost Start(int port, int user) {
            var host = new ServiceHost(new PbimService(user), new Uri("http://127.0.0.1:" + port + "/"));
            host.AddServiceEndpoint(typeof(ModelQueryService), new BasicHttpBinding(), "ModelQueryService.svc");
            host.AddServiceEndpoint(typeof(W.ModelWriteService), new BasicHttpBinding(), "ModelWriteService.svc");
            host.AddServiceEndpoint(typeof(U.ModelUploadService), new BasicHttpBinding(), "ModelUploadService.svc");
            host.Open();
            return host;
        }

        // One DataContractSerializer round trip: turns a contract of one namespace into the same contract of another.
        static T Copy<T>(object source) {
            if (source == null) return default(T);
            var stream = new MemoryStream();
            new DataContractSerializer(source.GetType(), "r", "").WriteObject(stream, source);
            stream.Position = 0;
            return (T)new DataContractSerializer(typeof(T), "r", "").ReadObject(stream);
        }

        static H Mark<H>(object source, OperationRecordType type) {
            var record = Copy<H>(source);
            typeof(H).GetProperty("OperationType").SetValue(record, type);
            return record;
        }

        static int Current => Versions.Select(v => v.VersionNo).DefaultIfEmpty(0).Max();

        // State at v: for each InstanceId its last record with VersionNo <= v, unless that record is a Delete.
        static List<T> At<T>(List<T> records, int v, Func<T, OperationRecordType> type) where T : BasicModelDataInfomation =>
            records.Where(r => r.VersionNo <= v).GroupBy(r => r.InstanceId).Select(g => g.OrderBy(r => r.VersionNo).Last())
                .Where(r => type(r) != OperationRecordType.Delete).OrderBy(r => r.InstanceId).ToList();

        static List<HistoryData> DatasAt(int v) => At(HistoryDatas, v, r => r.OperationType);

        static List<HistoryRelationship> RelsAt(int v) => At(HistoryRels, v, r => r.OperationType);

        // Diff of mine against theirs: in theirs only = Add, in both with another VersionNo = Modify, in mine only = Delete.
        static List<H> Diff<H>(IEnumerable<BasicModelDataInfomation> mine, IEnumerable<BasicModelDataInfomation> theirs) where H : BasicModelDataInfomation {
            var m = (mine ?? new BasicModelDataInfomation[0]).ToDictionary(x => x.InstanceId);
            var t = theirs.ToDictionary(x => x.InstanceId);
            return t.Values.Where(x => !m.ContainsKey(x.InstanceId) || m[x.InstanceId].VersionNo != x.VersionNo)
                .Select(x => Mark<H>(x, m.ContainsKey(x.InstanceId) ? OperationRecordType.Modify : OperationRecordType.Add))
                .Concat(m.Values.Where(x => !t.ContainsKey(x.InstanceId)).Select(x => Mark<H>(x, OperationRecordType.Delete)))
                .OrderBy(x => x.InstanceId).ToList();
        }

        static List<Relationship> RelsOf(IEnumerable<Relationship> rels, ICollection<long> ids) =>
            rels.Where(r => ids.Contains(r.SourceID) || ids.Contains(r.TargetID)).OrderBy(r => r.InstanceId).ToList();

        bool LockedByOther(ModelData data) => data.LockUserID != null && data.LockUserID != user;

        // Check-in of Add/Modify/Delete records: refused (-1) when empty or when an item to modify or delete is locked by another user.
        int CheckIn(List<HistoryData> datas, List<HistoryRelationship> rels, string desc, bool unlock) {
            ModelData old;
            if (datas.Count + rels.Count == 0 || datas.Any(d => d.OperationType != OperationRecordType.Add && Datas.TryGetValue(d.InstanceId, out old) && LockedByOther(old))) return -1;
            int version = Current + 1;
            foreach (var d in datas) {
                Datas.TryGetValue(d.InstanceId, out old);
                d.VersionNo = version;
                d.LockUserID = unlock && old?.LockUserID == user ? null : old?.LockUserID;
                Datas.Remove(d.InstanceId);
                if (d.OperationType != OperationRecordType.Delete) Datas[d.InstanceId] = Copy<ModelData>(d);
                HistoryDatas.Add(d);
            }
            foreach (var r in rels) {
                r.VersionNo = version;
                Rels.Remove(r.InstanceId);
                if (r.OperationType != OperationRecordType.Delete) Rels[r.InstanceId] = Copy<Relationship>(r);
                HistoryRels.Add(r);
            }
            Versions.Add(new VersionInformation { VersionNo = version, Author = user.ToString(), Domain = datas.Select(d => d.Domain).FirstOrDefault(), Description = desc, Time = DateTime.Now, Type = ReleaseType.None });
            return version;
        }
    }
}
