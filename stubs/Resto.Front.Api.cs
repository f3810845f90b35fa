// Stand-in for the cash module's API (Resto.Front.Api), which no registry serves here: only the
// types that the plug-in uses.
using System;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;

namespace Resto.Front.Api
{
    /// <summary>
    /// The cash module's log.
    /// </summary>
    public interface ILog
    {
    }

    /// <summary>
    /// Calls between plug-ins.
    /// </summary>
    public interface IPluginIntegrationService
    {
    }

    /// <summary>
    /// A payment system that a plug-in adds to the cash module.
    /// </summary>
    public interface IExternalPaymentProcessor
    {
    }

    /// <summary>
    /// The cash module's operations.
    /// </summary>
    public interface IOperationService
    {
        /// <summary>
        /// Adds a payment system to the cash module until the result is disposed.
        /// </summary>
        IDisposable RegisterPaymentSystem(IExternalPaymentProcessor paymentSystem);
    }

    /// <summary>
    /// The cash module's notifications.
    /// </summary>
    public interface INotificationService
    {
        /// <summary>
        /// Each change of a delivery order.
        /// </summary>
        IObservable<EntityChangedEventArgs<IDeliveryOrder>> DeliveryOrderChanged { get; }
    }
}

namespace Resto.Front.Api.Attributes.JetBrains
{
    /// <summary>
    /// The value is never null.
    /// </summary>
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>
    /// The value may be null.
    /// </summary>
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}

namespace Resto.Front.Api.Data.Common
{
    /// <summary>
    /// A change of one entity.
    /// </summary>
    public class EntityChangedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Wraps the changed entity.
        /// </summary>
        public EntityChangedEventArgs(T entity)
        {
            Entity = entity;
        }

        /// <summary>
        /// The entity as it is after the change.
        /// </summary>
        public T Entity { get; }
    }
}

namespace Resto.Front.Api.Data.Orders
{
    /// <summary>
    /// A delivery order.
    /// </summary>
    public interface IDeliveryOrder
    {
    }
}

namespace Resto.Front.Api.Data.Security
{
    /// <summary>
    /// Credentials for the objects that the API gives.
    /// </summary>
    public interface ICredentials
    {
    }
}
