namespace Awesome.Iiko.Pos.Interfaces
{
    /// <summary>
    /// Checks the plug-in's licence.
    /// </summary>
    public interface ILicensingService
    {
    }

    /// <summary>
    /// Settings of the external POS.
    /// </summary>
    public interface IExternalPosConfig
    {
    }

    /// <summary>
    /// Client of the payment POS.
    /// </summary>
    public interface IPaymentClient
    {
    }
}

namespace Awesome.Iiko.ViewSession
{
    /// <summary>
    /// The plug-in's session.
    /// </summary>
    public interface IViewSession
    {
    }
}

namespace Plugin.Test.App.Models
{
    /// <summary>
    /// The plug-in's configuration.
    /// </summary>
    public interface IConfig
    {
    }
}
