// Does the host's part: registers the cash module's services and calls the plug-in's Main in order.
using System;
using Autofac;
using Plugin.Test;
using Resto.Front.Api;
using Resto.Front.Api.Data.Orders;
using Stubs;

var cashModule = new CashModule();
var builder = new ContainerBuilder();
// The same CashModule object answers both services, so whatever the plug-in does through either
// one shows in the values printed below.
builder.RegisterInstance(cashModule).As<IOperationService>().As<INotificationService>();
// Configuration gets the builder before Build, the only point where registrations can still be
// added.
Main.Configuration(builder);
var container = builder.Build();
Main.Run(container);
Console.WriteLine($"Payment systems registered: {cashModule.PaymentSystems.Count}");
Console.WriteLine($"Delivery orders subscribed after Run: {cashModule.HasDeliveryOrderSubscribers}");
// These changes are published between Run and Stop, so anything subscribed by Run receives both.
cashModule.PublishDeliveryOrderChanged(new DeliveryOrder());
cashModule.PublishDeliveryOrderChanged(new DeliveryOrder());
Main.Stop(container);
Console.WriteLine($"Delivery orders subscribed after Stop: {cashModule.HasDeliveryOrderSubscribers}");
container.Dispose();

class DeliveryOrder : IDeliveryOrder
{
}
