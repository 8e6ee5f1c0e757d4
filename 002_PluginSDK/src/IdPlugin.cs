/*
 * Interface like BtnPlugin but without the image: status-bar text and Click only.
 */
namespace PluginSDK
{
    public interface IdPlugin
    {
        string ShowInStatusBar { get; }
        void Click();
    }
}
