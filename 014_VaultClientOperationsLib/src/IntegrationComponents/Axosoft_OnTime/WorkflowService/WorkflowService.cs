using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VaultClientOperationsLib.IntegrationComponents.Axosoft_OnTime.WorkflowService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetByWorkflowIdCompletedEventHandler(object sender, GetByWorkflowIdCompletedEventArgs e);
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://axosoft.com/ontime/webservices/")]
    public enum ItemTypes {
        
        Defect,
        
        Feature,
        
        Task,
        
        Incident,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetByWorkflowStepIdCompletedEventHandler(object sender, GetByWorkflowStepIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetStepsByWorkflowIdCompletedEventHandler(object sender, GetStepsByWorkflowIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetWorkflowsByTypeCompletedEventHandler(object sender, GetWorkflowsByTypeCompletedEventArgs e);
}
