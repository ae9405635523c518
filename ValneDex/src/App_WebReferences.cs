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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class FuelInfo2 {
        
        private string aFuelField;
        
        private string timeField;
        
        public string aFuel {
            get {
                return this.aFuelField;
            }
            set {
                this.aFuelField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class VoltInfo2 {
        
        private string aVoltField;
        
        private string timeField;
        
        public string aVolt {
            get {
                return this.aVoltField;
            }
            set {
                this.aVoltField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class RpmInfo2 {
        
        private string aRpmField;
        
        private string timeField;
        
        public string aRpm {
            get {
                return this.aRpmField;
            }
            set {
                this.aRpmField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class TempInfo2 {
        
        private string aTempField;
        
        private string timeField;
        
        public string aTemp {
            get {
                return this.aTempField;
            }
            set {
                this.aTempField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string reportid {
            get {
                return this.reportidField;
            }
            set {
                this.reportidField = value;
            }
        }
        
        public string speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string tripno {
            get {
                return this.tripnoField;
            }
            set {
                this.tripnoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class MileInfo2 {
        
        private string aMileField;
        
        private string timeField;
        
        public string aMile {
            get {
                return this.aMileField;
            }
            set {
                this.aMileField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class SpeedInfo2 {
        
        private string aSpeedField;
        
        private string timeField;
        
        public string aSpeed {
            get {
                return this.aSpeedField;
            }
            set {
                this.aSpeedField = value;
            }
        }
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class NewsInfo2 {
        
        private string aTimeField;
        
        private string contentsField;
        
        public string aTime {
            get {
                return this.aTimeField;
            }
            set {
                this.aTimeField = value;
            }
        }
        
        public string contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public int succ {
            get {
                return this.succField;
            }
            set {
                this.succField = value;
            }
        }
        
        public string info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public string servicekey {
            get {
                return this.servicekeyField;
            }
            set {
                this.servicekeyField = value;
            }
        }
        
        public FMServiceInfo FMServiceInfo {
            get {
                return this.fMServiceInfoField;
            }
            set {
                this.fMServiceInfoField = value;
            }
        }
        
        public FMRegisterInfo FMRegInfo {
            get {
                return this.fMRegInfoField;
            }
            set {
                this.fMRegInfoField = value;
            }
        }
        
        public AdvertiseInfo[] advinfo {
            get {
                return this.advinfoField;
            }
            set {
                this.advinfoField = value;
            }
        }
        
        public UserInfo2 UserInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }
        
        public FleetInfo2 PrimaryFleet {
            get {
                return this.primaryFleetField;
            }
            set {
                this.primaryFleetField = value;
            }
        }
        
        public int TotalRecords {
            get {
                return this.totalRecordsField;
            }
            set {
                this.totalRecordsField = value;
            }
        }
        
        public int RecordCount {
            get {
                return this.recordCountField;
            }
            set {
                this.recordCountField = value;
            }
        }
        
        public VehicleInfo2 VehicleInfo {
            get {
                return this.vehicleInfoField;
            }
            set {
                this.vehicleInfoField = value;
            }
        }
        
        public FleetInfo2[] UserFleets {
            get {
                return this.userFleetsField;
            }
            set {
                this.userFleetsField = value;
            }
        }
        
        public FunctionInfo2[] AuthFunctions {
            get {
                return this.authFunctionsField;
            }
            set {
                this.authFunctionsField = value;
            }
        }
        
        public UnitInfo2[] VehicleList {
            get {
                return this.vehicleListField;
            }
            set {
                this.vehicleListField = value;
            }
        }
        
        public EventInfo2[] EventList {
            get {
                return this.eventListField;
            }
            set {
                this.eventListField = value;
            }
        }
        
        public TripInfo2 TripSummary {
            get {
                return this.tripSummaryField;
            }
            set {
                this.tripSummaryField = value;
            }
        }
        
        public NewsInfo2[] news {
            get {
                return this.newsField;
            }
            set {
                this.newsField = value;
            }
        }
        
        public SpeedInfo2[] historySpeed {
            get {
                return this.historySpeedField;
            }
            set {
                this.historySpeedField = value;
            }
        }
        
        public MileInfo2[] historyMile {
            get {
                return this.historyMileField;
            }
            set {
                this.historyMileField = value;
            }
        }
        
        public TrackInfo2[] historyTrack {
            get {
                return this.historyTrackField;
            }
            set {
                this.historyTrackField = value;
            }
        }
        
        public TempInfo2[] historyTemp {
            get {
                return this.historyTempField;
            }
            set {
                this.historyTempField = value;
            }
        }
        
        public RpmInfo2[] historyRpm {
            get {
                return this.historyRpmField;
            }
            set {
                this.historyRpmField = value;
            }
        }
        
        public VoltInfo2[] historyVolt {
            get {
                return this.historyVoltField;
            }
            set {
                this.historyVoltField = value;
            }
        }
        
        public FuelInfo2[] historyFuel {
            get {
                return this.historyFuelField;
            }
            set {
                this.historyFuelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        public string startdt {
            get {
                return this.startdtField;
            }
            set {
                this.startdtField = value;
            }
        }
        
        public string enddt {
            get {
                return this.enddtField;
            }
            set {
                this.enddtField = value;
            }
        }
        
        public string drivetime {
            get {
                return this.drivetimeField;
            }
            set {
                this.drivetimeField = value;
            }
        }
        
        public string eventcount {
            get {
                return this.eventcountField;
            }
            set {
                this.eventcountField = value;
            }
        }
        
        public string idletime {
            get {
                return this.idletimeField;
            }
            set {
                this.idletimeField = value;
            }
        }
        
        public string speedmax {
            get {
                return this.speedmaxField;
            }
            set {
                this.speedmaxField = value;
            }
        }
        
        public string mileagekm {
            get {
                return this.mileagekmField;
            }
            set {
                this.mileagekmField = value;
            }
        }
        
        public string obd_speedmax {
            get {
                return this.obd_speedmaxField;
            }
            set {
                this.obd_speedmaxField = value;
            }
        }
        
        public string obd_mileagekm {
            get {
                return this.obd_mileagekmField;
            }
            set {
                this.obd_mileagekmField = value;
            }
        }
        
        public string obd_fuelliter {
            get {
                return this.obd_fuelliterField;
            }
            set {
                this.obd_fuelliterField = value;
            }
        }
        
        public string obd_literper100km {
            get {
                return this.obd_literper100kmField;
            }
            set {
                this.obd_literper100kmField = value;
            }
        }
        
        public string obd_rpmmin {
            get {
                return this.obd_rpmminField;
            }
            set {
                this.obd_rpmminField = value;
            }
        }
        
        public string obd_rpmmax {
            get {
                return this.obd_rpmmaxField;
            }
            set {
                this.obd_rpmmaxField = value;
            }
        }
        
        public string obd_tempmin {
            get {
                return this.obd_tempminField;
            }
            set {
                this.obd_tempminField = value;
            }
        }
        
        public string obd_tempmax {
            get {
                return this.obd_tempmaxField;
            }
            set {
                this.obd_tempmaxField = value;
            }
        }
        
        public string obd_voltmin {
            get {
                return this.obd_voltminField;
            }
            set {
                this.obd_voltminField = value;
            }
        }
        
        public string obd_voltmax {
            get {
                return this.obd_voltmaxField;
            }
            set {
                this.obd_voltmaxField = value;
            }
        }
        
        public string obd_speedrpm_avg {
            get {
                return this.obd_speedrpm_avgField;
            }
            set {
                this.obd_speedrpm_avgField = value;
            }
        }
        
        public string obd_speedrpm_min {
            get {
                return this.obd_speedrpm_minField;
            }
            set {
                this.obd_speedrpm_minField = value;
            }
        }
        
        public string obd_speedrpm_max {
            get {
                return this.obd_speedrpm_maxField;
            }
            set {
                this.obd_speedrpm_maxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public string globalid {
            get {
                return this.globalidField;
            }
            set {
                this.globalidField = value;
            }
        }
        
        public string serviceurl {
            get {
                return this.serviceurlField;
            }
            set {
                this.serviceurlField = value;
            }
        }
        
        public string servicelogo {
            get {
                return this.servicelogoField;
            }
            set {
                this.servicelogoField = value;
            }
        }
        
        public string serviceicon {
            get {
                return this.serviceiconField;
            }
            set {
                this.serviceiconField = value;
            }
        }
        
        public string servicetitle {
            get {
                return this.servicetitleField;
            }
            set {
                this.servicetitleField = value;
            }
        }
        
        public string servicekey {
            get {
                return this.servicekeyField;
            }
            set {
                this.servicekeyField = value;
            }
        }
        
        public string homeimgurl {
            get {
                return this.homeimgurlField;
            }
            set {
                this.homeimgurlField = value;
            }
        }
        
        public string mainimgurl {
            get {
                return this.mainimgurlField;
            }
            set {
                this.mainimgurlField = value;
            }
        }
        
        public string mainlinkurl {
            get {
                return this.mainlinkurlField;
            }
            set {
                this.mainlinkurlField = value;
            }
        }
        
        public string webappurl {
            get {
                return this.webappurlField;
            }
            set {
                this.webappurlField = value;
            }
        }
        
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string vstatestyle {
            get {
                return this.vstatestyleField;
            }
            set {
                this.vstatestyleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class FMRegisterInfo {
        
        private string globalidField;
        
        private string productField;
        
        private string usernameField;
        
        private string userregcodeField;
        
        private string fwsiteField;
        
        private bool expiredField;
        
        private string lastonlineField;
        
        private string activeField;
        
        public string globalid {
            get {
                return this.globalidField;
            }
            set {
                this.globalidField = value;
            }
        }
        
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string userregcode {
            get {
                return this.userregcodeField;
            }
            set {
                this.userregcodeField = value;
            }
        }
        
        public string fwsite {
            get {
                return this.fwsiteField;
            }
            set {
                this.fwsiteField = value;
            }
        }
        
        public bool expired {
            get {
                return this.expiredField;
            }
            set {
                this.expiredField = value;
            }
        }
        
        public string lastonline {
            get {
                return this.lastonlineField;
            }
            set {
                this.lastonlineField = value;
            }
        }
        
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class AdvertiseInfo {
        
        private string imgurlField;
        
        private string linkurlField;
        
        public string imgurl {
            get {
                return this.imgurlField;
            }
            set {
                this.imgurlField = value;
            }
        }
        
        public string linkurl {
            get {
                return this.linkurlField;
            }
            set {
                this.linkurlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class UserInfo2 {
        
        private string useridField;
        
        private string usernameField;
        
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class FleetInfo2 {
        
        private string fleetidField;
        
        private string fleetnameField;
        
        private string parentfleetidField;
        
        private string unitcountField;
        
        public string fleetid {
            get {
                return this.fleetidField;
            }
            set {
                this.fleetidField = value;
            }
        }
        
        public string fleetname {
            get {
                return this.fleetnameField;
            }
            set {
                this.fleetnameField = value;
            }
        }
        
        public string parentfleetid {
            get {
                return this.parentfleetidField;
            }
            set {
                this.parentfleetidField = value;
            }
        }
        
        public string unitcount {
            get {
                return this.unitcountField;
            }
            set {
                this.unitcountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class VehicleInfo2 {
        
        private string unitidField;
        
        private string vehiclenameField;
        
        private string simField;
        
        private string driverField;
        
        private string obdtypeField;
        
        private string manufacturerField;
        
        private string yearField;
        
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        public string sim {
            get {
                return this.simField;
            }
            set {
                this.simField = value;
            }
        }
        
        public string driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public string obdtype {
            get {
                return this.obdtypeField;
            }
            set {
                this.obdtypeField = value;
            }
        }
        
        public string manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public string year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
    public class FunctionInfo2 {
        
        private string funcodeField;
        
        private string funnameField;
        
        public string funcode {
            get {
                return this.funcodeField;
            }
            set {
                this.funcodeField = value;
            }
        }
        
        public string funname {
            get {
                return this.funnameField;
            }
            set {
                this.funnameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        public string hasobd {
            get {
                return this.hasobdField;
            }
            set {
                this.hasobdField = value;
            }
        }
        
        public string ifonline {
            get {
                return this.ifonlineField;
            }
            set {
                this.ifonlineField = value;
            }
        }
        
        public string lastposdatetime {
            get {
                return this.lastposdatetimeField;
            }
            set {
                this.lastposdatetimeField = value;
            }
        }
        
        public string lastaccstate {
            get {
                return this.lastaccstateField;
            }
            set {
                this.lastaccstateField = value;
            }
        }
        
        public string lastlatitude {
            get {
                return this.lastlatitudeField;
            }
            set {
                this.lastlatitudeField = value;
            }
        }
        
        public string lastlongitude {
            get {
                return this.lastlongitudeField;
            }
            set {
                this.lastlongitudeField = value;
            }
        }
        
        public string lastdirection {
            get {
                return this.lastdirectionField;
            }
            set {
                this.lastdirectionField = value;
            }
        }
        
        public string lastresource {
            get {
                return this.lastresourceField;
            }
            set {
                this.lastresourceField = value;
            }
        }
        
        public string lastlocation {
            get {
                return this.lastlocationField;
            }
            set {
                this.lastlocationField = value;
            }
        }
        
        public string vehiclestate {
            get {
                return this.vehiclestateField;
            }
            set {
                this.vehiclestateField = value;
            }
        }
        
        public string eventcount {
            get {
                return this.eventcountField;
            }
            set {
                this.eventcountField = value;
            }
        }
        
        public string add2watched {
            get {
                return this.add2watchedField;
            }
            set {
                this.add2watchedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tracking.example/")]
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
        
        public int recindex {
            get {
                return this.recindexField;
            }
            set {
                this.recindexField = value;
            }
        }
        
        public int poslogid {
            get {
                return this.poslogidField;
            }
            set {
                this.poslogidField = value;
            }
        }
        
        public string unitid {
            get {
                return this.unitidField;
            }
            set {
                this.unitidField = value;
            }
        }
        
        public string vehiclename {
            get {
                return this.vehiclenameField;
            }
            set {
                this.vehiclenameField = value;
            }
        }
        
        public string add2watched {
            get {
                return this.add2watchedField;
            }
            set {
                this.add2watchedField = value;
            }
        }
        
        public string posdatetime {
            get {
                return this.posdatetimeField;
            }
            set {
                this.posdatetimeField = value;
            }
        }
        
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
        
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void userLoginCompletedEventHandler(object sender, userLoginCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class userLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal userLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void userLogin2CompletedEventHandler(object sender, userLogin2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class userLogin2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal userLogin2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUserAuthFunctionsCompletedEventHandler(object sender, getUserAuthFunctionsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUserAuthFunctionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserAuthFunctionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUserFleetsCompletedEventHandler(object sender, getUserFleetsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUserFleetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserFleetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUserWatchsCompletedEventHandler(object sender, getUserWatchsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUserWatchsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserWatchsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void setUserWatchsCompletedEventHandler(object sender, setUserWatchsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class setUserWatchsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal setUserWatchsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getCarInfoCompletedEventHandler(object sender, getCarInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCarInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCarInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLastVehicleInfoCompletedEventHandler(object sender, getLastVehicleInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLastVehicleInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getLastVehicleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getFleetVehiclesCompletedEventHandler(object sender, getFleetVehiclesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFleetVehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFleetVehiclesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getFleetVehiclesPerPageCompletedEventHandler(object sender, getFleetVehiclesPerPageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFleetVehiclesPerPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFleetVehiclesPerPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getFleetVehiclesPerPage2CompletedEventHandler(object sender, getFleetVehiclesPerPage2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getFleetVehiclesPerPage2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getFleetVehiclesPerPage2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getAlertInfoCompletedEventHandler(object sender, getAlertInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAlertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getAlertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLastAlertsPerPageCompletedEventHandler(object sender, getLastAlertsPerPageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLastAlertsPerPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getLastAlertsPerPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUnitLastAlertsPerPageCompletedEventHandler(object sender, getUnitLastAlertsPerPageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUnitLastAlertsPerPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUnitLastAlertsPerPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUnitAlertsCompletedEventHandler(object sender, getUnitAlertsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUnitAlertsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUnitAlertsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUnitAlertsPerPageCompletedEventHandler(object sender, getUnitAlertsPerPageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUnitAlertsPerPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUnitAlertsPerPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUserVehicleAlertsCompletedEventHandler(object sender, getUserVehicleAlertsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUserVehicleAlertsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserVehicleAlertsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getUserVehicleAlertsPerPageCompletedEventHandler(object sender, getUserVehicleAlertsPerPageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getUserVehicleAlertsPerPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserVehicleAlertsPerPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryTrackCompletedEventHandler(object sender, getHistoryTrackCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryTrackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryTrackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getTripSummaryCompletedEventHandler(object sender, getTripSummaryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTripSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getTripSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistorySpeed_GPSCompletedEventHandler(object sender, getHistorySpeed_GPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistorySpeed_GPSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistorySpeed_GPSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryMile_GPSCompletedEventHandler(object sender, getHistoryMile_GPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryMile_GPSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryMile_GPSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistorySpeed_OBDCompletedEventHandler(object sender, getHistorySpeed_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistorySpeed_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistorySpeed_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryRPM_OBDCompletedEventHandler(object sender, getHistoryRPM_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryRPM_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryRPM_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryTemp_OBDCompletedEventHandler(object sender, getHistoryTemp_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryTemp_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryTemp_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryVolt_OBDCompletedEventHandler(object sender, getHistoryVolt_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryVolt_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryVolt_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryMile_OBDCompletedEventHandler(object sender, getHistoryMile_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryMile_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryMile_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getHistoryFuel_OBDCompletedEventHandler(object sender, getHistoryFuel_OBDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getHistoryFuel_OBDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getHistoryFuel_OBDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getVersionCompletedEventHandler(object sender, getVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getNewsCompletedEventHandler(object sender, getNewsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getNewsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getNewsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public JSONObject2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JSONObject2)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
