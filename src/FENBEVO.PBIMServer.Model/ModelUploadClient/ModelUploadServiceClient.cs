namespace FENBEVO.PBIMServer.Model.ModelUploadClient {
    /// <summary>
    /// FileTransfer
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileTransfer", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectMode" +
        "l")]
    [System.SerializableAttribute()]
    public class FileTransfer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] DataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyTokenField;
        private long LengthField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxSizeField;
        private long OffsetField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyToken {
            get {
                return this.KeyTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyTokenField, value) != true)) {
                    this.KeyTokenField = value;
                    this.RaisePropertyChanged("KeyToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxSize {
            get {
                return this.MaxSizeField;
            }
            set {
                if ((this.MaxSizeField.Equals(value) != true)) {
                    this.MaxSizeField = value;
                    this.RaisePropertyChanged("MaxSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Offset {
            get {
                return this.OffsetField;
            }
            set {
                if ((this.OffsetField.Equals(value) != true)) {
                    this.OffsetField = value;
                    this.RaisePropertyChanged("Offset");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ModelDataCommand
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModelDataCommand", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectMode" +
        "l")]
    [System.SerializableAttribute()]
    public class ModelDataCommand : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ModelData> BufferField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Relationship> RelationshipsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CommandType TypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ModelData> Buffer {
            get {
                return this.BufferField;
            }
            set {
                if ((object.ReferenceEquals(this.BufferField, value) != true)) {
                    this.BufferField = value;
                    this.RaisePropertyChanged("Buffer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Relationship> Relationships {
            get {
                return this.RelationshipsField;
            }
            set {
                if ((object.ReferenceEquals(this.RelationshipsField, value) != true)) {
                    this.RelationshipsField = value;
                    this.RaisePropertyChanged("Relationships");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CommandType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// BasicModelDataInfomation
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicModelDataInfomation", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ModelData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Relationship))]
    [System.SerializableAttribute()]
    public class BasicModelDataInfomation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] DataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DomainClassIDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ECSchemaNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long InstanceIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VersionNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DomainClassID {
            get {
                return this.DomainClassIDField;
            }
            set {
                if ((this.DomainClassIDField.Equals(value) != true)) {
                    this.DomainClassIDField = value;
                    this.RaisePropertyChanged("DomainClassID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ECSchemaName {
            get {
                return this.ECSchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ECSchemaNameField, value) != true)) {
                    this.ECSchemaNameField = value;
                    this.RaisePropertyChanged("ECSchemaName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long InstanceId {
            get {
                return this.InstanceIdField;
            }
            set {
                if ((this.InstanceIdField.Equals(value) != true)) {
                    this.InstanceIdField = value;
                    this.RaisePropertyChanged("InstanceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionNo {
            get {
                return this.VersionNoField;
            }
            set {
                if ((this.VersionNoField.Equals(value) != true)) {
                    this.VersionNoField = value;
                    this.RaisePropertyChanged("VersionNo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ModelData
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModelData", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    [System.SerializableAttribute()]
    public class ModelData : BasicModelDataInfomation {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DomainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LockUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StoreyIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Domain {
            get {
                return this.DomainField;
            }
            set {
                if ((this.DomainField.Equals(value) != true)) {
                    this.DomainField = value;
                    this.RaisePropertyChanged("Domain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LockUserID {
            get {
                return this.LockUserIDField;
            }
            set {
                if ((this.LockUserIDField.Equals(value) != true)) {
                    this.LockUserIDField = value;
                    this.RaisePropertyChanged("LockUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StoreyID {
            get {
                return this.StoreyIDField;
            }
            set {
                if ((this.StoreyIDField.Equals(value) != true)) {
                    this.StoreyIDField = value;
                    this.RaisePropertyChanged("StoreyID");
                }
            }
        }
    }
    
    /// <summary>
    /// Relationship
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Relationship", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    [System.SerializableAttribute()]
    public class Relationship : BasicModelDataInfomation {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsForwardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SourceDomainClassIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceECSchemaNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SourceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TargetDomainClassIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TargetECSchemaNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TargetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RelationshipType TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsForward {
            get {
                return this.IsForwardField;
            }
            set {
                if ((this.IsForwardField.Equals(value) != true)) {
                    this.IsForwardField = value;
                    this.RaisePropertyChanged("IsForward");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceDomainClassID {
            get {
                return this.SourceDomainClassIDField;
            }
            set {
                if ((this.SourceDomainClassIDField.Equals(value) != true)) {
                    this.SourceDomainClassIDField = value;
                    this.RaisePropertyChanged("SourceDomainClassID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceECSchemaName {
            get {
                return this.SourceECSchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceECSchemaNameField, value) != true)) {
                    this.SourceECSchemaNameField = value;
                    this.RaisePropertyChanged("SourceECSchemaName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SourceID {
            get {
                return this.SourceIDField;
            }
            set {
                if ((this.SourceIDField.Equals(value) != true)) {
                    this.SourceIDField = value;
                    this.RaisePropertyChanged("SourceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetDomainClassID {
            get {
                return this.TargetDomainClassIDField;
            }
            set {
                if ((this.TargetDomainClassIDField.Equals(value) != true)) {
                    this.TargetDomainClassIDField = value;
                    this.RaisePropertyChanged("TargetDomainClassID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetECSchemaName {
            get {
                return this.TargetECSchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TargetECSchemaNameField, value) != true)) {
                    this.TargetECSchemaNameField = value;
                    this.RaisePropertyChanged("TargetECSchemaName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TargetID {
            get {
                return this.TargetIDField;
            }
            set {
                if ((this.TargetIDField.Equals(value) != true)) {
                    this.TargetIDField = value;
                    this.RaisePropertyChanged("TargetID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RelationshipType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
    
    /// <summary>
    /// SingletonClass
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SingletonClass", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    [System.SerializableAttribute()]
    public class SingletonClass : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClassIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long InstanceIdField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClassId {
            get {
                return this.ClassIdField;
            }
            set {
                if ((this.ClassIdField.Equals(value) != true)) {
                    this.ClassIdField = value;
                    this.RaisePropertyChanged("ClassId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long InstanceId {
            get {
                return this.InstanceIdField;
            }
            set {
                if ((this.InstanceIdField.Equals(value) != true)) {
                    this.InstanceIdField = value;
                    this.RaisePropertyChanged("InstanceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SchemaName {
            get {
                return this.SchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaNameField, value) != true)) {
                    this.SchemaNameField = value;
                    this.RaisePropertyChanged("SchemaName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace FENBEVO.PBIMServer.Model.ModelUploadClient {
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [DataContract(Name="ResourceClass", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class ResourceClass : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int ClassIdField;
        private long InstanceIdField;
        private string NameField;
        private string SchemaNameField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public int ClassId {
            get {
                return this.ClassIdField;
            }
            set {
                if ((this.ClassIdField.Equals(value) != true)) {
                    this.ClassIdField = value;
                    this.RaisePropertyChanged("ClassId");
                }
            }
        }
        
        [DataMember]
        public long InstanceId {
            get {
                return this.InstanceIdField;
            }
            set {
                if ((this.InstanceIdField.Equals(value) != true)) {
                    this.InstanceIdField = value;
                    this.RaisePropertyChanged("InstanceId");
                }
            }
        }
        
        [DataMember]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [DataMember]
        public string SchemaName {
            get {
                return this.SchemaNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaNameField, value) != true)) {
                    this.SchemaNameField = value;
                    this.RaisePropertyChanged("SchemaName");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DataContract(Name="ModelUploadServiceSingletonClassCommand", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectModel")]
    public class ModelUploadServiceSingletonClassCommand : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private SingletonClass DataField;
        private OperationRecordType TypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public SingletonClass Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [DataMember]
        public OperationRecordType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DataContract(Name="ModelUploadServiceResouceClassCommand", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectModel")]
    public class ModelUploadServiceResouceClassCommand : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private ResourceClass DataField;
        private OperationRecordType TypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public ResourceClass Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [DataMember]
        public OperationRecordType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [DataContract(Name="CheckInRequestRecord", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Services.ProjectModel")]
    public class CheckInRequestRecord : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private string RequestIdField;
        private int ResultField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string RequestId {
            get {
                return this.RequestIdField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestIdField, value) != true)) {
                    this.RequestIdField = value;
                    this.RaisePropertyChanged("RequestId");
                }
            }
        }
        
        [DataMember]
        public int Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ModelUploadServiceClient : System.ServiceModel.ClientBase<ModelUploadService>, ModelUploadService {
        
        public ModelUploadServiceClient() {
        }
        
        public ModelUploadServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ModelUploadServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelUploadServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModelUploadServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public FileTransfer UploadCommands(FileTransfer fileInfo) {
            return base.Channel.UploadCommands(fileInfo);
        }
        
        public int ExecuteCommands(string keyToken, string operationType) {
            return base.Channel.ExecuteCommands(keyToken, operationType);
        }
        
        public FileTransfer DownloadCommands(FileTransfer fileInfo) {
            return base.Channel.DownloadCommands(fileInfo);
        }
        
        public int CheckIn(System.Collections.Generic.List<ModelDataCommand> cmds, string desc, bool unlock) {
            return base.Channel.CheckIn(cmds, desc, unlock);
        }
        
        public bool CheckSingletonClass(out System.Collections.Generic.List<SingletonClass> conflictSingletonClasses, System.Collections.Generic.List<SingletonClass> singletonClasses) {
            return base.Channel.CheckSingletonClass(out conflictSingletonClasses, singletonClasses);
        }
        
        public bool CheckResourceClass(out System.Collections.Generic.List<ResourceClass> conflictResourceClasses, System.Collections.Generic.List<ResourceClass> resourceClasses) {
            return base.Channel.CheckResourceClass(out conflictResourceClasses, resourceClasses);
        }
        
        public int CheckInWithResourceLock(out System.Collections.Generic.List<SingletonClass> conflictSingletonClasses, out System.Collections.Generic.List<ResourceClass> conflictResourceClasses, System.Collections.Generic.List<ModelDataCommand> cmds, string desc, bool unlock, System.Collections.Generic.List<ModelUploadServiceSingletonClassCommand> singletonClassCommands, System.Collections.Generic.List<ModelUploadServiceResouceClassCommand> resouceClassCommands, string requestId) {
            return base.Channel.CheckInWithResourceLock(out conflictSingletonClasses, out conflictResourceClasses, cmds, desc, unlock, singletonClassCommands, resouceClassCommands, requestId);
        }
        
        public CheckInRequestRecord CheckInStatus(string requestId) {
            return base.Channel.CheckInStatus(requestId);
        }
    }
}
