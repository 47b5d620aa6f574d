/*
 * Declares a WCF service contract with one parameterless, void operation.
 */
namespace BusinessApplication1.Web
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IDataService
    {
        /// <summary>
        /// Without IsOneWay, callers still wait for the reply.
        /// </summary>
        [OperationContract]
        void DoWork();
    }
}
