/*
 * Exercises the upload service. It covers chunked upload and download of serialized command lists
 * keyed by a token, plain check-ins and the version numbers they return, refusal when another user
 * holds a lock, and check-ins that also register singleton and resource classes under a request
 * name. Each test starts its own host for a fresh user and uses fresh ids from Next(), so data
 * left in the shared store by other tests doesn't collide. Dispose aborts the hosts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FENBEVO.PBIMServer.Model.ModelUploadClient;
using Xunit;
using static Server;

public class UploadTests : IDisposable {
    public void Dispose() => Stop();

    [Fact]
    public void CommandsUploadedInChunksAreCheckedInAndDownloadedBack() {
        var client = Upload(Start(Next()));
        long a = Next(), b = Next();
        // One serializer both writes the upload and reads the download, so the bytes exchanged
        // must be exactly this DataContractSerializer's format for List<ModelDataCommand>.
        var serializer = new DataContractSerializer(typeof(List<ModelDataCommand>));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, new List<ModelDataCommand> { Command(CommandType.ADD, Data(a, 1), Data(b, 1)) });
        var bytes = stream.ToArray();
        // The first chunk has no KeyToken, and the reply issues one; Length gives the total so the
        // server can tell when the upload is complete.
        var first = client.UploadCommands(new FileTransfer { Data = bytes.Take(100).ToArray(), Offset = 0, Length = bytes.Length });
        // The second chunk passes the issued token and resumes at offset 100; the reply's Offset
        // reaching the total length shows that every byte was received.
        var second = client.UploadCommands(new FileTransfer { KeyToken = first.KeyToken, Data = bytes.Skip(100).ToArray(), Offset = 100, Length = bytes.Length });
        Assert.Equal(bytes.Length, second.Offset);
        // Running "CheckIn" on the completed token checks the commands in and returns the new
        // version number.
        int version = client.ExecuteCommands(first.KeyToken, "CheckIn");

        // "Download" prepares a stream under the caller-chosen token "down" and returns its
        // length; the loop asks for at most 500 bytes from the current read length until
        // everything is read.
        int length = client.ExecuteCommands("down", "Download");
        var read = new MemoryStream();
        while (read.Length < length) {
            var chunk = client.DownloadCommands(new FileTransfer { KeyToken = "down", Offset = read.Length, MaxSize = 500 }).Data;
            read.Write(chunk, 0, chunk.Length);
        }
        // The position must go back to 0 before deserializing, because writing the chunks left it
        // at the end.
        read.Position = 0;
        var model = ((List<ModelDataCommand>)serializer.ReadObject(read)).Single();
        Assert.Equal(CommandType.ADD, model.Type);
        // Both checked-in items come back stamped with the version that the check-in returned.
        Assert.Equal(new[] { version, version }, model.Buffer.Where(d => d.InstanceId == a || d.InstanceId == b).Select(d => d.VersionNo));
    }

    [Fact]
    public void ChunkAtAWrongOffsetIsRefusedAndUnknownTokensAnswerAnError() {
        var client = Upload(Start(Next()));
        var first = client.UploadCommands(new FileTransfer { Data = new byte[10], Offset = 0, Length = 30 });
        // After 10 of 30 bytes, a chunk at offset 20 would leave a gap; it is refused with an
        // Error, and Offset 10 in the reply shows where to resume.
        var wrong = client.UploadCommands(new FileTransfer { KeyToken = first.KeyToken, Data = new byte[10], Offset = 20, Length = 30 });
        Assert.NotNull(wrong.Error);
        Assert.Equal(10, wrong.Offset);
        // An unknown command name returns -1, and an unknown download token answers with an Error
        // instead of data.
        Assert.Equal(-1, client.ExecuteCommands(first.KeyToken, "Other"));
        Assert.NotNull(client.DownloadCommands(new FileTransfer { KeyToken = "none", MaxSize = 10 }).Error);
    }

    [Fact]
    public void CheckInPutsReplacesAndRemovesItems() {
        string url = Start(Next());
        var client = Upload(url);
        long a = Next(), b = Next();
        int domain = Next();
        var add = Command(CommandType.ADD, Data(a, domain), Data(b, domain));
        add.Relationships.Add(Rel(a, b));
        int v1 = client.CheckIn(add);
        int v2 = client.CheckIn(Command(CommandType.MOD, Data(a, domain, 7)), Command(CommandType.DEL, Data(b, domain)));
        // Consecutive check-ins get consecutive versions, since tests run one at a time.
        Assert.Equal(v1 + 1, v2);
        List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> rels;
        // Only a is returned because b was deleted. It carries storey 7 and version v2 from the
        // MOD, while the untouched relationship keeps v1.
        var datas = Query(url).Download(out rels, Ids(a, b));
        Assert.Equal(7, datas.Single().StoreyID);
        Assert.Equal(v2, datas.Single().VersionNo);
        Assert.Equal(v1, rels.Single().VersionNo);
        // An empty command list is refused with -1.
        Assert.Equal(-1, client.CheckIn(new List<ModelDataCommand>(), "nothing", false));
    }

    [Fact]
    public void CheckInIsRefusedWhereAnotherUserHoldsALock() {
        var client = Upload(Start(Next()));
        long a = Next();
        client.CheckIn(Command(CommandType.ADD, Data(a, 1)));
        List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> locked;
        string message;
        Write(Start(Next())).LockDatas(out locked, out message, Ids(a));
        // Another user's lock on a makes the modifying check-in return -1.
        Assert.Equal(-1, client.CheckIn(Command(CommandType.MOD, Data(a, 1))));
    }

    static ModelUploadServiceSingletonClassCommand Singleton(long id, int classId) =>
        new ModelUploadServiceSingletonClassCommand { Type = OperationRecordType.Add, Data = new SingletonClass { InstanceId = id, ClassId = classId, SchemaName = "S" } };

    static ModelUploadServiceResouceClassCommand Resource(long id, int classId) =>
        new ModelUploadServiceResouceClassCommand { Type = OperationRecordType.Add, Data = new ResourceClass { InstanceId = id, ClassId = classId, SchemaName = "S", Name = "R" } };

    /// <summary>
    /// Checks in id plus a second fresh item together with one singleton and one resource command
    /// under the request name, and returns the version or -1; the out lists are discarded.
    /// </summary>
    int CheckInWithLock(ModelUploadServiceClient client, string request, long id, ModelUploadServiceSingletonClassCommand singleton, ModelUploadServiceResouceClassCommand resource) {
        List<SingletonClass> singletons;
        List<ResourceClass> resources;
        return client.CheckInWithResourceLock(out singletons, out resources, new List<ModelDataCommand> { Command(CommandType.ADD, Data(id, 1), Data(Next(), 1)) }, "lock", false,
            new List<ModelUploadServiceSingletonClassCommand> { singleton }, new List<ModelUploadServiceResouceClassCommand> { resource }, request);
    }

    [Fact]
    public void CheckInWithResourceLockKeepsItsRequestRecord() {
        string url = Start(Next());
        var client = Upload(url);
        long a = Next(), b = Next();
        int classId = Next();
        int version = CheckInWithLock(client, "first" + a, a, Singleton(a, classId), Resource(a, classId));
        Assert.Equal(version, client.CheckInStatus("first" + a).Result);
        // b reuses classId for its singleton while a already holds it, so the check-in is refused.
        // The resource uses a fresh class, so only the singleton conflicts.
        Assert.Equal(-1, CheckInWithLock(client, "second" + a, b, Singleton(b, classId), Resource(b, Next())));
        // Refused requests are also recorded, with -1; a name never used gives null.
        Assert.Equal(-1, client.CheckInStatus("second" + a).Result);
        Assert.Null(client.CheckInStatus("unknown"));
        Assert.True(CheckInWithLock(client, null, Next(), Singleton(Next(), Next()), Resource(Next(), Next())) > version);
        // A check-in with a null request name still succeeds but leaves no status record.
        Assert.Null(client.CheckInStatus(null));
        List<FENBEVO.PBIMServer.Model.ModelQueryClient.Relationship> rels;
        // b is absent, so the refused check-in added none of its items.
        Assert.Equal(new[] { a }, Query(url).Download(out rels, Ids(a, b)).Select(d => d.InstanceId));
    }

    [Fact]
    public void SingletonAndResourceClassesConflictUnderAnotherInstance() {
        var client = Upload(Start(Next()));
        long a = Next(), b = Next();
        int classId = Next();
        CheckInWithLock(client, "r" + a, a, Singleton(a, classId), Resource(a, classId));
        List<SingletonClass> singletons;
        // Of the two submitted singletons, only the one reusing a's classId under instance b comes
        // back as a conflict; the same class under a itself passes.
        Assert.False(client.CheckSingletonClass(out singletons, new List<SingletonClass> { Singleton(b, classId).Data, Singleton(b, Next()).Data }));
        Assert.Equal(b, singletons.Single().InstanceId);
        Assert.True(client.CheckSingletonClass(out singletons, new List<SingletonClass> { Singleton(a, classId).Data }));
        List<ResourceClass> resources;
        var other = Resource(b, classId).Data;
        // Same class and same name "R" under another instance conflicts; after renaming to "Other"
        // the resource passes.
        Assert.False(client.CheckResourceClass(out resources, new List<ResourceClass> { other }));
        other.Name = "Other";
        Assert.True(client.CheckResourceClass(out resources, new List<ResourceClass> { other }));
    }
}
