using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Program.Tests.Store
{
    /// <summary>
    /// Runs the store tests in an application domain whose base directory is a copy of the test
    /// output in a temporary folder: SQLLiteHelper puts the databases one level above the program
    /// folder, so they are created from the shipped schema in &lt;temp&gt;/data.
    /// </summary>
    public class StoreFixture : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N"));
        private readonly Runner runner;

        public StoreFixture()
        {
            string app = Path.Combine(Root, "app");
            Copy(AppDomain.CurrentDomain.BaseDirectory, app);
            AppDomain domain = AppDomain.CreateDomain("store", null, new AppDomainSetup { ApplicationBase = app + Path.DirectorySeparatorChar });
            runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
        }

        /// <summary>The database file the program opens under the given name.</summary>
        public static string DataFile(string name)
        {
            return Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "data", name);
        }

        /// <summary>Runs a static test body in the store domain.</summary>
        public void Run(Action body)
        {
            string error = runner.Run(body.Method.DeclaringType.FullName, body.Method.Name);
            if (error != null)
            {
                throw new Xunit.Sdk.XunitException(error);
            }
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        public class Runner : MarshalByRefObject
        {
            public string Run(string type, string method)
            {
                try
                {
                    Type.GetType(type).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
                    return null;
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException.ToString();
                }
            }
        }
    }

    [CollectionDefinition("Store")]
    public class StoreCollection : ICollectionFixture<StoreFixture>
    {
    }
}
