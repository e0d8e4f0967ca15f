/*
 * Calls CreateAppPool and then CreateIISWebsite directly, then reads IIS back through
 * ServerManager. With a true first argument, the site call adds an application under Default Web
 * Site bound to the new pool rather than a new site, so the site count stays one.
 */
using Microsoft.Web.Administration;
using Xunit;

namespace Publicacao.Tests
{
    public class IisTests
    {
        [Fact]
        public void CreateIISWebsite_NoSiteDefaultCriaAplicacaoComOPool()
        {
            Ambiente.PrepararBanco(null);
            var util = Ambiente.Utilitario();

            util.CreateAppPool("pool-app", true, ManagedPipelineMode.Integrated, "v2.0");
            util.CreateIISWebsite(true, "app", "localhost", "/tmp/app", "pool-app", "https", "443");

            var iis = new ServerManager();
            Application app = iis.Sites["Default Web Site"].Applications["/app"];
            Assert.Equal("pool-app", app.ApplicationPoolName);
            Assert.Equal(true, app.Attributes[0].Value);
            Assert.True(iis.ApplicationPools.Find(p => p.Name == "pool-app").Enable32BitAppOnWin64);
            Assert.Single(iis.Sites);
        }
    }
}
