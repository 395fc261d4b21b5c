namespace RentaNix.ApexService {
    using System.Runtime.Serialization;
    using System;
    
    
    // Ack, Msg, AckSummary and PO below repeat the ApexData classes of Reference.cs/.2/.3 for another
    // contract version; RootMaster reads Msg.Status/RawXmlID, which only Reference.cs has.
#if APEX_UAT_CONTRACT
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ack", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class Ack : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AckImportedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompanyData CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasineligibleItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VendAttachment[] PDFsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SPOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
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
        public bool AckImported {
            get {
                return this.AckImportedField;
            }
            set {
                if ((this.AckImportedField.Equals(value) != true)) {
                    this.AckImportedField = value;
                    this.RaisePropertyChanged("AckImported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CompanyData Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Hasineligibleitems {
            get {
                return this.HasineligibleItemsField;
            }
            set {
                if ((this.HasineligibleItemsField.Equals(value) != true)) {
                    this.HasineligibleItemsField = value;
                    this.RaisePropertyChanged("Hasineligibleitems");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VendAttachment[] PDFs {
            get {
                return this.PDFsField;
            }
            set {
                if ((object.ReferenceEquals(this.PDFsField, value) != true)) {
                    this.PDFsField = value;
                    this.RaisePropertyChanged("PDFs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PO {
            get {
                return this.POField;
            }
            set {
                if ((this.POField.Equals(value) != true)) {
                    this.POField = value;
                    this.RaisePropertyChanged("PO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SPO {
            get {
                return this.SPOField;
            }
            set {
                if ((object.ReferenceEquals(this.SPOField, value) != true)) {
                    this.SPOField = value;
                    this.RaisePropertyChanged("SPO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Msg", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class Msg : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompanyData CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MsgIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MsgImportedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MsgTextField;
        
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
        public CompanyData Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MsgID {
            get {
                return this.MsgIDField;
            }
            set {
                if ((this.MsgIDField.Equals(value) != true)) {
                    this.MsgIDField = value;
                    this.RaisePropertyChanged("MsgID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MsgImported {
            get {
                return this.MsgImportedField;
            }
            set {
                if ((this.MsgImportedField.Equals(value) != true)) {
                    this.MsgImportedField = value;
                    this.RaisePropertyChanged("MsgImported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MsgText {
            get {
                return this.MsgTextField;
            }
            set {
                if ((object.ReferenceEquals(this.MsgTextField, value) != true)) {
                    this.MsgTextField = value;
                    this.RaisePropertyChanged("MsgText");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AckSummary", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class AckSummary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PO_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubPO_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorIDField;
        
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
        public int PO_Number {
            get {
                return this.PO_NumberField;
            }
            set {
                if ((this.PO_NumberField.Equals(value) != true)) {
                    this.PO_NumberField = value;
                    this.RaisePropertyChanged("PO_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubPO_Number {
            get {
                return this.SubPO_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SubPO_NumberField, value) != true)) {
                    this.SubPO_NumberField = value;
                    this.RaisePropertyChanged("SubPO_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorIDField, value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PO", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class PO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactEmailAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactPhoneNbrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PO1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PoSysnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PODiscField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double POFreightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POnotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double POTaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompAddr ShipToCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PO_Line[] Stocklinesx1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubPONumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubPONumberChgsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int>[] SubSysnosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CompAddr SupplierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShipViaField;
        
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
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmailAddr {
            get {
                return this.ContactEmailAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactEmailAddrField, value) != true)) {
                    this.ContactEmailAddrField = value;
                    this.RaisePropertyChanged("ContactEmailAddr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhoneNbr {
            get {
                return this.ContactPhoneNbrField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactPhoneNbrField, value) != true)) {
                    this.ContactPhoneNbrField = value;
                    this.RaisePropertyChanged("ContactPhoneNbr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Job {
            get {
                return this.JobField;
            }
            set {
                if ((this.JobField.Equals(value) != true)) {
                    this.JobField = value;
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PO1 {
            get {
                return this.PO1Field;
            }
            set {
                if ((this.PO1Field.Equals(value) != true)) {
                    this.PO1Field = value;
                    this.RaisePropertyChanged("PO1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> POSysno {
            get {
                return this.PoSysnoField;
            }
            set {
                if ((this.PoSysnoField.Equals(value) != true)) {
                    this.PoSysnoField = value;
                    this.RaisePropertyChanged("POSysno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> PODisc {
            get {
                return this.PODiscField;
            }
            set {
                if ((this.PODiscField.Equals(value) != true)) {
                    this.PODiscField = value;
                    this.RaisePropertyChanged("PODisc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double POFreight {
            get {
                return this.POFreightField;
            }
            set {
                if ((this.POFreightField.Equals(value) != true)) {
                    this.POFreightField = value;
                    this.RaisePropertyChanged("POFreight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POnotes {
            get {
                return this.POnotesField;
            }
            set {
                if ((object.ReferenceEquals(this.POnotesField, value) != true)) {
                    this.POnotesField = value;
                    this.RaisePropertyChanged("POnotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double POTax {
            get {
                return this.POTaxField;
            }
            set {
                if ((this.POTaxField.Equals(value) != true)) {
                    this.POTaxField = value;
                    this.RaisePropertyChanged("POTax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingType {
            get {
                return this.ShippingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingTypeField, value) != true)) {
                    this.ShippingTypeField = value;
                    this.RaisePropertyChanged("ShippingType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CompAddr ShipToCompany {
            get {
                return this.ShipToCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipToCompanyField, value) != true)) {
                    this.ShipToCompanyField = value;
                    this.RaisePropertyChanged("ShipToCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PO_Line[] Stocklinesx1 {
            get {
                return this.Stocklinesx1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Stocklinesx1Field, value) != true)) {
                    this.Stocklinesx1Field = value;
                    this.RaisePropertyChanged("Stocklinesx1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubPONumber {
            get {
                return this.SubPONumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SubPONumberField, value) != true)) {
                    this.SubPONumberField = value;
                    this.RaisePropertyChanged("SubPONumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubPONumberChgs {
            get {
                return this.SubPONumberChgsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubPONumberChgsField, value) != true)) {
                    this.SubPONumberChgsField = value;
                    this.RaisePropertyChanged("SubPONumberChgs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int>[] SubSysnos {
            get {
                return this.SubSysnosField;
            }
            set {
                if ((object.ReferenceEquals(this.SubSysnosField, value) != true)) {
                    this.SubSysnosField = value;
                    this.RaisePropertyChanged("SubSysnos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CompAddr Supplier {
            get {
                return this.SupplierField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierField, value) != true)) {
                    this.SupplierField = value;
                    this.RaisePropertyChanged("Supplier");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipVia {
            get {
                return this.ShipViaField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipViaField, value) != true)) {
                    this.ShipViaField = value;
                    this.RaisePropertyChanged("ShipVia");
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
    
#endif
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompAddr", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class CompAddr : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Addr1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Addr2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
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
        public string Addr1 {
            get {
                return this.Addr1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Addr1Field, value) != true)) {
                    this.Addr1Field = value;
                    this.RaisePropertyChanged("Addr1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Addr2 {
            get {
                return this.Addr2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Addr2Field, value) != true)) {
                    this.Addr2Field = value;
                    this.RaisePropertyChanged("Addr2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorIDField, value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PO_Line", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class PO_Line : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetSysnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float FinalCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MfgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double QtyOrdField;
        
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
        public string Cat {
            get {
                return this.CatField;
            }
            set {
                if ((object.ReferenceEquals(this.CatField, value) != true)) {
                    this.CatField = value;
                    this.RaisePropertyChanged("Cat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CostCode {
            get {
                return this.CostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCodeField, value) != true)) {
                    this.CostCodeField = value;
                    this.RaisePropertyChanged("CostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetSysno {
            get {
                return this.DetSysnoField;
            }
            set {
                if ((this.DetSysnoField.Equals(value) != true)) {
                    this.DetSysnoField = value;
                    this.RaisePropertyChanged("DetSysno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float FinalCost {
            get {
                return this.FinalCostField;
            }
            set {
                if ((this.FinalCostField.Equals(value) != true)) {
                    this.FinalCostField = value;
                    this.RaisePropertyChanged("FinalCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Item {
            get {
                return this.ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemField, value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemNotes {
            get {
                return this.ItemNotesField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNotesField, value) != true)) {
                    this.ItemNotesField = value;
                    this.RaisePropertyChanged("ItemNotes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mfg {
            get {
                return this.MfgField;
            }
            set {
                if ((object.ReferenceEquals(this.MfgField, value) != true)) {
                    this.MfgField = value;
                    this.RaisePropertyChanged("Mfg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double QtyOrd {
            get {
                return this.QtyOrdField;
            }
            set {
                if ((this.QtyOrdField.Equals(value) != true)) {
                    this.QtyOrdField = value;
                    this.RaisePropertyChanged("QtyOrd");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VendAttachment", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class VendAttachment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] loadedBytesField;
        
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
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameField, value) != true)) {
                    this.fileNameField = value;
                    this.RaisePropertyChanged("fileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] loadedBytes {
            get {
                return this.loadedBytesField;
            }
            set {
                if ((object.ReferenceEquals(this.loadedBytesField, value) != true)) {
                    this.loadedBytesField = value;
                    this.RaisePropertyChanged("loadedBytes");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrayOfVendAttachment", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class ArrayOfVendAttachment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VendAttachment[] VendAttachmentField;
        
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
        public VendAttachment[] VendAttachment {
            get {
                return this.VendAttachmentField;
            }
            set {
                if ((object.ReferenceEquals(this.VendAttachmentField, value) != true)) {
                    this.VendAttachmentField = value;
                    this.RaisePropertyChanged("VendAttachment");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VendIvc", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class VendIvc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IvcImportedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PODetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubIvcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FinalCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IvcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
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
        public bool IvcImported {
            get {
                return this.IvcImportedField;
            }
            set {
                if ((this.IvcImportedField.Equals(value) != true)) {
                    this.IvcImportedField = value;
                    this.RaisePropertyChanged("IvcImported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PODet {
            get {
                return this.PODetField;
            }
            set {
                if ((this.PODetField.Equals(value) != true)) {
                    this.PODetField = value;
                    this.RaisePropertyChanged("PODet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SubIvc {
            get {
                return this.SubIvcField;
            }
            set {
                if ((this.SubIvcField.Equals(value) != true)) {
                    this.SubIvcField = value;
                    this.RaisePropertyChanged("SubIvc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FinalCost {
            get {
                return this.FinalCostField;
            }
            set {
                if ((this.FinalCostField.Equals(value) != true)) {
                    this.FinalCostField = value;
                    this.RaisePropertyChanged("FinalCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ivc {
            get {
                return this.IvcField;
            }
            set {
                if ((this.IvcField.Equals(value) != true)) {
                    this.IvcField = value;
                    this.RaisePropertyChanged("Ivc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rcv", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class Rcv : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IvcImportedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PODetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VendIvc[] SubIvcsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IvcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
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
        public bool IvcImported {
            get {
                return this.IvcImportedField;
            }
            set {
                if ((this.IvcImportedField.Equals(value) != true)) {
                    this.IvcImportedField = value;
                    this.RaisePropertyChanged("IvcImported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PODet {
            get {
                return this.PODetField;
            }
            set {
                if ((this.PODetField.Equals(value) != true)) {
                    this.PODetField = value;
                    this.RaisePropertyChanged("PODet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VendIvc[] SubIvcs {
            get {
                return this.SubIvcsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubIvcsField, value) != true)) {
                    this.SubIvcsField = value;
                    this.RaisePropertyChanged("SubIvcs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ivc {
            get {
                return this.IvcField;
            }
            set {
                if ((this.IvcField.Equals(value) != true)) {
                    this.IvcField = value;
                    this.RaisePropertyChanged("Ivc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddVendorReq", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class AddVendorReq : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanycodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CUContactEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CUContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CUDepartmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CUTelephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteField;
        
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
        public string VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorIDField, value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Companycode {
            get {
                return this.CompanycodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanycodeField, value) != true)) {
                    this.CompanycodeField = value;
                    this.RaisePropertyChanged("Companycode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUContactEmail {
            get {
                return this.CUContactEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.CUContactEmailField, value) != true)) {
                    this.CUContactEmailField = value;
                    this.RaisePropertyChanged("CUContactEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUContactName {
            get {
                return this.CUContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CUContactNameField, value) != true)) {
                    this.CUContactNameField = value;
                    this.RaisePropertyChanged("CUContactName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUDepartment {
            get {
                return this.CUDepartmentField;
            }
            set {
                if ((object.ReferenceEquals(this.CUDepartmentField, value) != true)) {
                    this.CUDepartmentField = value;
                    this.RaisePropertyChanged("CUDepartment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUTelephone {
            get {
                return this.CUTelephoneField;
            }
            set {
                if ((object.ReferenceEquals(this.CUTelephoneField, value) != true)) {
                    this.CUTelephoneField = value;
                    this.RaisePropertyChanged("CUTelephone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Site {
            get {
                return this.SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteField, value) != true)) {
                    this.SiteField = value;
                    this.RaisePropertyChanged("Site");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tip", Namespace="http://supplierhub.example/apexuat/apexservice")]
    public partial class Tip : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MfgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemBarcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MfgNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StartCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorIDnoField;
        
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
        public string Cat {
            get {
                return this.CatField;
            }
            set {
                if ((object.ReferenceEquals(this.CatField, value) != true)) {
                    this.CatField = value;
                    this.RaisePropertyChanged("Cat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Item {
            get {
                return this.ItemField;
            }
            set {
                if ((this.ItemField.Equals(value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Mfg {
            get {
                return this.MfgField;
            }
            set {
                if ((this.MfgField.Equals(value) != true)) {
                    this.MfgField = value;
                    this.RaisePropertyChanged("Mfg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemBarcode {
            get {
                return this.ItemBarcodeField;
            }
            set {
                if ((this.ItemBarcodeField.Equals(value) != true)) {
                    this.ItemBarcodeField = value;
                    this.RaisePropertyChanged("ItemBarcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemDesc {
            get {
                return this.ItemDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemDescField, value) != true)) {
                    this.ItemDescField = value;
                    this.RaisePropertyChanged("ItemDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MfgName {
            get {
                return this.MfgNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MfgNameField, value) != true)) {
                    this.MfgNameField = value;
                    this.RaisePropertyChanged("MfgName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StartQty {
            get {
                return this.StartQtyField;
            }
            set {
                if ((this.StartQtyField.Equals(value) != true)) {
                    this.StartQtyField = value;
                    this.RaisePropertyChanged("StartQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StartCost {
            get {
                return this.StartCostField;
            }
            set {
                if ((this.StartCostField.Equals(value) != true)) {
                    this.StartCostField = value;
                    this.RaisePropertyChanged("StartCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UseCode {
            get {
                return this.UseCodeField;
            }
            set {
                if ((this.UseCodeField.Equals(value) != true)) {
                    this.UseCodeField = value;
                    this.RaisePropertyChanged("UseCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorIDno {
            get {
                return this.VendorIDnoField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorIDnoField, value) != true)) {
                    this.VendorIDnoField = value;
                    this.RaisePropertyChanged("VendorIDno");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ApexClient : System.ServiceModel.ClientBase<RentaNix.ApexService.IApex>, RentaNix.ApexService.IApex {
        
        public ApexClient() {
        }
        
        public ApexClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ApexClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApexClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApexClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RentaNix.ApexService.Msg[] GetMsgs(string lic, string company) {
            return base.Channel.GetMsgs(lic, company);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.Msg[]> GetMsgsAsync(string lic, string company) {
            return base.Channel.GetMsgsAsync(lic, company);
        }
        
        public void AcceptMsgs(string lic, string company) {
            base.Channel.AcceptMsgs(lic, company);
        }
        
        public System.Threading.Tasks.Task AcceptMsgsAsync(string lic, string company) {
            return base.Channel.AcceptMsgsAsync(lic, company);
        }
        
        public int[] GetAcks(string lic, string company) {
            return base.Channel.GetAcks(lic, company);
        }
        
        public System.Threading.Tasks.Task<int[]> GetAcksAsync(string lic, string company) {
            return base.Channel.GetAcksAsync(lic, company);
        }
        
        public RentaNix.ApexService.AckSummary[] GetAckSummaries(string lic, string company) {
            return base.Channel.GetAckSummaries(lic, company);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.AckSummary[]> GetAckSummariesAsync(string lic, string company) {
            return base.Channel.GetAckSummariesAsync(lic, company);
        }
        
        public RentaNix.ApexService.Ack GetAck(string lic, int ackID, string company) {
            return base.Channel.GetAck(lic, ackID, company);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.Ack> GetAckAsync(string lic, int ackID, string company) {
            return base.Channel.GetAckAsync(lic, ackID, company);
        }
        
        public void AcceptAck(string lic, int ackID, string company) {
            base.Channel.AcceptAck(lic, ackID, company);
        }
        
        public System.Threading.Tasks.Task AcceptAckAsync(string lic, int ackID, string company) {
            return base.Channel.AcceptAckAsync(lic, ackID, company);
        }
        
        public void RejectAck(string lic, int ackID, string company) {
            base.Channel.RejectAck(lic, ackID, company);
        }
        
        public System.Threading.Tasks.Task RejectAckAsync(string lic, int ackID, string company) {
            return base.Channel.RejectAckAsync(lic, ackID, company);
        }
        
        public string SubmitPO(string lic, RentaNix.ApexService.PO apexpo, string company) {
            return base.Channel.SubmitPO(lic, apexpo, company);
        }
        
        public System.Threading.Tasks.Task<string> SubmitPOAsync(string lic, RentaNix.ApexService.PO apexpo, string company) {
            return base.Channel.SubmitPOAsync(lic, apexpo, company);
        }
        
        public int[] GetIvcs(string lic, string company) {
            return base.Channel.GetIvcs(lic, company);
        }
        
        public System.Threading.Tasks.Task<int[]> GetIvcsAsync(string lic, string company) {
            return base.Channel.GetIvcsAsync(lic, company);
        }
        
        public RentaNix.ApexService.VendIvc GetIvc(string lic, int ivcID, string company) {
            return base.Channel.GetIvc(lic, ivcID, company);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.VendIvc> GetIvcAsync(string lic, int ivcID, string company) {
            return base.Channel.GetIvcAsync(lic, ivcID, company);
        }
        
        public void AcceptIvc(string lic, int ivcID, string company) {
            base.Channel.AcceptIvc(lic, ivcID, company);
        }
        
        public System.Threading.Tasks.Task AcceptIvcAsync(string lic, int ivcID, string company) {
            return base.Channel.AcceptIvcAsync(lic, ivcID, company);
        }
        
        public void RejectIvc(string lic, int ivcID, string company) {
            base.Channel.RejectIvc(lic, ivcID, company);
        }
        
        public System.Threading.Tasks.Task RejectIvcAsync(string lic, int ivcID, string company) {
            return base.Channel.RejectIvcAsync(lic, ivcID, company);
        }
        
        public int[] GetRcvs(string lic, string company) {
            return base.Channel.GetRcvs(lic, company);
        }
        
        public System.Threading.Tasks.Task<int[]> GetRcvsAsync(string lic, string company) {
            return base.Channel.GetRcvsAsync(lic, company);
        }
        
        public RentaNix.ApexService.Rcv GetRcv(string lic, int rcvID, string company) {
            return base.Channel.GetRcv(lic, rcvID, company);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.Rcv> GetRcvAsync(string lic, int rcvID, string company) {
            return base.Channel.GetRcvAsync(lic, rcvID, company);
        }
        
        public void AcceptRcv(string lic, int rcvID, string company) {
            base.Channel.AcceptRcv(lic, rcvID, company);
        }
        
        public System.Threading.Tasks.Task AcceptRcvAsync(string lic, int rcvID, string company) {
            return base.Channel.AcceptRcvAsync(lic, rcvID, company);
        }
        
        public void RejectRcv(string lic, int rcvID, string company) {
            base.Channel.RejectRcv(lic, rcvID, company);
        }
        
        public System.Threading.Tasks.Task RejectRcvAsync(string lic, int rcvID, string company) {
            return base.Channel.RejectRcvAsync(lic, rcvID, company);
        }
        
        public void AddVendorRequest(string lic, RentaNix.ApexService.AddVendorReq addvendreq) {
            base.Channel.AddVendorRequest(lic, addvendreq);
        }
        
        public System.Threading.Tasks.Task AddVendorRequestAsync(string lic, RentaNix.ApexService.AddVendorReq addvendreq) {
            return base.Channel.AddVendorRequestAsync(lic, addvendreq);
        }
        
        public RentaNix.ApexService.Tip GetTip(string lic, int mintipID) {
            return base.Channel.GetTip(lic, mintipID);
        }
        
        public System.Threading.Tasks.Task<RentaNix.ApexService.Tip> GetTipAsync(string lic, int mintipID) {
            return base.Channel.GetTipAsync(lic, mintipID);
        }
    }
}
