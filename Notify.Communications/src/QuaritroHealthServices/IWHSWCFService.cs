namespace Notify.Communications.QuaritroHealthServices {
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="WHSWCFService", ConfigurationName="QuaritroHealthServices.IWHSWCFService")]
    public interface IWHSWCFService {
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/sampleMethod", ReplyAction="WHSWCFService/IWHSWCFService/sampleMethodResponse")]
        string sampleMethod(string s);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/sampleMethod2", ReplyAction="WHSWCFService/IWHSWCFService/sampleMethod2Response")]
        string sampleMethod2(string s);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/pingWHS", ReplyAction="WHSWCFService/IWHSWCFService/pingWHSResponse")]
        string pingWHS();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/remoteReboot", ReplyAction="WHSWCFService/IWHSWCFService/remoteRebootResponse")]
        void remoteReboot();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/remoteArm", ReplyAction="WHSWCFService/IWHSWCFService/remoteArmResponse")]
        void remoteArm();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/remoteDisarm", ReplyAction="WHSWCFService/IWHSWCFService/remoteDisarmResponse")]
        void remoteDisarm();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/remoteVoicePrompt", ReplyAction="WHSWCFService/IWHSWCFService/remoteVoicePromptResponse")]
        void remoteVoicePrompt(string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/reinstallCerts", ReplyAction="WHSWCFService/IWHSWCFService/reinstallCertsResponse")]
        string reinstallCerts();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/updateSoftwareRemoteCall", ReplyAction="WHSWCFService/IWHSWCFService/updateSoftwareRemoteCallResponse")]
        string updateSoftwareRemoteCall();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/updateCamNames", ReplyAction="WHSWCFService/IWHSWCFService/updateCamNamesResponse")]
        string updateCamNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/updateSensorNames", ReplyAction="WHSWCFService/IWHSWCFService/updateSensorNamesResponse")]
        string updateSensorNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/VncMe", ReplyAction="WHSWCFService/IWHSWCFService/VncMeResponse")]
        string VncMe(string ip, int port);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/VideoLossCheck", ReplyAction="WHSWCFService/IWHSWCFService/VideoLossCheckResponse")]
        int VideoLossCheck();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveUpdateTime", ReplyAction="WHSWCFService/IWHSWCFService/retrieveUpdateTimeResponse")]
        string retrieveUpdateTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveDaysOfVideo", ReplyAction="WHSWCFService/IWHSWCFService/retrieveDaysOfVideoResponse")]
        string retrieveDaysOfVideo();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveCameraNames", ReplyAction="WHSWCFService/IWHSWCFService/retrieveCameraNamesResponse")]
        SiteCameraInfo retrieveCameraNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveDVRVersion", ReplyAction="WHSWCFService/IWHSWCFService/retrieveDVRVersionResponse")]
        string retrieveDVRVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveAppHealthList", ReplyAction="WHSWCFService/IWHSWCFService/retrieveAppHealthListResponse")]
        byte[] retrieveAppHealthList();
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveEventLog", ReplyAction="WHSWCFService/IWHSWCFService/retrieveEventLogResponse")]
        System.Diagnostics.EventLogEntry[] retrieveEventLog(string logName);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveEventLogDates", ReplyAction="WHSWCFService/IWHSWCFService/retrieveEventLogDatesResponse")]
        System.Diagnostics.EventLogEntry[] retrieveEventLogDates(string logName, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveEventLogEntries", ReplyAction="WHSWCFService/IWHSWCFService/retrieveEventLogEntriesResponse")]
        System.Diagnostics.EventLogEntry[] retrieveEventLogEntries(string logName, string[] eventCodes);
        
        [System.ServiceModel.OperationContractAttribute(Action="WHSWCFService/IWHSWCFService/retrieveEventLogEntriesDates", ReplyAction="WHSWCFService/IWHSWCFService/retrieveEventLogEntriesDatesResponse")]
        System.Diagnostics.EventLogEntry[] retrieveEventLogEntriesDates(string logName, string[] eventCodes, System.DateTime startTime, System.DateTime endTime);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteCameraInfo", Namespace="http://schemas.datacontract.org/2004/07/WHSWCFService")]
    public partial class SiteCameraInfo : object {
    }
}
