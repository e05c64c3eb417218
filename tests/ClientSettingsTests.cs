using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Evtaren.G8.Tests
{
    /// <summary>The client programs' App.config holds every setting their sources read by name.</summary>
    public class ClientSettingsTests
    {
        [Theory]
        [InlineData("003_EvtarenG8CLSBrowser/App.config", "^(00[2-5]|02[1-9]|03[0-6])_")]
        [InlineData("038_JalriFen/App.config", "^038_")]
        public void EveryKeyTheSourcesReadIsInTheAppConfig(string stringAppConfig, string stringFolders)
        {
            string stringRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            HashSet<string> objKeys = new HashSet<string>(XDocument.Load(Path.Combine(stringRoot, stringAppConfig)).Descendants("appSettings").Elements("add").Select(objElement => (string)objElement.Attribute("key")));
            Regex objRead = new Regex("AppSettings(\\[\\(?@?\"(?<key>[^\"]+)\"\\)?\\]|\\.Get\\(\"(?<key>[^\"]+)\"\\))");
            HashSet<string> objKeysRead = new HashSet<string>();
            foreach (string stringFolder in Directory.GetDirectories(stringRoot).Where(stringPath => Regex.IsMatch(Path.GetFileName(stringPath), stringFolders)))
                foreach (string stringFile in Directory.GetFiles(stringFolder, "*.cs", SearchOption.AllDirectories))
                    foreach (Match objMatch in objRead.Matches(File.ReadAllText(stringFile)))
                        objKeysRead.Add(objMatch.Groups["key"].Value);
            Assert.NotEmpty(objKeysRead);
            Assert.Empty(objKeysRead.Where(stringKey => !objKeys.Contains(stringKey)));
        }
    }
}
