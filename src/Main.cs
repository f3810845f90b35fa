using System;
using System.Collections.Generic;
using Autofac;
using Plugin.Extension.Contexts;
using Plugin.Extension.Registrations;
using Plugin.Test.TestCases.Examples;

namespace Plugin.Test
{
    /// <summary>
    /// Static entry points called by the host in a fixed order: Configuration to register services,
    /// Run once the container is built, Stop on shutdown.
    /// </summary>
    public static class Main
    {
        private static readonly Stack<IDisposable> Subscriptions = new Stack<IDisposable>();

        /// <summary>
        /// Метод конфигурации плагина. Вызывается на этапе инициализации кассового модуля
        /// </summary>
        /// <param name="builder">Контейнер, используемый для регистрации зависимостей плагина</param>
        public static void Configuration(ContainerBuilder builder)
        {
            // The executing assembly is this plugin's own, so only payment processors defined in
            // this plugin are registered.
            builder.AddPaymentProcessors(System.Reflection.Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Метод запуска плагина. Вызывается после инициализации кассового модуля
        /// </summary>
        /// <param name="container">Контейнер зависимостей, предоставляемый после инициализации плагина</param>
        public static void Run(IContainer container)
        {
            PluginContext.Container = container;
            container.RegisterPaymentSystems();
            DeliveryExamples.CatchingTransferDeliveryOrderToTimeToCookStatus(Subscriptions);
        }

        /// <summary>
        /// Метод остановки плагина. Вызывается при выключении кассового модуля
        /// </summary>
        /// <param name="container">Контейнер зависимостей</param>
        public static void Stop(IContainer container)
        {
            while (Subscriptions.Count > 0)
            {
                Subscriptions.Pop().Dispose();
            }
        }
    }
}
