using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using FENBEVO.PBIMServer.Model.ModelUploadClient;
using Q = FENBEVO.PBIMServer.Model.ModelQueryClient;
using W = FENBEVO.PBIMServer.Model.ModelWriteClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts stand-in hosts in the test process (one store, one host per user) and makes clients for them.
static class Server {
    /// <summary>
    /// Numbers start above small literal domains such as 1, which tests pass directly.
    /// </summary>
    static int next = 1000;

    /// <summary>
    /// One list serves every test class. This relies on tests running one at a time, as the
    /// assembly attribute sets.
    /// </summary>
    static readonly List<ServiceHost> hosts = new List<ServiceHost>();

    // A fresh number for ids, domains and users, so that tests sharing the one store don't meet.
    public static int Next() => Interlocked.Increment(ref next);

    public static string Start(int user) {
        // Port 0 lets the system pick a free loopback port. The listener is stopped so that the
        // host can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        hosts.Add(PbimServer.PbimService.Start(port, user));
        return "http://127.0.0.1:" + port + "/";
    }

    // Closes the hosts that a test started: each holds threads of the process while it is open.
    public static void Stop() {
        hosts.ForEach(host => host.Abort());
        hosts.Clear();
    }

    public static ModelUploadServiceClient Upload(string url) => new ModelUploadServiceClient(new BasicHttpBinding(), new EndpointAddress(url + "ModelUploadService.svc"));

    public static W.ModelWriteServiceClient Write(string url) => new W.ModelWriteServiceClient(new BasicHttpBinding(), new EndpointAddress(url + "ModelWriteService.svc"));

    public static Q.ModelQueryServiceClient Query(string url) => new Q.ModelQueryServiceClient(new BasicHttpBinding(), new EndpointAddress(url + "ModelQueryService.svc"));

    /// <summary>
    /// Domain and class id match, and the schema name is "S" plus the domain, which data statistics
    /// are looked up by.
    /// </summary>
    public static ModelData Data(long id, int domain, long storey = 0) =>
        new ModelData { InstanceId = id, Domain = domain, DomainClassID = domain, ECSchemaName = "S" + domain, StoreyID = storey, Data = new byte[] { 1, 2 } };

    /// <summary>
    /// DomainClassID carries the source id, which relationship queries by version look up.
    /// </summary>
    public static Relationship Rel(long source, long target) =>
        new Relationship { InstanceId = Next(), SourceID = source, TargetID = target, DomainClassID = (int)source, Type = RelationshipType.Incidence };

    public static ModelDataCommand Command(CommandType type, params ModelData[] datas) =>
        new ModelDataCommand { Type = type, Buffer = datas.ToList(), Relationships = new List<Relationship>() };

    public static int CheckIn(this ModelUploadServiceClient client, params ModelDataCommand[] commands) => client.CheckIn(commands.ToList(), "test", false);

    public static List<long> Ids(params long[] ids) => ids.ToList();
}
