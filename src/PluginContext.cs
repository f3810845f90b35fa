using System;
using Autofac;
using Awesome.Iiko.Pos.Interfaces;
using Awesome.Iiko.ViewSession;
using Plugin.Test.App.Models;
using Resto.Front.Api;
using Resto.Front.Api.Attributes.JetBrains;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Security;

namespace Plugin.Test
{
    /// <summary>
    /// Static access to the plugin's container. Every property resolves from Container on each
    /// read, so none may be read before Container is assigned.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// Set by Main.Run once the host has built the container; no property below may be read
        /// before that.
        /// </summary>
        [NotNull]
        public static IContainer Container { get; set; }

        /// <summary>
        /// Возвращает объект для работы с логгером
        /// </summary>
        [NotNull]
        public static ILog IikoLogger => Container.Resolve<ILog>();

        /// <summary>
        /// Возвращает данные для доступа к объектам, предоставляемым Front API
        /// </summary>
        public static ICredentials Credentials => Container.Resolve<ICredentials>();

        /// <summary>
        /// Возвращает объект для доступа к внедренным зависимостям
        /// </summary>
        [NotNull]
        public static IServiceProvider Services => Container.Resolve<IServiceProvider>();

        /// <summary>
        /// Возвращает объект для проверки лицензии
        /// </summary>
        [NotNull]
        public static ILicensingService Licensing => Container.Resolve<ILicensingService>();
        
        /// <summary>
        /// Возвращает объект для работы с операциями кассового модуля
        /// </summary>
        [NotNull]
        public static IOperationService Operations => Container.Resolve<IOperationService>();

        /// <summary>
        /// Возвращает объект для работы с оповещениями кассового модуля
        /// </summary>
        [NotNull]
        public static INotificationService Notifications => Container.Resolve<INotificationService>();

        /// <summary>
        /// Возвращает объект для вызова методов интеграции
        /// </summary>
        [NotNull]
        public static IPluginIntegrationService Integration => Container.Resolve<IPluginIntegrationService>();

        /// <summary>
        /// Сессия плагина
        /// </summary>
        [NotNull]
        public static IViewSession ViewSession => Container.Resolve<IViewSession>();

        /// <summary>
        /// Конфигурация плагина
        /// </summary>
        [NotNull]
        public static IConfig Config => Container.Resolve<IConfig>();

        /// <summary>
        /// Resolved per read like the others, so no value is cached here between reads.
        /// </summary>
        [NotNull]
        public static IExternalPosConfig PosConfig => Container.Resolve<IExternalPosConfig>();

        /// <summary>
        /// Marked CanBeNull, so callers should handle a missing payment client rather than assume
        /// one is present.
        /// </summary>
        [CanBeNull]
        public static IPaymentClient PaymentPosClient => Container.ResolveOptional<IPaymentClient>();
    }
}
