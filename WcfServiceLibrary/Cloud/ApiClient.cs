namespace WcfServiceLibrary.Cloud
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApiClient : System.ServiceModel.ClientBase<WcfServiceLibrary.Cloud.IApi>
    {
        public ApiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public WcfServiceLibrary.Cloud.ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, WcfServiceLibrary.Cloud.AppCode appCode, double appVersion, string deviceId, string culture)
        {
            return base.Channel.GetConfig(zaToken, appCode, appVersion, deviceId, culture);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name)
        {
            return base.Channel.CreateFolder(token, parent, name);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse Delete(string token, string[] path)
        {
            return base.Channel.Delete(token, path);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Restore(string token, string[] path)
        {
            return base.Channel.Restore(token, path);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse DeleteAltStream(string token, string[] path, string name)
        {
            return base.Channel.DeleteAltStream(token, path, name);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse DeleteAllStreams(string token, string[] path)
        {
            return base.Channel.DeleteAllStreams(token, path);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Move(string token, string[] src, string[] dst)
        {
            return base.Channel.Move(token, src, dst);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst)
        {
            return base.Channel.Copy(token, src, dst);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse Rename(string token, string[] path, string name)
        {
            return base.Channel.Rename(token, path, name);
        }

        public WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t GetAccount(string token)
        {
            return base.Channel.GetAccount(token);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetRoot(string token)
        {
            return base.Channel.GetRoot(token);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetBin(string token)
        {
            return base.Channel.GetBin(token);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Get(string token, string[] path)
        {
            return base.Channel.Get(token, path);
        }

        public WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter)
        {
            return base.Channel.Enum(token, path, filter);
        }

        public WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter)
        {
            return base.Channel.Find(token, path, name, filter);
        }

        public WcfServiceLibrary.Cloud.ResponseOfstring CreateFile(string token)
        {
            return base.Channel.CreateFile(token);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue)
        {
            return base.Channel.UpdateMetadata(token, path, name, jsonValue);
        }

        public WcfServiceLibrary.Cloud.ResponseOfstring GetMetadata(string token, string[] path, string name)
        {
            return base.Channel.GetMetadata(token, path, name);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path)
        {
            return base.Channel.DeleteImage(token, path);
        }

        public WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return base.Channel.UpdateImage(token, path, rotateFlip, isAdobeRgb);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse BeginTrans(string token, WcfServiceLibrary.Cloud.TransType type)
        {
            return base.Channel.BeginTrans(token, type);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse Rollback(string token)
        {
            return base.Channel.Rollback(token);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse Commit(string token)
        {
            return base.Channel.Commit(token);
        }

        public WcfServiceLibrary.Cloud.EmptyResponse OnClose(string token)
        {
            return base.Channel.OnClose(token);
        }
    }
}
