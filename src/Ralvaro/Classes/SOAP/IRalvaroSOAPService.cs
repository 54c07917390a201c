/*
 * Contract for supplying a WCF BasicHttpBinding, with SSL on by default.
 */
namespace Ralvaro.Classes.SOAP
{
    public interface IRalvaroSOAPService
    {
        System.ServiceModel.BasicHttpBinding GetHttpBinding(bool SSL = true);
    }
}
