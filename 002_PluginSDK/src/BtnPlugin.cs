/*
 * Interface for plugins exposing status-bar text, an image and a Click action.
 */
using System.Drawing;

namespace PluginSDK
{
    public interface BtnPlugin
    {
        string ShowInStatusBar { get; }
        Image Btnimage { get; }
        void Click();
    }
}
