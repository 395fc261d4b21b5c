namespace RentaNix.ApexService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PO", Namespace="http://schemas.datacontract.org/2004/07/ApexData")]
    public partial class PO : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RecDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VendIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Po1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorAdd1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorAdd2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorAttnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorTermsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EntDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuyerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobPhaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ShipDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WorkOrdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TaxRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserH1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserH2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequisitionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RentaNix.ApexService.POPropBag[] POPropBagsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RentaNix.ApexService.POLine[] POLinesField;
        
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
        public int POID {
            get {
                return this.POIDField;
            }
            set {
                if ((this.POIDField.Equals(value) != true)) {
                    this.POIDField = value;
                    this.RaisePropertyChanged("POID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RecDate {
            get {
                return this.RecDateField;
            }
            set {
                if ((this.RecDateField.Equals(value) != true)) {
                    this.RecDateField = value;
                    this.RaisePropertyChanged("RecDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int CoID {
            get {
                return this.CoIDField;
            }
            set {
                if ((this.CoIDField.Equals(value) != true)) {
                    this.CoIDField = value;
                    this.RaisePropertyChanged("CoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int VendID {
            get {
                return this.VendIDField;
            }
            set {
                if ((this.VendIDField.Equals(value) != true)) {
                    this.VendIDField = value;
                    this.RaisePropertyChanged("VendID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int Status {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Po1 {
            get {
                return this.Po1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Po1Field, value) != true)) {
                    this.Po1Field = value;
                    this.RaisePropertyChanged("Po1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Vendor {
            get {
                return this.VendorField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorField, value) != true)) {
                    this.VendorField = value;
                    this.RaisePropertyChanged("Vendor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNameField, value) != true)) {
                    this.VendorNameField = value;
                    this.RaisePropertyChanged("VendorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string VendorAdd1 {
            get {
                return this.VendorAdd1Field;
            }
            set {
                if ((object.ReferenceEquals(this.VendorAdd1Field, value) != true)) {
                    this.VendorAdd1Field = value;
                    this.RaisePropertyChanged("VendorAdd1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string VendorAdd2 {
            get {
                return this.VendorAdd2Field;
            }
            set {
                if ((object.ReferenceEquals(this.VendorAdd2Field, value) != true)) {
                    this.VendorAdd2Field = value;
                    this.RaisePropertyChanged("VendorAdd2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string VendorCity {
            get {
                return this.VendorCityField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorCityField, value) != true)) {
                    this.VendorCityField = value;
                    this.RaisePropertyChanged("VendorCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string VendorState {
            get {
                return this.VendorStateField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorStateField, value) != true)) {
                    this.VendorStateField = value;
                    this.RaisePropertyChanged("VendorState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string VendorZip {
            get {
                return this.VendorZipField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorZipField, value) != true)) {
                    this.VendorZipField = value;
                    this.RaisePropertyChanged("VendorZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string VendorAttn {
            get {
                return this.VendorAttnField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorAttnField, value) != true)) {
                    this.VendorAttnField = value;
                    this.RaisePropertyChanged("VendorAttn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string VendorPhone {
            get {
                return this.VendorPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorPhoneField, value) != true)) {
                    this.VendorPhoneField = value;
                    this.RaisePropertyChanged("VendorPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string VendorTerms {
            get {
                return this.VendorTermsField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorTermsField, value) != true)) {
                    this.VendorTermsField = value;
                    this.RaisePropertyChanged("VendorTerms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<System.DateTime> EntDate {
            get {
                return this.EntDateField;
            }
            set {
                if ((this.EntDateField.Equals(value) != true)) {
                    this.EntDateField = value;
                    this.RaisePropertyChanged("EntDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string Buyer {
            get {
                return this.BuyerField;
            }
            set {
                if ((object.ReferenceEquals(this.BuyerField, value) != true)) {
                    this.BuyerField = value;
                    this.RaisePropertyChanged("Buyer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string Via {
            get {
                return this.ViaField;
            }
            set {
                if ((object.ReferenceEquals(this.ViaField, value) != true)) {
                    this.ViaField = value;
                    this.RaisePropertyChanged("Via");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string Fob {
            get {
                return this.FobField;
            }
            set {
                if ((object.ReferenceEquals(this.FobField, value) != true)) {
                    this.FobField = value;
                    this.RaisePropertyChanged("Fob");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string Job {
            get {
                return this.JobField;
            }
            set {
                if ((object.ReferenceEquals(this.JobField, value) != true)) {
                    this.JobField = value;
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string JobPhase {
            get {
                return this.JobPhaseField;
            }
            set {
                if ((object.ReferenceEquals(this.JobPhaseField, value) != true)) {
                    this.JobPhaseField = value;
                    this.RaisePropertyChanged("JobPhase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Nullable<System.DateTime> ShipDate {
            get {
                return this.ShipDateField;
            }
            set {
                if ((this.ShipDateField.Equals(value) != true)) {
                    this.ShipDateField = value;
                    this.RaisePropertyChanged("ShipDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string Add1 {
            get {
                return this.Add1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Add1Field, value) != true)) {
                    this.Add1Field = value;
                    this.RaisePropertyChanged("Add1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string Add2 {
            get {
                return this.Add2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Add2Field, value) != true)) {
                    this.Add2Field = value;
                    this.RaisePropertyChanged("Add2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string Attn {
            get {
                return this.AttnField;
            }
            set {
                if ((object.ReferenceEquals(this.AttnField, value) != true)) {
                    this.AttnField = value;
                    this.RaisePropertyChanged("Attn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string WorkOrd {
            get {
                return this.WorkOrdField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkOrdField, value) != true)) {
                    this.WorkOrdField = value;
                    this.RaisePropertyChanged("WorkOrd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<double> TaxRate {
            get {
                return this.TaxRateField;
            }
            set {
                if ((this.TaxRateField.Equals(value) != true)) {
                    this.TaxRateField = value;
                    this.RaisePropertyChanged("TaxRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string UserH1 {
            get {
                return this.UserH1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserH1Field, value) != true)) {
                    this.UserH1Field = value;
                    this.RaisePropertyChanged("UserH1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string UserH2 {
            get {
                return this.UserH2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserH2Field, value) != true)) {
                    this.UserH2Field = value;
                    this.RaisePropertyChanged("UserH2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string Requisition {
            get {
                return this.RequisitionField;
            }
            set {
                if ((object.ReferenceEquals(this.RequisitionField, value) != true)) {
                    this.RequisitionField = value;
                    this.RaisePropertyChanged("Requisition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string POMsg {
            get {
                return this.POMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.POMsgField, value) != true)) {
                    this.POMsgField = value;
                    this.RaisePropertyChanged("POMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public RentaNix.ApexService.POPropBag[] POPropBags {
            get {
                return this.POPropBagsField;
            }
            set {
                if ((object.ReferenceEquals(this.POPropBagsField, value) != true)) {
                    this.POPropBagsField = value;
                    this.RaisePropertyChanged("POPropBags");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public RentaNix.ApexService.POLine[] POLines {
            get {
                return this.POLinesField;
            }
            set {
                if ((object.ReferenceEquals(this.POLinesField, value) != true)) {
                    this.POLinesField = value;
                    this.RaisePropertyChanged("POLines");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="POPropBag", Namespace="http://schemas.datacontract.org/2004/07/ApexData")]
    public partial class POPropBag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POProbBagIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PropNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PropValField;
        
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
        public int POProbBagID {
            get {
                return this.POProbBagIDField;
            }
            set {
                if ((this.POProbBagIDField.Equals(value) != true)) {
                    this.POProbBagIDField = value;
                    this.RaisePropertyChanged("POProbBagID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int POID {
            get {
                return this.POIDField;
            }
            set {
                if ((this.POIDField.Equals(value) != true)) {
                    this.POIDField = value;
                    this.RaisePropertyChanged("POID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string PropName {
            get {
                return this.PropNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PropNameField, value) != true)) {
                    this.PropNameField = value;
                    this.RaisePropertyChanged("PropName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PropVal {
            get {
                return this.PropValField;
            }
            set {
                if ((object.ReferenceEquals(this.PropValField, value) != true)) {
                    this.PropValField = value;
                    this.RaisePropertyChanged("PropVal");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="POLine", Namespace="http://schemas.datacontract.org/2004/07/ApexData")]
    public partial class POLine : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POLineIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int POIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PoLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MfgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> QtyOrdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverrideField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserL1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReqLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AllowSubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MfgDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtDescField;
        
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
        public int POLineID {
            get {
                return this.POLineIDField;
            }
            set {
                if ((this.POLineIDField.Equals(value) != true)) {
                    this.POLineIDField = value;
                    this.RaisePropertyChanged("POLineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int POID {
            get {
                return this.POIDField;
            }
            set {
                if ((this.POIDField.Equals(value) != true)) {
                    this.POIDField = value;
                    this.RaisePropertyChanged("POID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Po {
            get {
                return this.PoField;
            }
            set {
                if ((object.ReferenceEquals(this.PoField, value) != true)) {
                    this.PoField = value;
                    this.RaisePropertyChanged("Po");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int PoLine1 {
            get {
                return this.PoLine1Field;
            }
            set {
                if ((this.PoLine1Field.Equals(value) != true)) {
                    this.PoLine1Field = value;
                    this.RaisePropertyChanged("PoLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<double> QtyOrd {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string UM {
            get {
                return this.UMField;
            }
            set {
                if ((object.ReferenceEquals(this.UMField, value) != true)) {
                    this.UMField = value;
                    this.RaisePropertyChanged("UM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<decimal> Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<decimal> Ext {
            get {
                return this.ExtField;
            }
            set {
                if ((this.ExtField.Equals(value) != true)) {
                    this.ExtField = value;
                    this.RaisePropertyChanged("Ext");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string Taxable {
            get {
                return this.TaxableField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxableField, value) != true)) {
                    this.TaxableField = value;
                    this.RaisePropertyChanged("Taxable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Override {
            get {
                return this.OverrideField;
            }
            set {
                if ((object.ReferenceEquals(this.OverrideField, value) != true)) {
                    this.OverrideField = value;
                    this.RaisePropertyChanged("Override");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string UserL1 {
            get {
                return this.UserL1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserL1Field, value) != true)) {
                    this.UserL1Field = value;
                    this.RaisePropertyChanged("UserL1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<int> ReqLine {
            get {
                return this.ReqLineField;
            }
            set {
                if ((this.ReqLineField.Equals(value) != true)) {
                    this.ReqLineField = value;
                    this.RaisePropertyChanged("ReqLine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string AllowSub {
            get {
                return this.AllowSubField;
            }
            set {
                if ((object.ReferenceEquals(this.AllowSubField, value) != true)) {
                    this.AllowSubField = value;
                    this.RaisePropertyChanged("AllowSub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string MfgDesc {
            get {
                return this.MfgDescField;
            }
            set {
                if ((object.ReferenceEquals(this.MfgDescField, value) != true)) {
                    this.MfgDescField = value;
                    this.RaisePropertyChanged("MfgDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string ExtDesc {
            get {
                return this.ExtDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtDescField, value) != true)) {
                    this.ExtDescField = value;
                    this.RaisePropertyChanged("ExtDesc");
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
