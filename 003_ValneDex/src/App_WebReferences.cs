namespace FleetMobileReference {

#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FMServiceSoap", Namespace="http://tracking.example/")]
    public class FMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback userLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback userLogin2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserAuthFunctionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserFleetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserWatchsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserWatchsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCarInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastVehicleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFleetVehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFleetVehiclesPerPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFleetVehiclesPerPage2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getAlertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastAlertsPerPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUnitLastAlertsPerPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUnitAlertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUnitAlertsPerPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserVehicleAlertsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserVehicleAlertsPerPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryTrackOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTripSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistorySpeed_GPSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryMile_GPSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistorySpeed_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryRPM_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryTemp_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryVolt_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryMile_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHistoryFuel_OBDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewsOperationCompleted;
        
        public FMService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["FleetMobileReference.FMService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://service.tracking.example/FleetMobileService_WCF/FMService.asmx";
            }
        }
        
        public event userLoginCompletedEventHandler userLoginCompleted;
        
        public event userLogin2CompletedEventHandler userLogin2Completed;
        
        public event getUserAuthFunctionsCompletedEventHandler getUserAuthFunctionsCompleted;
        
        public event getUserFleetsCompletedEventHandler getUserFleetsCompleted;
        
        public event getUserWatchsCompletedEventHandler getUserWatchsCompleted;
        
        public event setUserWatchsCompletedEventHandler setUserWatchsCompleted;
        
        public event getCarInfoCompletedEventHandler getCarInfoCompleted;
        
        public event getLastVehicleInfoCompletedEventHandler getLastVehicleInfoCompleted;
        
        public event getFleetVehiclesCompletedEventHandler getFleetVehiclesCompleted;
        
        public event getFleetVehiclesPerPageCompletedEventHandler getFleetVehiclesPerPageCompleted;
        
        public event getFleetVehiclesPerPage2CompletedEventHandler getFleetVehiclesPerPage2Completed;
        
        public event getAlertInfoCompletedEventHandler getAlertInfoCompleted;
        
        public event getLastAlertsPerPageCompletedEventHandler getLastAlertsPerPageCompleted;
        
        public event getUnitLastAlertsPerPageCompletedEventHandler getUnitLastAlertsPerPageCompleted;
        
        public event getUnitAlertsCompletedEventHandler getUnitAlertsCompleted;
        
        public event getUnitAlertsPerPageCompletedEventHandler getUnitAlertsPerPageCompleted;
        
        public event getUserVehicleAlertsCompletedEventHandler getUserVehicleAlertsCompleted;
        
        public event getUserVehicleAlertsPerPageCompletedEventHandler getUserVehicleAlertsPerPageCompleted;
        
        public event getHistoryTrackCompletedEventHandler getHistoryTrackCompleted;
        
        public event getTripSummaryCompletedEventHandler getTripSummaryCompleted;
        
        public event getHistorySpeed_GPSCompletedEventHandler getHistorySpeed_GPSCompleted;
        
        public event getHistoryMile_GPSCompletedEventHandler getHistoryMile_GPSCompleted;
        
        public event getHistorySpeed_OBDCompletedEventHandler getHistorySpeed_OBDCompleted;
        
        public event getHistoryRPM_OBDCompletedEventHandler getHistoryRPM_OBDCompleted;
        
        public event getHistoryTemp_OBDCompletedEventHandler getHistoryTemp_OBDCompleted;
        
        public event getHistoryVolt_OBDCompletedEventHandler getHistoryVolt_OBDCompleted;
        
        public event getHistoryMile_OBDCompletedEventHandler getHistoryMile_OBDCompleted;
        
        public event getHistoryFuel_OBDCompletedEventHandler getHistoryFuel_OBDCompleted;
        
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        public event getNewsCompletedEventHandler getNewsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/userLogin", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 userLogin(string username, string password) {
            object[] results = this.Invoke("userLogin", new object[] {
                        username,
                        password});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BeginuserLogin(string username, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userLogin", new object[] {
                        username,
                        password}, callback, asyncState);
        }
        
        public JSONObject2 EnduserLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void userLoginAsync(string username, string password) {
            this.userLoginAsync(username, password, null);
        }
        
        public void userLoginAsync(string username, string password, object userState) {
            if ((this.userLoginOperationCompleted == null)) {
                this.userLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserLoginOperationCompleted);
            }
            this.InvokeAsync("userLogin", new object[] {
                        username,
                        password}, this.userLoginOperationCompleted, userState);
        }
        
        private void OnuserLoginOperationCompleted(object arg) {
            if ((this.userLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userLoginCompleted(this, new userLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/userLogin2", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 userLogin2(string username, string password, string servicekey) {
            object[] results = this.Invoke("userLogin2", new object[] {
                        username,
                        password,
                        servicekey});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BeginuserLogin2(string username, string password, string servicekey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userLogin2", new object[] {
                        username,
                        password,
                        servicekey}, callback, asyncState);
        }
        
        public JSONObject2 EnduserLogin2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void userLogin2Async(string username, string password, string servicekey) {
            this.userLogin2Async(username, password, servicekey, null);
        }
        
        public void userLogin2Async(string username, string password, string servicekey, object userState) {
            if ((this.userLogin2OperationCompleted == null)) {
                this.userLogin2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserLogin2OperationCompleted);
            }
            this.InvokeAsync("userLogin2", new object[] {
                        username,
                        password,
                        servicekey}, this.userLogin2OperationCompleted, userState);
        }
        
        private void OnuserLogin2OperationCompleted(object arg) {
            if ((this.userLogin2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userLogin2Completed(this, new userLogin2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUserAuthFunctions", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUserAuthFunctions(string servicekey, string userid) {
            object[] results = this.Invoke("getUserAuthFunctions", new object[] {
                        servicekey,
                        userid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserAuthFunctions(string servicekey, string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAuthFunctions", new object[] {
                        servicekey,
                        userid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUserAuthFunctions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUserAuthFunctionsAsync(string servicekey, string userid) {
            this.getUserAuthFunctionsAsync(servicekey, userid, null);
        }
        
        public void getUserAuthFunctionsAsync(string servicekey, string userid, object userState) {
            if ((this.getUserAuthFunctionsOperationCompleted == null)) {
                this.getUserAuthFunctionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAuthFunctionsOperationCompleted);
            }
            this.InvokeAsync("getUserAuthFunctions", new object[] {
                        servicekey,
                        userid}, this.getUserAuthFunctionsOperationCompleted, userState);
        }
        
        private void OngetUserAuthFunctionsOperationCompleted(object arg) {
            if ((this.getUserAuthFunctionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAuthFunctionsCompleted(this, new getUserAuthFunctionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUserFleets", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUserFleets(string servicekey, string userid) {
            object[] results = this.Invoke("getUserFleets", new object[] {
                        servicekey,
                        userid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserFleets(string servicekey, string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserFleets", new object[] {
                        servicekey,
                        userid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUserFleets(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUserFleetsAsync(string servicekey, string userid) {
            this.getUserFleetsAsync(servicekey, userid, null);
        }
        
        public void getUserFleetsAsync(string servicekey, string userid, object userState) {
            if ((this.getUserFleetsOperationCompleted == null)) {
                this.getUserFleetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserFleetsOperationCompleted);
            }
            this.InvokeAsync("getUserFleets", new object[] {
                        servicekey,
                        userid}, this.getUserFleetsOperationCompleted, userState);
        }
        
        private void OngetUserFleetsOperationCompleted(object arg) {
            if ((this.getUserFleetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserFleetsCompleted(this, new getUserFleetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUserWatchs", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUserWatchs(string servicekey, string userid) {
            object[] results = this.Invoke("getUserWatchs", new object[] {
                        servicekey,
                        userid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserWatchs(string servicekey, string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserWatchs", new object[] {
                        servicekey,
                        userid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUserWatchs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUserWatchsAsync(string servicekey, string userid) {
            this.getUserWatchsAsync(servicekey, userid, null);
        }
        
        public void getUserWatchsAsync(string servicekey, string userid, object userState) {
            if ((this.getUserWatchsOperationCompleted == null)) {
                this.getUserWatchsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserWatchsOperationCompleted);
            }
            this.InvokeAsync("getUserWatchs", new object[] {
                        servicekey,
                        userid}, this.getUserWatchsOperationCompleted, userState);
        }
        
        private void OngetUserWatchsOperationCompleted(object arg) {
            if ((this.getUserWatchsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserWatchsCompleted(this, new getUserWatchsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/setUserWatchs", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 setUserWatchs(string servicekey, string userid, string unitid, string action) {
            object[] results = this.Invoke("setUserWatchs", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        action});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BeginsetUserWatchs(string servicekey, string userid, string unitid, string action, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUserWatchs", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        action}, callback, asyncState);
        }
        
        public JSONObject2 EndsetUserWatchs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void setUserWatchsAsync(string servicekey, string userid, string unitid, string action) {
            this.setUserWatchsAsync(servicekey, userid, unitid, action, null);
        }
        
        public void setUserWatchsAsync(string servicekey, string userid, string unitid, string action, object userState) {
            if ((this.setUserWatchsOperationCompleted == null)) {
                this.setUserWatchsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserWatchsOperationCompleted);
            }
            this.InvokeAsync("setUserWatchs", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        action}, this.setUserWatchsOperationCompleted, userState);
        }
        
        private void OnsetUserWatchsOperationCompleted(object arg) {
            if ((this.setUserWatchsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setUserWatchsCompleted(this, new setUserWatchsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getCarInfo", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getCarInfo(string servicekey, string unitid) {
            object[] results = this.Invoke("getCarInfo", new object[] {
                        servicekey,
                        unitid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetCarInfo(string servicekey, string unitid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCarInfo", new object[] {
                        servicekey,
                        unitid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetCarInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getCarInfoAsync(string servicekey, string unitid) {
            this.getCarInfoAsync(servicekey, unitid, null);
        }
        
        public void getCarInfoAsync(string servicekey, string unitid, object userState) {
            if ((this.getCarInfoOperationCompleted == null)) {
                this.getCarInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCarInfoOperationCompleted);
            }
            this.InvokeAsync("getCarInfo", new object[] {
                        servicekey,
                        unitid}, this.getCarInfoOperationCompleted, userState);
        }
        
        private void OngetCarInfoOperationCompleted(object arg) {
            if ((this.getCarInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCarInfoCompleted(this, new getCarInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getLastVehicleInfo", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getLastVehicleInfo(string servicekey, string unitid) {
            object[] results = this.Invoke("getLastVehicleInfo", new object[] {
                        servicekey,
                        unitid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetLastVehicleInfo(string servicekey, string unitid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLastVehicleInfo", new object[] {
                        servicekey,
                        unitid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetLastVehicleInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getLastVehicleInfoAsync(string servicekey, string unitid) {
            this.getLastVehicleInfoAsync(servicekey, unitid, null);
        }
        
        public void getLastVehicleInfoAsync(string servicekey, string unitid, object userState) {
            if ((this.getLastVehicleInfoOperationCompleted == null)) {
                this.getLastVehicleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLastVehicleInfoOperationCompleted);
            }
            this.InvokeAsync("getLastVehicleInfo", new object[] {
                        servicekey,
                        unitid}, this.getLastVehicleInfoOperationCompleted, userState);
        }
        
        private void OngetLastVehicleInfoOperationCompleted(object arg) {
            if ((this.getLastVehicleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLastVehicleInfoCompleted(this, new getLastVehicleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getFleetVehicles", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getFleetVehicles(string servicekey, string fleetid, string searchstring, string seachsubfleets) {
            object[] results = this.Invoke("getFleetVehicles", new object[] {
                        servicekey,
                        fleetid,
                        searchstring,
                        seachsubfleets});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetFleetVehicles(string servicekey, string fleetid, string searchstring, string seachsubfleets, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFleetVehicles", new object[] {
                        servicekey,
                        fleetid,
                        searchstring,
                        seachsubfleets}, callback, asyncState);
        }
        
        public JSONObject2 EndgetFleetVehicles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getFleetVehiclesAsync(string servicekey, string fleetid, string searchstring, string seachsubfleets) {
            this.getFleetVehiclesAsync(servicekey, fleetid, searchstring, seachsubfleets, null);
        }
        
        public void getFleetVehiclesAsync(string servicekey, string fleetid, string searchstring, string seachsubfleets, object userState) {
            if ((this.getFleetVehiclesOperationCompleted == null)) {
                this.getFleetVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFleetVehiclesOperationCompleted);
            }
            this.InvokeAsync("getFleetVehicles", new object[] {
                        servicekey,
                        fleetid,
                        searchstring,
                        seachsubfleets}, this.getFleetVehiclesOperationCompleted, userState);
        }
        
        private void OngetFleetVehiclesOperationCompleted(object arg) {
            if ((this.getFleetVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFleetVehiclesCompleted(this, new getFleetVehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getFleetVehiclesPerPage", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getFleetVehiclesPerPage(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize) {
            object[] results = this.Invoke("getFleetVehiclesPerPage", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetFleetVehiclesPerPage(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFleetVehiclesPerPage", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize}, callback, asyncState);
        }
        
        public JSONObject2 EndgetFleetVehiclesPerPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getFleetVehiclesPerPageAsync(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize) {
            this.getFleetVehiclesPerPageAsync(servicekey, userid, fleetid, searchstring, seachsubfleets, pgno, pgsize, null);
        }
        
        public void getFleetVehiclesPerPageAsync(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, object userState) {
            if ((this.getFleetVehiclesPerPageOperationCompleted == null)) {
                this.getFleetVehiclesPerPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFleetVehiclesPerPageOperationCompleted);
            }
            this.InvokeAsync("getFleetVehiclesPerPage", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize}, this.getFleetVehiclesPerPageOperationCompleted, userState);
        }
        
        private void OngetFleetVehiclesPerPageOperationCompleted(object arg) {
            if ((this.getFleetVehiclesPerPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFleetVehiclesPerPageCompleted(this, new getFleetVehiclesPerPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getFleetVehiclesPerPage2", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getFleetVehiclesPerPage2(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, string ifonline) {
            object[] results = this.Invoke("getFleetVehiclesPerPage2", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize,
                        ifonline});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetFleetVehiclesPerPage2(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, string ifonline, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFleetVehiclesPerPage2", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize,
                        ifonline}, callback, asyncState);
        }
        
        public JSONObject2 EndgetFleetVehiclesPerPage2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getFleetVehiclesPerPage2Async(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, string ifonline) {
            this.getFleetVehiclesPerPage2Async(servicekey, userid, fleetid, searchstring, seachsubfleets, pgno, pgsize, ifonline, null);
        }
        
        public void getFleetVehiclesPerPage2Async(string servicekey, string userid, string fleetid, string searchstring, string seachsubfleets, string pgno, string pgsize, string ifonline, object userState) {
            if ((this.getFleetVehiclesPerPage2OperationCompleted == null)) {
                this.getFleetVehiclesPerPage2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFleetVehiclesPerPage2OperationCompleted);
            }
            this.InvokeAsync("getFleetVehiclesPerPage2", new object[] {
                        servicekey,
                        userid,
                        fleetid,
                        searchstring,
                        seachsubfleets,
                        pgno,
                        pgsize,
                        ifonline}, this.getFleetVehiclesPerPage2OperationCompleted, userState);
        }
        
        private void OngetFleetVehiclesPerPage2OperationCompleted(object arg) {
            if ((this.getFleetVehiclesPerPage2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFleetVehiclesPerPage2Completed(this, new getFleetVehiclesPerPage2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getAlertInfo", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getAlertInfo(string servicekey, string poslogid) {
            object[] results = this.Invoke("getAlertInfo", new object[] {
                        servicekey,
                        poslogid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetAlertInfo(string servicekey, string poslogid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAlertInfo", new object[] {
                        servicekey,
                        poslogid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetAlertInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getAlertInfoAsync(string servicekey, string poslogid) {
            this.getAlertInfoAsync(servicekey, poslogid, null);
        }
        
        public void getAlertInfoAsync(string servicekey, string poslogid, object userState) {
            if ((this.getAlertInfoOperationCompleted == null)) {
                this.getAlertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAlertInfoOperationCompleted);
            }
            this.InvokeAsync("getAlertInfo", new object[] {
                        servicekey,
                        poslogid}, this.getAlertInfoOperationCompleted, userState);
        }
        
        private void OngetAlertInfoOperationCompleted(object arg) {
            if ((this.getAlertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAlertInfoCompleted(this, new getAlertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getLastAlertsPerPage", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getLastAlertsPerPage(string servicekey, string userid, string unitid, string lasthours, string pgno, string pgsize, string eventtype) {
            object[] results = this.Invoke("getLastAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetLastAlertsPerPage(string servicekey, string userid, string unitid, string lasthours, string pgno, string pgsize, string eventtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLastAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, callback, asyncState);
        }
        
        public JSONObject2 EndgetLastAlertsPerPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getLastAlertsPerPageAsync(string servicekey, string userid, string unitid, string lasthours, string pgno, string pgsize, string eventtype) {
            this.getLastAlertsPerPageAsync(servicekey, userid, unitid, lasthours, pgno, pgsize, eventtype, null);
        }
        
        public void getLastAlertsPerPageAsync(string servicekey, string userid, string unitid, string lasthours, string pgno, string pgsize, string eventtype, object userState) {
            if ((this.getLastAlertsPerPageOperationCompleted == null)) {
                this.getLastAlertsPerPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLastAlertsPerPageOperationCompleted);
            }
            this.InvokeAsync("getLastAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, this.getLastAlertsPerPageOperationCompleted, userState);
        }
        
        private void OngetLastAlertsPerPageOperationCompleted(object arg) {
            if ((this.getLastAlertsPerPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLastAlertsPerPageCompleted(this, new getLastAlertsPerPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUnitLastAlertsPerPage", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUnitLastAlertsPerPage(string servicekey, string unitid, string lasthours, string pgno, string pgsize, string eventtype) {
            object[] results = this.Invoke("getUnitLastAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUnitLastAlertsPerPage(string servicekey, string unitid, string lasthours, string pgno, string pgsize, string eventtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUnitLastAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUnitLastAlertsPerPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUnitLastAlertsPerPageAsync(string servicekey, string unitid, string lasthours, string pgno, string pgsize, string eventtype) {
            this.getUnitLastAlertsPerPageAsync(servicekey, unitid, lasthours, pgno, pgsize, eventtype, null);
        }
        
        public void getUnitLastAlertsPerPageAsync(string servicekey, string unitid, string lasthours, string pgno, string pgsize, string eventtype, object userState) {
            if ((this.getUnitLastAlertsPerPageOperationCompleted == null)) {
                this.getUnitLastAlertsPerPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUnitLastAlertsPerPageOperationCompleted);
            }
            this.InvokeAsync("getUnitLastAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, this.getUnitLastAlertsPerPageOperationCompleted, userState);
        }
        
        private void OngetUnitLastAlertsPerPageOperationCompleted(object arg) {
            if ((this.getUnitLastAlertsPerPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUnitLastAlertsPerPageCompleted(this, new getUnitLastAlertsPerPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUnitAlerts", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUnitAlerts(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getUnitAlerts", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUnitAlerts(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUnitAlerts", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUnitAlerts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUnitAlertsAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getUnitAlertsAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getUnitAlertsAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getUnitAlertsOperationCompleted == null)) {
                this.getUnitAlertsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUnitAlertsOperationCompleted);
            }
            this.InvokeAsync("getUnitAlerts", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getUnitAlertsOperationCompleted, userState);
        }
        
        private void OngetUnitAlertsOperationCompleted(object arg) {
            if ((this.getUnitAlertsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUnitAlertsCompleted(this, new getUnitAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUnitAlertsPerPage", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUnitAlertsPerPage(string servicekey, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype) {
            object[] results = this.Invoke("getUnitAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt,
                        pgno,
                        pgsize,
                        eventtype});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUnitAlertsPerPage(string servicekey, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUnitAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt,
                        pgno,
                        pgsize,
                        eventtype}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUnitAlertsPerPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUnitAlertsPerPageAsync(string servicekey, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype) {
            this.getUnitAlertsPerPageAsync(servicekey, unitid, startdt, enddt, pgno, pgsize, eventtype, null);
        }
        
        public void getUnitAlertsPerPageAsync(string servicekey, string unitid, string startdt, string enddt, string pgno, string pgsize, string eventtype, object userState) {
            if ((this.getUnitAlertsPerPageOperationCompleted == null)) {
                this.getUnitAlertsPerPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUnitAlertsPerPageOperationCompleted);
            }
            this.InvokeAsync("getUnitAlertsPerPage", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt,
                        pgno,
                        pgsize,
                        eventtype}, this.getUnitAlertsPerPageOperationCompleted, userState);
        }
        
        private void OngetUnitAlertsPerPageOperationCompleted(object arg) {
            if ((this.getUnitAlertsPerPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUnitAlertsPerPageCompleted(this, new getUnitAlertsPerPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUserVehicleAlerts", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUserVehicleAlerts(string servicekey, string userid, string lasthours) {
            object[] results = this.Invoke("getUserVehicleAlerts", new object[] {
                        servicekey,
                        userid,
                        lasthours});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserVehicleAlerts(string servicekey, string userid, string lasthours, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserVehicleAlerts", new object[] {
                        servicekey,
                        userid,
                        lasthours}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUserVehicleAlerts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUserVehicleAlertsAsync(string servicekey, string userid, string lasthours) {
            this.getUserVehicleAlertsAsync(servicekey, userid, lasthours, null);
        }
        
        public void getUserVehicleAlertsAsync(string servicekey, string userid, string lasthours, object userState) {
            if ((this.getUserVehicleAlertsOperationCompleted == null)) {
                this.getUserVehicleAlertsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserVehicleAlertsOperationCompleted);
            }
            this.InvokeAsync("getUserVehicleAlerts", new object[] {
                        servicekey,
                        userid,
                        lasthours}, this.getUserVehicleAlertsOperationCompleted, userState);
        }
        
        private void OngetUserVehicleAlertsOperationCompleted(object arg) {
            if ((this.getUserVehicleAlertsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserVehicleAlertsCompleted(this, new getUserVehicleAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getUserVehicleAlertsPerPage", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getUserVehicleAlertsPerPage(string servicekey, string userid, string lasthours, string pgno, string pgsize, string eventtype) {
            object[] results = this.Invoke("getUserVehicleAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserVehicleAlertsPerPage(string servicekey, string userid, string lasthours, string pgno, string pgsize, string eventtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserVehicleAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, callback, asyncState);
        }
        
        public JSONObject2 EndgetUserVehicleAlertsPerPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getUserVehicleAlertsPerPageAsync(string servicekey, string userid, string lasthours, string pgno, string pgsize, string eventtype) {
            this.getUserVehicleAlertsPerPageAsync(servicekey, userid, lasthours, pgno, pgsize, eventtype, null);
        }
        
        public void getUserVehicleAlertsPerPageAsync(string servicekey, string userid, string lasthours, string pgno, string pgsize, string eventtype, object userState) {
            if ((this.getUserVehicleAlertsPerPageOperationCompleted == null)) {
                this.getUserVehicleAlertsPerPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserVehicleAlertsPerPageOperationCompleted);
            }
            this.InvokeAsync("getUserVehicleAlertsPerPage", new object[] {
                        servicekey,
                        userid,
                        lasthours,
                        pgno,
                        pgsize,
                        eventtype}, this.getUserVehicleAlertsPerPageOperationCompleted, userState);
        }
        
        private void OngetUserVehicleAlertsPerPageOperationCompleted(object arg) {
            if ((this.getUserVehicleAlertsPerPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserVehicleAlertsPerPageCompleted(this, new getUserVehicleAlertsPerPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryTrack", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryTrack(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryTrack", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryTrack(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryTrack", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryTrack(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryTrackAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryTrackAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryTrackAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryTrackOperationCompleted == null)) {
                this.getHistoryTrackOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryTrackOperationCompleted);
            }
            this.InvokeAsync("getHistoryTrack", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryTrackOperationCompleted, userState);
        }
        
        private void OngetHistoryTrackOperationCompleted(object arg) {
            if ((this.getHistoryTrackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryTrackCompleted(this, new getHistoryTrackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getTripSummary", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getTripSummary(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getTripSummary", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetTripSummary(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTripSummary", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetTripSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getTripSummaryAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getTripSummaryAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getTripSummaryAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getTripSummaryOperationCompleted == null)) {
                this.getTripSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTripSummaryOperationCompleted);
            }
            this.InvokeAsync("getTripSummary", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getTripSummaryOperationCompleted, userState);
        }
        
        private void OngetTripSummaryOperationCompleted(object arg) {
            if ((this.getTripSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTripSummaryCompleted(this, new getTripSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistorySpeed_GPS", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistorySpeed_GPS(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistorySpeed_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistorySpeed_GPS(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistorySpeed_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistorySpeed_GPS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistorySpeed_GPSAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistorySpeed_GPSAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistorySpeed_GPSAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistorySpeed_GPSOperationCompleted == null)) {
                this.getHistorySpeed_GPSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistorySpeed_GPSOperationCompleted);
            }
            this.InvokeAsync("getHistorySpeed_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistorySpeed_GPSOperationCompleted, userState);
        }
        
        private void OngetHistorySpeed_GPSOperationCompleted(object arg) {
            if ((this.getHistorySpeed_GPSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistorySpeed_GPSCompleted(this, new getHistorySpeed_GPSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryMile_GPS", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryMile_GPS(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryMile_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryMile_GPS(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryMile_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryMile_GPS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryMile_GPSAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryMile_GPSAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryMile_GPSAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryMile_GPSOperationCompleted == null)) {
                this.getHistoryMile_GPSOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryMile_GPSOperationCompleted);
            }
            this.InvokeAsync("getHistoryMile_GPS", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryMile_GPSOperationCompleted, userState);
        }
        
        private void OngetHistoryMile_GPSOperationCompleted(object arg) {
            if ((this.getHistoryMile_GPSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryMile_GPSCompleted(this, new getHistoryMile_GPSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistorySpeed_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistorySpeed_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistorySpeed_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistorySpeed_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistorySpeed_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistorySpeed_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistorySpeed_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistorySpeed_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistorySpeed_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistorySpeed_OBDOperationCompleted == null)) {
                this.getHistorySpeed_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistorySpeed_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistorySpeed_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistorySpeed_OBDOperationCompleted, userState);
        }
        
        private void OngetHistorySpeed_OBDOperationCompleted(object arg) {
            if ((this.getHistorySpeed_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistorySpeed_OBDCompleted(this, new getHistorySpeed_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryRPM_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryRPM_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryRPM_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryRPM_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryRPM_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryRPM_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryRPM_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryRPM_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryRPM_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryRPM_OBDOperationCompleted == null)) {
                this.getHistoryRPM_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryRPM_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistoryRPM_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryRPM_OBDOperationCompleted, userState);
        }
        
        private void OngetHistoryRPM_OBDOperationCompleted(object arg) {
            if ((this.getHistoryRPM_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryRPM_OBDCompleted(this, new getHistoryRPM_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryTemp_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryTemp_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryTemp_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryTemp_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryTemp_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryTemp_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryTemp_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryTemp_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryTemp_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryTemp_OBDOperationCompleted == null)) {
                this.getHistoryTemp_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryTemp_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistoryTemp_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryTemp_OBDOperationCompleted, userState);
        }
        
        private void OngetHistoryTemp_OBDOperationCompleted(object arg) {
            if ((this.getHistoryTemp_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryTemp_OBDCompleted(this, new getHistoryTemp_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryVolt_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryVolt_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryVolt_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryVolt_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryVolt_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryVolt_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryVolt_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryVolt_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryVolt_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryVolt_OBDOperationCompleted == null)) {
                this.getHistoryVolt_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryVolt_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistoryVolt_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryVolt_OBDOperationCompleted, userState);
        }
        
        private void OngetHistoryVolt_OBDOperationCompleted(object arg) {
            if ((this.getHistoryVolt_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryVolt_OBDCompleted(this, new getHistoryVolt_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryMile_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryMile_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryMile_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryMile_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryMile_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryMile_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryMile_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryMile_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryMile_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryMile_OBDOperationCompleted == null)) {
                this.getHistoryMile_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryMile_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistoryMile_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryMile_OBDOperationCompleted, userState);
        }
        
        private void OngetHistoryMile_OBDOperationCompleted(object arg) {
            if ((this.getHistoryMile_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryMile_OBDCompleted(this, new getHistoryMile_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHistoryFuel_OBD", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getHistoryFuel_OBD(string servicekey, string unitid, string startdt, string enddt) {
            object[] results = this.Invoke("getHistoryFuel_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetHistoryFuel_OBD(string servicekey, string unitid, string startdt, string enddt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getHistoryFuel_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, callback, asyncState);
        }
        
        public JSONObject2 EndgetHistoryFuel_OBD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getHistoryFuel_OBDAsync(string servicekey, string unitid, string startdt, string enddt) {
            this.getHistoryFuel_OBDAsync(servicekey, unitid, startdt, enddt, null);
        }
        
        public void getHistoryFuel_OBDAsync(string servicekey, string unitid, string startdt, string enddt, object userState) {
            if ((this.getHistoryFuel_OBDOperationCompleted == null)) {
                this.getHistoryFuel_OBDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHistoryFuel_OBDOperationCompleted);
            }
            this.InvokeAsync("getHistoryFuel_OBD", new object[] {
                        servicekey,
                        unitid,
                        startdt,
                        enddt}, this.getHistoryFuel_OBDOperationCompleted, userState);
        }
        
        private void OngetHistoryFuel_OBDOperationCompleted(object arg) {
            if ((this.getHistoryFuel_OBDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getHistoryFuel_OBDCompleted(this, new getHistoryFuel_OBDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getVersion", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getVersion(string servicekey) {
            object[] results = this.Invoke("getVersion", new object[] {
                        servicekey});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetVersion(string servicekey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[] {
                        servicekey}, callback, asyncState);
        }
        
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getVersionAsync(string servicekey) {
            this.getVersionAsync(servicekey, null);
        }
        
        public void getVersionAsync(string servicekey, object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[] {
                        servicekey}, this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getNews", RequestNamespace="http://tracking.example/", ResponseNamespace="http://tracking.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JSONObject2 getNews(string servicekey, string userid) {
            object[] results = this.Invoke("getNews", new object[] {
                        servicekey,
                        userid});
            return ((JSONObject2)(results[0]));
        }
        
        public System.IAsyncResult BegingetNews(string servicekey, string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNews", new object[] {
                        servicekey,
                        userid}, callback, asyncState);
        }
        
        public JSONObject2 EndgetNews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JSONObject2)(results[0]));
        }
        
        public void getNewsAsync(string servicekey, string userid) {
            this.getNewsAsync(servicekey, userid, null);
        }
        
        public void getNewsAsync(string servicekey, string userid, object userState) {
            if ((this.getNewsOperationCompleted == null)) {
                this.getNewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNewsOperationCompleted);
            }
            this.InvokeAsync("getNews", new object[] {
                        servicekey,
                        userid}, this.getNewsOperationCompleted, userState);
        }
        
        private void OngetNewsOperationCompleted(object arg) {
            if ((this.getNewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNewsCompleted(this, new getNewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
