using System.Reflection;
using Autofac;
using Resto.Front.Api;

namespace Plugin.Extension.Registrations
{
    /// <summary>
    /// Registrations that the plug-in makes while the host starts.
    /// </summary>
    public static class RegistrationExtensions
    {
        /// <summary>
        /// Registers each concrete payment processor of the assembly as IExternalPaymentProcessor,
        /// one instance each.
        /// </summary>
        public static void AddPaymentProcessors(this ContainerBuilder builder, Assembly assembly)
        {
            builder.RegisterAssemblyTypes(assembly)
                .Where(type => typeof(IExternalPaymentProcessor).IsAssignableFrom(type))
                .As<IExternalPaymentProcessor>()
                .SingleInstance();
        }
    }
}
