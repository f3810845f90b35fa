/*
 * Subscribes to delivery-order change notifications and hands the subscription to the caller's
 * stack for later disposal.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;

namespace Plugin.Test.TestCases.Examples
{
    public static class DeliveryExamples
    {
        public static void CatchingTransferDeliveryOrderToTimeToCookStatus(Stack<IDisposable> subscriptions)
        {
            // Select passes the handler each change event's order entity.
            subscriptions.Push(PluginContext.Notifications.DeliveryOrderChanged.Select(item => item.Entity).Subscribe(order =>
            {
            }));
        }
    }
}
