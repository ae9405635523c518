using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ValneDex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FWGlobalServiceSoap", Namespace="http://tracking-service.example/")]
    public class FWGlobalService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doFMUserRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback doFMUserVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFMServiceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFMAdvertiseInfoOperationCompleted;
        
        /// <remarks/>
        public FWGlobalService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["ValneDex.FWGlobal"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://global.tracking-service.example/FleetMobileService_WCF/FWGlobal.asmx";
            }
        }
        
        /// <remarks/>
        public event doFMUserRegisterCompletedEventHandler doFMUserRegisterCompleted;
        
        /// <remarks/>
        public event doFMUserVerificationCompletedEventHandler doFMUserVerificationCompleted;
        
        /// <remarks/>
        public event getFMServiceInfoCompletedEventHandler getFMServiceInfoCompleted;
        
        /// <remarks/>
        public event getFMAdvertiseInfoCompletedEventHandler getFMAdvertiseInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/doFMUserRegister", RequestNamespace="http://tracking-service.example/", ResponseNamespace="http://tracking-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 doFMUserRegister(string globalid, string fwsite, string username, string product) {
            object[] results = this.Invoke("doFMUserRegister", new object[] {
                        globalid,
                        fwsite,
                        username,
                        product});
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoFMUserRegister(string globalid, string fwsite, string username, string product, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doFMUserRegister", new object[] {
                        globalid,
                        fwsite,
                        username,
                        product}, callback, asyncState);
        }
        
        /// <remarks/>
        public JSONObject2 EnddoFMUserRegister(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public void doFMUserRegisterAsync(string globalid, string fwsite, string username, string product) {
            this.doFMUserRegisterAsync(globalid, fwsite, username, product, null);
        }
        
        /// <remarks/>
        public void doFMUserRegisterAsync(string globalid, string fwsite, string username, string product, object userState) {
            if ((this.doFMUserRegisterOperationCompleted == null)) {
                this.doFMUserRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoFMUserRegisterOperationCompleted);
            }
            this.InvokeAsync("doFMUserRegister", new object[] {
                        globalid,
                        fwsite,
                        username,
                        product}, this.doFMUserRegisterOperationCompleted, userState);
        }
        
        private void OndoFMUserRegisterOperationCompleted(object arg) {
            if ((this.doFMUserRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doFMUserRegisterCompleted(this, new doFMUserRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/doFMUserVerification", RequestNamespace="http://tracking-service.example/", ResponseNamespace="http://tracking-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 doFMUserVerification(string regcode) {
            object[] results = this.Invoke("doFMUserVerification", new object[] {
                        regcode});
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoFMUserVerification(string regcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doFMUserVerification", new object[] {
                        regcode}, callback, asyncState);
        }
        
        /// <remarks/>
        public JSONObject2 EnddoFMUserVerification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public void doFMUserVerificationAsync(string regcode) {
            this.doFMUserVerificationAsync(regcode, null);
        }
        
        /// <remarks/>
        public void doFMUserVerificationAsync(string regcode, object userState) {
            if ((this.doFMUserVerificationOperationCompleted == null)) {
                this.doFMUserVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoFMUserVerificationOperationCompleted);
            }
            this.InvokeAsync("doFMUserVerification", new object[] {
                        regcode}, this.doFMUserVerificationOperationCompleted, userState);
        }
        
        private void OndoFMUserVerificationOperationCompleted(object arg) {
            if ((this.doFMUserVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doFMUserVerificationCompleted(this, new doFMUserVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/getFMServiceInfo", RequestNamespace="http://tracking-service.example/", ResponseNamespace="http://tracking-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getFMServiceInfo(string regcode) {
            object[] results = this.Invoke("getFMServiceInfo", new object[] {
                        regcode});
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFMServiceInfo(string regcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFMServiceInfo", new object[] {
                        regcode}, callback, asyncState);
        }
        
        /// <remarks/>
        public JSONObject2 EndgetFMServiceInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public void getFMServiceInfoAsync(string regcode) {
            this.getFMServiceInfoAsync(regcode, null);
        }
        
        /// <remarks/>
        public void getFMServiceInfoAsync(string regcode, object userState) {
            if ((this.getFMServiceInfoOperationCompleted == null)) {
                this.getFMServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFMServiceInfoOperationCompleted);
            }
            this.InvokeAsync("getFMServiceInfo", new object[] {
                        regcode}, this.getFMServiceInfoOperationCompleted, userState);
        }
        
        private void OngetFMServiceInfoOperationCompleted(object arg) {
            if ((this.getFMServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFMServiceInfoCompleted(this, new getFMServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/getFMAdvertiseInfo", RequestNamespace="http://tracking-service.example/", ResponseNamespace="http://tracking-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getFMAdvertiseInfo(string regcode) {
            object[] results = this.Invoke("getFMAdvertiseInfo", new object[] {
                        regcode});
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFMAdvertiseInfo(string regcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFMAdvertiseInfo", new object[] {
                        regcode}, callback, asyncState);
        }
        
        /// <remarks/>
        public JSONObject2 EndgetFMAdvertiseInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        /// <remarks/>
        public void getFMAdvertiseInfoAsync(string regcode) {
            this.getFMAdvertiseInfoAsync(regcode, null);
        }
        
        /// <remarks/>
        public void getFMAdvertiseInfoAsync(string regcode, object userState) {
            if ((this.getFMAdvertiseInfoOperationCompleted == null)) {
                this.getFMAdvertiseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFMAdvertiseInfoOperationCompleted);
            }
            this.InvokeAsync("getFMAdvertiseInfo", new object[] {
                        regcode}, this.getFMAdvertiseInfoOperationCompleted, userState);
        }
        
        private void OngetFMAdvertiseInfoOperationCompleted(object arg) {
            if ((this.getFMAdvertiseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFMAdvertiseInfoCompleted(this, new getFMAdvertiseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class FuelInfo2 {
        
        private string aFuelField;
        
        private string timeField;
        
        /// <remarks/>
        public string aFuel {
            get {
                return this.aFuelField;
            }
            set {
                this.aFuelField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class VoltInfo2 {
        
        private string aVoltField;
        
        private string timeField;
        
        /// <remarks/>
        public string aVolt {
            get {
                return this.aVoltField;
            }
            set {
                this.aVoltField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class RpmInfo2 {
        
        private string aRpmField;
        
        private string timeField;
        
        /// <remarks/>
        public string aRpm {
            get {
                return this.aRpmField;
            }
            set {
                this.aRpmField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class TempInfo2 {
        
        private string aTempField;
        
        private string timeField;
        
        /// <remarks/>
        public string aTemp {
            get {
                return this.aTempField;
            }
            set {
                this.aTempField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class TrackInfo2 {
        
        private int recindexField;
        
        private string unitidField;
        
        private string timeField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string reportidField;
        
        private string speedField;
        
        private string directionField;
        
        private string locationField;
        
        private string tripnoField;
        
        /// <remarks/>
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        /// <remarks/>
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public string reportid {
            get {
                return this.reportidField;
            }
            set {
                this.reportidField = value;
            }
        }
        
        /// <remarks/>
        public string speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        /// <remarks/>
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string tripno {
            get {
                return this.tripnoField;
            }
            set {
                this.tripnoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class MileInfo2 {
        
        private string aMileField;
        
        private string timeField;
        
        /// <remarks/>
        public string aMile {
            get {
                return this.aMileField;
            }
            set {
                this.aMileField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class SpeedInfo2 {
        
        private string aSpeedField;
        
        private string timeField;
        
        /// <remarks/>
        public string aSpeed {
            get {
                return this.aSpeedField;
            }
            set {
                this.aSpeedField = value;
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class NewsInfo2 {
        
        private string aTimeField;
        
        private string contentsField;
        
        /// <remarks/>
        public string aTime {
            get {
                return this.aTimeField;
            }
            set {
                this.aTimeField = value;
            }
        }
        
        /// <remarks/>
        public string contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class JSONObject2 {
        
        private int succField;
        
        private string infoField;
        
        private string servicekeyField;
        
        private FMServiceInfo fMServiceInfoField;
        
        private FMRegisterInfo fMRegInfoField;
        
        private AdvertiseInfo[] advinfoField;
        
        private UserInfo2 userInfoField;
        
        private FleetInfo2 primaryFleetField;
        
        private int totalRecordsField;
        
        private int recordCountField;
        
        private VehicleInfo2 vehicleInfoField;
        
        private FleetInfo2[] userFleetsField;
        
        private FunctionInfo2[] authFunctionsField;
        
        private UnitInfo2[] vehicleListField;
        
        private EventInfo2[] eventListField;
        
        private TripInfo2 tripSummaryField;
        
        private NewsInfo2[] newsField;
        
        private SpeedInfo2[] historySpeedField;
        
        private MileInfo2[] historyMileField;
        
        private TrackInfo2[] historyTrackField;
        
        private TempInfo2[] historyTempField;
        
        private RpmInfo2[] historyRpmField;
        
        private VoltInfo2[] historyVoltField;
        
        private FuelInfo2[] historyFuelField;
        
        /// <remarks/>
        public int succ {
            get {
                return this.succField;
            }
            set {
                this.succField = value;
            }
        }
        
        /// <remarks/>
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        /// <remarks/>
        public string servicekey {
            get {
                return this.servicekeyField;
            }
            set {
                this.servicekeyField = value;
            }
        }
        
        /// <remarks/>
        public FMServiceInfo FMServiceInfo {
            get {
                return this.fMServiceInfoField;
            }
            set {
                this.fMServiceInfoField = value;
            }
        }
        
        /// <remarks/>
        public FMRegisterInfo FMRegInfo {
            get {
                return this.fMRegInfoField;
            }
            set {
                this.fMRegInfoField = value;
            }
        }
        
        /// <remarks/>
        public AdvertiseInfo[] advinfo {
            get {
                return this.advinfoField;
            }
            set {
                this.advinfoField = value;
            }
        }

        /// <remarks/>
        public UserInfo2 UserInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }

        /// <remarks/>
        public FleetInfo2 PrimaryFleet {
            get {
                return this.primaryFleetField;
            }
            set {
                this.primaryFleetField = value;
            }
        }

        /// <remarks/>
        public int TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }

        /// <remarks/>
        public int RecordCount {
            get {
                return this.recordCountField;
            }
            set {
                this.recordCountField = value;
            }
        }

        /// <remarks/>
        public VehicleInfo2 VehicleInfo {
            get {
                return this.vehicleInfoField;
            }
            set {
                this.vehicleInfoField = value;
            }
        }

        /// <remarks/>
        public FleetInfo2[] UserFleets {
            get {
                return this.userFleetsField;
            }
            set {
                this.userFleetsField = value;
            }
        }

        /// <remarks/>
        public FunctionInfo2[] AuthFunctions {
            get {
                return this.authFunctionsField;
            }
            set {
                this.authFunctionsField = value;
            }
        }

        /// <remarks/>
        public UnitInfo2[] VehicleList {
            get {
                return this.vehicleListField;
            }
            set {
                this.vehicleListField = value;
            }
        }

        /// <remarks/>
        public EventInfo2[] EventList {
            get {
                return this.eventListField;
            }
            set {
                this.eventListField = value;
            }
        }

        /// <remarks/>
        public TripInfo2 TripSummary {
            get {
                return this.tripSummaryField;
            }
            set {
                this.tripSummaryField = value;
            }
        }

        /// <remarks/>
        public NewsInfo2[] news {
            get {
                return this.newsField;
            }
            set {
                this.newsField = value;
            }
        }
        
        /// <remarks/>
        public SpeedInfo2[] historySpeed {
            get {
                return this.historySpeedField;
            }
            set {
                this.historySpeedField = value;
            }
        }
        
        /// <remarks/>
        public MileInfo2[] historyMile {
            get {
                return this.historyMileField;
            }
            set {
                this.historyMileField = value;
            }
        }
        
        /// <remarks/>
        public TrackInfo2[] historyTrack {
            get {
                return this.historyTrackField;
            }
            set {
                this.historyTrackField = value;
            }
        }
        
        /// <remarks/>
        public TempInfo2[] historyTemp {
            get {
                return this.historyTempField;
            }
            set {
                this.historyTempField = value;
            }
        }
        
        /// <remarks/>
        public RpmInfo2[] historyRpm {
            get {
                return this.historyRpmField;
            }
            set {
                this.historyRpmField = value;
            }
        }
        
        /// <remarks/>
        public VoltInfo2[] historyVolt {
            get {
                return this.historyVoltField;
            }
            set {
                this.historyVoltField = value;
            }
        }
        
        /// <remarks/>
        public FuelInfo2[] historyFuel {
            get {
                return this.historyFuelField;
            }
            set {
                this.historyFuelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class TripInfo2 {
        
        private string unitidField;
        
        private string startdtField;
        
        private string enddtField;
        
        private string drivetimeField;
        
        private string eventcountField;
        
        private string idletimeField;
        
        private string speedmaxField;
        
        private string mileagekmField;
        
        private string obd_speedmaxField;
        
        private string obd_mileagekmField;
        
        private string obd_fuelliterField;
        
        private string obd_literper100kmField;
        
        private string obd_rpmminField;
        
        private string obd_rpmmaxField;
        
        private string obd_tempminField;
        
        private string obd_tempmaxField;
        
        private string obd_voltminField;
        
        private string obd_voltmaxField;
        
        private string obd_speedrpm_avgField;
        
        private string obd_speedrpm_minField;
        
        private string obd_speedrpm_maxField;
        
        /// <remarks/>
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        /// <remarks/>
        public string startdt {
            get {
                return this.startdtField;
            }
            set {
                this.startdtField = value;
            }
        }
        
        /// <remarks/>
        public string enddt {
            get {
                return this.enddtField;
            }
            set {
                this.enddtField = value;
            }
        }
        
        /// <remarks/>
        public string drivetime {
            get {
                return this.drivetimeField;
            }
            set {
                this.drivetimeField = value;
            }
        }
        
        /// <remarks/>
        public string eventcount {
            get {
                return this.eventcountField;
            }
            set {
                this.eventcountField = value;
            }
        }
        
        /// <remarks/>
        public string idletime {
            get {
                return this.idletimeField;
            }
            set {
                this.idletimeField = value;
            }
        }
        
        /// <remarks/>
        public string speedmax {
            get {
                return this.speedmaxField;
            }
            set {
                this.speedmaxField = value;
            }
        }
        
        /// <remarks/>
        public string mileagekm {
            get {
                return this.mileagekmField;
            }
            set {
                this.mileagekmField = value;
            }
        }
        
        /// <remarks/>
        public string obd_speedmax {
            get {
                return this.obd_speedmaxField;
            }
            set {
                this.obd_speedmaxField = value;
            }
        }
        
        /// <remarks/>
        public string obd_mileagekm {
            get {
                return this.obd_mileagekmField;
            }
            set {
                this.obd_mileagekmField = value;
            }
        }
        
        /// <remarks/>
        public string obd_fuelliter {
            get {
                return this.obd_fuelliterField;
            }
            set {
                this.obd_fuelliterField = value;
            }
        }
        
        /// <remarks/>
        public string obd_literper100km {
            get {
                return this.obd_literper100kmField;
            }
            set {
                this.obd_literper100kmField = value;
            }
        }
        
        /// <remarks/>
        public string obd_rpmmin {
            get {
                return this.obd_rpmminField;
            }
            set {
                this.obd_rpmminField = value;
            }
        }
        
        /// <remarks/>
        public string obd_rpmmax {
            get {
                return this.obd_rpmmaxField;
            }
            set {
                this.obd_rpmmaxField = value;
            }
        }
        
        /// <remarks/>
        public string obd_tempmin {
            get {
                return this.obd_tempminField;
            }
            set {
                this.obd_tempminField = value;
            }
        }
        
        /// <remarks/>
        public string obd_tempmax {
            get {
                return this.obd_tempmaxField;
            }
            set {
                this.obd_tempmaxField = value;
            }
        }
        
        /// <remarks/>
        public string obd_voltmin {
            get {
                return this.obd_voltminField;
            }
            set {
                this.obd_voltminField = value;
            }
        }
        
        /// <remarks/>
        public string obd_voltmax {
            get {
                return this.obd_voltmaxField;
            }
            set {
                this.obd_voltmaxField = value;
            }
        }
        
        /// <remarks/>
        public string obd_speedrpm_avg {
            get {
                return this.obd_speedrpm_avgField;
            }
            set {
                this.obd_speedrpm_avgField = value;
            }
        }
        
        /// <remarks/>
        public string obd_speedrpm_min {
            get {
                return this.obd_speedrpm_minField;
            }
            set {
                this.obd_speedrpm_minField = value;
            }
        }
        
        /// <remarks/>
        public string obd_speedrpm_max {
            get {
                return this.obd_speedrpm_maxField;
            }
            set {
                this.obd_speedrpm_maxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class FMServiceInfo {
        
        private string globalidField;
        
        private string serviceurlField;
        
        private string servicelogoField;
        
        private string serviceiconField;
        
        private string servicetitleField;
        
        private string servicekeyField;
        
        private string homeimgurlField;
        
        private string mainimgurlField;
        
        private string mainlinkurlField;
        
        private string webappurlField;
        
        private string activeField;
        
        private string vstatestyleField;
        
        /// <remarks/>
        public string globalid {
            get {
                return this.globalidField;
            }
            set {
                this.globalidField = value;
            }
        }
        
        /// <remarks/>
        public string serviceurl {
            get {
                return this.serviceurlField;
            }
            set {
                this.serviceurlField = value;
            }
        }
        
        /// <remarks/>
        public string servicelogo {
            get {
                return this.servicelogoField;
            }
            set {
                this.servicelogoField = value;
            }
        }
        
        /// <remarks/>
        public string serviceicon {
            get {
                return this.serviceiconField;
            }
            set {
                this.serviceiconField = value;
            }
        }
        
        /// <remarks/>
        public string servicetitle {
            get {
                return this.servicetitleField;
            }
            set {
                this.servicetitleField = value;
            }
        }
        
        /// <remarks/>
        public string servicekey {
            get {
                return this.servicekeyField;
            }
            set {
                this.servicekeyField = value;
            }
        }
        
        /// <remarks/>
        public string homeimgurl {
            get {
                return this.homeimgurlField;
            }
            set {
                this.homeimgurlField = value;
            }
        }
        
        /// <remarks/>
        public string mainimgurl {
            get {
                return this.mainimgurlField;
            }
            set {
                this.mainimgurlField = value;
            }
        }
        
        /// <remarks/>
        public string mainlinkurl {
            get {
                return this.mainlinkurlField;
            }
            set {
                this.mainlinkurlField = value;
            }
        }
        
        /// <remarks/>
        public string webappurl {
            get {
                return this.webappurlField;
            }
            set {
                this.webappurlField = value;
            }
        }
        
        /// <remarks/>
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        /// <remarks/>
        public string vstatestyle {
            get {
                return this.vstatestyleField;
            }
            set {
                this.vstatestyleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class FMRegisterInfo {
        
        private string globalidField;
        
        private string productField;
        
        private string usernameField;
        
        private string userregcodeField;
        
        private string fwsiteField;
        
        private bool expiredField;
        
        private string lastonlineField;
        
        private string activeField;
        
        /// <remarks/>
        public string globalid {
            get {
                return this.globalidField;
            }
            set {
                this.globalidField = value;
            }
        }
        
        /// <remarks/>
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string userregcode {
            get {
                return this.userregcodeField;
            }
            set {
                this.userregcodeField = value;
            }
        }
        
        /// <remarks/>
        public string fwsite {
            get {
                return this.fwsiteField;
            }
            set {
                this.fwsiteField = value;
            }
        }
        
        /// <remarks/>
        public bool expired {
            get {
                return this.expiredField;
            }
            set {
                this.expiredField = value;
            }
        }
        
        /// <remarks/>
        public string lastonline {
            get {
                return this.lastonlineField;
            }
            set {
                this.lastonlineField = value;
            }
        }
        
        /// <remarks/>
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class AdvertiseInfo {
        
        private string imgurlField;
        
        private string linkurlField;
        
        /// <remarks/>
        public string imgurl {
            get {
                return this.imgurlField;
            }
            set {
                this.imgurlField = value;
            }
        }
        
        /// <remarks/>
        public string linkurl {
            get {
                return this.linkurlField;
            }
            set {
                this.linkurlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class UserInfo2 {
        
        private string useridField;
        
        private string usernameField;
        
        /// <remarks/>
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        /// <remarks/>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class FleetInfo2 {
        
        private string fleetidField;
        
        private string fleetnameField;
        
        private string parentfleetidField;
        
        private string unitcountField;
        
        /// <remarks/>
        public string fleetid {
            get {
                return this.fleetidField;
            }
            set {
                this.fleetidField = value;
            }
        }
        
        /// <remarks/>
        public string fleetname {
            get {
                return this.fleetnameField;
            }
            set {
                this.fleetnameField = value;
            }
        }
        
        /// <remarks/>
        public string parentfleetid {
            get {
                return this.parentfleetidField;
            }
            set {
                this.parentfleetidField = value;
            }
        }
        
        /// <remarks/>
        public string unitcount {
            get {
                return this.unitcountField;
            }
            set {
                this.unitcountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class VehicleInfo2 {
        
        private string unitidField;
        
        private string vehiclenameField;
        
        private string simField;
        
        private string driverField;
        
        private string obdtypeField;
        
        private string manufacturerField;
        
        private string yearField;
        
        /// <remarks/>
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        /// <remarks/>
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        /// <remarks/>
        public string sim {
            get {
                return this.simField;
            }
            set {
                this.simField = value;
            }
        }
        
        /// <remarks/>
        public string driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public string obdtype {
            get {
                return this.obdtypeField;
            }
            set {
                this.obdtypeField = value;
            }
        }
        
        /// <remarks/>
        public string manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class FunctionInfo2 {
        
        private string funcodeField;
        
        private string funnameField;
        
        /// <remarks/>
        public string funcode {
            get {
                return this.funcodeField;
            }
            set {
                this.funcodeField = value;
            }
        }
        
        /// <remarks/>
        public string funname {
            get {
                return this.funnameField;
            }
            set {
                this.funnameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class UnitInfo2 {
        
        private int recindexField;
        
        private string unitidField;
        
        private string vehiclenameField;
        
        private string hasobdField;
        
        private string ifonlineField;
        
        private string lastposdatetimeField;
        
        private string lastaccstateField;
        
        private string lastlatitudeField;
        
        private string lastlongitudeField;
        
        private string lastdirectionField;
        
        private string lastresourceField;
        
        private string lastlocationField;
        
        private string vehiclestateField;
        
        private string eventcountField;
        
        private string add2watchedField;
        
        /// <remarks/>
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        /// <remarks/>
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        /// <remarks/>
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        /// <remarks/>
        public string hasobd {
            get {
                return this.hasobdField;
            }
            set {
                this.hasobdField = value;
            }
        }
        
        /// <remarks/>
        public string ifonline {
            get {
                return this.ifonlineField;
            }
            set {
                this.ifonlineField = value;
            }
        }
        
        /// <remarks/>
        public string lastposdatetime {
            get {
                return this.lastposdatetimeField;
            }
            set {
                this.lastposdatetimeField = value;
            }
        }
        
        /// <remarks/>
        public string lastaccstate {
            get {
                return this.lastaccstateField;
            }
            set {
                this.lastaccstateField = value;
            }
        }
        
        /// <remarks/>
        public string lastlatitude {
            get {
                return this.lastlatitudeField;
            }
            set {
                this.lastlatitudeField = value;
            }
        }
        
        /// <remarks/>
        public string lastlongitude {
            get {
                return this.lastlongitudeField;
            }
            set {
                this.lastlongitudeField = value;
            }
        }
        
        /// <remarks/>
        public string lastdirection {
            get {
                return this.lastdirectionField;
            }
            set {
                this.lastdirectionField = value;
            }
        }
        
        /// <remarks/>
        public string lastresource {
            get {
                return this.lastresourceField;
            }
            set {
                this.lastresourceField = value;
            }
        }
        
        /// <remarks/>
        public string lastlocation {
            get {
                return this.lastlocationField;
            }
            set {
                this.lastlocationField = value;
            }
        }
        
        /// <remarks/>
        public string vehiclestate {
            get {
                return this.vehiclestateField;
            }
            set {
                this.vehiclestateField = value;
            }
        }
        
        /// <remarks/>
        public string eventcount {
            get {
                return this.eventcountField;
            }
            set {
                this.eventcountField = value;
            }
        }
        
        /// <remarks/>
        public string add2watched {
            get {
                return this.add2watchedField;
            }
            set {
                this.add2watchedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking-service.example/")]
    public class EventInfo2 {
        
        private int recindexField;
        
        private int poslogidField;
        
        private string unitidField;
        
        private string vehiclenameField;
        
        private string add2watchedField;
        
        private string posdatetimeField;
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string directionField;
        
        private string resourceField;
        
        private string locationField;
        
        /// <remarks/>
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        /// <remarks/>
        public int poslogid {
            get {
                return this.poslogidField;
            }
            set {
                this.poslogidField = value;
            }
        }
        
        /// <remarks/>
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        /// <remarks/>
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        /// <remarks/>
        public string add2watched {
            get {
                return this.add2watchedField;
            }
            set {
                this.add2watchedField = value;
            }
        }
        
        /// <remarks/>
        public string posdatetime {
            get {
                return this.posdatetimeField;
            }
            set {
                this.posdatetimeField = value;
            }
        }
        
        /// <remarks/>
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        /// <remarks/>
        public string resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
        
        /// <remarks/>
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void doFMUserRegisterCompletedEventHandler(object sender, doFMUserRegisterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doFMUserRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal doFMUserRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void doFMUserVerificationCompletedEventHandler(object sender, doFMUserVerificationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doFMUserVerificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal doFMUserVerificationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getFMServiceInfoCompletedEventHandler(object sender, getFMServiceInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFMServiceInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFMServiceInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getFMAdvertiseInfoCompletedEventHandler(object sender, getFMAdvertiseInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFMAdvertiseInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFMAdvertiseInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
}
