/*
 * Holds the data contracts the query client exchanges with the service: item records,
 * relationships and their history variants, version records, dependence pairs, feedback entries
 * and small counters. Every class implements IExtensibleDataObject, so elements the serializer
 * reads but cannot map are kept in ExtensionData and written back on the next send. Every class
 * also implements INotifyPropertyChanged, so listeners hear of each DataMember setter call that
 * changes a stored value. ModelData and Relationship extend BasicModelDataInfomation, and
 * HistoryData and HistoryRelationship extend those two, so these five share one PropertyChanged
 * event and one RaisePropertyChanged. The other classes stand alone and each repeats the same
 * pattern of backing field, compare, assign and notify.
 */
namespace FENBEVO.PBIMServer.Model.ModelQueryClient {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Base contract for item-like records. The Name given in DataContract, spelling included, is
    /// what appears on the wire, so changing it breaks matching with the service even if the class
    /// name stays the same. KnownType lets the serializer accept a ModelData or a Relationship
    /// wherever this base type is declared, taking the actual type from the type attribute on the
    /// element.
    /// </summary>
    [DataContract(Name="BasicModelDataInfomation", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    [KnownType(typeof(ModelData))]
    [KnownType(typeof(Relationship))]
    public class BasicModelDataInfomation : object, IExtensibleDataObject, INotifyPropertyChanged {
        /// <summary>
        /// The serializer fills this with any elements it cannot map to a DataMember of the object,
        /// whichever subclass it is. Assigning null or a new object here drops those elements from
        /// the next serialization.
        /// </summary>
        private ExtensionDataObject extensionDataField;
        private byte[] DataField;
        private int DomainClassIDField;
        private string ECSchemaNameField;
        private long InstanceIdField;
        private int VersionNoField;
        
        /// <summary>
        /// Has no DataMember attribute and raises no PropertyChanged. The serializer reaches it
        /// only through the IExtensibleDataObject interface, and setting it is silent to listeners.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Compared by reference. Assigning a different array with identical bytes still stores it
        /// and raises the event. Writing bytes into the current array changes nothing here and
        /// raises nothing, and clearing an already null Data is also a no-op, since
        /// ReferenceEquals(null, null) is true.
        /// </summary>
        [DataMember]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    // The field is assigned before the event is raised, so handlers that read Data
                    // see the new array.
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [DataMember]
        public int DomainClassID {
            get {
                return this.DomainClassIDField;
            }
            set {
                // Value types are compared with Equals. Setting DomainClassID to 5 twice stores it
                // once and raises one event; the second call returns without touching the field.
                if ((this.DomainClassIDField.Equals(value) != true)) {
                    this.DomainClassIDField = value;
                    this.RaisePropertyChanged("DomainClassID");
                }
            }
        }
        
        /// <summary>
        /// Strings are compared by reference, not by content. Assigning an equal string held in a
        /// different instance, such as one built by concatenation, replaces the stored instance and
        /// raises the event anyway.
        /// </summary>
        [DataMember]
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
        
        /// <summary>
        /// No DataMember here sets Name or Order, so each member travels under its property name.
        /// Members are ordered alphabetically, with base-class members ahead of derived ones: Data,
        /// DomainClassID, ECSchemaName, InstanceId, VersionNo, then the subclass members. Renaming
        /// a property therefore changes both its wire name and its position.
        /// </summary>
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
        
        /// <summary>
        /// Without IsRequired, a message that omits this element deserializes without error and
        /// leaves VersionNo at 0.
        /// </summary>
        [DataMember]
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
        
        /// <summary>
        /// Declared once here and used by the subclasses through the inherited
        /// RaisePropertyChanged. A handler subscribed on a ModelData or HistoryData instance
        /// therefore also hears base-class properties such as InstanceId.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot leave a null to invoke. Handlers run
        /// synchronously inside the setter after the field is assigned. A throwing handler
        /// therefore propagates out of the setter with the new value already stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Extends the base with domain, lock and storey fields. On the wire the five inherited members
    /// come first, then Domain, LockUserID and StoreyID in that order.
    /// </summary>
    [DataContract(Name="ModelData", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class ModelData : BasicModelDataInfomation {
        
        private int DomainField;
        
        /// <summary>
        /// Nullable, so a nil element deserializes to null rather than 0, and callers that read it
        /// must allow for null.
        /// </summary>
        private int? LockUserIDField;
        
        private long StoreyIDField;
        
        [DataMember]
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
        
        [DataMember]
        public int? LockUserID {
            get {
                return this.LockUserIDField;
            }
            set {
                // Nullable Equals treats two nulls as equal and treats null and 0 as different.
                // Clearing a set value to null, or setting 0 over null, each raises the event.
                if ((this.LockUserIDField.Equals(value) != true)) {
                    this.LockUserIDField = value;
                    this.RaisePropertyChanged("LockUserID");
                }
            }
        }
        
        /// <summary>
        /// A long like InstanceId; like every value member here, it reads 0 when the element is
        /// absent from a message.
        /// </summary>
        [DataMember]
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
    /// Adds source and target identifiers, class IDs and schema names to the inherited item
    /// members, so each Relationship also carries its own Data, InstanceId and VersionNo. Because
    /// it is listed as a KnownType on the base, it can travel where BasicModelDataInfomation is
    /// declared.
    /// </summary>
    [DataContract(Name="Relationship", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class Relationship : BasicModelDataInfomation {
        
        private bool IsForwardField;
        
        private int SourceDomainClassIDField;
        
        private string SourceECSchemaNameField;
        
        private long SourceIDField;
        
        private int TargetDomainClassIDField;
        
        private string TargetECSchemaNameField;
        
        private long TargetIDField;
        
        private RelationshipType TypeField;
        
        /// <summary>
        /// A bool defaults to false when the element is absent, so a missing IsForward cannot be
        /// told apart from an explicit false.
        /// </summary>
        [DataMember]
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
        
        /// <summary>
        /// Separate from the inherited DomainClassID and from TargetDomainClassID; setting one
        /// raises the event under its own name only.
        /// </summary>
        [DataMember]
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
        
        /// <summary>
        /// Uses the same reference test as ECSchemaName. The source and target schema names are
        /// independent fields, so setting one never raises an event for the other.
        /// </summary>
        [DataMember]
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
        
        [DataMember]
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
        
        [DataMember]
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
        
        [DataMember]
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
        
        [DataMember]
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
        
        /// <summary>
        /// Enum values are compared by Equals on the underlying value, so the event fires only when
        /// the numeric value changes. Until it is set or deserialized, the field holds the enum's
        /// zero value.
        /// </summary>
        [DataMember]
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
    /// Adds OperationType to a full ModelData. Its contract namespace is the Version one, while the
    /// inherited members keep the Model namespace. On the wire, OperationType is therefore
    /// qualified differently from the ModelData members inside the same element, and both
    /// namespaces must match the service exactly.
    /// </summary>
    [DataContract(Name="HistoryData", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class HistoryData : ModelData {
        
        private OperationRecordType OperationTypeField;
        
        [DataMember]
        public OperationRecordType OperationType {
            get {
                return this.OperationTypeField;
            }
            set {
                if ((this.OperationTypeField.Equals(value) != true)) {
                    this.OperationTypeField = value;
                    this.RaisePropertyChanged("OperationType");
                }
            }
        }
    }
    
    /// <summary>
    /// Mirrors HistoryData for relationships: a full Relationship plus OperationType, declared in
    /// the Version contract namespace.
    /// </summary>
    [DataContract(Name="HistoryRelationship", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class HistoryRelationship : Relationship {
        
        /// <summary>
        /// A field of its own, separate from the one in HistoryData, because the two classes share
        /// no type that declares OperationType.
        /// </summary>
        private OperationRecordType OperationTypeField;
        
        [DataMember]
        public OperationRecordType OperationType {
            get {
                return this.OperationTypeField;
            }
            set {
                if ((this.OperationTypeField.Equals(value) != true)) {
                    this.OperationTypeField = value;
                    this.RaisePropertyChanged("OperationType");
                }
            }
        }
    }
    
    /// <summary>
    /// A standalone record pairing a source domain and version number with a target domain and
    /// version number under a long Index. It does not derive from BasicModelDataInfomation, so it
    /// has its own PropertyChanged event and subscribers to item classes never hear it.
    /// </summary>
    [DataContract(Name="VersionDependence", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class VersionDependence : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private long IndexField;
        private int SourceDomainField;
        private int SourceVersionNoField;
        private int TargetDomainField;
        private int TargetVersionNoField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Compared by value; it is 0 both by default and after deserializing a message without it.
        /// </summary>
        [DataMember]
        public long Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [DataMember]
        public int SourceDomain {
            get {
                return this.SourceDomainField;
            }
            set {
                if ((this.SourceDomainField.Equals(value) != true)) {
                    this.SourceDomainField = value;
                    this.RaisePropertyChanged("SourceDomain");
                }
            }
        }
        
        [DataMember]
        public int SourceVersionNo {
            get {
                return this.SourceVersionNoField;
            }
            set {
                if ((this.SourceVersionNoField.Equals(value) != true)) {
                    this.SourceVersionNoField = value;
                    this.RaisePropertyChanged("SourceVersionNo");
                }
            }
        }
        
        [DataMember]
        public int TargetDomain {
            get {
                return this.TargetDomainField;
            }
            set {
                if ((this.TargetDomainField.Equals(value) != true)) {
                    this.TargetDomainField = value;
                    this.RaisePropertyChanged("TargetDomain");
                }
            }
        }
        
        [DataMember]
        public int TargetVersionNo {
            get {
                return this.TargetVersionNoField;
            }
            set {
                if ((this.TargetVersionNoField.Equals(value) != true)) {
                    this.TargetVersionNoField = value;
                    this.RaisePropertyChanged("TargetVersionNo");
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
    
    /// <summary>
    /// Describes one version: author, description, domain, time, release type and number. Members
    /// serialize alphabetically: Author, Description, Domain, Time, Type, VersionNo.
    /// </summary>
    [DataContract(Name="VersionInformation", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class VersionInformation : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private string AuthorField;
        private string DescriptionField;
        private int DomainField;
        /// <summary>
        /// Starts at DateTime.MinValue and stays there when the element is absent from a message.
        /// </summary>
        private DateTime TimeField;
        private ReleaseType TypeField;
        private int VersionNoField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                // Uses the reference test like the other string members. Setting null over null
                // raises nothing, since ReferenceEquals(null, null) is true.
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        [DataMember]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [DataMember]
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
        
        [DataMember]
        public DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same tick
                // count marked Utc instead of Local is treated as no change: the field keeps the
                // old Kind and no event is raised.
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [DataMember]
        public ReleaseType Type {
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
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A version summary with a DataCount next to the version number. Unlike VersionInformation, it
    /// has no Description, Domain or release Type.
    /// </summary>
    [DataContract(Name="VersionData", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class VersionData : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private string AuthorField;
        private int DataCountField;
        private DateTime TimeField;
        private int VersionNoField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        /// <summary>
        /// Stored as received; the class computes nothing from it and checks no range.
        /// </summary>
        [DataMember]
        public int DataCount {
            get {
                return this.DataCountField;
            }
            set {
                if ((this.DataCountField.Equals(value) != true)) {
                    this.DataCountField = value;
                    this.RaisePropertyChanged("DataCount");
                }
            }
        }
        
        [DataMember]
        public DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Has the same members as VersionInformation except Domain and Type, so Author, Description,
    /// Time and VersionNo serialize in that order.
    /// </summary>
    [DataContract(Name="VersionDataHistory", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class VersionDataHistory : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private string AuthorField;
        private string DescriptionField;
        private DateTime TimeField;
        private int VersionNoField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        [DataMember]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [DataMember]
        public DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                // Uses the same tick-only comparison as VersionInformation.Time, so a change of
                // Kind alone goes unnoticed.
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Carries a Count alongside an ECSchemaName and an OperationType. It holds no item data
    /// itself, only these three values, each with change notification.
    /// </summary>
    [DataContract(Name="HistoryDataStatistics", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class HistoryDataStatistics : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int CountField;
        private string ECSchemaNameField;
        private OperationRecordType OperationTypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMember]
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
        
        [DataMember]
        public OperationRecordType OperationType {
            get {
                return this.OperationTypeField;
            }
            set {
                if ((this.OperationTypeField.Equals(value) != true)) {
                    this.OperationTypeField = value;
                    this.RaisePropertyChanged("OperationType");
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
    
    /// <summary>
    /// A version record with a DependVersionNo next to its own VersionNo. Both are plain ints, and
    /// the class does not relate or compare them.
    /// </summary>
    [DataContract(Name="DomainVersionInformations", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class DomainVersionInformations : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private string AuthorField;
        private int DependVersionNoField;
        private DateTime TimeField;
        private int VersionNoField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string Author {
            get {
                return this.AuthorField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthorField, value) != true)) {
                    this.AuthorField = value;
                    this.RaisePropertyChanged("Author");
                }
            }
        }
        
        [DataMember]
        public int DependVersionNo {
            get {
                return this.DependVersionNoField;
            }
            set {
                if ((this.DependVersionNoField.Equals(value) != true)) {
                    this.DependVersionNoField = value;
                    this.RaisePropertyChanged("DependVersionNo");
                }
            }
        }
        
        [DataMember]
        public DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One feedback entry keyed by an item InstanceId, with a Status and a Type; both enums are
    /// compared by value in their setters.
    /// </summary>
    [DataContract(Name="ChangesetFeedback", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model.Version")]
    public class ChangesetFeedback : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private long InstanceIdField;
        private FeedbackStatus StatusField;
        private FeedbackType TypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The same long type as BasicModelDataInfomation.InstanceId, but this class is not one of
        /// its subclasses and shares none of its members or events.
        /// </summary>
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
        public FeedbackStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [DataMember]
        public FeedbackType Type {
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
    
    /// <summary>
    /// Pairs an int ID with a Count. Its contract namespace is the Model one, like the item
    /// classes, not the Version one.
    /// </summary>
    [DataContract(Name="DomainClass", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class DomainClass : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int CountField;
        private int IDField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Compared by value; assigning the current count again is a no-op that raises no event.
        /// </summary>
        [DataMember]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMember]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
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
    
    /// <summary>
    /// Pairs a RelationshipType with a Count, the same shape as DomainClass but keyed by the enum.
    /// </summary>
    [DataContract(Name="RelationshipStatistic", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class RelationshipStatistic : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int CountField;
        private RelationshipType TypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Pairs an ECSchemaName with a Count. The name setter uses the reference test and the count
    /// setter uses the value test.
    /// </summary>
    [DataContract(Name="DataStatistic", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class DataStatistic : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int CountField;
        private string ECSchemaNameField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Pairs a UserID with a Count. UserID is a plain int here, whereas ModelData.LockUserID is
    /// nullable.
    /// </summary>
    [DataContract(Name="LockUsers", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class LockUsers : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int CountField;
        private int UserIDField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        [DataMember]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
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
    
    /// <summary>
    /// Holds only SourceID, TargetID and Type. It lacks the class IDs, schema names and item
    /// members that Relationship carries, and it does not derive from BasicModelDataInfomation.
    /// </summary>
    [DataContract(Name="DomainRelationship", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class DomainRelationship : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private long SourceIDField;
        private long TargetIDField;
        private RelationshipType TypeField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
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
        
        [DataMember]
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
        
        [DataMember]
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Pairs a Domain with a UserID; both are plain ints that default to 0 when absent.
    /// </summary>
    [DataContract(Name="DomainStoreyLock", Namespace="http://schemas.datacontract.org/2004/07/FENBEVO.PBIMServer.Objects.Model")]
    public class DomainStoreyLock : object, IExtensibleDataObject, INotifyPropertyChanged {
        private ExtensionDataObject extensionDataField;
        private int DomainField;
        private int UserIDField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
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
        
        [DataMember]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as every other RaisePropertyChanged here. Because these standalone classes
        /// share no base, any change to the pattern must be repeated in each one.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
