/*
 * SOAP client for one remote operation that takes no arguments and returns a string. It offers a
 * blocking call and a Begin/End asynchronous pair. All three pass the operation name and an empty
 * argument array to the base class's invoke methods. The attribute on the synchronous method sets
 * the SOAP action and namespaces.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="DotnetDailyFactSoap", Namespace="http://xmlme.com/WebServices")]
public class DotnetDailyFact : System.Web.Services.Protocols.SoapHttpClientProtocol {
    public DotnetDailyFact() {
        // An AppSettings entry named DotnetDailyFact overrides the endpoint; without that entry,
        // the built-in address is used.
        this.Url = System.Configuration.ConfigurationManager.AppSettings["DotnetDailyFact"] ?? "http://www.xmlme.com/WSDailyNet.asmx";
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://xmlme.com/WebServices/GetDotnetDailyFact", RequestNamespace="http://xmlme.com/WebServices", ResponseNamespace="http://xmlme.com/WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetDotnetDailyFact() {
        object[] results = this.Invoke("GetDotnetDailyFact", new object[0]);
        // The response holds a single value, the returned string, at index zero.
        return ((string)(results[0]));
    }
    
    public System.IAsyncResult BeginGetDotnetDailyFact(System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GetDotnetDailyFact", new object[0], callback, asyncState);
    }
    
    /// <summary>
    /// Takes the IAsyncResult returned by BeginGetDotnetDailyFact and waits for that call to
    /// finish.
    /// </summary>
    public string EndGetDotnetDailyFact(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
}
