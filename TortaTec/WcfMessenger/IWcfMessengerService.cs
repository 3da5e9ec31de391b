namespace TortaTec.WcfMessenger {
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfMessenger.IWcfMessengerService", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IWcfMessengerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Ping", IsOneWay=true)]
        void Ping();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Ping", IsOneWay=true)]
        System.Threading.Tasks.Task PingAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/OnClose", ReplyAction="http://tempuri.org/IWcfMessengerService/OnCloseResponse")]
        void OnClose();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/OnClose", ReplyAction="http://tempuri.org/IWcfMessengerService/OnCloseResponse")]
        System.Threading.Tasks.Task OnCloseAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Init", ReplyAction="http://tempuri.org/IWcfMessengerService/InitResponse")]
        Response Init(string culture, string accessToken, string deviceId, string logId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Init", ReplyAction="http://tempuri.org/IWcfMessengerService/InitResponse")]
        System.Threading.Tasks.Task<Response> InitAsync(string culture, string accessToken, string deviceId, string logId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Get", ReplyAction="http://tempuri.org/IWcfMessengerService/GetResponse")]
        ResponseOfArrayOfMessage_PF9ytw3G Get();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Get", ReplyAction="http://tempuri.org/IWcfMessengerService/GetResponse")]
        System.Threading.Tasks.Task<ResponseOfArrayOfMessage_PF9ytw3G> GetAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Delete", ReplyAction="http://tempuri.org/IWcfMessengerService/DeleteResponse")]
        Response Delete(string[] id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/Delete", ReplyAction="http://tempuri.org/IWcfMessengerService/DeleteResponse")]
        System.Threading.Tasks.Task<Response> DeleteAsync(string[] id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/UpdateState", ReplyAction="http://tempuri.org/IWcfMessengerService/UpdateStateResponse")]
        Response UpdateState(string[] id, MsgState state);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWcfMessengerService/UpdateState", ReplyAction="http://tempuri.org/IWcfMessengerService/UpdateStateResponse")]
        System.Threading.Tasks.Task<Response> UpdateStateAsync(string[] id, MsgState state);
    }
}
