using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>Starts the back end once, in this process, as its Main does, for every test that talks to it over WCF.</summary>
    public class HostFixture : IDisposable
    {
        private List<System.ServiceModel.ServiceHost> listHosts;

        public HostFixture()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            listHosts = Evtaren.G8.ServiceHost.Program.Start();
        }

        public static T Client<T>(string stringService)
        {
            return new ChannelFactory<T>(Evtaren.G8.ServiceHost.Program.CreateBinding(), ConfigurationManager.AppSettings[stringService]).CreateChannel();
        }

        /// <summary>Runs objAction while config.xml lacks the setting stringKey, then puts the file back.</summary>
        public static void WithoutSetting(string stringKey, Action objAction)
        {
            string stringFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "config.xml");
            string stringText = File.ReadAllText(stringFile);
            try
            {
                File.WriteAllText(stringFile, stringText.Replace("<add key=\"" + stringKey + "\"", "<add key=\"X" + stringKey + "\""));
                objAction();
            }
            finally
            {
                File.WriteAllText(stringFile, stringText);
            }
        }

        /// <summary>Runs objAction while the back end is stopped, then starts it again.</summary>
        public void WhileStopped(Action objAction)
        {
            Dispose();
            try
            {
                objAction();
            }
            finally
            {
                listHosts = Evtaren.G8.ServiceHost.Program.Start();
            }
        }

        public void Dispose()
        {
            foreach (System.ServiceModel.ServiceHost objHost in listHosts)
                objHost.Close();
        }
    }

    [CollectionDefinition("Host")]
    public class HostCollection : ICollectionFixture<HostFixture> { }
}
