/*
 * Declares the WCF service contract. Only Submit has WebInvoke, which takes and returns a Person
 * as JSON over POST.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WcfService1
{
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        string GetName();

        [OperationContract]
        Person[] GetData();

        [OperationContract]
        [WebInvoke(ResponseFormat =WebMessageFormat.Json, RequestFormat =WebMessageFormat.Json,Method="Post")]
        Person Submit(Person p);
    }
}
