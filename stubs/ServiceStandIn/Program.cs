// Stand-in for the services whose code is not in the tree (BIDashBoard, Billing, Operation, Purchase, Reporting, Tracking,
// WMS, FileTransfer, GCSSInterface, and the Admin service's outbound ExcelTrigger): those servers can't be had. Each
// contract is served from its client's own interface (FileTransfer: the FileTransfer proxy's and the launcher's, on one address) at
// <StandInAddress><ServiceName> on 127.0.0.1 with BasicHttpBinding by a type built at run time; every operation answers
// status "SUCCESS" (string outputs named like status, a string return value, status fields of message-contract
// responses), hands a DataSet argument back where it returns a DataSet, and gives default values otherwise (null
// string[] results, 0 counts; ref arguments come back as sent). FileTransfer's operations that keep or give files are a
// small file store instead (FileStore.cs: under the folder the FileStoreFolder setting names, shipped as the host's
// ReportLogFolder).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.ServiceModel;
using System.Threading;

namespace ServiceStandIn
{
    public class Program
    {
        public static readonly Type[] typeContracts =
        {
            typeof(Evtaren.G8CLS.Proxy.BIDashBoard.GSBIDashBoardService.IBIDashBoardService),
            typeof(Evtaren.G8CLS.Proxy.Billing.GSBillingService.IBillingService),
            typeof(Evtaren.G8CLS.Proxy.Operation.GSOperationService.IOperationService),
            typeof(Evtaren.G8CLS.Proxy.Purchase.GSPurchaseService.IPurchaseService),
            typeof(Evtaren.G8CLS.Proxy.Reporting.GSReportingService.IReportingService),
            typeof(Evtaren.G8CLS.Proxy.Tracking.GSTrackingService.ITrackingService),
            typeof(Evtaren.G8CLS.Proxy.WMS.DALVIZAService.IWMSService),
            typeof(Evtaren.G8Proxy.FileTransfer.GSFileTransfer.IFileTransferService),
            typeof(JalriFen.FileTransfer.IFileTransferService),
            typeof(Evtaren.GSGCSSInterface.Proxy.GSGCSSInterface.IGCSSInterfaceService),
            typeof(Evtaren.G8CLS.BusinessLayer.Admin.ExcelTriggerservice.IExcelTrigger),
        };

        public static List<ServiceHost> Start()
        {
            string stringAddress = ConfigurationManager.AppSettings["StandInAddress"] ?? "http://127.0.0.1:8740/";
            // Each open host keeps pool threads waiting for requests under Mono; as many more are made ready.
            int intWorkerThreads, intPortThreads;
            ThreadPool.GetMinThreads(out intWorkerThreads, out intPortThreads);
            ThreadPool.SetMinThreads(intWorkerThreads + 4 * typeContracts.Length, intPortThreads);
            ModuleBuilder objModule = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("ServiceStandIn.Services"), AssemblyBuilderAccess.Run).DefineDynamicModule("Services");
            List<ServiceHost> listHosts = new List<ServiceHost>();
            // Contracts of one name (the FileTransfer proxy's and the launcher's IFileTransferService) share one address and one host.
            foreach (IGrouping<string, Type> objGroup in typeContracts.GroupBy(typeContract => typeContract.Name))
            {
                BasicHttpBinding objBinding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
                objBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                objBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                ServiceHost objHost = new ServiceHost(Build(objModule, objGroup.ToArray()));
                foreach (Type typeContract in objGroup)
                    objHost.AddServiceEndpoint(typeContract, objBinding, stringAddress + objGroup.Key.Substring(1));
                objHost.Open();
                listHosts.Add(objHost);
            }
            return listHosts;
        }

