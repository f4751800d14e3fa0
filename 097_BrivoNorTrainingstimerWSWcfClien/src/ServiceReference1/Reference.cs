namespace BrivoNor.TrainingstimerWS.WcfClientPublic.ServiceReference1 {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.ILicenceServicePublic")]
    public interface ILicenceServicePublic {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicenceServicePublic/ActivateProduct", ReplyAction="http://tempuri.org/ILicenceServicePublic/ActivateProductResponse")]
        string ActivateProduct(string activationKey);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class LicenceServicePublicClient : System.ServiceModel.ClientBase<ILicenceServicePublic>, ILicenceServicePublic {
        
        public LicenceServicePublicClient() {
        }
        
        public LicenceServicePublicClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenceServicePublicClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenceServicePublicClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenceServicePublicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ActivateProduct(string activationKey) {
            return base.Channel.ActivateProduct(activationKey);
        }
    }
}
