namespace Ixledor.ui.IxledorNOWServiceClient {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IxledorNOWServiceClient.IxledorNOWService")]
    public interface IxledorNOWService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/Start", ReplyAction="http://tempuri.org/IxledorNOWService/StartResponse")]
        IxledorNOWResult Start();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/Stop", ReplyAction="http://tempuri.org/IxledorNOWService/StopResponse")]
        IxledorNOWResult Stop();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/Reload", ReplyAction="http://tempuri.org/IxledorNOWService/ReloadResponse")]
        IxledorNOWResult Reload();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetRunning", ReplyAction="http://tempuri.org/IxledorNOWService/GetRunningResponse")]
        bool GetRunning();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetStatus", ReplyAction="http://tempuri.org/IxledorNOWService/GetStatusResponse")]
        Ixledor.ui.IxledorNOWServiceClient.IxledorNOWStatus GetStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetSSID", ReplyAction="http://tempuri.org/IxledorNOWService/GetSSIDResponse")]
        string GetSSID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/SetSSID", ReplyAction="http://tempuri.org/IxledorNOWService/SetSSIDResponse")]
        bool SetSSID(string ssid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetPass", ReplyAction="http://tempuri.org/IxledorNOWService/GetPassResponse")]
        string GetPass();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/SetPass", ReplyAction="http://tempuri.org/IxledorNOWService/SetPassResponse")]
        bool SetPass(string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetMaxClients", ReplyAction="http://tempuri.org/IxledorNOWService/GetMaxClientsResponse")]
        int GetMaxClients();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetClients", ReplyAction="http://tempuri.org/IxledorNOWService/GetClientsResponse")]
        Ixledor.ui.IxledorNOWServiceClient.IxledorNOWClientData[] GetClients();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/RemoveClientData", ReplyAction="http://tempuri.org/IxledorNOWService/RemoveClientDataResponse")]
        void RemoveClientData(Ixledor.ui.IxledorNOWServiceClient.IxledorNOWClientData c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/UpdateClientData", ReplyAction="http://tempuri.org/IxledorNOWService/UpdateClientDataResponse")]
        void UpdateClientData(Ixledor.ui.IxledorNOWServiceClient.IxledorNOWClientData c);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetClientCount", ReplyAction="http://tempuri.org/IxledorNOWService/GetClientCountResponse")]
        int GetClientCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/SetMaxClients", ReplyAction="http://tempuri.org/IxledorNOWService/SetMaxClientsResponse")]
        bool SetMaxClients(int max);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetICSCurrent", ReplyAction="http://tempuri.org/IxledorNOWService/GetICSCurrentResponse")]
        string GetICSCurrent();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/SetICSCurrent", ReplyAction="http://tempuri.org/IxledorNOWService/SetICSCurrentResponse")]
        bool SetICSCurrent(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetICSList", ReplyAction="http://tempuri.org/IxledorNOWService/GetICSListResponse")]
        Ixledor.ui.IxledorNOWServiceClient.IxledorNOWInterfaceData[] GetICSList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetAPCurrent", ReplyAction="http://tempuri.org/IxledorNOWService/GetAPCurrentResponse")]
        string GetAPCurrent();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/SetAPCurrent", ReplyAction="http://tempuri.org/IxledorNOWService/SetAPCurrentResponse")]
        bool SetAPCurrent(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IxledorNOWService/GetAPList", ReplyAction="http://tempuri.org/IxledorNOWService/GetAPListResponse")]
        Ixledor.ui.IxledorNOWServiceClient.IxledorNOWInterfaceData[] GetAPList();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IxledorNOWStatus", Namespace="http://schemas.datacontract.org/2004/07/IxledorNOWd")]
    public enum IxledorNOWStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unsupported = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disabled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled_Internet_Clients = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled_Internet_NoClients = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled_NoInternet_Clients = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled_NoInternet_NoClients = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IxledorNOWResult", Namespace="http://schemas.datacontract.org/2004/07/IxledorNOWd")]
    public partial class IxledorNOWResult : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IxledorNOWClientData", Namespace="http://schemas.datacontract.org/2004/07/IxledorNOWd")]
    public partial class IxledorNOWClientData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MAC { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ixledor.ui.IxledorNOWServiceClient.IxledorNOWClientState State { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IxledorNOWClientState", Namespace="http://schemas.datacontract.org/2004/07/IxledorNOWd")]
    public enum IxledorNOWClientState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Connected = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disconnected = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IxledorNOWInterfaceData", Namespace="http://schemas.datacontract.org/2004/07/IxledorNOWd")]
    public partial class IxledorNOWInterfaceData : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
}
