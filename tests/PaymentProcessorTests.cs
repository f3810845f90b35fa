/*
 * Checks that AddPaymentProcessors followed by RegisterPaymentSystems hands the cash module only
 * processor types that can be built, using an abstract base and one concrete subclass from this
 * assembly.
 */
using Autofac;
using Plugin.Extension.Contexts;
using Plugin.Extension.Registrations;
using Resto.Front.Api;
using Stubs;
using Xunit;

namespace Plugin.Test.Tests
{
    public class PaymentProcessorTests
    {
        /// <summary>
        /// The Where filter accepts this type, but Autofac's RegisterAssemblyTypes skips abstract
        /// types, so it never becomes a payment system.
        /// </summary>
        public abstract class BaseProcessor : IExternalPaymentProcessor
        {
        }

        public class CardProcessor : BaseProcessor
        {
        }

        [Fact]
        public void OnlyConcreteProcessorsBecomePaymentSystems()
        {
            var cashModule = new CashModule();
            var builder = new ContainerBuilder();
            builder.RegisterInstance(cashModule).As<IOperationService>();
            builder.AddPaymentProcessors(typeof(CardProcessor).Assembly);
            using (var container = builder.Build())
            {
                container.RegisterPaymentSystems();
            }

            Assert.IsType<CardProcessor>(Assert.Single(cashModule.PaymentSystems));
        }
    }
}
