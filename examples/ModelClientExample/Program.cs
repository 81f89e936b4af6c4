// Makes the three clients from the endpoint names in App.config: checks in two items, locks one, downloads the newest version.
using System;
using System.Collections.Generic;
using FENBEVO.PBIMServer.Model.ModelQueryClient;
using FENBEVO.PBIMServer.Model.ModelUploadClient;
using FENBEVO.PBIMServer.Model.ModelWriteClient;

/// <summary>
/// Runs its three calls one after another on one thread. The check-in sends a single ADD command
/// holding both items and an empty relationship list. The lock asks for instance 1, which is the
/// Wall item just added. The download's results are read back by string keys. Each result goes to
/// the console; errorMessage and the downloaded relationships are received but never printed.
/// </summary>
static class Program {
    static void Main() {
        var upload = new ModelUploadServiceClient("BasicHttpBinding_ModelUploadService");
        var write = new ModelWriteServiceClient("BasicHttpBinding_ModelWriteService");
        var query = new ModelQueryServiceClient("BasicHttpBinding_ModelQueryService");

        // ModelData and Relationship are written with their full namespace because the imported
        // ModelQueryClient namespace declares classes with the same names.
        var items = new List<FENBEVO.PBIMServer.Model.ModelUploadClient.ModelData> {
            new FENBEVO.PBIMServer.Model.ModelUploadClient.ModelData { InstanceId = 1, Domain = 1, ECSchemaName = "Wall" },
            new FENBEVO.PBIMServer.Model.ModelUploadClient.ModelData { InstanceId = 2, Domain = 1, ECSchemaName = "Slab" } };
        var command = new ModelDataCommand { Type = CommandType.ADD, Buffer = items, Relationships = new List<FENBEVO.PBIMServer.Model.ModelUploadClient.Relationship>() };
        Console.WriteLine("Checked in version " + upload.CheckIn(new List<ModelDataCommand> { command }, "example", false));

        write.LockDatas(out var locked, out var errorMessage, new List<long> { 1 });
        foreach (var data in locked) Console.WriteLine("Item " + data.InstanceId + " is locked by user " + data.LockUserID);

        foreach (var data in query.DownloadNewestVesion(out var relationships, null, null))
            Console.WriteLine("Item " + data["InstanceId"] + " (" + data["ECSchemaName"] + ") at version " + data["VersionNo"]);
    }
}
