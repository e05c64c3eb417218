/*
 * Checks clsServerSettings.ValidateADLogin against a local LDAP server on port 3890. If nothing
 * answers on that port, the test starts slapd. It then loads a schema and a user from the ldap
 * folder beside the test binaries, and expects a known account to pass and an unknown one to fail.
 * The bind identity and password used to add the user come from the ADUserID and ADUserPassword
 * settings. The looked-up domain comes from ADDomain.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Evtaren.G8Proxy.Server;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The AD look-up (Evtaren.ADAuthentication) through clsServerSettings.ValidateADLogin, against Debian's slapd with a user this test adds.</summary>
    public class ActiveDirectoryTests
    {
        /// <summary>
        /// Runs a program to its end without a shell and reads its standard output so that it can
        /// finish. The output and exit code are thrown away, so a failed ldapadd only shows later,
        /// through the assertions.
        /// </summary>
        private static void Run(string stringProgram, string stringArguments)
        {
            using (Process objProcess = Process.Start(new ProcessStartInfo(stringProgram, stringArguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                objProcess.StandardOutput.ReadToEnd();
                objProcess.WaitForExit();
            }
        }

        private static void StartDirectoryWithUser()
        {
            string stringFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ldap");
            // A successful connect means a server already listens, so slapd is started only when
            // the connect throws SocketException.
            try { new TcpClient("localhost", 3890).Close(); }
            catch (SocketException)
            {
                Run("/usr/sbin/slapd", "-h \"ldap://localhost:3890/ ldapi:///\" -u openldap -g openldap");
                // Polls up to 300 times at 100 ms (about 30 seconds) until the port accepts. If it
                // never does, the loop just ends and the later steps fail.
                for (int i = 0; i < 300; i++)
                    try { new TcpClient("localhost", 3890).Close(); break; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            // The schema goes in over the local ldapi socket with SASL EXTERNAL; the user is added
            // after it with a simple bind (-x) over TCP.
            Run("ldapadd", "-Y EXTERNAL -H ldapi:/// -f " + Path.Combine(stringFolder, "schema.ldif"));
            Run("ldapadd", "-x -H ldap://localhost:3890 -D " + ConfigurationManager.AppSettings["ADUserID"] + " -w " + ConfigurationManager.AppSettings["ADUserPassword"] + " -f " + Path.Combine(stringFolder, "user.ldif"));
        }

        [Fact]
        public void ADLoginFindsTheAddedUserAndRefusesAnUnknownOne()
        {
            string stringStatus;
            string[] stringOutputResult;
            StartDirectoryWithUser();
            clsServerSettings objSettings = new clsServerSettings(CoreTests.StringInfo("FLM0102R2V1"));
            string stringResult = objSettings.ValidateADLogin(ConfigurationManager.AppSettings["ADDomain"], "jdoe", out stringStatus, out stringOutputResult);
            // On failure the message joins stringOutputResult, so the reason the look-up gave is
            // shown.
            Assert.True(stringResult == "SUCCESS", string.Join(" | ", stringOutputResult));
            objSettings.ValidateADLogin(ConfigurationManager.AppSettings["ADDomain"], "nobody", out stringStatus, out stringOutputResult);
            // For the unknown user only the second output element is checked; the return value is
            // not.
            Assert.Equal("Invalid AD User", stringOutputResult[1]);
        }
    }
}
