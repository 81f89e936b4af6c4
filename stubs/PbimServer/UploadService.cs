// Stand-in for the PBIM server, not the server itself: ModelUploadService on the shared store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FENBEVO.PBIMServer.Model.ModelUploadClient;
using Q = FENBEVO.PBIMServer.Model.ModelQueryClient;

namespace PbimServer {
    public partial class PbimService {
        public FileTransfer UploadCommands(FileTransfer fileInfo) {
            string token = string.IsNullOrEmpty(fileInfo.KeyToken) ? Guid.NewGuid().ToString() : fileInfo.KeyToken;
            List<byte[]> chunks;
            if (!Uploads.TryGetValue(token, out chunks)) Uploads[token] = chunks = new List<byte[]>();
            long held = chunks.Sum(c => (long)c.Length);
            string error = null;
            if (fileInfo.Offset != held) error = "Offset " + fileInfo.Offset + " is not the " + held + " bytes held";
            else chunks.Add(fileInfo.Data ?? new byte[0]);
            return new FileTransfer { KeyToken = token, Offset = chunks.Sum(c => (long)c.Length), Length = fileInfo.Length, MaxSize = chunks.Select(c => c.Length).DefaultIfEmpty(0).Max(), Error = error };
        }

        public int ExecuteCommands(string keyToken, string operationType) {
            var serializer = new DataContractSerializer(typeof(List<ModelDataCommand>));
            if (operationType == "CheckIn" && Uploads.ContainsKey(keyToken))
                return CheckIn((List<ModelDataCommand>)serializer.ReadObject(new MemoryStream(Uploads[keyToken].SelectMany(c => c).ToArray())), null, false);
            if (operationType != "Download") return -1;
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new List<ModelDataCommand> { new ModelDataCommand { Type = CommandType.ADD, Buffer = Copy<List<ModelData>>(Datas.Values.OrderBy(d => d.InstanceId).ToList()), Relationships = Copy<List<Relationship>>(Rels.Values.OrderBy(r => r.InstanceId).ToList()) } });
            Downloads[keyToken] = stream.ToArray();
            return Downloads[keyToken].Length;
        }

        public FileTransfer DownloadCommands(FileTransfer fileInfo) {
            byte[] bytes;
            if (fileInfo.KeyToken == null || !Downloads.TryGetValue(fileInfo.KeyToken, out bytes)) return new FileTransfer { KeyToken = fileInfo.KeyToken, Error = "Unknown token " + fileInfo.KeyToken };
            var data = bytes.Skip((int)fileInfo.Offset).Take(fileInfo.MaxSize).ToArray();
            return new FileTransfer { KeyToken = fileInfo.KeyToken, Offset = fileInfo.Offset, Data = data, Length = bytes.Length, MaxSize = fileInfo.MaxSize };
        }

        public int CheckIn(List<ModelDataCommand> cmds, string desc, bool unlock) {
            var datas = cmds.SelectMany(c => (c.Buffer ?? new List<ModelData>()).Select(d => Mark<Q.HistoryData>(d, (Q.OperationRecordType)c.Type)));
            var rels = cmds.SelectMany(c => (c.Relationships ?? new List<Relationship>()).Select(r => Mark<Q.HistoryRelationship>(r, (Q.OperationRecordType)c.Type)));
            return CheckIn(datas.ToList(), rels.ToList(), desc, unlock);
        }

        public bool CheckSingletonClass(out List<SingletonClass> conflictSingletonClasses, List<SingletonClass> singletonClasses) {
            conflictSingletonClasses = singletonClasses.Where(s => Singletons.Any(r => r.SchemaName == s.SchemaName && r.ClassId == s.ClassId && r.InstanceId != s.InstanceId)).ToList();
            return conflictSingletonClasses.Count == 0;
        }

        public bool CheckResourceClass(out List<ResourceClass> conflictResourceClasses, List<ResourceClass> resourceClasses) {
            conflictResourceClasses = resourceClasses.Where(s => Resources.Any(r => r.SchemaName == s.SchemaName && r.ClassId == s.ClassId && r.Name == s.Name && r.InstanceId != s.InstanceId)).ToList();
            return conflictResourceClasses.Count == 0;
        }

        public int CheckInWithResourceLock(out List<SingletonClass> conflictSingletonClasses, out List<ResourceClass> conflictResourceClasses, List<ModelDataCommand> cmds, string desc, bool unlock, List<ModelUploadServiceSingletonClassCommand> singletonClassCommands, List<ModelUploadServiceResouceClassCommand> resouceClassCommands, string requestId) {
            singletonClassCommands = singletonClassCommands ?? new List<ModelUploadServiceSingletonClassCommand>();
            resouceClassCommands = resouceClassCommands ?? new List<ModelUploadServiceResouceClassCommand>();
            bool free = CheckSingletonClass(out conflictSingletonClasses, singletonClassCommands.Select(c => c.Data).ToList());
            int result = CheckResourceClass(out conflictResourceClasses, resouceClassCommands.Select(c => c.Data).ToList()) && free ? CheckIn(cmds, desc, unlock) : -1;
            if (result > 0) {
                foreach (var c in singletonClassCommands) {
                    Singletons.RemoveAll(s => s.InstanceId == c.Data.InstanceId && s.SchemaName == c.Data.SchemaName && s.ClassId == c.Data.ClassId);
                    if (c.Type == OperationRecordType.Add) Singletons.Add(c.Data);
                }
                foreach (var c in resouceClassCommands) {
                    Resources.RemoveAll(s => s.InstanceId == c.Data.InstanceId && s.SchemaName == c.Data.SchemaName && s.ClassId == c.Data.ClassId && s.Name == c.Data.Name);
                    if (c.Type == OperationRecordType.Add) Resources.Add(c.Data);
                }
            }
            if (requestId != null) Requests[requestId] = new CheckInRequestRecord { RequestId = requestId, Result = result };
            return result;
        }

        public CheckInRequestRecord CheckInStatus(string requestId) {
            CheckInRequestRecord record;
            return requestId != null && Requests.TryGetValue(requestId, out record) ? record : null;
        }
    }
}
