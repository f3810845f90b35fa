// Stand-in for Nancy, which no registry serves here: only the types that CustomBootstrapper uses.
using Nancy.Bootstrapper;
using Nancy.TinyIoc;

namespace Nancy
{
    /// <summary>
    /// The context of one request.
    /// </summary>
    public class NancyContext
    {
    }

    /// <summary>
    /// Sets up the application and the container of each request.
    /// </summary>
    public class DefaultNancyBootstrapper
    {
        protected virtual void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
        }

        protected virtual void ConfigureRequestContainer(TinyIoCContainer container, NancyContext context)
        {
        }
    }
}

namespace Nancy.Bootstrapper
{
    /// <summary>
    /// The application's request pipelines.
    /// </summary>
    public interface IPipelines
    {
    }
}

namespace Nancy.TinyIoc
{
    /// <summary>
    /// Nancy's container.
    /// </summary>
    public class TinyIoCContainer
    {
    }
}
