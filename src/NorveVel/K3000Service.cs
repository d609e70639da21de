namespace NorveVel {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="K3000Soap11", Namespace="http://edu-services.example/definitions")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
    public class K3000Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback KeepSessionAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindClientDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindCampusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAssignmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveQuestionMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAssignmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindClassesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogDataPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAssignmentLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAssignmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAssignmentLogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindQuestionMapsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClientBlobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteQuestionMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindClientBlobsOperationCompleted;
        
        public K3000Service() {
            this.Url = "https://edu-services.example:443/ws/k3000";
        }
        
        public event KeepSessionAliveCompletedEventHandler KeepSessionAliveCompleted;
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        public event GetUrlCompletedEventHandler GetUrlCompleted;
        
        public event FindClientDataCompletedEventHandler FindClientDataCompleted;
        
        public event FindCampusesCompletedEventHandler FindCampusesCompleted;
        
        public event SaveAssignmentsCompletedEventHandler SaveAssignmentsCompleted;
        
        public event FindTasksCompletedEventHandler FindTasksCompleted;
        
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        public event SaveQuestionMapCompletedEventHandler SaveQuestionMapCompleted;
        
        public event DeleteAssignmentsCompletedEventHandler DeleteAssignmentsCompleted;
        
        public event FindClassesCompletedEventHandler FindClassesCompleted;
        
        public event SaveTaskCompletedEventHandler SaveTaskCompleted;
        
        public event FindTagsCompletedEventHandler FindTagsCompleted;
        
        public event LogDataPointsCompletedEventHandler LogDataPointsCompleted;
        
        public event FindUsersCompletedEventHandler FindUsersCompleted;
        
        public event SaveAssignmentLogCompletedEventHandler SaveAssignmentLogCompleted;
        
        public event SaveAnswersCompletedEventHandler SaveAnswersCompleted;
        
        public event FindDocumentsCompletedEventHandler FindDocumentsCompleted;
        
        public event DeleteTaskCompletedEventHandler DeleteTaskCompleted;
        
        public event FindAssignmentsCompletedEventHandler FindAssignmentsCompleted;
        
        public event FindAssignmentLogsCompletedEventHandler FindAssignmentLogsCompleted;
        
        public event FindAnswersCompletedEventHandler FindAnswersCompleted;
        
        public event FindQuestionMapsCompletedEventHandler FindQuestionMapsCompleted;
        
        public event SaveClientBlobsCompletedEventHandler SaveClientBlobsCompleted;
        
        public event SaveDocumentCompletedEventHandler SaveDocumentCompleted;
        
        public event DeleteQuestionMapCompletedEventHandler DeleteQuestionMapCompleted;
        
        public event FindClientBlobsCompletedEventHandler FindClientBlobsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("KeepSessionAliveResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public KeepSessionAliveResponse KeepSessionAlive([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] KeepSessionAliveRequest KeepSessionAliveRequest) {
            object[] results = this.Invoke("KeepSessionAlive", new object[] {
                        KeepSessionAliveRequest});
            return ((KeepSessionAliveResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginKeepSessionAlive(KeepSessionAliveRequest KeepSessionAliveRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KeepSessionAlive", new object[] {
                        KeepSessionAliveRequest}, callback, asyncState);
        }
        
        public KeepSessionAliveResponse EndKeepSessionAlive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KeepSessionAliveResponse)(results[0]));
        }
        
        public void KeepSessionAliveAsync(KeepSessionAliveRequest KeepSessionAliveRequest) {
            this.KeepSessionAliveAsync(KeepSessionAliveRequest, null);
        }
        
        public void KeepSessionAliveAsync(KeepSessionAliveRequest KeepSessionAliveRequest, object userState) {
            if ((this.KeepSessionAliveOperationCompleted == null)) {
                this.KeepSessionAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKeepSessionAliveOperationCompleted);
            }
            this.InvokeAsync("KeepSessionAlive", new object[] {
                        KeepSessionAliveRequest}, this.KeepSessionAliveOperationCompleted, userState);
        }
        
        private void OnKeepSessionAliveOperationCompleted(object arg) {
            if ((this.KeepSessionAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KeepSessionAliveCompleted(this, new KeepSessionAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public LoginResponse Login([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] LoginRequest LoginRequest) {
            object[] results = this.Invoke("Login", new object[] {
                        LoginRequest});
            return ((LoginResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginLogin(LoginRequest LoginRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        LoginRequest}, callback, asyncState);
        }
        
        public LoginResponse EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LoginResponse)(results[0]));
        }
        
        public void LoginAsync(LoginRequest LoginRequest) {
            this.LoginAsync(LoginRequest, null);
        }
        
        public void LoginAsync(LoginRequest LoginRequest, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        LoginRequest}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUrlResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public GetUrlResponse GetUrl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] GetUrlRequest GetUrlRequest) {
            object[] results = this.Invoke("GetUrl", new object[] {
                        GetUrlRequest});
            return ((GetUrlResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUrl(GetUrlRequest GetUrlRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUrl", new object[] {
                        GetUrlRequest}, callback, asyncState);
        }
        
        public GetUrlResponse EndGetUrl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetUrlResponse)(results[0]));
        }
        
        public void GetUrlAsync(GetUrlRequest GetUrlRequest) {
            this.GetUrlAsync(GetUrlRequest, null);
        }
        
        public void GetUrlAsync(GetUrlRequest GetUrlRequest, object userState) {
            if ((this.GetUrlOperationCompleted == null)) {
                this.GetUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlOperationCompleted);
            }
            this.InvokeAsync("GetUrl", new object[] {
                        GetUrlRequest}, this.GetUrlOperationCompleted, userState);
        }
        
        private void OnGetUrlOperationCompleted(object arg) {
            if ((this.GetUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrlCompleted(this, new GetUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindClientDataResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindClientDataResponse FindClientData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindClientDataRequest FindClientDataRequest) {
            object[] results = this.Invoke("FindClientData", new object[] {
                        FindClientDataRequest});
            return ((FindClientDataResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindClientData(FindClientDataRequest FindClientDataRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindClientData", new object[] {
                        FindClientDataRequest}, callback, asyncState);
        }
        
        public FindClientDataResponse EndFindClientData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindClientDataResponse)(results[0]));
        }
        
        public void FindClientDataAsync(FindClientDataRequest FindClientDataRequest) {
            this.FindClientDataAsync(FindClientDataRequest, null);
        }
        
        public void FindClientDataAsync(FindClientDataRequest FindClientDataRequest, object userState) {
            if ((this.FindClientDataOperationCompleted == null)) {
                this.FindClientDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindClientDataOperationCompleted);
            }
            this.InvokeAsync("FindClientData", new object[] {
                        FindClientDataRequest}, this.FindClientDataOperationCompleted, userState);
        }
        
        private void OnFindClientDataOperationCompleted(object arg) {
            if ((this.FindClientDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindClientDataCompleted(this, new FindClientDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindCampusesResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindCampusesResponse FindCampuses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindCampusesRequest FindCampusesRequest) {
            object[] results = this.Invoke("FindCampuses", new object[] {
                        FindCampusesRequest});
            return ((FindCampusesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindCampuses(FindCampusesRequest FindCampusesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindCampuses", new object[] {
                        FindCampusesRequest}, callback, asyncState);
        }
        
        public FindCampusesResponse EndFindCampuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindCampusesResponse)(results[0]));
        }
        
        public void FindCampusesAsync(FindCampusesRequest FindCampusesRequest) {
            this.FindCampusesAsync(FindCampusesRequest, null);
        }
        
        public void FindCampusesAsync(FindCampusesRequest FindCampusesRequest, object userState) {
            if ((this.FindCampusesOperationCompleted == null)) {
                this.FindCampusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindCampusesOperationCompleted);
            }
            this.InvokeAsync("FindCampuses", new object[] {
                        FindCampusesRequest}, this.FindCampusesOperationCompleted, userState);
        }
        
        private void OnFindCampusesOperationCompleted(object arg) {
            if ((this.FindCampusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindCampusesCompleted(this, new FindCampusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveAssignmentsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveAssignmentsResponse SaveAssignments([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveAssignmentsRequest SaveAssignmentsRequest) {
            object[] results = this.Invoke("SaveAssignments", new object[] {
                        SaveAssignmentsRequest});
            return ((SaveAssignmentsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveAssignments(SaveAssignmentsRequest SaveAssignmentsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveAssignments", new object[] {
                        SaveAssignmentsRequest}, callback, asyncState);
        }
        
        public SaveAssignmentsResponse EndSaveAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveAssignmentsResponse)(results[0]));
        }
        
        public void SaveAssignmentsAsync(SaveAssignmentsRequest SaveAssignmentsRequest) {
            this.SaveAssignmentsAsync(SaveAssignmentsRequest, null);
        }
        
        public void SaveAssignmentsAsync(SaveAssignmentsRequest SaveAssignmentsRequest, object userState) {
            if ((this.SaveAssignmentsOperationCompleted == null)) {
                this.SaveAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAssignmentsOperationCompleted);
            }
            this.InvokeAsync("SaveAssignments", new object[] {
                        SaveAssignmentsRequest}, this.SaveAssignmentsOperationCompleted, userState);
        }
        
        private void OnSaveAssignmentsOperationCompleted(object arg) {
            if ((this.SaveAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAssignmentsCompleted(this, new SaveAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindTasksResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindTasksResponse FindTasks([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindTasksRequest FindTasksRequest) {
            object[] results = this.Invoke("FindTasks", new object[] {
                        FindTasksRequest});
            return ((FindTasksResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindTasks(FindTasksRequest FindTasksRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindTasks", new object[] {
                        FindTasksRequest}, callback, asyncState);
        }
        
        public FindTasksResponse EndFindTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindTasksResponse)(results[0]));
        }
        
        public void FindTasksAsync(FindTasksRequest FindTasksRequest) {
            this.FindTasksAsync(FindTasksRequest, null);
        }
        
        public void FindTasksAsync(FindTasksRequest FindTasksRequest, object userState) {
            if ((this.FindTasksOperationCompleted == null)) {
                this.FindTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindTasksOperationCompleted);
            }
            this.InvokeAsync("FindTasks", new object[] {
                        FindTasksRequest}, this.FindTasksOperationCompleted, userState);
        }
        
        private void OnFindTasksOperationCompleted(object arg) {
            if ((this.FindTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindTasksCompleted(this, new FindTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogoutResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public LogoutResponse Logout([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] LogoutRequest LogoutRequest) {
            object[] results = this.Invoke("Logout", new object[] {
                        LogoutRequest});
            return ((LogoutResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginLogout(LogoutRequest LogoutRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        LogoutRequest}, callback, asyncState);
        }
        
        public LogoutResponse EndLogout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogoutResponse)(results[0]));
        }
        
        public void LogoutAsync(LogoutRequest LogoutRequest) {
            this.LogoutAsync(LogoutRequest, null);
        }
        
        public void LogoutAsync(LogoutRequest LogoutRequest, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        LogoutRequest}, this.LogoutOperationCompleted, userState);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveQuestionMapResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveQuestionMapResponse SaveQuestionMap([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveQuestionMapRequest SaveQuestionMapRequest) {
            object[] results = this.Invoke("SaveQuestionMap", new object[] {
                        SaveQuestionMapRequest});
            return ((SaveQuestionMapResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveQuestionMap(SaveQuestionMapRequest SaveQuestionMapRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveQuestionMap", new object[] {
                        SaveQuestionMapRequest}, callback, asyncState);
        }
        
        public SaveQuestionMapResponse EndSaveQuestionMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveQuestionMapResponse)(results[0]));
        }
        
        public void SaveQuestionMapAsync(SaveQuestionMapRequest SaveQuestionMapRequest) {
            this.SaveQuestionMapAsync(SaveQuestionMapRequest, null);
        }
        
        public void SaveQuestionMapAsync(SaveQuestionMapRequest SaveQuestionMapRequest, object userState) {
            if ((this.SaveQuestionMapOperationCompleted == null)) {
                this.SaveQuestionMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveQuestionMapOperationCompleted);
            }
            this.InvokeAsync("SaveQuestionMap", new object[] {
                        SaveQuestionMapRequest}, this.SaveQuestionMapOperationCompleted, userState);
        }
        
        private void OnSaveQuestionMapOperationCompleted(object arg) {
            if ((this.SaveQuestionMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveQuestionMapCompleted(this, new SaveQuestionMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteAssignmentsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public DeleteAssignmentsResponse DeleteAssignments([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] DeleteAssignmentsRequest DeleteAssignmentsRequest) {
            object[] results = this.Invoke("DeleteAssignments", new object[] {
                        DeleteAssignmentsRequest});
            return ((DeleteAssignmentsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteAssignments(DeleteAssignmentsRequest DeleteAssignmentsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAssignments", new object[] {
                        DeleteAssignmentsRequest}, callback, asyncState);
        }
        
        public DeleteAssignmentsResponse EndDeleteAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteAssignmentsResponse)(results[0]));
        }
        
        public void DeleteAssignmentsAsync(DeleteAssignmentsRequest DeleteAssignmentsRequest) {
            this.DeleteAssignmentsAsync(DeleteAssignmentsRequest, null);
        }
        
        public void DeleteAssignmentsAsync(DeleteAssignmentsRequest DeleteAssignmentsRequest, object userState) {
            if ((this.DeleteAssignmentsOperationCompleted == null)) {
                this.DeleteAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAssignmentsOperationCompleted);
            }
            this.InvokeAsync("DeleteAssignments", new object[] {
                        DeleteAssignmentsRequest}, this.DeleteAssignmentsOperationCompleted, userState);
        }
        
        private void OnDeleteAssignmentsOperationCompleted(object arg) {
            if ((this.DeleteAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAssignmentsCompleted(this, new DeleteAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindClassesResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindClassesResponse FindClasses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindClassesRequest FindClassesRequest) {
            object[] results = this.Invoke("FindClasses", new object[] {
                        FindClassesRequest});
            return ((FindClassesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindClasses(FindClassesRequest FindClassesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindClasses", new object[] {
                        FindClassesRequest}, callback, asyncState);
        }
        
        public FindClassesResponse EndFindClasses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindClassesResponse)(results[0]));
        }
        
        public void FindClassesAsync(FindClassesRequest FindClassesRequest) {
            this.FindClassesAsync(FindClassesRequest, null);
        }
        
        public void FindClassesAsync(FindClassesRequest FindClassesRequest, object userState) {
            if ((this.FindClassesOperationCompleted == null)) {
                this.FindClassesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindClassesOperationCompleted);
            }
            this.InvokeAsync("FindClasses", new object[] {
                        FindClassesRequest}, this.FindClassesOperationCompleted, userState);
        }
        
        private void OnFindClassesOperationCompleted(object arg) {
            if ((this.FindClassesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindClassesCompleted(this, new FindClassesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveTaskResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveTaskResponse SaveTask([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveTaskRequest SaveTaskRequest) {
            object[] results = this.Invoke("SaveTask", new object[] {
                        SaveTaskRequest});
            return ((SaveTaskResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveTask(SaveTaskRequest SaveTaskRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveTask", new object[] {
                        SaveTaskRequest}, callback, asyncState);
        }
        
        public SaveTaskResponse EndSaveTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveTaskResponse)(results[0]));
        }
        
        public void SaveTaskAsync(SaveTaskRequest SaveTaskRequest) {
            this.SaveTaskAsync(SaveTaskRequest, null);
        }
        
        public void SaveTaskAsync(SaveTaskRequest SaveTaskRequest, object userState) {
            if ((this.SaveTaskOperationCompleted == null)) {
                this.SaveTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTaskOperationCompleted);
            }
            this.InvokeAsync("SaveTask", new object[] {
                        SaveTaskRequest}, this.SaveTaskOperationCompleted, userState);
        }
        
        private void OnSaveTaskOperationCompleted(object arg) {
            if ((this.SaveTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTaskCompleted(this, new SaveTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindTagsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindTagsResponse FindTags([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindTagsRequest FindTagsRequest) {
            object[] results = this.Invoke("FindTags", new object[] {
                        FindTagsRequest});
            return ((FindTagsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindTags(FindTagsRequest FindTagsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindTags", new object[] {
                        FindTagsRequest}, callback, asyncState);
        }
        
        public FindTagsResponse EndFindTags(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindTagsResponse)(results[0]));
        }
        
        public void FindTagsAsync(FindTagsRequest FindTagsRequest) {
            this.FindTagsAsync(FindTagsRequest, null);
        }
        
        public void FindTagsAsync(FindTagsRequest FindTagsRequest, object userState) {
            if ((this.FindTagsOperationCompleted == null)) {
                this.FindTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindTagsOperationCompleted);
            }
            this.InvokeAsync("FindTags", new object[] {
                        FindTagsRequest}, this.FindTagsOperationCompleted, userState);
        }
        
        private void OnFindTagsOperationCompleted(object arg) {
            if ((this.FindTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindTagsCompleted(this, new FindTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("LogDataPointsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public LogDataPointsResponse LogDataPoints([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] LogDataPointsRequest LogDataPointsRequest) {
            object[] results = this.Invoke("LogDataPoints", new object[] {
                        LogDataPointsRequest});
            return ((LogDataPointsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginLogDataPoints(LogDataPointsRequest LogDataPointsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogDataPoints", new object[] {
                        LogDataPointsRequest}, callback, asyncState);
        }
        
        public LogDataPointsResponse EndLogDataPoints(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogDataPointsResponse)(results[0]));
        }
        
        public void LogDataPointsAsync(LogDataPointsRequest LogDataPointsRequest) {
            this.LogDataPointsAsync(LogDataPointsRequest, null);
        }
        
        public void LogDataPointsAsync(LogDataPointsRequest LogDataPointsRequest, object userState) {
            if ((this.LogDataPointsOperationCompleted == null)) {
                this.LogDataPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogDataPointsOperationCompleted);
            }
            this.InvokeAsync("LogDataPoints", new object[] {
                        LogDataPointsRequest}, this.LogDataPointsOperationCompleted, userState);
        }
        
        private void OnLogDataPointsOperationCompleted(object arg) {
            if ((this.LogDataPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogDataPointsCompleted(this, new LogDataPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindUsersResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindUsersResponse FindUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindUsersRequest FindUsersRequest) {
            object[] results = this.Invoke("FindUsers", new object[] {
                        FindUsersRequest});
            return ((FindUsersResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindUsers(FindUsersRequest FindUsersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindUsers", new object[] {
                        FindUsersRequest}, callback, asyncState);
        }
        
        public FindUsersResponse EndFindUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindUsersResponse)(results[0]));
        }
        
        public void FindUsersAsync(FindUsersRequest FindUsersRequest) {
            this.FindUsersAsync(FindUsersRequest, null);
        }
        
        public void FindUsersAsync(FindUsersRequest FindUsersRequest, object userState) {
            if ((this.FindUsersOperationCompleted == null)) {
                this.FindUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindUsersOperationCompleted);
            }
            this.InvokeAsync("FindUsers", new object[] {
                        FindUsersRequest}, this.FindUsersOperationCompleted, userState);
        }
        
        private void OnFindUsersOperationCompleted(object arg) {
            if ((this.FindUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindUsersCompleted(this, new FindUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveAssignmentLogResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveAssignmentLogResponse SaveAssignmentLog([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveAssignmentLogRequest SaveAssignmentLogRequest) {
            object[] results = this.Invoke("SaveAssignmentLog", new object[] {
                        SaveAssignmentLogRequest});
            return ((SaveAssignmentLogResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveAssignmentLog(SaveAssignmentLogRequest SaveAssignmentLogRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveAssignmentLog", new object[] {
                        SaveAssignmentLogRequest}, callback, asyncState);
        }
        
        public SaveAssignmentLogResponse EndSaveAssignmentLog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveAssignmentLogResponse)(results[0]));
        }
        
        public void SaveAssignmentLogAsync(SaveAssignmentLogRequest SaveAssignmentLogRequest) {
            this.SaveAssignmentLogAsync(SaveAssignmentLogRequest, null);
        }
        
        public void SaveAssignmentLogAsync(SaveAssignmentLogRequest SaveAssignmentLogRequest, object userState) {
            if ((this.SaveAssignmentLogOperationCompleted == null)) {
                this.SaveAssignmentLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAssignmentLogOperationCompleted);
            }
            this.InvokeAsync("SaveAssignmentLog", new object[] {
                        SaveAssignmentLogRequest}, this.SaveAssignmentLogOperationCompleted, userState);
        }
        
        private void OnSaveAssignmentLogOperationCompleted(object arg) {
            if ((this.SaveAssignmentLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAssignmentLogCompleted(this, new SaveAssignmentLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveAnswersResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveAnswersResponse SaveAnswers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveAnswersRequest SaveAnswersRequest) {
            object[] results = this.Invoke("SaveAnswers", new object[] {
                        SaveAnswersRequest});
            return ((SaveAnswersResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveAnswers(SaveAnswersRequest SaveAnswersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveAnswers", new object[] {
                        SaveAnswersRequest}, callback, asyncState);
        }
        
        public SaveAnswersResponse EndSaveAnswers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveAnswersResponse)(results[0]));
        }
        
        public void SaveAnswersAsync(SaveAnswersRequest SaveAnswersRequest) {
            this.SaveAnswersAsync(SaveAnswersRequest, null);
        }
        
        public void SaveAnswersAsync(SaveAnswersRequest SaveAnswersRequest, object userState) {
            if ((this.SaveAnswersOperationCompleted == null)) {
                this.SaveAnswersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAnswersOperationCompleted);
            }
            this.InvokeAsync("SaveAnswers", new object[] {
                        SaveAnswersRequest}, this.SaveAnswersOperationCompleted, userState);
        }
        
        private void OnSaveAnswersOperationCompleted(object arg) {
            if ((this.SaveAnswersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAnswersCompleted(this, new SaveAnswersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindDocumentsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindDocumentsResponse FindDocuments([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindDocumentsRequest FindDocumentsRequest) {
            object[] results = this.Invoke("FindDocuments", new object[] {
                        FindDocumentsRequest});
            return ((FindDocumentsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindDocuments(FindDocumentsRequest FindDocumentsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindDocuments", new object[] {
                        FindDocumentsRequest}, callback, asyncState);
        }
        
        public FindDocumentsResponse EndFindDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindDocumentsResponse)(results[0]));
        }
        
        public void FindDocumentsAsync(FindDocumentsRequest FindDocumentsRequest) {
            this.FindDocumentsAsync(FindDocumentsRequest, null);
        }
        
        public void FindDocumentsAsync(FindDocumentsRequest FindDocumentsRequest, object userState) {
            if ((this.FindDocumentsOperationCompleted == null)) {
                this.FindDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindDocumentsOperationCompleted);
            }
            this.InvokeAsync("FindDocuments", new object[] {
                        FindDocumentsRequest}, this.FindDocumentsOperationCompleted, userState);
        }
        
        private void OnFindDocumentsOperationCompleted(object arg) {
            if ((this.FindDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindDocumentsCompleted(this, new FindDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteTaskResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public DeleteTaskResponse DeleteTask([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] DeleteTaskRequest DeleteTaskRequest) {
            object[] results = this.Invoke("DeleteTask", new object[] {
                        DeleteTaskRequest});
            return ((DeleteTaskResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTask(DeleteTaskRequest DeleteTaskRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        DeleteTaskRequest}, callback, asyncState);
        }
        
        public DeleteTaskResponse EndDeleteTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteTaskResponse)(results[0]));
        }
        
        public void DeleteTaskAsync(DeleteTaskRequest DeleteTaskRequest) {
            this.DeleteTaskAsync(DeleteTaskRequest, null);
        }
        
        public void DeleteTaskAsync(DeleteTaskRequest DeleteTaskRequest, object userState) {
            if ((this.DeleteTaskOperationCompleted == null)) {
                this.DeleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskOperationCompleted);
            }
            this.InvokeAsync("DeleteTask", new object[] {
                        DeleteTaskRequest}, this.DeleteTaskOperationCompleted, userState);
        }
        
        private void OnDeleteTaskOperationCompleted(object arg) {
            if ((this.DeleteTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskCompleted(this, new DeleteTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindAssignmentsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindAssignmentsResponse FindAssignments([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindAssignmentsRequest FindAssignmentsRequest) {
            object[] results = this.Invoke("FindAssignments", new object[] {
                        FindAssignmentsRequest});
            return ((FindAssignmentsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindAssignments(FindAssignmentsRequest FindAssignmentsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAssignments", new object[] {
                        FindAssignmentsRequest}, callback, asyncState);
        }
        
        public FindAssignmentsResponse EndFindAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindAssignmentsResponse)(results[0]));
        }
        
        public void FindAssignmentsAsync(FindAssignmentsRequest FindAssignmentsRequest) {
            this.FindAssignmentsAsync(FindAssignmentsRequest, null);
        }
        
        public void FindAssignmentsAsync(FindAssignmentsRequest FindAssignmentsRequest, object userState) {
            if ((this.FindAssignmentsOperationCompleted == null)) {
                this.FindAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAssignmentsOperationCompleted);
            }
            this.InvokeAsync("FindAssignments", new object[] {
                        FindAssignmentsRequest}, this.FindAssignmentsOperationCompleted, userState);
        }
        
        private void OnFindAssignmentsOperationCompleted(object arg) {
            if ((this.FindAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAssignmentsCompleted(this, new FindAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindAssignmentLogsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindAssignmentLogsResponse FindAssignmentLogs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindAssignmentLogsRequest FindAssignmentLogsRequest) {
            object[] results = this.Invoke("FindAssignmentLogs", new object[] {
                        FindAssignmentLogsRequest});
            return ((FindAssignmentLogsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindAssignmentLogs(FindAssignmentLogsRequest FindAssignmentLogsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAssignmentLogs", new object[] {
                        FindAssignmentLogsRequest}, callback, asyncState);
        }
        
        public FindAssignmentLogsResponse EndFindAssignmentLogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindAssignmentLogsResponse)(results[0]));
        }
        
        public void FindAssignmentLogsAsync(FindAssignmentLogsRequest FindAssignmentLogsRequest) {
            this.FindAssignmentLogsAsync(FindAssignmentLogsRequest, null);
        }
        
        public void FindAssignmentLogsAsync(FindAssignmentLogsRequest FindAssignmentLogsRequest, object userState) {
            if ((this.FindAssignmentLogsOperationCompleted == null)) {
                this.FindAssignmentLogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAssignmentLogsOperationCompleted);
            }
            this.InvokeAsync("FindAssignmentLogs", new object[] {
                        FindAssignmentLogsRequest}, this.FindAssignmentLogsOperationCompleted, userState);
        }
        
        private void OnFindAssignmentLogsOperationCompleted(object arg) {
            if ((this.FindAssignmentLogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAssignmentLogsCompleted(this, new FindAssignmentLogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindAnswersResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindAnswersResponse FindAnswers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindAnswersRequest FindAnswersRequest) {
            object[] results = this.Invoke("FindAnswers", new object[] {
                        FindAnswersRequest});
            return ((FindAnswersResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindAnswers(FindAnswersRequest FindAnswersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindAnswers", new object[] {
                        FindAnswersRequest}, callback, asyncState);
        }
        
        public FindAnswersResponse EndFindAnswers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindAnswersResponse)(results[0]));
        }
        
        public void FindAnswersAsync(FindAnswersRequest FindAnswersRequest) {
            this.FindAnswersAsync(FindAnswersRequest, null);
        }
        
        public void FindAnswersAsync(FindAnswersRequest FindAnswersRequest, object userState) {
            if ((this.FindAnswersOperationCompleted == null)) {
                this.FindAnswersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindAnswersOperationCompleted);
            }
            this.InvokeAsync("FindAnswers", new object[] {
                        FindAnswersRequest}, this.FindAnswersOperationCompleted, userState);
        }
        
        private void OnFindAnswersOperationCompleted(object arg) {
            if ((this.FindAnswersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindAnswersCompleted(this, new FindAnswersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindQuestionMapsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindQuestionMapsResponse FindQuestionMaps([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindQuestionMapsRequest FindQuestionMapsRequest) {
            object[] results = this.Invoke("FindQuestionMaps", new object[] {
                        FindQuestionMapsRequest});
            return ((FindQuestionMapsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindQuestionMaps(FindQuestionMapsRequest FindQuestionMapsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindQuestionMaps", new object[] {
                        FindQuestionMapsRequest}, callback, asyncState);
        }
        
        public FindQuestionMapsResponse EndFindQuestionMaps(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindQuestionMapsResponse)(results[0]));
        }
        
        public void FindQuestionMapsAsync(FindQuestionMapsRequest FindQuestionMapsRequest) {
            this.FindQuestionMapsAsync(FindQuestionMapsRequest, null);
        }
        
        public void FindQuestionMapsAsync(FindQuestionMapsRequest FindQuestionMapsRequest, object userState) {
            if ((this.FindQuestionMapsOperationCompleted == null)) {
                this.FindQuestionMapsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindQuestionMapsOperationCompleted);
            }
            this.InvokeAsync("FindQuestionMaps", new object[] {
                        FindQuestionMapsRequest}, this.FindQuestionMapsOperationCompleted, userState);
        }
        
        private void OnFindQuestionMapsOperationCompleted(object arg) {
            if ((this.FindQuestionMapsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindQuestionMapsCompleted(this, new FindQuestionMapsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveClientBlobsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveClientBlobsResponse SaveClientBlobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveClientBlobsRequest SaveClientBlobsRequest) {
            object[] results = this.Invoke("SaveClientBlobs", new object[] {
                        SaveClientBlobsRequest});
            return ((SaveClientBlobsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveClientBlobs(SaveClientBlobsRequest SaveClientBlobsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveClientBlobs", new object[] {
                        SaveClientBlobsRequest}, callback, asyncState);
        }
        
        public SaveClientBlobsResponse EndSaveClientBlobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveClientBlobsResponse)(results[0]));
        }
        
        public void SaveClientBlobsAsync(SaveClientBlobsRequest SaveClientBlobsRequest) {
            this.SaveClientBlobsAsync(SaveClientBlobsRequest, null);
        }
        
        public void SaveClientBlobsAsync(SaveClientBlobsRequest SaveClientBlobsRequest, object userState) {
            if ((this.SaveClientBlobsOperationCompleted == null)) {
                this.SaveClientBlobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveClientBlobsOperationCompleted);
            }
            this.InvokeAsync("SaveClientBlobs", new object[] {
                        SaveClientBlobsRequest}, this.SaveClientBlobsOperationCompleted, userState);
        }
        
        private void OnSaveClientBlobsOperationCompleted(object arg) {
            if ((this.SaveClientBlobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveClientBlobsCompleted(this, new SaveClientBlobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveDocumentResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public SaveDocumentResponse SaveDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] SaveDocumentRequest SaveDocumentRequest) {
            object[] results = this.Invoke("SaveDocument", new object[] {
                        SaveDocumentRequest});
            return ((SaveDocumentResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveDocument(SaveDocumentRequest SaveDocumentRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDocument", new object[] {
                        SaveDocumentRequest}, callback, asyncState);
        }
        
        public SaveDocumentResponse EndSaveDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SaveDocumentResponse)(results[0]));
        }
        
        public void SaveDocumentAsync(SaveDocumentRequest SaveDocumentRequest) {
            this.SaveDocumentAsync(SaveDocumentRequest, null);
        }
        
        public void SaveDocumentAsync(SaveDocumentRequest SaveDocumentRequest, object userState) {
            if ((this.SaveDocumentOperationCompleted == null)) {
                this.SaveDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDocumentOperationCompleted);
            }
            this.InvokeAsync("SaveDocument", new object[] {
                        SaveDocumentRequest}, this.SaveDocumentOperationCompleted, userState);
        }
        
        private void OnSaveDocumentOperationCompleted(object arg) {
            if ((this.SaveDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDocumentCompleted(this, new SaveDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteQuestionMapResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public DeleteQuestionMapResponse DeleteQuestionMap([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] DeleteQuestionMapRequest DeleteQuestionMapRequest) {
            object[] results = this.Invoke("DeleteQuestionMap", new object[] {
                        DeleteQuestionMapRequest});
            return ((DeleteQuestionMapResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteQuestionMap(DeleteQuestionMapRequest DeleteQuestionMapRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteQuestionMap", new object[] {
                        DeleteQuestionMapRequest}, callback, asyncState);
        }
        
        public DeleteQuestionMapResponse EndDeleteQuestionMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteQuestionMapResponse)(results[0]));
        }
        
        public void DeleteQuestionMapAsync(DeleteQuestionMapRequest DeleteQuestionMapRequest) {
            this.DeleteQuestionMapAsync(DeleteQuestionMapRequest, null);
        }
        
        public void DeleteQuestionMapAsync(DeleteQuestionMapRequest DeleteQuestionMapRequest, object userState) {
            if ((this.DeleteQuestionMapOperationCompleted == null)) {
                this.DeleteQuestionMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteQuestionMapOperationCompleted);
            }
            this.InvokeAsync("DeleteQuestionMap", new object[] {
                        DeleteQuestionMapRequest}, this.DeleteQuestionMapOperationCompleted, userState);
        }
        
        private void OnDeleteQuestionMapOperationCompleted(object arg) {
            if ((this.DeleteQuestionMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteQuestionMapCompleted(this, new DeleteQuestionMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FindClientBlobsResponse", Namespace="http://edu-services.example/schemas/2010-02")]
        public FindClientBlobsResponse FindClientBlobs([System.Xml.Serialization.XmlElementAttribute(Namespace="http://edu-services.example/schemas/2010-02")] FindClientBlobsRequest FindClientBlobsRequest) {
            object[] results = this.Invoke("FindClientBlobs", new object[] {
                        FindClientBlobsRequest});
            return ((FindClientBlobsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginFindClientBlobs(FindClientBlobsRequest FindClientBlobsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindClientBlobs", new object[] {
                        FindClientBlobsRequest}, callback, asyncState);
        }
        
        public FindClientBlobsResponse EndFindClientBlobs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FindClientBlobsResponse)(results[0]));
        }
        
        public void FindClientBlobsAsync(FindClientBlobsRequest FindClientBlobsRequest) {
            this.FindClientBlobsAsync(FindClientBlobsRequest, null);
        }
        
        public void FindClientBlobsAsync(FindClientBlobsRequest FindClientBlobsRequest, object userState) {
            if ((this.FindClientBlobsOperationCompleted == null)) {
                this.FindClientBlobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindClientBlobsOperationCompleted);
            }
            this.InvokeAsync("FindClientBlobs", new object[] {
                        FindClientBlobsRequest}, this.FindClientBlobsOperationCompleted, userState);
        }
        
        private void OnFindClientBlobsOperationCompleted(object arg) {
            if ((this.FindClientBlobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindClientBlobsCompleted(this, new FindClientBlobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
