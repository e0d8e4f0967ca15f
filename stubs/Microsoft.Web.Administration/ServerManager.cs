// Stand-in for Microsoft.Web.Administration, IIS's management library: no registry here serves
// it and IIS cannot run here. It holds only the members that the program calls, and keeps the
// pools, sites, bindings, physical paths and applications in applicationHost.xml beside the
// program, in the manner of IIS's applicationHost.config. Without that file, the state is what
// IIS has out of the box: "Default Web Site" with Id 1 and its root application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public enum ManagedPipelineMode { Integrated, Classic }

    /// <summary>
    /// This stub has no OnDemand member, so a pool's default StartMode here is AlwaysRunning; in
    /// the library, OnDemand is the first value and the default.
    /// </summary>
    public enum StartMode { AlwaysRunning }

    public class ServerManager : IDisposable
    {
        public static string Arquivo => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "applicationHost.xml");

        public ApplicationPoolCollection ApplicationPools { get; } = new ApplicationPoolCollection();
        public SiteCollection Sites { get; } = new SiteCollection();

        public ServerManager()
        {
            if (!File.Exists(Arquivo))
            {
                Sites.Add("Default Web Site", "http", "*:80:", @"%SystemDrive%\inetpub\wwwroot");
                return;
            }
            XElement host = XDocument.Load(Arquivo).Root.Element("system.applicationHost");
            foreach (XElement p in host.Element("applicationPools").Elements("add"))
            {
                ApplicationPool pool = ApplicationPools.Add((string)p.Attribute("name"));
                pool.ManagedRuntimeVersion = (string)p.Attribute("managedRuntimeVersion");
                pool.Enable32BitAppOnWin64 = (bool)p.Attribute("enable32BitAppOnWin64");
                pool.ManagedPipelineMode = (ManagedPipelineMode)Enum.Parse(typeof(ManagedPipelineMode), (string)p.Attribute("managedPipelineMode"));
                pool.StartMode = (StartMode)Enum.Parse(typeof(StartMode), (string)p.Attribute("startMode"));
                pool.ProcessModel.IdleTimeout = (TimeSpan)p.Element("processModel").Attribute("idleTimeout");
                pool.Recycling.PeriodicRestart.Time = (TimeSpan)p.Element("recycling").Element("periodicRestart").Attribute("time");
            }
            foreach (XElement s in host.Element("sites").Elements("site"))
            {
                // Only a site's first binding is read, and only that one is written back; the
                // library's Site keeps all of its bindings in a Bindings collection.
                XElement binding = s.Element("bindings").Element("binding");
                Site site = new Site((string)s.Attribute("name"), (long)s.Attribute("id"), (string)binding.Attribute("protocol"), (string)binding.Attribute("bindingInformation"));
                site.ApplicationDefaults.ApplicationPoolName = (string)s.Element("applicationDefaults").Attribute("applicationPool");
                foreach (XElement a in s.Elements("application"))
                {
                    Application app = site.Applications.Add((string)a.Attribute("path"), (string)a.Element("virtualDirectory").Attribute("physicalPath"));
                    app.ApplicationPoolName = (string)a.Attribute("applicationPool");
                    app.Attributes[0].Value = (bool)a.Attribute("preloadEnabled");
                }
                Sites.Add(site);
            }
        }

        public void CommitChanges()
        {
            XElement pools = new XElement("applicationPools", ApplicationPools.Select(p => new XElement("add",
                new XAttribute("name", p.Name),
                new XAttribute("managedRuntimeVersion", p.ManagedRuntimeVersion ?? ""),
                new XAttribute("enable32BitAppOnWin64", p.Enable32BitAppOnWin64),
                new XAttribute("managedPipelineMode", p.ManagedPipelineMode),
                new XAttribute("startMode", p.StartMode),
                new XElement("processModel", new XAttribute("idleTimeout", p.ProcessModel.IdleTimeout)),
                new XElement("recycling", new XElement("periodicRestart", new XAttribute("time", p.Recycling.PeriodicRestart.Time))))));
            XElement sites = new XElement("sites", Sites.Select(s => new XElement("site",
                new XAttribute("name", s.Name),
                new XAttribute("id", s.Id),
                s.Applications.Select(a => new XElement("application",
                    new XAttribute("path", a.Path),
                    new XAttribute("applicationPool", a.ApplicationPoolName ?? ""),
                    new XAttribute("preloadEnabled", a.Attributes[0].Value),
                    new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", a.PhysicalPath)))),
                new XElement("bindings", new XElement("binding", new XAttribute("protocol", s.Protocol), new XAttribute("bindingInformation", s.BindingInformation))),
                new XElement("applicationDefaults", new XAttribute("applicationPool", s.ApplicationDefaults.ApplicationPoolName ?? "")))));
            new XDocument(new XElement("configuration", new XElement("system.applicationHost", pools, sites))).Save(Arquivo);
        }

        /// <summary>
        /// Does nothing in this stub; the library's ServerManager releases its configuration when
        /// disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ApplicationPoolCollection : List<ApplicationPool>
    {
        /// <summary>
        /// A new pool here starts with no runtime version and with zero idle timeout and restart
        /// time, not the schema defaults the library gives a new pool.
        /// </summary>
        public ApplicationPool Add(string name)
        {
            ApplicationPool pool = new ApplicationPool { Name = name };
            Add(pool);
            return pool;
        }
    }

    public class ApplicationPool
    {
        public string Name { get; set; }
        public string ManagedRuntimeVersion { get; set; }
        public bool Enable32BitAppOnWin64 { get; set; }
        public ManagedPipelineMode ManagedPipelineMode { get; set; }
        public StartMode StartMode { get; set; }
        public ProcessModel ProcessModel { get; } = new ProcessModel();
        public Recycling Recycling { get; } = new Recycling();
    }

    public class ProcessModel
    {
        public TimeSpan IdleTimeout { get; set; }
    }

    public class Recycling
    {
        public PeriodicRestart PeriodicRestart { get; } = new PeriodicRestart();
    }

    public class PeriodicRestart
    {
        public TimeSpan Time { get; set; }
    }

    public class SiteCollection : List<Site>
    {
        public Site this[string name] => Find(s => s.Name == name);

        public Site Add(string name, string protocol, string bindingInformation, string physicalPath)
        {
            Site site = new Site(name, Count == 0 ? 1 : this.Max(s => s.Id) + 1, protocol, bindingInformation);
            site.Applications.Add("/", physicalPath);
            Add(site);
            return site;
        }
    }

    public class Site
    {
        internal Site(string name, long id, string protocol, string bindingInformation)
        {
            Name = name;
            Id = id;
            Protocol = protocol;
            BindingInformation = bindingInformation;
        }

        public long Id { get; }
        public string Name { get; }
        internal string Protocol { get; }
        internal string BindingInformation { get; }
        public ApplicationCollection Applications { get; } = new ApplicationCollection();
        public ApplicationDefaults ApplicationDefaults { get; } = new ApplicationDefaults();
    }

    public class ApplicationDefaults
    {
        public string ApplicationPoolName { get; set; }
    }

    public class ApplicationCollection : List<Application>
    {
        public Application this[string path] => Find(a => a.Path == path);

        public Application Add(string path, string physicalPath)
        {
            Application app = new Application { Path = path, PhysicalPath = physicalPath };
            Add(app);
            return app;
        }
    }

    public class Application
    {
        public string Path { get; set; }
        public string ApplicationPoolName { get; set; }
        internal string PhysicalPath { get; set; }
        /// <summary>
        /// Holds only preloadEnabled, at index 0, so Attributes[0] means that attribute here; the
        /// library's collection holds every attribute of the application element, reachable by
        /// name.
        /// </summary>
        public List<ConfigurationAttribute> Attributes { get; } = new List<ConfigurationAttribute> { new ConfigurationAttribute("preloadEnabled", false) };
    }

    public class ConfigurationAttribute
    {
        internal ConfigurationAttribute(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; set; }
    }
}
