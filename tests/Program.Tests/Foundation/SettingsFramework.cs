using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("Program.Tests.Foundation.SettingsFramework", "Program.Tests")]

namespace Program.Tests.Foundation
{
    /// <summary>
    /// xunit's own framework, once the settings are in place for the whole run: under Mono, System.Web's first use in
    /// xunit's AppDomain swaps in the runner's empty appSettings, and a test that read a setting after another test's first
    /// use (the crawler's HtmlDecode, a form's UrlEncode) got none. That use is made here, before any test, and the
    /// settings of the tests' App.config are put into what it swapped in.
    /// </summary>
    public class SettingsFramework : XunitTestFramework
    {
        public SettingsFramework(IMessageSink sink) : base(sink)
        {
            System.Web.HttpUtility.UrlEncode("a b");
            foreach (var add in XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("appSettings").Elements("add"))
                ConfigurationManager.AppSettings[(string)add.Attribute("key")] = (string)add.Attribute("value");
        }
    }
}