        // A public class implementing the contracts whose every method packs its arguments, calls Answer and unpacks
        // the out/ref values and the return value.
        private static Type Build(ModuleBuilder objModule, Type[] typeContracts)
        {
            TypeBuilder objType = objModule.DefineType("ServiceStandIn." + typeContracts[0].Name.Substring(1), TypeAttributes.Public | TypeAttributes.Class);
            foreach (Type typeContract in typeContracts)
                objType.AddInterfaceImplementation(typeContract);
            foreach (MethodInfo objMethod in typeContracts.SelectMany(typeContract => typeContract.GetMethods()))
            {
                ParameterInfo[] objParameters = objMethod.GetParameters();
                MethodBuilder objBuilder = objType.DefineMethod(objMethod.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot, objMethod.ReturnType, objParameters.Select(p => p.ParameterType).ToArray());
                foreach (ParameterInfo objParameter in objParameters)
                    objBuilder.DefineParameter(objParameter.Position + 1, objParameter.Attributes, objParameter.Name);
                ILGenerator objIL = objBuilder.GetILGenerator();
                LocalBuilder objArgs = objIL.DeclareLocal(typeof(object[]));
                objIL.Emit(OpCodes.Ldc_I4, objParameters.Length);
                objIL.Emit(OpCodes.Newarr, typeof(object));
                objIL.Emit(OpCodes.Stloc, objArgs);
                for (int i = 0; i < objParameters.Length; i++)
                {
                    if (objParameters[i].IsOut) continue;
                    Type typeValue = objParameters[i].ParameterType.IsByRef ? objParameters[i].ParameterType.GetElementType() : objParameters[i].ParameterType;
                    objIL.Emit(OpCodes.Ldloc, objArgs);
                    objIL.Emit(OpCodes.Ldc_I4, i);
                    objIL.Emit(OpCodes.Ldarg, i + 1);
                    if (objParameters[i].ParameterType.IsByRef) objIL.Emit(OpCodes.Ldobj, typeValue);
                    if (typeValue.IsValueType) objIL.Emit(OpCodes.Box, typeValue);
                    objIL.Emit(OpCodes.Stelem_Ref);
                }
                objIL.Emit(OpCodes.Ldtoken, objMethod);
                objIL.Emit(OpCodes.Call, typeof(MethodBase).GetMethod("GetMethodFromHandle", new[] { typeof(RuntimeMethodHandle) }));
                objIL.Emit(OpCodes.Castclass, typeof(MethodInfo));
                objIL.Emit(OpCodes.Ldloc, objArgs);
                objIL.Emit(OpCodes.Call, typeof(Program).GetMethod("Answer"));
                for (int i = 0; i < objParameters.Length; i++)
                {
                    if (!objParameters[i].ParameterType.IsByRef) continue;
                    Type typeValue = objParameters[i].ParameterType.GetElementType();
                    objIL.Emit(OpCodes.Ldarg, i + 1);
                    objIL.Emit(OpCodes.Ldloc, objArgs);
                    objIL.Emit(OpCodes.Ldc_I4, i);
                    objIL.Emit(OpCodes.Ldelem_Ref);
                    objIL.Emit(OpCodes.Unbox_Any, typeValue);
                    objIL.Emit(OpCodes.Stobj, typeValue);
                }
                if (objMethod.ReturnType == typeof(void)) objIL.Emit(OpCodes.Pop);
                else objIL.Emit(OpCodes.Unbox_Any, objMethod.ReturnType);
                objIL.Emit(OpCodes.Ret);
            }
            return objType.CreateType();
        }

        private static object Default(string stringName, Type typeValue)
        {
            return typeValue == typeof(string) && stringName.ToLower().Contains("status") ? "SUCCESS" : typeValue == typeof(Stream) ? new MemoryStream() : typeValue.IsValueType ? Activator.CreateInstance(typeValue) : null;
        }

        /// <summary>The answer to one call: fills objArgs' out slots (ref ones keep what came) and returns the return value.</summary>
        public static object Answer(MethodInfo objMethod, object[] objArgs)
        {
            foreach (ParameterInfo objParameter in objMethod.GetParameters())
                if (objParameter.IsOut)
                    objArgs[objParameter.Position] = Default(objParameter.Name, objParameter.ParameterType.GetElementType());
            object objResult;
            if (objMethod.DeclaringType.Name == "IFileTransferService" && FileStore.Answer(objMethod, objArgs, out objResult))
                return objResult;
            Type typeReturn = objMethod.ReturnType;
            if (typeReturn == typeof(DataSet))
                return objArgs.OfType<DataSet>().FirstOrDefault();
            if (typeReturn == typeof(string))
                return "SUCCESS";
            if (!typeReturn.IsDefined(typeof(MessageContractAttribute), false))
                return Default("", typeReturn);
            object objResponse = Activator.CreateInstance(typeReturn);
            foreach (FieldInfo objField in typeReturn.GetFields())
                objField.SetValue(objResponse, Default(objField.Name, objField.FieldType));
            return objResponse;
        }

        public static void Main(string[] args)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            foreach (ServiceHost objHost in Start())
                Console.WriteLine("Serving " + objHost.Description.Endpoints[0].Contract.Name + " at " + objHost.Description.Endpoints[0].Address);
            Console.WriteLine("Stand-in started.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
