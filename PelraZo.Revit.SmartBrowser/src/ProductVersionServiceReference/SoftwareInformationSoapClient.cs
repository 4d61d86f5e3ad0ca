namespace PelraZo.Revit.SmartBrowser.ProductVersionServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SoftwareInformationSoapClient : System.ServiceModel.ClientBase<PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.SoftwareInformationSoap>, PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.SoftwareInformationSoap {
        
        public SoftwareInformationSoapClient() {
        }
        
        public SoftwareInformationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SoftwareInformationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftwareInformationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftwareInformationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionResponse PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.SoftwareInformationSoap.GetLatestBuildVersion(PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionRequest request) {
            return base.Channel.GetLatestBuildVersion(request);
        }
        
        public string GetLatestBuildVersion(string PackageId) {
            PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionRequest inValue = new PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionRequest();
            inValue.Body = new PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionRequestBody();
            inValue.Body.PackageId = PackageId;
            PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.GetLatestBuildVersionResponse retVal = ((PelraZo.Revit.SmartBrowser.ProductVersionServiceReference.SoftwareInformationSoap)(this)).GetLatestBuildVersion(inValue);
            return retVal.Body.GetLatestBuildVersionResult;
        }
    }
}
