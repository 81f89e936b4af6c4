/*
 * Exercises the write service: item locks and conflict reports, check-outs that diff the caller's
 * copies, unlocking by id, domain and user, rollback, version dependences, the project schema, raw
 * replacement of current and history data, storey locks and resource locks. Each test starts hosts
 * for distinct users. A client made on a host's url acts as that host's user, which lets a test
 * pit two users against each other. The fields are out targets reused by every call, and Holder
 * reads an item's current lock holder through GetUpdatedData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENBEVO.PBIMServer.Model.ModelWriteClient;
using Xunit;
using static Server;
using U = FENBEVO.PBIMServer.Model.ModelUploadClient;

public class WriteTests : IDisposable {
    public void Dispose() => Stop();

    /// <summary>
    /// Each call that fills these overwrites them, so assertions read the result of the latest call
    /// only.
    /// </summary>
    List<ModelData> datas, locked;
    List<Relationship> rels;
    List<HistoryData> changed;
    List<HistoryRelationship> changedRels;
    List<ConflictData> conflicts;
    string message;

    /// <summary>
    /// Expects exactly one record for id; Single throws if the id is unknown.
    /// </summary>
    int? Holder(ModelWriteServiceClient write, long id) {
        write.GetUpdatedData(out datas, out rels, Ids(id));
        return datas.Single().LockUserID;
    }

    [Fact]
    public void LocksAreTakenUnlessAnotherUserHoldsThem() {
        int owner = Next();
        string url = Start(owner);
        long a = Next(), b = Next();
        int v = Upload(url).CheckIn(Command(U.CommandType.ADD, Data(a, 1), Data(b, 1)));
        var write = Write(url);
        Assert.Equal(1, write.LockDatas(out locked, out message, Ids(a)));
        Assert.Equal(owner, locked.Single().LockUserID);
        var other = Write(Start(Next()));
        // Only a is held by someone else; b is free, so the count is 1 and the message names a's
        // id.
        Assert.Equal(1, other.IsLockConflict(out message, Ids(a, b)));
        Assert.Contains(a.ToString(), message);
        Assert.Equal(1, other.IsLockConflictWithConflictList(out conflicts, Ids(a, b)));
        // The free b is locked for the other user, and a is reported as a conflict along with its
        // owner.
        Assert.Equal(1, other.LockDatasWithConflictList(out locked, out conflicts, Ids(a, b)));
        Assert.Equal(b, locked.Single().InstanceId);
        Assert.Equal(owner, conflicts.Single().LockUserID);
        // The caller claims a at the stale v-1 and b at the current v. The reply returns a's newer
        // record and lists b as a conflict, because the other user took b above.
        var seen = new List<CheckBeforeChanged> { new CheckBeforeChanged { InstanceId = a, VersionNo = v - 1 }, new CheckBeforeChanged { InstanceId = b, VersionNo = v } };
        Assert.Equal(1, write.LockandUpdateData(out conflicts, out datas, out rels, out locked, out message, seen));
        Assert.Equal(a, datas.Single().InstanceId);
        Assert.Equal(b, conflicts.Single().InstanceId);
        // The unknown third id is skipped, so two records come back.
        Assert.Equal(2, write.GetUpdatedData(out datas, out rels, Ids(a, b, Next())));
    }

    [Fact]
    public void CheckOutLocksAndReturnsTheDiffOfTheCallersCopies() {
        string url = Start(Next());
        int domain = Next();
        long a = Next(), b = Next();
        var upload = Upload(url);
        var add = Command(U.CommandType.ADD, Data(a, domain), Data(b, domain));
        add.Relationships.Add(Rel(a, b));
        upload.CheckIn(add);
        var write = Write(url);
        // copies holds a as first checked in; the modification below makes it stale.
        write.GetUpdatedData(out var copies, out var copyRels, Ids(a));
        int v2 = upload.CheckIn(Command(U.CommandType.MOD, Data(a, domain)));
        // Compared with the caller's copies, a shows as Modify at v2, and b shows as Add because
        // the caller had no copy of it.
        Assert.Equal(2, write.CheckOutAndUpdate(out changed, out changedRels, out locked, out message, Ids(a, b), copies, copyRels));
        Assert.Equal("Modify Add", string.Join(" ", changed.Select(d => d.OperationType)));
        Assert.Equal(v2, changed[0].VersionNo);
        Assert.Empty(changedRels);
        var other = Write(Start(Next()));
        // With null copies, everything in the domain is new to the caller: both items and the
        // relationship. The message is not empty because write holds their locks.
        Assert.Equal(0, other.CheckOutByDomain(out changed, out changedRels, out locked, out message, domain, null, null));
        Assert.Equal(2, changed.Count);
        Assert.Single(changedRels);
        Assert.NotEmpty(message);
        Assert.Equal(0, other.CheckOutByDomainWithConflictList(out changed, out changedRels, out locked, out conflicts, domain, null, null));
        Assert.Equal(2, conflicts.Count);
        // Both items are held by write, so the domain variant lists two conflicts and the
        // single-id variant lists one.
        Assert.Equal(0, other.CheckOutAndUpdateWithConflictList(out changed, out changedRels, out locked, out conflicts, Ids(a), null, null));
        Assert.Single(conflicts);
        // Server.Data sets the schema name to "S" plus the domain and DomainClassID to the domain,
        // so this class matches both items.
        var ecClasses = new List<EcClass> { new EcClass { ECSchemaName = "S" + domain, DomainClassID = domain } };
        Assert.Equal(2, write.CheckOutByClass(out changed, out changedRels, out locked, out conflicts, ecClasses, copies, copyRels));
        // The copies are refreshed to the current state before deleting b, so the next two diffs
        // contain only b's deletion.
        write.GetUpdatedData(out copies, out copyRels, Ids(a, b));
        upload.CheckIn(Command(U.CommandType.DEL, Data(b, domain)));
        write.CheckOutByDomain(out changed, out changedRels, out locked, out message, domain, copies, copyRels);
        Assert.Equal(b + " Delete", string.Join(" ", changed.Select(d => d.InstanceId + " " + d.OperationType)));
        write.CheckOutByClass(out changed, out changedRels, out locked, out conflicts, ecClasses, copies, copyRels);
        Assert.Equal(b + " Delete", string.Join(" ", changed.Select(d => d.InstanceId + " " + d.OperationType)));
    }

    [Fact]
    public void UnlockFreesOnlyTheUsersLocks() {
        int owner = Next();
        string url = Start(owner);
        int d1 = Next(), d2 = Next();
        long a = Next(), b = Next(), c = Next();
        Upload(url).CheckIn(Command(U.CommandType.ADD, Data(a, d1), Data(b, d1), Data(c, d2)));
        var write = Write(url);
        write.LockDatas(out locked, out message, Ids(a, b, c));
        // Another user's unlock still returns true but leaves a held by owner.
        Assert.True(Write(Start(Next())).Unlock(Ids(a)));
        Assert.Equal(owner, Holder(write, a));
        write.Unlock(Ids(a));
        Assert.Equal(new int?[] { null, owner, owner }, new[] { a, b, c }.Select(id => Holder(write, id)));
        // Only d1's locks go; c in d2 stays locked.
        write.UnlockByDomain(out message, d1);
        Assert.Equal(new int?[] { null, owner }, new[] { b, c }.Select(id => Holder(write, id)));
        write.LockDatas(out locked, out message, Ids(b));
        // b is relocked first so the check shows that only d2's lock (c) is freed.
        write.UnlockByUserAndDomain(owner, d2);
        Assert.Equal(new int?[] { owner, null }, new[] { b, c }.Select(id => Holder(write, id)));
        // Frees all of owner's remaining locks.
        write.UnlockByUser(owner);
        Assert.Null(Holder(write, b));
    }

    [Fact]
    public void RollbackChecksInTheDiffBackToTheTargetVersion() {
        string url = Start(Next());
        int domain = Next();
        long a = Next(), b = Next(), c = Next();
        var upload = Upload(url);
        int v1 = upload.CheckIn(Command(U.CommandType.ADD, Data(a, domain), Data(b, domain)));
        int v2 = upload.CheckIn(Command(U.CommandType.MOD, Data(a, domain, 5)), Command(U.CommandType.DEL, Data(b, domain)), Command(U.CommandType.ADD, Data(c, domain)));
        var write = Write(url);
        var domains = new List<int> { domain };
        // Rolling back to a version beyond the newest is refused.
        Assert.False(write.RollbackVersions(out datas, out rels, out changed, out changedRels, v2 + 1, domains));
        Assert.True(write.RollbackVersions(out datas, out rels, out changed, out changedRels, v1, domains));
        // Undoing v2 means restoring a, re-adding b and deleting c, in that order.
        Assert.Equal("Modify Add Delete", string.Join(" ", changed.Select(d => d.OperationType)));
        Assert.Equal(new[] { a, b }, datas.Select(d => d.InstanceId));
        Assert.Equal(new[] { 0L, 0L }, datas.Select(d => d.StoreyID));
        // The restored items return to storey 0 and are stamped with the new version v2 + 1, so
        // the rollback is itself a new check-in.
        Assert.Equal(new[] { v2 + 1, v2 + 1 }, datas.Select(d => d.VersionNo));
    }

    [Fact]
    public void DependencesAreAddedEditedAndDeleted() {
        string url = Start(Next());
        int d1 = Next(), d2 = Next();
        var upload = Upload(url);
        int v1 = upload.CheckIn(Command(U.CommandType.ADD, Data(Next(), d1)));
        int v2 = upload.CheckIn(Command(U.CommandType.ADD, Data(Next(), d2)));
        var write = Write(url);
        // d1 has no version v2 (its only item came in v1), so this dependence is refused with a
        // non-empty message; success returns "".
        Assert.NotEmpty(write.AddDependVersion(new VersionDependence { SourceDomain = d1, SourceVersionNo = v2, TargetDomain = d2, TargetVersionNo = v2 }));
        Assert.Equal("", write.AddDependVersion(new VersionDependence { SourceDomain = d1, SourceVersionNo = v1, TargetDomain = d2, TargetVersionNo = v2 }));
        // The dependence's Index is the key for editing and deleting it.
        long index = Query(url).GetVersionDependencies(d1, d2).Single().Index;
        var edited = new VersionDependence { SourceDomain = d1, SourceVersionNo = v1, TargetDomain = d2, TargetVersionNo = v1 };
        Assert.Equal("", write.EditDependVersion(index, edited));
        Assert.Equal(v1, Query(url).GetVersionDependencies(d1, d2).Single().TargetVersionNo);
        Assert.Equal("", write.DeleteDependVersion(index));
        // Once deleted, the index is unknown, and both edit and delete answer with a message.
        Assert.NotEmpty(write.EditDependVersion(index, edited));
        Assert.NotEmpty(write.DeleteDependVersion(index));
    }

    [Fact]
    public void ProjectSchemaIsKept() {
        var write = Write(Start(Next()));
        // Before any SetProjectSchema, the getter returns false.
        Assert.False(write.GetProjectSchema(out var schema));
        Assert.True(write.SetProjectSchema(new SchemaVersion { Name = "PBIM", Version = "2.1" }));
        Assert.True(write.GetProjectSchema(out schema));
        Assert.Equal("2.1", schema.Version);
    }

    [Fact]
    public void CurrentAndHistoryDataAreReadAndReplaced() {
        string url = Start(Next());
        long a = Next();
        int v = Upload(url).CheckIn(Command(U.CommandType.ADD, Data(a, 1)));
        var write = Write(url);
        // The current data holds every item in the shared store; only a is changed, and the whole
        // list is written back.
        Assert.True(write.GetCurrentData(out datas, out rels));
        datas.Single(d => d.InstanceId == a).StoreyID = 9;
        Assert.True(write.SetCurrentData(datas, rels));
        write.GetCurrentData(out datas, out rels);
        Assert.Equal(9, datas.Single(d => d.InstanceId == a).StoreyID);
        Assert.True(write.GetHistoryData(out changed, out changedRels, v));
        Assert.Equal(a, changed.Single().InstanceId);
        // Restamping a's history record from v to v + 1 moves it to that version when written
        // back.
        changed[0].VersionNo = v + 1;
        Assert.True(write.SetHistoryData(changed, changedRels));
        Assert.True(write.GetHistoryData(out changed, out changedRels, v + 1));
        Assert.False(write.GetHistoryData(out changed, out changedRels, v + 2));
        // The current version number follows the highest version in history: v + 1 here, then v +
        // 2 after a relationship is written alone at v + 2.
        Assert.Equal(v + 1, Query(url).GetCurrentVersionNo());
        var rel = new HistoryRelationship { InstanceId = Next(), SourceID = a, TargetID = a, VersionNo = v + 2 };
        Assert.True(write.SetHistoryData(new List<HistoryData>(), new List<HistoryRelationship> { rel }));
        Assert.Equal(v + 2, Query(url).GetCurrentVersionNo());
    }

    [Fact]
    public void StoreyLockIsHeldByOneUser() {
        int owner = Next();
        int domain = Next();
        var write = Write(Start(owner));
        var other = Write(Start(Next()));
        string reason;
        Assert.True(write.LockStorey(out reason, domain));
        Assert.False(other.LockStorey(out reason, domain));
        // The refused lock's reason names the holder's user id, and CheckStoreyOccupation returns
        // exactly that id.
        Assert.Contains(owner.ToString(), reason);
        Assert.True(other.CheckStoreyOccupation(out reason, domain));
        Assert.Equal(owner.ToString(), reason);
        // Only the holder can unlock normally, and a second unlock fails because no lock remains.
        Assert.False(other.UnlockStorey(out reason, domain));
        Assert.True(write.UnlockStorey(out reason, domain));
        Assert.False(write.UnlockStorey(out reason, domain));
        Assert.False(other.CheckStoreyOccupation(out reason, domain));
        write.LockStorey(out reason, domain);
        // A forced unlock lets a non-holder free the storey and then take it.
        Assert.True(other.UnlockStoreyByForce(out reason, domain));
        Assert.True(other.LockStorey(out reason, domain));
    }

    /// <summary>
    /// Builds temporary locks for the given ids.
    /// </summary>
    static List<ResourceLock> Locks(params long[] ids) => ids.Select(id => new ResourceLock { InstanceId = id, Status = LockStatus.TemporaryLock }).ToList();

    [Fact]
    public void ResourcesAreHeldAllOrNone() {
        var write = Write(Start(Next()));
        var other = Write(Start(Next()));
        long r1 = Next(), r2 = Next(), r3 = Next();
        Assert.True(write.LockResource(Locks(r1, r2)));
        // The request fails as a whole because r2 is held, and r3 is not left locked either, as
        // the later lock of r1 and r3 by the other user shows.
        Assert.False(other.LockResource(Locks(r2, r3)));
        // ChangeResource fails on a resource the caller doesn't hold, whether it is free (r3) or
        // held by someone else (r1).
        Assert.False(other.ChangeResource(Locks(r3)));
        Assert.False(other.ChangeResource(Locks(r1)));
        Assert.True(write.ChangeResource(new List<ResourceLock> { new ResourceLock { InstanceId = r1, Status = LockStatus.PermanentLock } }));
        // r1 can be unlocked even after being made permanent, which frees it for the other user.
        Assert.True(write.UnlockResource(Locks(r1)));
        Assert.True(other.LockResource(Locks(r1, r3)));
        // Frees everything write still holds (r2), so the other user can then lock it.
        Assert.True(write.ReleaseResource());
        Assert.True(other.LockResource(Locks(r2)));
    }
}
