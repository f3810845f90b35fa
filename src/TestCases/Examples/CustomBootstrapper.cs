/*
 * Nancy bootstrapper that overrides the application-startup and per-request container hooks with
 * empty bodies, so neither hook runs its base implementation.
 */
using Nancy;
using Nancy.Bootstrapper;
using Nancy.TinyIoc;

namespace Plugin.Test.TestCases.Examples
{
    public class CustomBootstrapper : DefaultNancyBootstrapper
    {
        protected override void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
        }

        protected override void ConfigureRequestContainer(TinyIoCContainer container, NancyContext context)
        {
        }
    }
}
