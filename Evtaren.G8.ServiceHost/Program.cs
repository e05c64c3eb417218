using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace Evtaren.G8.ServiceHost
{
    /// <summary>
    /// Starts the back end as IIS would host it: one ServiceHost for each business-layer service,
    /// on the address its appSettings entry (the service's name) gives, with BasicHttpBinding.
    /// </summary>
    public class Program
    {
        public static readonly Type[] typeServices =
        {
            typeof(Evtaren.G8CLS.BusinessLayer.Admin.AdminService),
            typeof(Evtaren.G8CLS.BusinessLayer.POS.POSService),
            typeof(Evtaren.G8CLS.BusinessLayer.Validation.ValidationService),
            typeof(Evtaren.G8CLS.BusinessLayer.Collaboration.CollaborationService),
            typeof(Evtaren.G8CLS.BusinessLayer.ListOfValues.ListOfValuesService),
            typeof(Evtaren.G8CLS.BusinessLayer.Sales.SalesService),
            typeof(Evtaren.PlatformServices.BusinessLayer.Server.ServerService),
        };

        public static List<System.ServiceModel.ServiceHost> Start()
        {
            // Under Mono each open ServiceHost keeps pool threads waiting for requests; more threads are made ready
            // so that a call, and a call the service makes onwards, does not wait for the pool to grow.
            int intWorkerThreads, intPortThreads;
            ThreadPool.GetMinThreads(out intWorkerThreads, out intPortThreads);
            ThreadPool.SetMinThreads(intWorkerThreads + 4 * typeServices.Length, intPortThreads);
            List<System.ServiceModel.ServiceHost> listHosts = new List<System.ServiceModel.ServiceHost>();
            foreach (Type typeService in typeServices)
            {
                System.ServiceModel.ServiceHost objHost = new System.ServiceModel.ServiceHost(typeService);
                foreach (Type typeContract in typeService.GetInterfaces())
                {
                    if (typeContract.IsDefined(typeof(ServiceContractAttribute), false))
                        objHost.AddServiceEndpoint(typeContract, CreateBinding(), ConfigurationManager.AppSettings[typeService.Name]);
                }
                objHost.Open();
                listHosts.Add(objHost);
            }
            return listHosts;
        }

        public static BasicHttpBinding CreateBinding()
        {
            BasicHttpBinding objBinding = new BasicHttpBinding();
            objBinding.MaxReceivedMessageSize = int.MaxValue;
            objBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            objBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return objBinding;
        }

        public static void Main(string[] args)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            foreach (System.ServiceModel.ServiceHost objHost in Start())
                Console.WriteLine("Serving " + objHost.Description.Name + " at " + objHost.Description.Endpoints[0].Address);
            Console.WriteLine("Back end started.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
