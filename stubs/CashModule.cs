// Stand-in for the cash module itself, the host that loads the plug-in: it keeps the payment
// systems registered with it and publishes delivery-order changes.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Resto.Front.Api;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;

namespace Stubs
{
    /// <summary>
    /// The cash module's operations and notifications.
    /// </summary>
    public class CashModule : IOperationService, INotificationService
    {
        private readonly Subject<EntityChangedEventArgs<IDeliveryOrder>> deliveryOrderChanged = new Subject<EntityChangedEventArgs<IDeliveryOrder>>();

        /// <summary>
        /// The payment systems registered now.
        /// </summary>
        public List<IExternalPaymentProcessor> PaymentSystems { get; } = new List<IExternalPaymentProcessor>();

        /// <inheritdoc />
        public IObservable<EntityChangedEventArgs<IDeliveryOrder>> DeliveryOrderChanged => deliveryOrderChanged;

        /// <summary>
        /// Whether anything is subscribed to delivery-order changes.
        /// </summary>
        public bool HasDeliveryOrderSubscribers => deliveryOrderChanged.HasObservers;

        /// <inheritdoc />
        public IDisposable RegisterPaymentSystem(IExternalPaymentProcessor paymentSystem)
        {
            PaymentSystems.Add(paymentSystem);
            return Disposable.Create(() => PaymentSystems.Remove(paymentSystem));
        }

        /// <summary>
        /// Tells the subscribers that a delivery order changed.
        /// </summary>
        public void PublishDeliveryOrderChanged(IDeliveryOrder order)
        {
            deliveryOrderChanged.OnNext(new EntityChangedEventArgs<IDeliveryOrder>(order));
        }
    }
}
