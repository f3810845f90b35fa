using System.Collections.Generic;
using Autofac;
using Resto.Front.Api;

namespace Plugin.Extension.Contexts
{
    /// <summary>
    /// Work done with the built container.
    /// </summary>
    public static class ContextExtensions
    {
        /// <summary>
        /// Registers every payment processor of the container as a payment system of the cash module.
        /// </summary>
        public static void RegisterPaymentSystems(this IContainer container)
        {
            var operations = container.Resolve<IOperationService>();
            foreach (var processor in container.Resolve<IEnumerable<IExternalPaymentProcessor>>())
            {
                operations.RegisterPaymentSystem(processor);
            }
        }
    }
}
