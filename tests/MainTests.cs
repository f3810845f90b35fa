/*
 * Tests drive Main through the same Configuration, Build, Run and Stop steps the host takes, then
 * check what PluginContext holds and whether delivery-order subscribers remain.
 */
using Autofac;
using Resto.Front.Api;
using Stubs;
using Xunit;

namespace Plugin.Test.Tests
{
    /// <summary>
    /// Main and PluginContext are static, so every test that touches them stays in this class.
    /// </summary>
    public class MainTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test starts with its own
        /// CashModule, free of payment systems and subscribers from another test.
        /// </summary>
        private readonly CashModule cashModule = new CashModule();

        private IContainer Start()
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(cashModule).As<IOperationService>().As<INotificationService>();
            Main.Configuration(builder);
            var container = builder.Build();
            Main.Run(container);
            return container;
        }

        [Fact]
        public void RunHandsOnTheContainerAndStartsTheSample()
        {
            using (var container = Start())
            {
                Assert.Same(cashModule, PluginContext.Operations);
                Assert.Same(cashModule, PluginContext.Notifications);
                Assert.Null(PluginContext.PaymentPosClient);
                Assert.True(cashModule.HasDeliveryOrderSubscribers);
                // Stop comes before the container is disposed, the same order the host uses.
                Main.Stop(container);
            }
        }

        [Fact]
        public void StopEndsTheSampleSubscription()
        {
            using (var container = Start())
            {
                Main.Stop(container);
                Assert.False(cashModule.HasDeliveryOrderSubscribers);
            }
        }
    }
}
