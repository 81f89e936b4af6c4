/*
 * Checks that upload, write and query clients made from named endpoint configurations reach the
 * same started server, so a check-in through one is seen by the others.
 */
using System;
using System.Collections.Generic;
using FENBEVO.PBIMServer.Model.ModelQueryClient;
using FENBEVO.PBIMServer.Model.ModelUploadClient;
using FENBEVO.PBIMServer.Model.ModelWriteClient;
using Xunit;
using static Server;

public class ConfigTests : IDisposable {
    /// <summary>
    /// xUnit disposes each test's instance afterwards, so Stop runs even when an assertion fails.
    /// </summary>
    public void Dispose() => Stop();

    [Fact]
    public void ClientsAreMadeFromNamedEndpoints() {
        string url = Start(Next());
        long a = Next();
        var upload = new ModelUploadServiceClient("BasicHttpBinding_ModelUploadService", url + "ModelUploadService.svc");
        int version = upload.CheckIn(Command(CommandType.ADD, Data(a, 1)));
        List<FENBEVO.PBIMServer.Model.ModelWriteClient.ModelData> locked;
        string message;
        Assert.Equal(1, new ModelWriteServiceClient("BasicHttpBinding_ModelWriteService", new System.ServiceModel.EndpointAddress(url + "ModelWriteService.svc")).LockDatas(out locked, out message, Ids(a)));
        // The query side's current version must equal the number the check-in returned.
        Assert.Equal(version, new ModelQueryServiceClient("BasicHttpBinding_ModelQueryService", url + "ModelQueryService.svc").GetCurrentVersionNo());
    }
}
