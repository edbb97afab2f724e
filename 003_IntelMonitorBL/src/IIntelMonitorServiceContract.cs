/*
 * Declares a WCF service contract whose two operations each take a timestamp supplied by the
 * caller.
 */
namespace IntelMonitorBL
{
    using System;
    using System.ServiceModel;

    [ServiceContract]
    public interface IIntelMonitorServiceContract
    {
        [OperationContract]
        void PrepareIntelData(DateTime currentDateTime);
        [OperationContract]
        void CollectSingleIntelLogs(DateTime currentDateTime);        
    }
}
