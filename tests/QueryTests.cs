/*
 * Exercises the model query service against one fixed history that the constructor builds before
 * every test. xUnit makes a new instance for each test, so each test gets fresh ids, domains and a
 * user from Next(), a host started for that user, and its own three check-ins. Results are checked
 * against that history only. Mine drops records of other tests that share the store and renders
 * the rest as short tokens, so a whole sequence can be compared in one assertion. Dispose aborts
 * every host the test started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENBEVO.PBIMServer.Model.ModelQueryClient;
using Xunit;
using static Server;
using U = FENBEVO.PBIMServer.Model.ModelUploadClient;
using W = FENBEVO.PBIMServer.Model.ModelWriteClient;

// Each test checks in, as its own user: V1 adds A and B (domain D1, storey C) and relationship A->C;
// V2 adds C (domain D2); V3 modifies A and deletes B.
public class QueryTests : IDisposable {
    /// <summary>
    /// Aborts every host started during the test, including hosts started inside a test body for a
    /// second user.
    /// </summary>
    public void Dispose() => Stop();

    /// <summary>
    /// V1, V2 and V3 are readonly but are set in the constructor from the version numbers that
    /// CheckIn returns.
    /// </summary>
    readonly int user = Next(), D1 = Next(), D2 = Next(), V1, V2, V3;
    /// <summary>
    /// C is an instance of its own and also the storey id given to A and B, and the target of the
    /// relationship A-&gt;C.
    /// </summary>
    readonly long A = Next(), B = Next(), C = Next();
    /// <summary>
    /// Field initializers run before the constructor body, so start precedes all three check-ins
    /// and a window from start to DateTime.Now covers them.
    /// </summary>
    readonly DateTime start = DateTime.Now;
    readonly string url;
    readonly ModelQueryServiceClient query;
    /// <summary>
    /// Shared out targets: every call that fills them overwrites what the previous call left.
    /// </summary>
    List<HistoryData> datas;
    List<HistoryRelationship> rels;

    public QueryTests() {
        // Query and write clients made on this url act as user, which the author, lock and
        // dependence assertions below rely on.
        url = Start(user);
        var upload = Upload(url);
        var add = Command(U.CommandType.ADD, Data(A, D1, C), Data(B, D1, C));
        // The relationship travels in the same command as A and B, so it is stamped with V1.
        add.Relationships.Add(Rel(A, C));
        V1 = upload.CheckIn(add);
        V2 = upload.CheckIn(Command(U.CommandType.ADD, Data(C, D2)));
        // Two commands in one check-in share one version: A is modified and B deleted, both at V3.
        V3 = upload.CheckIn(Command(U.CommandType.MOD, Data(A, D1, C)), Command(U.CommandType.DEL, Data(B, D1)));
        query = Query(url);
    }

    /// <summary>
    /// Keeps input order and maps each record to a letter plus its operation. For example, records
    /// A Modify, B Delete and C Add become "AModify BDelete CAdd".
    /// </summary>
    string Mine(IEnumerable<HistoryData> records) =>
        string.Join(" ", records.Where(d => new[] { A, B, C }.Contains(d.InstanceId)).Select(d => d.InstanceId == A ? "A" + d.OperationType : d.InstanceId == B ? "B" + d.OperationType : "C" + d.OperationType));

    [Fact]
    public void DownloadVesionReportsAddModifyAndDeleteAgainstTheCallersLists() {
        var current = new List<ModelData> { new ModelData { InstanceId = A, VersionNo = V1 }, new ModelData { InstanceId = B, VersionNo = V1 } };
        // The caller claims A and B at V1; asking for V3 reports A modified, B deleted and C
        // added, since C is not in the caller's list.
        Assert.Equal("AModify BDelete CAdd", Mine(query.DownloadVesion(out rels, V3, current, new List<Relationship>())));
    }

    [Fact]
    public void VersionsAreDownloadedWholeByDomainAndByStorey() {
        // The newest download returns rows keyed by column name with string values, so the version
        // is compared as text and Data as Base64 of the bytes {1, 2} that Server.Data sets.
        var newest = query.DownloadNewestVesion(out rels, null, null).Single(d => d["InstanceId"] == A.ToString());
        Assert.Equal(V3.ToString(), newest["VersionNo"]);
        Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2 }), newest["Data"]);
        Assert.Contains(rels, r => r.SourceID == A);
        // A second user, on its own host, locks A so that the by-domain download has a lock holder
        // to report.
        Write(Start(Next())).LockDatas(out var locked, out var message, Ids(A));
        Assert.Equal("AAdd BAdd", Mine(query.DownloadVesionByDomain(out rels, out var lockUsers, out var domains, new List<int> { D1 }, V1, null, null)));
        // lockUsers lines up with the returned records: A's holder first, then null for the
        // unlocked B.
        Assert.Equal(new int?[] { locked[0].LockUserID, null }, lockUsers);
        Assert.Equal(D1.ToString(), domains);
        Assert.Equal(C, rels.Single().TargetID);
        // At V3 only A remains on storey C, because B was deleted in V3.
        Assert.Equal("AAdd", Mine(query.DownloadVesionByStorey(out rels, C, V3, null, null)));
    }

    [Fact]
    public void DataIsReadNowAndAtAVersion() {
        List<Relationship> current;
        Assert.Equal(new[] { A }, query.Download(out current, Ids(A, B)).Select(d => d.InstanceId));
        Assert.Equal(C, current.Single().TargetID);
        // At V1 both items and the single A->C relationship still exist, although B is gone now.
        Assert.Equal(new[] { A, B }, query.DownloadHistoryData(out rels, Ids(A, B), V1).Select(d => d.InstanceId));
        Assert.Single(rels);
        Assert.Equal(new[] { V1, V3 }, query.GetHistoryList(A).Select(d => d.VersionNo));
        Assert.Contains(query.GetStoreyListdDatas(), d => d.InstanceId == C);
        // (int)A equals the DomainClassID that Server.Rel gives the A->C relationship; one version
        // before V1 it does not exist yet.
        Assert.Equal(A, query.GetRelationshipByVersionNo((int)A, V1).Single().SourceID);
        Assert.Empty(query.GetRelationshipByVersionNo((int)A, V1 - 1));
    }

    [Fact]
    public void VersionsAreFoundByDomainAuthorAndTime() {
        // V3 is still current only because test parallelization is disabled, so no other test
        // checks in between the constructor and this call.
        Assert.Equal(V3, query.GetCurrentVersionNo());
        Assert.True(query.GetInitialMark(D2));
        Assert.False(query.GetInitialMark(Next()));
        // No version in D1 is marked as a milestone, which is answered with 0 instead of a
        // failure.
        Assert.Equal(V3, query.GetLatestMilestoneVersionNo(D1, ReleaseType.None));
        Assert.Equal(0, query.GetLatestMilestoneVersionNo(D1, ReleaseType.MileStone));
        // V2 is missing because it only touched D2.
        Assert.Equal(new[] { V1, V3 }, query.GetVersionInfomation(user.ToString(), D1, ReleaseType.None, start, DateTime.Now).Select(v => v.VersionNo));
        Assert.Empty(query.GetVersionInfomation("nobody", null, null, start, DateTime.Now));
        // Item counts per version in the window: V1 added A and B, V2 added C, and V3 modified A
        // and deleted B.
        Assert.Equal(new[] { 2, 1, 2 }, query.GetVersionDatas(start, DateTime.Now).Select(v => v.DataCount));
        Assert.Equal(new[] { V1 }, query.GetVersionInfomationHistory(start, DateTime.Now, 2, 2).Select(v => v.VersionNo));
        Assert.Equal(new[] { "Modify", "Delete" }, query.GetVersionInfomationHistoryData(V3).Select(s => s.OperationType + "").ToArray());
        Assert.True(query.GetNewestVersionByDomain(out var version, D1));
        Assert.Equal(V3, version);
        // D1 has no version V2, so the lookup falls back to V1; D2 has nothing at V1 because C
        // only arrives in V2.
        Assert.True(query.GetDomainVersion(out version, D1, V2));
        Assert.Equal(V1, version);
        Assert.False(query.GetDomainVersion(out version, D2, V1));
    }

    [Fact]
    public void DomainsAreCountedAndRelated() {
        // D1 counts 1 because B was deleted in V3, leaving only A.
        Assert.Equal(1, query.GetDomainClasses(null).Single(d => d.ID == D1).Count);
        Assert.Equal(1, query.GetDomainCount(null).Single(d => d.ID == D2).Count);
        Write(url).AddDependVersion(new W.VersionDependence { SourceDomain = D1, SourceVersionNo = V3, TargetDomain = D2, TargetVersionNo = V2 });
        // V1 has no dependence and reports 0; V3 depends on D2's V2 through the dependence added
        // above.
        Assert.Equal(new[] { 0, V2 }, query.GetDomainVersionInfomation(user.ToString(), D1, D2, start, DateTime.Now).Select(v => v.DependVersionNo));
        // The A->C relationship crosses from D1 to D2; at V1, C does not exist yet, so nothing is
        // found.
        Assert.Equal(new[] { A }, query.GetDomainRelationships(D1, D2, V3).Select(r => r.SourceID));
        Assert.Empty(query.GetDomainRelationships(D1, D2, V1));
    }

    [Fact]
    public void VersionsAreCompared() {
        // D1 changed two items in V3: A modified and B deleted.
        Assert.Equal(2, query.GetChangeSet(out datas, out rels, new List<int> { D1 }, V3));
        Assert.Equal(3, query.CompareVersion(out datas, out rels, V1, V3));
        Assert.Equal("AModify BDelete CAdd", Mine(datas));
        // B is deleted by V3, so its V1 record comes back as the from side and the to side is
        // null; an unknown id makes the call return false.
        Assert.True(query.GetCompareVersionData(out var from, out var to, V1, V3, B));
        Assert.Equal(B, from.InstanceId);
        Assert.Null(to);
        Assert.False(query.GetCompareVersionData(out from, out to, V1, V3, Next()));
    }

    [Fact]
    public void DataAndRelationshipsAreCounted() {
        // Server.Rel always makes Incidence relationships, so checking in one more raises this
        // count by exactly one.
        int before = query.GetRelationshipStatistics().Single(s => s.Type == RelationshipType.Incidence).Count;
        var add = Command(U.CommandType.ADD);
        add.Relationships.Add(Rel(C, A));
        Upload(url).CheckIn(add);
        Assert.Equal(before + 1, query.GetRelationshipStatistics().Single(s => s.Type == RelationshipType.Incidence).Count);
        // Server.Data gives each item the schema name "S" plus its domain; only A is still current
        // in D1.
        Assert.Equal(1, query.GetDataStatistics().Single(s => s.ECSchemaName == "S" + D1).Count);
    }

    [Fact]
    public void LocksAreListed() {
        int other = Next();
        var write = Write(Start(other));
        write.LockDatas(out var locked, out var message, Ids(A));
        write.LockStorey(out message, D1);
        // Only the lock on A is counted here, not the storey lock.
        Assert.Equal(1, query.GetLockUserList().Single(l => l.UserID == other).Count);
        var index = query.GetLockIndex(new List<int> { D1, D2 });
        Assert.Equal(other, index[A]);
        // The index covers items of both domains; unlocked C maps to null.
        Assert.Null(index[C]);
        Assert.Equal(other, query.GetStoreyLock().Single(l => l.Domain == D1).UserID);
        // Only locked instances appear, so C is left out.
        Assert.Equal(new[] { new KeyValuePair<long, int>(A, other) }, query.GetLockedUserIdByInstanceId(Ids(A, C)));
    }

    [Fact]
    public void DependencesAndFeedbackAreFound() {
        Write(url).AddDependVersion(new W.VersionDependence { SourceDomain = D1, SourceVersionNo = V3, TargetDomain = D2, TargetVersionNo = V2 });
        // D1's V3 depends on D2's V2; no D1 version depends on D2's V1.
        Assert.True(query.GetDependVersion(out var source, D2, V2, D1));
        Assert.Equal(V3, source);
        Assert.False(query.GetDependVersion(out source, D2, V1, D1));
        Assert.True(query.GetReleatedVersion(out source, D2, V2, D1));
        // The test expects V1 here, not the dependence's source V3.
        Assert.Equal(V1, source);
        Assert.Single(query.GetVersionDependencies(D1, D2));
        Assert.True(query.GetLatestDependVersion(out source, out var target, D1, D2));
        Assert.Equal(new[] { V3, V2 }, new[] { source, target });
        Assert.True(query.GetLatestReleatedVersion(out source, out target, D2, D1));
        Assert.Equal(new[] { V2, V1 }, new[] { source, target });
        Assert.True(query.GetChangesetFeedback(out var feedbacks, out datas, out rels, D1, V3, V1));
        // Between V1 and V3, D1's changes are reported as two Related entries.
        Assert.Equal("Related Related", string.Join(" ", feedbacks.Select(f => f.Type)));
        Assert.True(query.GetChangesetFeedback(out feedbacks, out datas, out rels, D1, V1, 0));
        // From version 0 to V1, D1's changes are two Added entries that carry the one A->C
        // relationship.
        Assert.Equal("Added Added", string.Join(" ", feedbacks.Select(f => f.Type)));
        Assert.Single(rels);
        Assert.False(query.GetChangesetFeedback(out feedbacks, out datas, out rels, D2, V3, V2));
    }
}
