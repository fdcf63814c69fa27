/*
 * Registers the default route, which sends / to ControlServer/Index. It then keeps one Razor view
 * engine, whose activator builds view pages through the factory type where that type has a
 * matching method.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "ControlServer", action = "Index", id = UrlParameter.Optional });
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new RazorViewEngine(new FactoryActivator()));
        }

        class FactoryActivator : IViewPageActivator
        {
            public object Create(ControllerContext controllerContext, Type type)
            {
                // Looks for a static non-public method named Create_ plus the view's full name
                // with dots turned into underscores, e.g.
                // Create_ASP__Page_Views_Shared_Grid_cshtml; otherwise the default constructor
                // builds the page.
                var creator = typeof(__ASP.FastObjectFactory_app_web_owrs1qbw).GetMethod("Create_" + type.FullName.Replace('.', '_'), BindingFlags.NonPublic | BindingFlags.Static);
                return creator != null ? creator.Invoke(null, null) : Activator.CreateInstance(type);
            }
        }
    }
}
